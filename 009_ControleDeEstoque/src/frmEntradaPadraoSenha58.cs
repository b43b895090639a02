/*
 * Shows the entry receipt on the 58 mm report EntradaCupomPadraoSenha58.rdlc for the service order
 * whose code is in VariaveisPublicas.CodigoOS. When the form loads, the adapter fills the
 * DataSet's RelatorioOS table, which the report reads through the binding source named "DataSet1".
 * It passes the attendant, equipment, brand and model from shared static variables, plus
 * upper-cased RotulosOS labels, as parameters. Unlike the exit receipts it sends no technician
 * values. Instead it adds invoice and voltage labels.
 */
using System;
using System.Windows.Forms;
using BLL;
using Ferramentas;

namespace ControleDeEstoque
{
    public partial class frmEntradaPadraoSenha58 : Form
    {
        public frmEntradaPadraoSenha58()
        {
            InitializeComponent();
            // Applied after InitializeComponent, so AlturaFormPrincipal minus 4 wins over the
            // designer's 458-pixel client height.
            this.Height = VariaveisPublicas2.AlturaFormPrincipal - 4;
        }

        private void frmRelatorioOS_FolhaA4_Load(object sender, EventArgs e)
        {
            ReportHelper.BlindarAdapters(RelatorioOSTableAdapter);
            // With ClearBeforeFill set in the designer, reopening the form replaces the previous
            // order's rows rather than accumulating them.
            this.RelatorioOSTableAdapter.FillRelatorioPorCodigo(this.DS_ControleDeEstoque.RelatorioOS, VariaveisPublicas.CodigoOS, 1);
            // Each name here must match a parameter declared in EntradaCupomPadraoSenha58.rdlc.
            this.reportViewerFolhaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("RecebeAtendente", VariaveisPublicas.strAtendente));
            this.reportViewerFolhaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("RecebeEquipamento", VariaveisPublicas.Equipamento));
            this.reportViewerFolhaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("RecebeMarca", VariaveisPublicas.Marca));
            this.reportViewerFolhaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("RecebeModelo", VariaveisPublicas.Modelo));
            //  Rótulos
            this.reportViewerFolhaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloEquipamento", RotulosOS.Equipamento.ToUpper()));
            this.reportViewerFolhaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloMarca", RotulosOS.Marca.ToUpper()));
            this.reportViewerFolhaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloModelo", RotulosOS.Modelo.ToUpper()));
            this.reportViewerFolhaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloNserie", RotulosOS.Nserie.ToUpper()));
            // The invoice and voltage labels appear only on this entry receipt, not on the exit
            // receipts.
            this.reportViewerFolhaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloNf", RotulosOS.Nf.ToUpper()));
            this.reportViewerFolhaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloVoltagem", RotulosOS.Voltagem.ToUpper()));
            this.reportViewerFolhaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloAcessorio", RotulosOS.Acessorio.ToUpper()));
            this.reportViewerFolhaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloDefeitoRelatado", RotulosOS.DefeitoRelatado.ToUpper()));
            this.reportViewerFolhaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloObsGeral", RotulosOS.ObsGeral.ToUpper()));
            //
            ReportHelper.ConfigurarPadraoBrasil(this.reportViewerFolhaA4);
            // Runs after the fill, the parameters and the regional setup, so the first render
            // already shows them.
            this.reportViewerFolhaA4.RefreshReport();
        }
    }
}
