/*
 * Drives the cash register and instalment forms without real clicks. Fields are found by
 * reflection and set, and button handlers are invoked directly with the form as sender. Avisos
 * wraps each handler call with a timer that closes and counts any message boxes it opens, and that
 * count separates a save from a refusal. Data is seeded through the base class's Escalar with
 * @p0-style parameters, and results are checked afterwards by querying the caixa, Sangria and
 * instalment tables. Some forms read their input from the static VariaveisPublicas, which the
 * tests set before building the form.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ControleDeEstoque.ParcelamentoOS;
using ControleDeEstoque.ParcelamentoVenda;
using ControleDeEstoque.TipoDePagamento;
using ControleDeEstoque.Tests.Support;
using Ferramentas;
using Ferramentas.SessaoUsuario;
using Xunit;

namespace ControleDeEstoque.Tests.Caixa
{
    /// <summary>
    /// The cash register and instalment screens driven through their own handlers.
    /// </summary>
    public class CaixaTests : BancoDeDadosTeste
    {
        public CaixaTests(SqlServerFixture bd) : base(bd)
        {
            // pt-BR makes "173,25" mean 173.25 and formats money as "R$ 200,00", which the asserts
            // compare as text.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR", false);
            // User 1, the same user_cod that Movimento writes into caixa.
            Session.Instance.UsuID = 1;
        }

        internal static object Membro(object tela, string nome)
        {
            // GetField with DeclaredOnly sees one type at a time, so the loop climbs the base
            // types until some level declares the field. If none does, it throws
            // MissingMemberException.
            for (Type t = tela.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo campo = t.GetField(nome, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (campo != null) return campo.GetValue(tela);
            }
            throw new MissingMemberException(tela.GetType().Name, nome);
        }

        /// <summary>
        /// The field must hold a Control. Setting Text serves both text boxes and combo boxes, such
        /// as cbTipoPagamento.
        /// </summary>
        internal static void Texto(Form tela, string campo, string valor) { ((Control)Membro(tela, campo)).Text = valor; }

        internal static void Clicar(Form tela, string manipulador)
        {
            // The handler is found by name and called with (tela, EventArgs.Empty), so it must
            // take exactly an object and an EventArgs. An unknown name leaves m null.
            MethodInfo m = tela.GetType().GetMethod(manipulador, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            m.Invoke(tela, new object[] { tela, EventArgs.Empty });
        }

        /// <summary>Runs the action and closes the message boxes it shows; returns how many.</summary>
        internal static int Avisos(Action acao)
        {
            int avisos = 0;
            // A Windows Forms timer ticks on the UI thread's message loop, which a modal message
            // box keeps running. Boxes opened inside acao are therefore closed every 300 ms while
            // acao is still blocked on them.
            var relogio = new Timer { Interval = 300 };
            relogio.Tick += (s, e) =>
            {
                // ActiveForm is added in case the box can only be reached that way. Distinct drops
                // it if it is already listed, and ToList copies the set before closing changes
                // OpenForms. Forms are matched by a type name containing "MessageBox".
                foreach (Form f in Application.OpenForms.Cast<Form>().Concat(new[] { Form.ActiveForm }).Distinct().ToList())
                    if (f != null && f.GetType().Name.Contains("MessageBox")) { f.Close(); avisos++; }
            };
            relogio.Start();
            // finally stops the timer even when the handler throws, so no stray tick closes
            // windows during a later test.
            try { acao(); } finally { relogio.Stop(); relogio.Dispose(); }
            return avisos;
        }

        private static void Selecionar(Form tela, int linha)
        {
            var grade = (DataGridView)Membro(tela, "dgvParcelas");
            // Setting CurrentCell moves the grid's current row, which is the row the receive
            // handlers act on.
            grade.CurrentCell = grade.Rows[linha].Cells[0];
        }

        private decimal Decimal(string sql, params object[] valores)
        {
            object v = Escalar(sql, valores);
            // Both null and DBNull map to 0, as with a sum over no rows.
            return v == null || v == DBNull.Value ? 0 : Convert.ToDecimal(v);
        }

        private int NovaOS()
        {
            int cliente = NovoCliente(Unico("Cliente"));
            // select @@IDENTITY returns the new key as a decimal, hence Convert.ToInt32.
            return Convert.ToInt32(Escalar("insert into tblOS (os_dataentrada, os_dataprevisao, fun_cod, cli_cod, equi_cod, mod_cod, mar_cod, tec_cod, status_cod, empresa_cod) " +
                "values (@p0, @p0, 1, @p1, 1, 1, 1, 2, 1, 1); select @@IDENTITY;", DateTime.Now, cliente));
        }

        private void Movimento(DateTime data, decimal entrada, decimal saida, string tipo, int tipoES)
        {
            // Every movement is 'Em Caixa' with withdrawal, sale and order links set to 0. Only
            // the date, the amounts, the payment type and id_tipoES vary.
            Escalar("insert into caixa (Data, ValorEntrada, ValorSaida, TipoValor, Situacao, user_cod, id_tipoES, san_cod, ven_cod, os_codigo) " +
                "values (@p0, @p1, @p2, @p3, 'Em Caixa', 1, @p4, 0, 0, 0)", data, entrada, saida, tipo, tipoES);
        }

        [Fact]
        public void Suprimento_LancaEntradaNoCaixa()
        {
            using (var tela = new ControleDeEstoque.Caixa.frmInjetarValor())
            {
                tela.Show();
                Texto(tela, "txtValor", "173,25");
                // Exactly one message box means the save went through. The query below then finds
                // the entry as id_tipoES 6 in Dinheiro.
                Assert.Equal(1, Avisos(() => Clicar(tela, "btnSalvar_Click")));
            }
            Assert.Equal(1, Convert.ToInt32(Escalar("select count(*) from caixa where id_tipoES = 6 and ValorEntrada = @p0 and TipoValor = 'Dinheiro'", 173.25m)));
        }

        [Fact]
        public void Sangria_AcimaDoSaldoEhRecusadaEAbaixoEhLancada()
        {
            string anot = Unico("Sangria");
            using (var tela = new frmSangriaCaixa(100m))
            {
                tela.Show();
                Texto(tela, "txtAnot", anot);
                Texto(tela, "txtValor", "150,00");
                // 150 is more than the 100 passed to the form, so the test expects one box and no
                // Sangria row.
                Assert.Equal(1, Avisos(() => Clicar(tela, "btnSalvar_Click")));
                Assert.Equal(0, Convert.ToInt32(Escalar("select count(*) from Sangria where Anot = @p0", anot)));

                Texto(tela, "txtValor", "40,00");
                // 40 fits within the 100. The withdrawal is saved, and its caixa line links back
                // through san_cod with id_tipoES 5.
                Assert.Equal(1, Avisos(() => Clicar(tela, "btnSalvar_Click")));
            }
            int san = Convert.ToInt32(Escalar("select san_cod from Sangria where Anot = @p0", anot));
            Assert.Equal(40m, Decimal("select ValorSaida from caixa where san_cod = @p0 and id_tipoES = 5", san));
        }

        [Fact]
        public void Conferencia_SomaEntradasMenosSaidasPorFormaDePagamento()
        {
            // Four movements on one day: Pix 100 + 50 = 150, Dinheiro 80 − 30 = 50, for a grand
            // total of 200 in lblTotal.
            var dia = new DateTime(2032, 3, 1, 10, 0, 0);
            Movimento(dia, 100m, 0, "Pix", 1);
            Movimento(dia.AddHours(5), 50m, 0, "Pix", 3);
            Movimento(dia.AddHours(6), 80m, 0, "Dinheiro", 6);
            Movimento(dia.AddHours(7), 0, 30m, "Dinheiro", 5);
            using (var tela = new ControleDeEstoque.Caixa.frmConfereCaixa(dia.Date, dia.Date))
            {
                tela.Show();
                var grade = (DataGridView)Membro(tela, "dgvConferencia");
                Func<string, decimal> total = tipo => grade.Rows.Cast<DataGridViewRow>()
                    .Where(r => Convert.ToString(r.Cells["TipoValor"].Value) == tipo).Sum(r => Convert.ToDecimal(r.Cells["TotalEntradasGeral"].Value));
                Assert.Equal(150m, total("Pix"));
                Assert.Equal(50m, total("Dinheiro"));
                Assert.Equal("Total Geral: R$ 200,00", ((Label)Membro(tela, "lblTotal")).Text);
            }
        }

        [Fact]
        public void OSFaturadaAVista_LancaORestanteNoCaixa()
        {
            int os = NovaOS();
            // The form works from these statics: 250 still owed on the order, entry type 1 and no
            // withdrawal. Status is cleared so the later "Faturado" check shows that the form set
            // it.
            VariaveisPublicas.CodigoOS = os;
            VariaveisPublicas.FaltaPagarOs = 250m;
            VariaveisPublicas.DateDatacx = DateTime.Now;
            VariaveisPublicas.DecValorSaidacx = 0m;
            VariaveisPublicas.StrSituacaocx = "Em Caixa";
            VariaveisPublicas.IntIdTipoEScx = 1;
            VariaveisPublicas.Status = "";
            using (var tela = new frmFormaPagamentoOS(false))
            {
                tela.Show();
                Texto(tela, "cbTipoPagamento", "Cartão de Débito");
                // Confirming must show no message box at all. salvouCaixa reports that the caixa
                // row was written.
                Assert.Equal(0, Avisos(() => Clicar(tela, "btnConfirmar_Click")));
                Assert.True(tela.salvouCaixa);
            }
            Assert.Equal("Faturado", VariaveisPublicas.Status);
            Assert.Equal(250m, Decimal("select ValorEntrada from caixa where os_codigo = @p0 and id_tipoES = 1 and TipoValor = 'Cartão de Débito'", os));
        }

        [Fact]
        public void OSParceladaEmQuatro_DuasRecebidasEntramNoCaixa()
        {
            int os = NovaOS();
            VariaveisPublicas.Status = "";
            // The 400 argument matches the four instalments of 100 asserted below. SelectedIndex 3
            // is the fourth entry in the list.
            using (var tela = new frmGerarParcelasOS(os, 450m, 50m, 0m, 400m))
            {
                tela.Show();
                ((ComboBox)Membro(tela, "cbNParcelas")).SelectedIndex = 3;
                // One box after saving, and the order's Status becomes "Faturado".
                Assert.Equal(1, Avisos(() => Clicar(tela, "btnSalvar_Click")));
                Assert.True(tela.salvouParc);
            }
            Assert.Equal("Faturado", VariaveisPublicas.Status);
            Assert.Equal(4, Convert.ToInt32(Escalar("select count(*) from parcelasOS where os_codigo = @p0 and pve_valor = 100", os)));

            using (var tela = new frmParcelasOSAReceber(os))
            {
                tela.Show();
                // Each receive acts on the grid's current row, so rows 0 and 1 are paid at 100
                // each, leaving 200 of the 400 pending in lblTotais.
                Selecionar(tela, 0);
                Assert.Equal(1, Avisos(() => Clicar(tela, "btnReceber_Click")));
                Selecionar(tela, 1);
                Assert.Equal(1, Avisos(() => Clicar(tela, "btnReceber_Click")));
                Assert.Equal("Total Parcelado: R$ 400,00    Total Pago: R$ 200,00    Total Pendente: R$ 200,00", ((Label)Membro(tela, "lblTotais")).Text);
                Clicar(tela, "btnFechar_Click");
                // Closing through btnFechar leaves DialogResult set to OK.
                Assert.Equal(DialogResult.OK, tela.DialogResult);
            }
            // Only the two received instalments get a payment date, and only their 200 reaches
            // caixa as type 1 entries.
            Assert.Equal(2, Convert.ToInt32(Escalar("select count(*) from parcelasOS where os_codigo = @p0 and pve_datapagto is not null", os)));
            Assert.Equal(200m, Decimal("select sum(ValorEntrada) from caixa where os_codigo = @p0 and id_tipoES = 1", os));
        }

        [Fact]
        public void ParcelaDeVendaRecebida_EntraNoCaixa()
        {
            int cliente = NovoCliente(Unico("Cliente"));
            int venda = Convert.ToInt32(Escalar("insert into venda (ven_data, ven_total, ven_nparcelas, cli_cod, tpa_cod) values (@p0, 90, 2, @p1, 1); select @@IDENTITY;", DateTime.Now, cliente));
            // Two instalments of 45, with pve_cod 1 due today and pve_cod 2 due a month later.
            Escalar("insert into parcelasvenda (pve_cod, ven_cod, pve_datavecto, pve_valor) values (1, @p0, @p1, 45), (2, @p0, @p2, 45)", venda, DateTime.Today, DateTime.Today.AddMonths(1));
            using (var tela = new frmParcelasVendasAReceber())
            {
                tela.Show();
                Texto(tela, "txtCodigo", venda.ToString());
                // The search by sale code fills the grid, so a row can then be selected.
                Clicar(tela, "btnBuscar_Click");
                Selecionar(tela, 0);
                Assert.Equal(1, Avisos(() => Clicar(tela, "btnReceber_Click")));
            }
            Assert.NotEqual(DBNull.Value, Escalar("select pve_datapagto from parcelasvenda where ven_cod = @p0 and pve_cod = 1", venda));
            Assert.Equal(DBNull.Value, Escalar("select pve_datapagto from parcelasvenda where ven_cod = @p0 and pve_cod = 2", venda));
            // Receiving row 0 pays only pve_cod 1, and its 45 enters caixa as type 3, linked by
            // ven_cod.
            Assert.Equal(45m, Decimal("select sum(ValorEntrada) from caixa where ven_cod = @p0 and id_tipoES = 3", venda));
        }

        [Fact]
        public void CarneDaOS_TrazAsParcelasComNumeroETotal()
        {
            int os = NovaOS();
            Escalar("insert into parcelasOS (os_codigo, pve_cod, pve_valor, pve_datavecto) values (@p0, 1, 60, @p1), (@p0, 2, 40, @p2)", os, DateTime.Today, DateTime.Today.AddMonths(1));
            using (var tela = new frmCarneParcelasOS_a4(os, DateTime.Today))
            {
                tela.Show();
                var visor = (Microsoft.Reporting.WinForms.ReportViewer)Membro(tela, "reportViewer1");
                // Reads the DataTable behind the report's DSParcelas data source, which checks the
                // data without rendering the report.
                var parcelas = (DataTable)visor.LocalReport.DataSources.First(d => d.Name == "DSParcelas").Value;
                Assert.Equal(new[] { 60m, 40m }, parcelas.Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r["pve_valor"])));
                // ParcelaAtual numbers the instalments 1 and 2 in order, while TotalParcelas
                // repeats the count, 2, on every row.
                Assert.Equal(new[] { 1L, 2L }, parcelas.Rows.Cast<DataRow>().Select(r => Convert.ToInt64(r["ParcelaAtual"])));
                Assert.All(parcelas.Rows.Cast<DataRow>(), r => Assert.Equal(2, Convert.ToInt32(r["TotalParcelas"])));
            }
        }
    }
}
