/*
 * Fills the stand-alone OS form through its private controls and handlers, then prints it twice,
 * once as a quote and once as an exit. While the print handler runs, the Responder timer from
 * PdvTests catches the report window, keeps its viewer's LocalReport and closes the window, which
 * lets the handler return. The checks then cover the report parameters, the service list data
 * source, the header data source and the customer name left in VariaveisPublicas.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ControleDeEstoque.Tests.Support;
using Microsoft.Reporting.WinForms;
using Xunit;
using static ControleDeEstoque.Tests.Vendas.PdvTests;

namespace ControleDeEstoque.Tests.Vendas
{
    /// <summary>
    /// The stand-alone OS printed through its own print handler; the report window it opens is
    /// read (its viewer's parameters and data sources) and closed by the timer.
    /// </summary>
    public class OSAvulsaTests : BancoDeDadosTeste
    {
        public OSAvulsaTests(SqlServerFixture bd) : base(bd)
        {
            // pt-BR makes comma-decimal texts such as 300,00 parse and format as the form expects.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR", false);
            // The report windows take their height from the main window's (nothing else sets it).
            Ferramentas.VariaveisPublicas2.AlturaFormPrincipal = 700;
            // The payment-type combo needs at least one row; a row is added only when the table is
            // empty.
            if (Convert.ToInt32(Escalar("select count(*) from tipopagamento")) == 0)
                Escalar("insert into tipopagamento (tpa_nome) values ('Dinheiro')");
        }

        [Fact]
        public void OSAvulsa_OrcamentoESaida_LevamOsDadosEASimulacaoDeParcelas()
        {
            var os = new frmOSAvulsa();
            // CreateControl creates the handles without showing the form; Load is then raised by
            // hand.
            os.CreateControl();
            Chamar(os, "frmOSAvulsa_Load");
            ((Control)Membro(os, "txtNomeCli")).Text = "Maria Avulsa";
            ((Control)Membro(os, "txtEquipamento")).Text = "Notebook";
            ((Control)Membro(os, "txtS2")).Text = "Troca de tela";
            // The quantity is cleared and typed again after the unit value.
            ((Control)Membro(os, "txtQtdS2")).Text = "";
            ((Control)Membro(os, "txtValorSUni2")).Text = "300,00";
            ((Control)Membro(os, "txtQtdS2")).Text = "1";
            Chamar(os, "btnSdel2_Click");
            ((ComboBox)Membro(os, "cbSimulaParcela")).SelectedItem = "3";
            // A total of 300,00 over 3 instalments simulates to 100,00 each, the text the
            // TipoPagamento parameter must end with.
            Chamar(os, "btnSimulaCalculaParcela_Click");
            // The payment type is read after Load, so the expected parameter can be built from
            // whatever the combo selected.
            string tipo = ((Control)Membro(os, "cbTipoPagamentos")).Text;
            ((CheckBox)Membro(os, "checkMostrar")).Checked = true;

            foreach (bool saida in new[] { false, true })
            {
                ((RadioButton)Membro(os, saida ? "rbSaida" : "rbOrcamento")).Checked = true;
                // Both locals are set inside the timer callback, which runs on this same UI thread
                // while btnImprimir_Click is running.
                Form aberto = null;
                LocalReport relatorio = null;
                Responder(() => Chamar(os, "btnImprimir_Click"), outra: f =>
                {
                    // Every other window is skipped; the quote or exit report window is recorded
                    // and closed, ending the print call.
                    if (!(f is frmOrcamentoOS) && !(f is frmExibeOsAvulsaA4Saida)) return;
                    aberto = f;
                    relatorio = ((ReportViewer)Membro(f, "reportViewer1")).LocalReport;
                    f.Close();
                });

                Assert.IsType(saida ? typeof(frmExibeOsAvulsaA4Saida) : typeof(frmOrcamentoOS), aberto);
                ReportParameterInfoCollection p = relatorio.GetParameters();
                Assert.Equal("Maria Avulsa", p["NomeCliente_AV"].Values[0]);
                Assert.Equal("Notebook", p["Equipamento_AV"].Values[0]);
                Assert.Equal("300,00", p["ValorTotal_AV"].Values[0]);
                Assert.Equal(tipo + " - Parcelamento em 3 x de: 100,00", p["TipoPagamento"].Values[0]);
                // Only the exit print carries today's receipt date; the quote sends an empty
                // string.
                Assert.Equal(saida ? DateTime.Now.ToString("dd/MM/yyyy") : "", p["DataRecebimento_AV"].Values[0]);
                Assert.Equal("Maria Avulsa", Ferramentas.VariaveisPublicas.NomeCliente_AV);
                // Data source 0 must be the service list named DataSet1, holding the single
                // service line typed above.
                var servicos = (List<OrcamentoVendaTemp>)relatorio.DataSources[0].Value;
                Assert.Equal("DataSet1", relatorio.DataSources[0].Name);
                Assert.Equal("Troca de tela", Assert.Single(servicos).Produto);
                // The header is company 1, whose logo is NULL in a new database.
                Assert.Single((List<DAL.CabecalhoRelatorio>)relatorio.DataSources.Single(d => d.Name == "CabecalhoDS").Value);
            }
            os.Dispose();
        }
    }
}
