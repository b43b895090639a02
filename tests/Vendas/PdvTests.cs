/*
 * Tests that drive the point-of-sale form through its private handlers and then check the rows it
 * wrote to the database. Membro and Chamar reach non-public fields and methods by reflection.
 * Responder keeps a timer running while a handler blocks in a modal dialog, so the dialog can be
 * filled in and closed. Most tests follow the same order: AbrirVenda runs the load and insert
 * handlers, Lancar adds items, a save handler runs under Responder, and queries look up the sale
 * created after the highest sale code read beforehand.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ControleDeEstoque.Tests.Support;
using DAL;
using Ferramentas;
using Ferramentas.SessaoUsuario;
using Modelo;
using Xunit;

namespace ControleDeEstoque.Tests.Vendas
{
    /// <summary>
    /// The point of sale driven through its own handlers; the modal dialogs it opens are answered
    /// by a timer (payment confirmed, supervisor password typed, message boxes answered).
    /// </summary>
    public class PdvTests : BancoDeDadosTeste
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so this setup runs before every test and
        /// writes the shared statics again each time.
        /// </summary>
        public PdvTests(SqlServerFixture bd) : base(bd)
        {
            // Decimal text in the tests, such as "4,70" typed in and "7,50" asserted, depends on
            // the pt-BR comma separator.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR", false);
            Session.Instance.UsuID = 1;
            VariaveisPublicas.CodigoUsuario = 1;
            // The app's generated Settings class is reached by reflection through the assembly of
            // frmPDVNew. The indexer changes only the values held in memory, because Save is never
            // called.
            var ajustes = (System.Configuration.ApplicationSettingsBase)typeof(frmPDVNew).Assembly
                .GetType("ControleDeEstoque.Properties.Settings").GetProperty("Default").GetValue(null);
            ajustes["aviso"] = "aceitou";
            ajustes["strLocalBackupBancoDeDados"] = "a4";
            // Rows are seeded only when the table is empty, so repeated runs against the same
            // database do not pile up duplicates.
            if (Convert.ToInt32(Escalar("select count(*) from tipopagamento")) == 0)
                Escalar("insert into tipopagamento (tpa_nome) values ('Dinheiro')");
            if (Convert.ToInt32(Escalar("select count(*) from cliente")) == 0)
                NovoCliente("Consumidor");
        }

        /// <summary>
        /// DeclaredOnly is needed on each step of the walk because GetField does not return private
        /// fields declared on a base type. The most derived declaration wins, and a name found
        /// nowhere raises MissingMemberException.
        /// </summary>
        internal static object Membro(object tela, string nome)
        {
            for (Type t = tela.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo campo = t.GetField(nome, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (campo != null) return campo.GetValue(tela);
            }
            throw new MissingMemberException(tela.GetType().Name, nome);
        }

        /// <summary>
        /// Methods are looked up the same way, from the most derived type toward the base. If no
        /// method matches, m stays null and Invoke throws a NullReferenceException.
        /// </summary>
        internal static void Chamar(object tela, string metodo, params object[] args)
        {
            MethodInfo m = null;
            for (Type t = tela.GetType(); m == null && t != null; t = t.BaseType)
                m = t.GetMethod(metodo, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
            // Calling with no extra arguments supplies the standard event-handler pair, the form
            // as sender plus EventArgs.Empty. Handlers with other signatures, such as KeyDown,
            // need their arguments passed explicitly.
            m.Invoke(tela, args.Length == 0 ? new object[] { tela, EventArgs.Empty } : args);
        }

        private static string Texto(object tela, string campo) { return ((Control)Membro(tela, campo)).Text; }

        /// <summary>Runs the action while a timer answers the dialogs it opens.</summary>
        internal static void Responder(Action acao, bool sim = false, string senha = null, Action<Form> outra = null)
        {
            // A WinForms Timer ticks on the UI thread, so ticks only run while a modal loop is
            // pumping messages inside acao. Each tick inspects the open forms every 200 ms.
            var relogio = new Timer { Interval = 200 };
            relogio.Tick += (s, e) =>
            {
                // The open forms plus ActiveForm are copied to a list first, so forms closed
                // during the loop do not change the sequence being walked. Distinct drops the case
                // where the active form is already among the open forms.
                foreach (Form f in Application.OpenForms.Cast<Form>().Concat(new[] { Form.ActiveForm }).Distinct().ToList())
                {
                    if (f == null) continue;
                    // Message boxes get Yes when sim is set and are closed otherwise. The payment
                    // form gives outra a chance to fill its fields before confirm is clicked. The
                    // supervisor password form receives senha and then OK. Any other visible form
                    // is passed to outra.
                    if (f.GetType().Name.Contains("MessageBox"))
                    {
                                                if (sim) f.DialogResult = DialogResult.Yes; else f.Close();
                    }
                    else if (f is frmFormaPagamentoVenda) { outra?.Invoke(f); Chamar(f, "btnConfirmar_Click"); }
                    else if (f is frmDigitarSenhaMaster) { ((Control)Membro(f, "txtSenha")).Text = senha; Chamar(f, "btnOk_Click"); }
                    else if (outra != null && f.Visible && !f.IsDisposed) outra(f);
                }
            };
            relogio.Start();
            // The timer is stopped in finally, so its ticks cannot reach the dialogs of a later
            // test even when acao throws.
            try { acao(); } finally { relogio.Stop(); relogio.Dispose(); }
        }

        /// <summary>
        /// The description is a random 13-character hex value, which the barcode test types in as
        /// the lookup code. The tests read ProCod after Incluir returns.
        /// </summary>
        private ModeloProduto NovoProduto(decimal qtde, decimal preco)
        {
            var p = new ModeloProduto
            {
                ProNome = Unico("Mouse"), ProDescricao = Guid.NewGuid().ToString("N").Substring(0, 13),
                ProQtde = qtde, ProValorPago = 1m, ProValorVenda = preco,
            };
            new DALProduto(Cx()).Incluir(p);
            return p;
        }

        /// <summary>
        /// CreateControl builds the window handles without showing the form. The handlers then run
        /// in the order a user would trigger them: load first, then insert.
        /// </summary>
        private frmPDVNew AbrirVenda()
        {
            var pdv = new frmPDVNew(null);
            pdv.CreateControl();
            Chamar(pdv, "frmMovimentacaoVenda_Load");
            Chamar(pdv, "btnInserir_Click");
            return pdv;
        }

        private static void Lancar(frmPDVNew pdv, int proCod, int qtd)
        {
            ((Control)Membro(pdv, "lblQtdInserir")).Text = qtd.ToString();
            ((Control)Membro(pdv, "txtCodProduto")).Text = proCod.ToString();
            // KeyDown takes KeyEventArgs, so both arguments are passed explicitly. Return is the
            // key under which the handler reads the quantity and code set just above.
            Chamar(pdv, "txtCodProduto_KeyDown", pdv, new KeyEventArgs(Keys.Return));
        }

        private int VendaAVista(params Tuple<ModeloProduto, int>[] itens)
        {
            var pdv = AbrirVenda();
            foreach (var i in itens) Lancar(pdv, i.Item1.ProCod, i.Item2);
            // isnull makes the baseline 0 on an empty table. The query below returns only a sale
            // whose code is above this value, which means one created by this save.
            int antes = Convert.ToInt32(Escalar("select isnull(max(ven_cod), 0) from venda"));
            // Run with default answers: the payment form is confirmed as it stands and message
            // boxes are closed.
            Responder(() => Chamar(pdv, "btnSalvar_Click"));
            pdv.Dispose();
            return Convert.ToInt32(Escalar("select max(ven_cod) from venda where ven_cod > @p0", antes));
        }

        [Fact]
        public void VendaAVista_DoisProdutos_GravaItensECaixa()
        {
            // Expected values: 2 × 9.90 + 1 × 25 = 44.80 in total and in the cash entry. Stock
            // drops from 10 to 8 and from 5 to 4.
            ModeloProduto a = NovoProduto(10, 9.90m), b = NovoProduto(5, 25m);

            int ven = VendaAVista(Tuple.Create(a, 2), Tuple.Create(b, 1));

            Assert.Equal(44.80m, Convert.ToDecimal(Escalar("select ven_total from venda where ven_cod = @p0", ven)));
            Assert.Equal("Faturado", Escalar("select ven_status from venda where ven_cod = @p0", ven));
            Assert.Equal(2, Convert.ToInt32(Escalar("select count(*) from itensvenda where ven_cod = @p0", ven)));
            Assert.Equal(44.80m, Convert.ToDecimal(Escalar("select sum(ValorEntrada) from caixa where ven_cod = @p0", ven)));
            Assert.NotNull(Escalar("select pve_datapagto from parcelasvenda where ven_cod = @p0", ven));
            Assert.Equal(8m, Convert.ToDecimal(Escalar("select pro_qtde from produto where pro_cod = @p0", a.ProCod)));
            Assert.Equal(4m, Convert.ToDecimal(Escalar("select pro_qtde from produto where pro_cod = @p0", b.ProCod)));
        }

        [Fact]
        public void VendaAVistaComDesconto_ParcelaPagaGuardaOValorRecebido()
        {
            ModeloProduto a = NovoProduto(10, 194.70m);
            var pdv = AbrirVenda();
            Lancar(pdv, a.ProCod, 1);
            int antes = Convert.ToInt32(Escalar("select isnull(max(ven_cod), 0) from venda"));
            Responder(() => Chamar(pdv, "btnSalvar_Click"), outra: f =>
            {
                // The discount of 4.70 brings 194.70 down to 190.00, which is exactly the amount
                // typed as paid. The assertion expects the paid instalment to hold 190, not the
                // gross 194.70.
                if (f is frmFormaPagamentoVenda) { ((Control)Membro(f, "txtDesconto")).Text = "4,70"; ((Control)Membro(f, "txtValorPago")).Text = "190,00"; }
            });
            pdv.Dispose();
            Assert.Equal(190m, Convert.ToDecimal(Escalar("select pve_valor from parcelasvenda where ven_cod > @p0 and pve_datapagto is not null", antes)));
        }

        [Fact]
        public void VendaAVistaComDesconto_ComprovanteA4TrazOsTotais()
        {
            ModeloProduto a = NovoProduto(10, 50m);
            var pdv = AbrirVenda();
            Lancar(pdv, a.ProCod, 2);
            int antes = Convert.ToInt32(Escalar("select isnull(max(ven_cod), 0) from venda"));
            Microsoft.Reporting.WinForms.ReportParameterInfoCollection p = null;
            // The Yes answer has to bring up ComprovanteVendaA4_ComTermo. Otherwise p stays null
            // and the assertion at the end fails.
            Responder(() => Chamar(pdv, "btnSalvar_Click"), sim: true, outra: f =>
            {
                if (f is frmFormaPagamentoVenda) ((Control)Membro(f, "txtDesconto")).Text = "10,00";
                if (!(f is ComprovanteVendaA4_ComTermo)) return;
                // The report parameters are captured before the form is closed, and closing it
                // ends the modal loop that save is waiting on.
                p = ((Microsoft.Reporting.WinForms.ReportViewer)Membro(f, "reportViewer1")).LocalReport.GetParameters();
                f.Close();
            });
            pdv.Dispose();
            // Worked numbers: 2 × 50 = 100 total, a discount of 10 is 10%, 90 to pay, 100
            // received, 10 change. They are compared as pt-BR strings.
            Assert.Equal(new[] { "100,00", "10,00", "10,00", "100,00", "10,00", "90,00" },
                new[] { "Total", "Desconto", "Porcentagem", "ValorRecebido", "Troco", "TotalPagar" }.Select(n => p[n].Values[0]));
            Assert.Equal(10m, Convert.ToDecimal(Escalar("select ven_troco from venda where ven_cod > @p0", antes)));
        }

        [Fact]
        public void ProdutoImportado_AchadoPelaPesquisaDoPdv()
        {
            string nome = Unico("Cabo Importado"), grupo = Unico("Grupo"), sub = Unico("Subgrupo"), local = Unico("Prateleira");
            // Group, subgroup and location rows with unique names are created first, so the
            // spreadsheet's text values can match existing records.
            Escalar("insert into categoria_produto (cat_nome) values (@p0); insert into subcategoria (scat_nome) values (@p1); insert into undmedida (umed_nome) values (@p2)", grupo, sub, local);
            var importar = new frmImportarProdutos();
            ((Control)Membro(importar, "txtArquivo")).Text = Configuracoes.ConfiguracoesTests.Planilha(
                new[] { "Nome", "CodigoBarras", "Quantidade", "ValorPago", "ValorVenda", "Grupo", "Subgrupo", "Localizacao" },
                new[] { nome, "7891234", "5", "2", "19,90", grupo, sub, local });
            Responder(() => Chamar(importar, "btnImportar_Click"));
            importar.Dispose();
            // The code is found by the unique product name, because the import does not report it.
            int cod = Convert.ToInt32(Escalar("select pro_cod from produto where pro_nome = @p0", nome));

            var pdv = AbrirVenda();
            Responder(() => Chamar(pdv, "btnLocalizarProduto_Click"), outra: f =>
            {
                if (f is frmPesquisarProduto p) Searches.PesquisasTests.Escolher(p, nome, cod);
            });

            var grade = (DataGridView)Membro(pdv, "dgvItensVenda");
            // Cell 0 of the item grid holds the product code as a string.
            Assert.Equal(cod.ToString(), grade.Rows[0].Cells[0].Value);
            pdv.Dispose();
        }

        [Fact]
        public void Item_PeloCodigoDeBarras_EntraNaVenda()
        {
            ModeloProduto a = NovoProduto(10, 7.50m);
            var pdv = AbrirVenda();
            ((RadioButton)Membro(pdv, "rdCBHab")).Checked = true;
            ((Control)Membro(pdv, "txtDescricao")).Text = a.ProDescricao;

            // With the barcode option checked, this handler looks the product up by the text in
            // txtDescricao.
            Chamar(pdv, "btnTemp_Click");

            var grade = (DataGridView)Membro(pdv, "dgvItensVenda");
            Assert.Equal(1, grade.Rows.Count);
            Assert.Equal(a.ProCod.ToString(), grade.Rows[0].Cells[0].Value);
            // One unit at 7.50 gives a total of 7,50.
            Assert.Equal("7,50", Texto(pdv, "txtTotalVenda"));
            pdv.Dispose();
        }

        [Fact]
        public void Estoque_RecusaQuantidadeMaiorQueADisponivel()
        {
            ModeloProduto a = NovoProduto(3, 5m);
            var pdv = AbrirVenda();

            Lancar(pdv, a.ProCod, 2);
            // Stock is 3, so a second line of 2 would take the quantity to 4 and is refused.
            // Responder closes the warning that the refusal raises.
            Responder(() => Lancar(pdv, a.ProCod, 2));

            var grade = (DataGridView)Membro(pdv, "dgvItensVenda");
            Assert.Equal(1, grade.Rows.Count);
            // Only the first line remains: 2 × 5 = 10,00.
            Assert.Equal("10,00", Texto(pdv, "txtTotalVenda"));
            pdv.Dispose();
        }

        [Fact]
        public void Cancelamento_OperadorPrecisaDaSenhaDoAdministrador()
        {
            ModeloProduto a = NovoProduto(10, 12m);
            int ven = VendaAVista(Tuple.Create(a, 1));
            VariaveisPublicas.PerfilUsuario = "Operador";
            try
            {
                foreach (string senha in new[] { "errada", "admin" })
                {
                    // Each pass opens a fresh form and sets the sale code, instalment count and
                    // cash amount directly instead of loading the sale.
                    var pdv = AbrirVenda();
                    ((Control)Membro(pdv, "txtCodigo")).Text = ven.ToString();
                    ((Control)Membro(pdv, "lblParcelas")).Text = "1";
                    ((Control)Membro(pdv, "lblEntradaVendaNoCaixa")).Text = "12";
                    Responder(() => Chamar(pdv, "btnExcluir_Click"), sim: true, senha: senha);
                    pdv.Dispose();
                    string status = (string)Escalar("select ven_status from venda where ven_cod = @p0", ven);
                    // The wrong password leaves the sale Faturado. The second pass with "admin"
                    // cancels it.
                    Assert.Equal(senha == "admin" ? "Cancelado" : "Faturado", status);
                }
                // There is exactly one outflow of 12, because only the second attempt cancelled
                // the sale.
                Assert.Equal(12m, Convert.ToDecimal(Escalar("select sum(ValorSaida) from caixa where ven_cod = @p0", ven)));
            }
            finally { VariaveisPublicas.PerfilUsuario = ""; }
        }

        [Fact]
        public void VendaParcelada_TresVezesComAPrimeiraHoje_GravaAsParcelas()
        {
            ModeloProduto a = NovoProduto(10, 100m);
            var pdv = AbrirVenda();
            Lancar(pdv, a.ProCod, 1);
            // Checking the option raises a question, which is answered Yes.
            Responder(() => ((RadioButton)Membro(pdv, "rbVendaParcelada")).Checked = true, sim: true);
            ((ComboBox)Membro(pdv, "cbNParcelas")).Text = "03";
            Chamar(pdv, "btnSalvar_Click");
            // The baseline is read after the first save. The test counts on the sale row being
            // written by the instalment save below.
            int antes = Convert.ToInt32(Escalar("select isnull(max(ven_cod), 0) from venda"));

            Responder(() => Chamar(pdv, "btnSalvarParcelas_Click"));
            pdv.Dispose();

            int ven = Convert.ToInt32(Escalar("select max(ven_cod) from venda where ven_cod > @p0", antes));
            Assert.Equal("Parcelado", Escalar("select ven_status from venda where ven_cod = @p0", ven));
            Assert.Equal(3, Convert.ToInt32(Escalar("select ven_nparcelas from venda where ven_cod = @p0", ven)));
            Assert.Equal(0, Convert.ToInt32(Escalar("select ven_avista from venda where ven_cod = @p0", ven)));
            Assert.Equal(0m, Convert.ToDecimal(Escalar("select ven_troco from venda where ven_cod = @p0", ven)));
            for (int i = 1; i <= 3; i++)
            {
                // 100 split into 3 gives 33.33, 33.33, and 33.34 on the last instalment so the sum
                // stays 100.00.
                Assert.Equal(i == 3 ? 33.34m : 33.33m, Convert.ToDecimal(Escalar("select pve_valor from parcelasvenda where ven_cod = @p0 and pve_cod = @p1", ven, i)));
                // Due dates fall today, one month from today and two months from today.
                Assert.Equal(DateTime.Today.AddMonths(i - 1), Convert.ToDateTime(Escalar("select pve_datavecto from parcelasvenda where ven_cod = @p0 and pve_cod = @p1", ven, i)).Date);
            }
            // The first instalment is only due today: it stays open and nothing enters the cash register.
            Assert.Equal(0, Convert.ToInt32(Escalar("select count(*) from parcelasvenda where ven_cod = @p0 and pve_datapagto is not null", ven)));
            Assert.Equal(0, Convert.ToInt32(Escalar("select count(*) from caixa where ven_cod = @p0", ven)));
            // Selling one unit takes stock from 10 to 9.
            Assert.Equal(9m, Convert.ToDecimal(Escalar("select pro_qtde from produto where pro_cod = @p0", a.ProCod)));
        }

        [Fact]
        public void LocalizarVenda_F3_CarregaCabecalhoEItens()
        {
            ModeloProduto a = NovoProduto(10, 15m);
            int ven = VendaAVista(Tuple.Create(a, 2));
            // No insert is run here, because the form only loads an existing sale.
            var pdv = new frmPDVNew(null);
            pdv.CreateControl();
            Chamar(pdv, "frmMovimentacaoVenda_Load");

            Responder(() => Chamar(pdv, "btnLocalizar_Click"), outra: f =>
            {
                if (f is frmMovimentacaoPesquisarVenda p) Searches.PesquisasTests.Escolher(p, ven.ToString(), ven);
            });

            Assert.Equal(ven.ToString(), Texto(pdv, "txtCodigo"));
            Assert.Equal("Faturado", Texto(pdv, "lblStatus"));
            // 2 × 15 = 30,00. Cell 2 carries the quantity of 2.
            Assert.Equal("30,00", Texto(pdv, "txtTotalVenda"));
            var grade = (DataGridView)Membro(pdv, "dgvItensVenda");
            Assert.Equal(1, grade.Rows.Count);
            Assert.Equal(a.ProCod.ToString(), grade.Rows[0].Cells[0].Value);
            Assert.Equal(2m, Convert.ToDecimal(grade.Rows[0].Cells[2].Value));
            pdv.Dispose();
        }
    }
}
