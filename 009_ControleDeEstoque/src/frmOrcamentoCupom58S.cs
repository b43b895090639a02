/*
 * Renders the CupomOrcamento58S report for the service order whose code is in
 * Ferramentas.VariaveisPublicas.CodigoOS. The designer binds the RelatorioOS table to the report's
 * DataSet1 source. On load, the form fills that table, then passes report parameters and refreshes
 * the viewer. The parameters are the attendant, equipment, brand, model and technician values,
 * plus the field captions from Ferramentas.RotulosOS.
 */
using System;
using System.Windows.Forms;
using BLL;
using Microsoft.Reporting.WinForms;
using ControleDeEstoque.DS_ControleDeEstoqueTableAdapters;

namespace ControleDeEstoque
{
    public partial class frmOrcamentoCupom58S : Form
    {
        public frmOrcamentoCupom58S()
        {
            InitializeComponent();
            // Set after InitializeComponent so it replaces the designer's 458 px height; for
            // example, a main-form height of 700 gives 696.
            this.Height = Ferramentas.VariaveisPublicas2.AlturaFormPrincipal - 4;
        }

        private void OrcamentoCupom_Load(object sender, EventArgs e)
        {

            ReportHelper.BlindarAdapters(RelatorioOSTableAdapter);

            // ClearBeforeFill is true in the designer, so the table holds only the rows returned
            // for this CodigoOS.
            this.RelatorioOSTableAdapter.FillRelatorioPorCodigo(this.DS_ControleDeEstoque.RelatorioOS, Ferramentas.VariaveisPublicas.CodigoOS, 1);

            // Each name must match a parameter declared in the .rdlc; all values are set before
            // RefreshReport so the first render sees them.
            this.rvFolhaA4SoCli.LocalReport.SetParameters(new ReportParameter("RecebeAtendente", Ferramentas.VariaveisPublicas.strAtendente));
            this.rvFolhaA4SoCli.LocalReport.SetParameters(new ReportParameter("RecebeEquipamento", Ferramentas.VariaveisPublicas.Equipamento));
            this.rvFolhaA4SoCli.LocalReport.SetParameters(new ReportParameter("RecebeMarca", Ferramentas.VariaveisPublicas.Marca));
            this.rvFolhaA4SoCli.LocalReport.SetParameters(new ReportParameter("RecebeModelo", Ferramentas.VariaveisPublicas.Modelo));
            this.rvFolhaA4SoCli.LocalReport.SetParameters(new ReportParameter("RecebeTecnico", Ferramentas.VariaveisPublicas.Tecnico));

            // Captions are printed upper-cased; a null caption would throw here before the report
            // is shown.
            this.rvFolhaA4SoCli.LocalReport.SetParameters(new ReportParameter("rotuloEquipamento", Ferramentas.RotulosOS.Equipamento.ToUpper()));
            this.rvFolhaA4SoCli.LocalReport.SetParameters(new ReportParameter("rotuloMarca", Ferramentas.RotulosOS.Marca.ToUpper()));
            this.rvFolhaA4SoCli.LocalReport.SetParameters(new ReportParameter("rotuloModelo", Ferramentas.RotulosOS.Modelo.ToUpper()));

            this.rvFolhaA4SoCli.LocalReport.SetParameters(new ReportParameter("rotuloNserie", Ferramentas.RotulosOS.Nserie.ToUpper()));
            this.rvFolhaA4SoCli.LocalReport.SetParameters(new ReportParameter("rotuloNf", Ferramentas.RotulosOS.Nf.ToUpper()));
            this.rvFolhaA4SoCli.LocalReport.SetParameters(new ReportParameter("rotuloVoltagem", Ferramentas.RotulosOS.Voltagem.ToUpper()));

            this.rvFolhaA4SoCli.LocalReport.SetParameters(new ReportParameter("rotuloAcessorio", Ferramentas.RotulosOS.Acessorio.ToUpper()));
            this.rvFolhaA4SoCli.LocalReport.SetParameters(new ReportParameter("rotuloDefeitoRelatado", Ferramentas.RotulosOS.DefeitoRelatado.ToUpper()));
            this.rvFolhaA4SoCli.LocalReport.SetParameters(new ReportParameter("rotuloObsGeral", Ferramentas.RotulosOS.ObsGeral.ToUpper()));

            this.rvFolhaA4SoCli.LocalReport.SetParameters(new ReportParameter("rotuloTecnico", Ferramentas.RotulosOS.Tecnico.ToUpper()));
            // Same caption as rotuloTecnico but without ToUpper, so the report can show both
            // forms.
            this.rvFolhaA4SoCli.LocalReport.SetParameters(new ReportParameter("rotuloTecnico2", Ferramentas.RotulosOS.Tecnico));

            ReportHelper.ConfigurarPadraoBrasil(rvFolhaA4SoCli);
            // Called last so the render uses the filled table and every parameter set above.
            this.rvFolhaA4SoCli.RefreshReport();

        }

    }
}
