/*
 * Shows a print-only blank service-order entry sheet in a report viewer, fed only with the company
 * table. The constructor sizes the form from the main form's height. On Load, the company rows are
 * filled into the dataset bound to the report and nine field-label parameters are set in
 * uppercase. Regional settings are then applied and the report is rendered.
 */
using Ferramentas;
using System;
using System.Windows.Forms;

namespace ControleDeEstoque
{
    public partial class frmEntradaEmBranco : Form
    {
        public frmEntradaEmBranco()
        {
            InitializeComponent();
            // Four pixels shorter than the main form: a main height of 700 gives 696.
            this.Height = VariaveisPublicas2.AlturaFormPrincipal - 4;
        }

        private void frmRelatorioOS_FolhaA4_Load(object sender, EventArgs e)
        {
            ReportHelper.BlindarAdapters(tblEmpresaTableAdapter);
            // The designer binds this table through the binding source to report data source
            // DataSet1, so it must be filled before RefreshReport; ClearBeforeFill makes a reload
            // replace earlier rows.
            this.tblEmpresaTableAdapter.Fill(this.DS_ControleDeEstoque.tblEmpresa);

            // Each name must match a parameter declared in the embedded entradaEmBranco.rdlc, and
            // ToUpper uses the current culture.
            reportViewerFolhaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloEquipamento", RotulosOS.Equipamento.ToUpper()));
            reportViewerFolhaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloMarca", RotulosOS.Marca.ToUpper()));
            reportViewerFolhaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloModelo", RotulosOS.Modelo.ToUpper()));
            reportViewerFolhaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloNserie", RotulosOS.Nserie.ToUpper()));
            reportViewerFolhaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloNf", RotulosOS.Nf.ToUpper()));
            reportViewerFolhaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloVoltagem", RotulosOS.Voltagem.ToUpper()));
            reportViewerFolhaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloAcessorio", RotulosOS.Acessorio.ToUpper()));
            reportViewerFolhaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloDefeitoRelatado", RotulosOS.DefeitoRelatado.ToUpper()));
            reportViewerFolhaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloObsGeral", RotulosOS.ObsGeral.ToUpper()));

            ReportHelper.ConfigurarPadraoBrasil(reportViewerFolhaA4);
            this.reportViewerFolhaA4.RefreshReport();
        }
    }
}
