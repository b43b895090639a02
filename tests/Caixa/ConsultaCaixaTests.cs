/*
 * Seeds cash rows directly with SQL, opens the cash query screen on a single day's range, and
 * checks its grid and totals. Three movements fall on that day. A fourth, worth 999, falls on the
 * next day, so the range must leave it out.
 */
using System;
using System.Windows.Forms;
using ControleDeEstoque.Tests.Support;
using Ferramentas.SessaoUsuario;
using Xunit;

namespace ControleDeEstoque.Tests.Caixa
{
    /// <summary>
    /// The cash screen's date-range search and its Entrada/Saída/Saldo totals.
    /// </summary>
    public class ConsultaCaixaTests : BancoDeDadosTeste
    {
        public ConsultaCaixaTests(SqlServerFixture bd) : base(bd)
        {
            // pt-BR formatting gives the decimal comma that the total assertions expect, such as
            // "150,50".
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR", false);
            Session.Instance.UsuID = 1;
        }

        [Fact]
        public void BuscaPorIntervalo_MostraAsLinhasEOsTotais()
        {
            var dia = new DateTime(2033, 5, 10, 9, 0, 0);
            // Each anonymous item carries an entry, an exit and an hour offset; the same offset is
            // also stored as id_tipoES.
            foreach (var m in new[] { new { E = 100m, S = 0m, T = 1 }, new { E = 50.5m, S = 0m, T = 3 }, new { E = 0m, S = 30m, T = 5 } })
                Escalar("insert into caixa (Data, ValorEntrada, ValorSaida, TipoValor, Situacao, user_cod, id_tipoES, san_cod, ven_cod, os_codigo) " +
                    "values (@p0, @p1, @p2, 'Dinheiro', 'Em Caixa', 1, @p3, 0, 0, 0)", dia.AddHours(m.T), m.E, m.S, m.T);
            Escalar("insert into caixa (Data, ValorEntrada, ValorSaida, TipoValor, Situacao, user_cod, id_tipoES, san_cod, ven_cod, os_codigo) " +
                "values (@p0, 999, 0, 'Dinheiro', 'Em Caixa', 1, 1, 0, 0, 0)", dia.AddDays(1));

            using (var tela = new frmConsultaCaixa())
            {
                ((DateTimePicker)CaixaTests.Membro(tela, "dtDataInicio")).Value = dia.Date;
                ((DateTimePicker)CaixaTests.Membro(tela, "dtDataFinal")).Value = dia.Date;
                // Creating the form installs the WinForms synchronization context, so any
                // continuation posted back to this thread waits in its message queue. DoEvents
                // pumps that queue, where blocking on the task would keep such continuations from
                // running.
                var busca = tela.PBuscaPorDataIntervaloAsync();
                while (!busca.IsCompleted) Application.DoEvents();

                Assert.Equal(3, ((DataGridView)CaixaTests.Membro(tela, "dgvCaixa")).Rows.Count);
                // Entries are 100 + 50.5 = 150.50 and exits are 30, so the balance is 150.50 − 30
                // = 120.50; the 999 row is outside the range.
                Assert.Equal("150,50", ((TextBox)CaixaTests.Membro(tela, "txtEntrada")).Text);
                Assert.Equal("30,00", ((TextBox)CaixaTests.Membro(tela, "txtEstorno")).Text);
                Assert.Equal("120,50", ((TextBox)CaixaTests.Membro(tela, "txtSaldo")).Text);
            }
        }
    }
}
