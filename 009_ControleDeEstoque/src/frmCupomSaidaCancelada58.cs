/*
 * Shows the cancelled-exit receipt on the 58 mm report CupomSaidaCancelada58.rdlc for the service
 * order whose code is in VariaveisPublicas.CodigoOS. When the form loads, the table adapter fills
 * the RelatorioOS table of the typed DataSet. That table reaches the report through the binding
 * source registered as "DataSet1". The handler then passes the attendant, equipment and technician
 * values from shared static variables, plus labels from RotulosOS, as report parameters. Those
 * shared variables are read only at load, so they must hold the current order before the form is
 * shown.
 */
using System;
using System.Windows.Forms;
using BLL;
using Ferramentas;

namespace ControleDeEstoque
{
    public partial class frmCupomSaidaCancelada58 : Form
    {
        public frmCupomSaidaCancelada58()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so it replaces the height set by the designer's
            // 458-pixel ClientSize and keeps the 375-pixel width. With AlturaFormPrincipal at 700
            // the form is 696 pixels tall.
            this.Height = VariaveisPublicas2.AlturaFormPrincipal - 4;
        }
        private void frmImprimeSaidaA4_Load(object sender, EventArgs e)
        {
            ReportHelper.BlindarAdapters(RelatorioOSTableAdapter);
            // ClearBeforeFill is set in the designer, so each load replaces the RelatorioOS rows
            // instead of appending to them. The binding source exposes these rows to the report as
            // "DataSet1".
            this.RelatorioOSTableAdapter.FillRelatorioPorCodigo(this.DS_ControleDeEstoque.RelatorioOS, VariaveisPublicas.CodigoOS, 1);
            //  Usuario - Tecnico Atendente - Tecnico Executante
            this.reportsaidaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("RecebeAtendente", VariaveisPublicas.strAtendente));
            // Each parameter name must match one declared in CupomSaidaCancelada58.rdlc, because
            // SetParameters is called once per name.
            this.reportsaidaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("RecebeEquipamento", VariaveisPublicas.Equipamento));
            this.reportsaidaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("RecebeMarca", VariaveisPublicas.Marca));
            this.reportsaidaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("RecebeModelo", VariaveisPublicas.Modelo));
            this.reportsaidaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("RecebeTecnico", VariaveisPublicas.Tecnico));
            //  Rótulos
            this.reportsaidaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloEquipamento", RotulosOS.Equipamento.ToUpper()));
            this.reportsaidaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloMarca", RotulosOS.Marca.ToUpper()));
            this.reportsaidaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloModelo", RotulosOS.Modelo.ToUpper()));
            this.reportsaidaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloNserie", RotulosOS.Nserie.ToUpper()));
            this.reportsaidaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloAcessorio", RotulosOS.Acessorio.ToUpper()));
            this.reportsaidaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloDefeitoRelatado", RotulosOS.DefeitoRelatado.ToUpper()));
            this.reportsaidaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloObsGeral", RotulosOS.ObsGeral.ToUpper()));
            this.reportsaidaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloTecnico", RotulosOS.Tecnico.ToUpper()));
            // Same label as rotuloTecnico but in its original casing, so the report can show both
            // forms.
            this.reportsaidaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloTecnico2", RotulosOS.Tecnico));
            //
            ReportHelper.ConfigurarPadraoBrasil(this.reportsaidaA4);
            // Called last so the rendered receipt already has the filled rows, every parameter
            // above and the regional setup.
            this.reportsaidaA4.RefreshReport();
        }
    }
}
