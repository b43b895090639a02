/*
 * Shows the entry receipt for the service order whose code is held in the shared
 * VariaveisPublicas.CodigoOS. The load handler fills the RelatorioOS table for that code; the
 * designer binds this table through RelatorioOSBindingSource as the report's DataSet1. The handler
 * then sets the report's text parameters from shared static values and refreshes the viewer.
 * Callers must set CodigoOS and the equipment fields before the form loads, because they are read
 * only there.
 */
using Microsoft.Reporting.WinForms;
using System;
using System.Windows.Forms;

namespace ControleDeEstoque
{
    public partial class frmCupom58EntradaOS : Form
    {
        public frmCupom58EntradaOS()
        {
            this.InitializeComponent();
            // Runs after InitializeComponent, so it replaces the height the designer set. With a
            // main form 700 pixels tall, this form gets 696.
            Height = Ferramentas.VariaveisPublicas2.AlturaFormPrincipal - 4;

        }

        private void frmRelatorioOS_FolhaA4_Load(object sender, EventArgs e)
        {
            ReportHelper.BlindarAdapters(
            RelatorioOSTableAdapter);

            // ClearBeforeFill is set in the designer, so loading again replaces the table's rows
            // instead of adding to them.
            this.RelatorioOSTableAdapter.FillRelatorioPorCodigo(this.DS_ControleDeEstoque.RelatorioOS, Ferramentas.VariaveisPublicas.CodigoOS, 1);

            this.reportViewerFolhaA4.LocalReport.SetParameters(new ReportParameter("RecebeAtendente", Ferramentas.VariaveisPublicas.strAtendente));
            this.reportViewerFolhaA4.LocalReport.SetParameters(new ReportParameter("RecebeEquipamento", Ferramentas.VariaveisPublicas.Equipamento));
            this.reportViewerFolhaA4.LocalReport.SetParameters(new ReportParameter("RecebeMarca", Ferramentas.VariaveisPublicas.Marca));
            this.reportViewerFolhaA4.LocalReport.SetParameters(new ReportParameter("RecebeModelo", Ferramentas.VariaveisPublicas.Modelo));


            // Labels are uppercased before they reach the report, and each parameter name must
            // match one declared in the embedded report.
            this.reportViewerFolhaA4.LocalReport.SetParameters(new ReportParameter("rotuloEquipamento", Ferramentas.RotulosOS.Equipamento.ToUpper()));
            this.reportViewerFolhaA4.LocalReport.SetParameters(new ReportParameter("rotuloMarca", Ferramentas.RotulosOS.Marca.ToUpper()));
            this.reportViewerFolhaA4.LocalReport.SetParameters(new ReportParameter("rotuloModelo", Ferramentas.RotulosOS.Modelo.ToUpper()));
            this.reportViewerFolhaA4.LocalReport.SetParameters(new ReportParameter("rotuloNserie", Ferramentas.RotulosOS.Nserie.ToUpper()));
            this.reportViewerFolhaA4.LocalReport.SetParameters(new ReportParameter("rotuloNf", Ferramentas.RotulosOS.Nf.ToUpper()));
            this.reportViewerFolhaA4.LocalReport.SetParameters(new ReportParameter("rotuloVoltagem", Ferramentas.RotulosOS.Voltagem.ToUpper()));
            this.reportViewerFolhaA4.LocalReport.SetParameters(new ReportParameter("rotuloAcessorio", Ferramentas.RotulosOS.Acessorio.ToUpper()));
            this.reportViewerFolhaA4.LocalReport.SetParameters(new ReportParameter("rotuloDefeitoRelatado", Ferramentas.RotulosOS.DefeitoRelatado.ToUpper()));
            this.reportViewerFolhaA4.LocalReport.SetParameters(new ReportParameter("rotuloObsGeral", Ferramentas.RotulosOS.ObsGeral.ToUpper()));


            ReportHelper.ConfigurarPadraoBrasil(reportViewerFolhaA4);

            // The report renders here, after the table and every parameter are in place.
            this.reportViewerFolhaA4.RefreshReport();
        }
    }
}
