/*
 * Shows the budget receipt for the service order in VariaveisPublicas.CodigoOS. The load handler
 * opens the table adapter's connection and sets the SQL Server session language on it. It then
 * fills the RelatorioOS table for the order code through that same open connection, passes order,
 * technician and label parameters to the report, and refreshes the viewer. The whole sequence sits
 * in one try block whose catch is empty, so a failure at any step skips the remaining steps,
 * including RefreshReport, with no message.
 */
using Microsoft.Reporting.WinForms;
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ControleDeEstoque
{
    public partial class frmOrcamentoCupom58 : Form
    {
        public frmOrcamentoCupom58()
        {
            this.InitializeComponent();
            Height = Ferramentas.VariaveisPublicas2.AlturaFormPrincipal - 4;

        }

        private void OrcamentoCupom_Load(object sender, EventArgs e)
        {
            try
            {
                // The connection is opened by hand so that it is still open, carrying the session
                // setting, when Fill runs. A fill on an already open connection leaves it open.
                if (RelatorioOSTableAdapter.Connection.State != System.Data.ConnectionState.Open)
                {
                    RelatorioOSTableAdapter.Connection.Open();
                }

                // SET LANGUAGE changes the session's language settings, such as month names and
                // date order, for every query run on this connection afterwards.
                using (SqlCommand cmd = new SqlCommand("SET LANGUAGE Brazilian", RelatorioOSTableAdapter.Connection))
                {
                    cmd.ExecuteNonQuery();
                }
                // Must come after the SET LANGUAGE command so the fill's query runs under the
                // Brazilian session settings.
                this.RelatorioOSTableAdapter.FillRelatorioPorCodigo(this.DS_ControleDeEstoque.RelatorioOS, Ferramentas.VariaveisPublicas.CodigoOS, 1);

                rvFolhaA4SoCli.LocalReport.SetParameters(new ReportParameter("RecebeAtendente", Ferramentas.VariaveisPublicas.strAtendente));
                rvFolhaA4SoCli.LocalReport.SetParameters(new ReportParameter("RecebeEquipamento", Ferramentas.VariaveisPublicas.Equipamento));
                rvFolhaA4SoCli.LocalReport.SetParameters(new ReportParameter("RecebeMarca", Ferramentas.VariaveisPublicas.Marca));
                rvFolhaA4SoCli.LocalReport.SetParameters(new ReportParameter("RecebeModelo", Ferramentas.VariaveisPublicas.Modelo));
                rvFolhaA4SoCli.LocalReport.SetParameters(new ReportParameter("RecebeTecnico", Ferramentas.VariaveisPublicas.Tecnico));


                rvFolhaA4SoCli.LocalReport.SetParameters(new ReportParameter("rotuloEquipamento", Ferramentas.RotulosOS.Equipamento.ToUpper()));
                rvFolhaA4SoCli.LocalReport.SetParameters(new ReportParameter("rotuloMarca", Ferramentas.RotulosOS.Marca.ToUpper()));
                rvFolhaA4SoCli.LocalReport.SetParameters(new ReportParameter("rotuloModelo", Ferramentas.RotulosOS.Modelo.ToUpper()));
                rvFolhaA4SoCli.LocalReport.SetParameters(new ReportParameter("rotuloNserie", Ferramentas.RotulosOS.Nserie.ToUpper()));
                rvFolhaA4SoCli.LocalReport.SetParameters(new ReportParameter("rotuloNf", Ferramentas.RotulosOS.Nf.ToUpper()));
                rvFolhaA4SoCli.LocalReport.SetParameters(new ReportParameter("rotuloVoltagem", Ferramentas.RotulosOS.Voltagem.ToUpper()));
                rvFolhaA4SoCli.LocalReport.SetParameters(new ReportParameter("rotuloAcessorio", Ferramentas.RotulosOS.Acessorio.ToUpper()));
                rvFolhaA4SoCli.LocalReport.SetParameters(new ReportParameter("rotuloDefeitoRelatado", Ferramentas.RotulosOS.DefeitoRelatado.ToUpper()));
                rvFolhaA4SoCli.LocalReport.SetParameters(new ReportParameter("rotuloObsGeral", Ferramentas.RotulosOS.ObsGeral.ToUpper()));
                rvFolhaA4SoCli.LocalReport.SetParameters(new ReportParameter("rotuloTecnico", Ferramentas.RotulosOS.Tecnico.ToUpper()));
                // Passes the technician label without ToUpper, unlike rotuloTecnico above.
                rvFolhaA4SoCli.LocalReport.SetParameters(new ReportParameter("rotuloTecnico2", Ferramentas.RotulosOS.Tecnico));


                ReportHelper.ConfigurarPadraoBrasil(rvFolhaA4SoCli);

                // Reached only if every earlier step in the try block succeeded.
                this.rvFolhaA4SoCli.RefreshReport();
            }
            catch (Exception)
            {
            }
        }
    }
}
