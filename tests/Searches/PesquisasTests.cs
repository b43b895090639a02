/*
 * Drives the application's search dialogs as a user would, without a mouse. Rows are first
 * inserted into the test database; then a dialog is shown, the search text is typed into its text
 * box and the grid's double-click handler is invoked by reflection on the row whose first cell
 * holds the wanted code. Membro and Escolher walk the type hierarchy to reach private fields and
 * handlers, so they also work on dialogs that inherit their controls from frmPesquisaPadrao; the
 * sales tests reuse Escolher inside their timer callbacks. Several dialogs report through static
 * fields of VariaveisPublicas, so a test clears the fields it checks before acting.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ControleDeEstoque.Tests.Support;
using DAL;
using Ferramentas;
using Modelo;
using Xunit;

namespace ControleDeEstoque.Tests.Searches
{
    /// <summary>
    /// The search dialogs driven through their own handlers: the row double-clicked comes back to
    /// the caller, and the close button without a choice sets FechaSemCodigo.
    /// </summary>
    public class PesquisasTests : BancoDeDadosTeste
    {
        /// <summary>
        /// The fixture goes to the base class, which provides the Unico, Escalar, Cx and
        /// NovoCliente helpers called below.
        /// </summary>
        public PesquisasTests(SqlServerFixture bd) : base(bd) { }

        /// <summary>
        /// Each level is asked only for fields it declares itself, because reflection never returns
        /// a private field declared on a base class when you ask from the derived type. The walk
        /// starts at the runtime type, so a field redeclared in a subclass wins over the base one.
        /// When no level has the name, MissingMemberException names the form type and the field,
        /// for example after a control is renamed in the designer.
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

        /// <summary>Types the search text and double-clicks the row whose first cell is codigo.</summary>
        internal static void Escolher(frmPesquisaPadrao tela, string texto, int codigo, string grade = "dgvPadrao", string manipulador = "dgvPadrao_CellDoubleClick")
        {
            ((TextBox)Membro(tela, "txtValorPesquisado")).Text = texto;
            // The grid is read after the search text is set, so the row index is the one the grid
            // has at that moment. First throws InvalidOperationException, failing the test, when
            // no row's first cell matches codigo.
            var dgv = (DataGridView)Membro(tela, grade);
            // Convert.ToInt32 turns a null cell into 0, so an empty row never matches a real code.
            int linha = dgv.Rows.Cast<DataGridViewRow>().First(r => Convert.ToInt32(r.Cells[0].Value) == codigo).Index;
            MethodInfo m = null;
            // The same upward walk as in Membro, but for the private handler; the loop stops at
            // the first level that declares it.
            for (Type t = tela.GetType(); m == null; t = t.BaseType)
                m = t.GetMethod(manipulador, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);
            // The form is passed as sender, with cell arguments for column 0 of the found row,
            // matching what the grid passes on a real double-click.
            m.Invoke(tela, new object[] { tela, new DataGridViewCellEventArgs(0, linha) });
        }

        private int Inserir(string sql, params object[] valores) { return Convert.ToInt32(Escalar(sql + "; select @@IDENTITY;", valores)); }

        /// <summary>
        /// Every product gets a unique name and its own new category, subcategory and unit rows,
        /// whose keys Incluir2 stores. The description is the first 13 hex digits of a new Guid, so
        /// a search on it matches only this product; the part test searches it as the barcode.
        /// </summary>
        private ModeloProduto NovoProduto(decimal qtde)
        {
            var p = new ModeloProduto
            {
                ProNome = Unico("Tela LCD"), ProDescricao = Guid.NewGuid().ToString("N").Substring(0, 13), ProQtde = qtde,
                ProValorPago = 80m, ProValorVenda = 199.90m,
                CatCod = Inserir("insert into categoria_produto (cat_nome) values (@p0)", Unico("Grupo")),
                ScatCod = Inserir("insert into subcategoria (scat_nome) values (@p0)", Unico("Subgrupo")),
                UmedCod = Inserir("insert into undmedida (umed_nome) values (@p0)", Unico("Prateleira")),
            };
            // The tests read p.ProCod right after this call, so they rely on Incluir2 filling it.
            new DALProduto(Cx()).Incluir2(p);
            return p;
        }

        /// <summary>
        /// Covers both ways the dialog can end. A double-click returns the code in codigo and
        /// disposes the window. A second window closed with button1 and no choice leaves codigo at
        /// 0 and writes "fechou" to the static FechaSemCodigo.
        /// </summary>
        [Fact]
        public void Equipamento_LinhaEscolhidaVoltaEFecharSemEscolherMarcaFechou()
        {
            string nome = Unico("Impressora");
            int cod = Inserir("insert into tblEquipamento (equi_nome) values (@p0)", nome);
            var tela = new frmPesquisarEquipamento();
            // Show creates the handle and raises Load before any handler is driven.
            tela.Show();
            Escolher(tela, nome, cod);
            Assert.Equal(cod, tela.codigo);
            Assert.True(tela.IsDisposed);

            // FechaSemCodigo is static and shared by all tests, so it is cleared before the close
            // and again at the end.
            VariaveisPublicas.FechaSemCodigo = "";
            tela = new frmPesquisarEquipamento();
            tela.Show();
            tela.button1.PerformClick();
            Assert.Equal("fechou", VariaveisPublicas.FechaSemCodigo);
            Assert.Equal(0, tela.codigo);
            VariaveisPublicas.FechaSemCodigo = "";
        }

        /// <summary>
        /// A choice in the part search copies the code into codigo, the name into servico and the
        /// sale price into valor, and sets the static MarcaData to "clicou".
        /// </summary>
        [Fact]
        public void Peca_AchadaPeloCodigoDeBarrasDevolveNomeValorEMarcaData()
        {
            ModeloProduto p = NovoProduto(0);
            // Cleared first, so the final assertion proves that this choice set the value.
            VariaveisPublicas.MarcaData = "";
            var tela = new frmPesquisarPeca();
            tela.Show();
            Escolher(tela, p.ProDescricao, p.ProCod);
            Assert.Equal(p.ProCod, tela.codigo);
            Assert.Equal(p.ProNome, tela.servico);
            Assert.Equal(199.90m, tela.valor);
            Assert.Equal("clicou", VariaveisPublicas.MarcaData);
        }

        /// <summary>
        /// The price dialog only looks prices up. A choice shows the price in label1 and leaves the
        /// window open, and closing with button1 leaves FechaSemCodigo empty, unlike the equipment
        /// dialog.
        /// </summary>
        [Fact]
        public void Preco_MostraOPrecoEFicaAbertaSemMarcarFechou()
        {
            ModeloProduto p = NovoProduto(3);
            VariaveisPublicas.FechaSemCodigo = "";
            // Disposed by using, because choosing a row does not close this dialog.
            using (var tela = new frmPesquisarPreco())
            {
                tela.Show();
                Escolher(tela, p.ProNome, p.ProCod);
                Assert.False(tela.IsDisposed);
                // N2 formatting follows the current culture, so the expected text is built the
                // same way instead of being written literally.
                Assert.Contains(199.90m.ToString("N2"), ((Label)Membro(tela, "label1")).Text);
                tela.button1.PerformClick();
            }
            Assert.Equal("", VariaveisPublicas.FechaSemCodigo);
        }

        /// <summary>
        /// An OS needs equipment, brand, model and technician rows plus a client; the technician's
        /// code also fills FunCod. The same OS must be found both by its defect text and by its
        /// report text.
        /// </summary>
        [Fact]
        public void Laudo_OSAchadaPeloDefeitoEPeloLaudo()
        {
            var eq = new ModeloEquipamentoOS(0, Unico("Notebook"));
            new DALEquipamentoOS(Cx()).Incluir(eq);
            var ma = new ModeloMarcaOS(0, Unico("Marca"), 0);
            new DALMarcaOS(Cx()).Incluir(ma);
            var mo = new ModeloModeloOS(0, Unico("Modelo"), 0);
            new DALModeloOS(Cx()).Incluir(mo);
            var te = new ModeloTecnicoOS(0, Unico("Técnico"), "", "", 0);
            new DALTecnicoOS(Cx()).Incluir(te);
            // Both texts are unique, so each search matches only this OS even in a shared
            // database.
            string defeito = Unico("Não carrega"), laudo = Unico("Trocado o conector");
            var os = new ModeloOS
            {
                CliCod = NovoCliente(Unico("Cliente OS")), EquiCod = eq.EquiCodigo, MarCod = ma.MarCod, ModCod = mo.ModCod,
                TecCod = te.TecCod, FunCod = te.TecCod, StatusCod = 2, EmpresaCod = 1, OsDescricao = defeito, OsLaudo = laudo,
            };
            // Incluir fills os.OsCodigo, which both searches must return.
            new DALOs(Cx()).Incluir(os);

            foreach (string texto in new[] { defeito, laudo })
            {
                var tela = new frmPesquisarLaudo();
                tela.Show();
                Escolher(tela, texto, os.OsCodigo);
                Assert.Equal(os.OsCodigo, tela.codigo);
            }
        }

        /// <summary>
        /// Builds a one-item sale of the product at its sale price, with a new client and a new
        /// payment-type row. The fixed sale date is what the certificate test expects back as
        /// dd/MM/yyyy text.
        /// </summary>
        private ModeloVenda NovaVenda(ModeloProduto produto)
        {
            var v = new ModeloVenda
            {
                VenData = new DateTime(2024, 3, 15), VenNfiscal = "", VenTotal = produto.ProValorVenda, VenNparcelas = 1, VenStatus = "Ativa",
                CliCod = NovoCliente(Unico("Cliente venda")), TpaCod = Inserir("insert into tipopagamento (tpa_nome) values (@p0)", "Dinheiro"),
            };
            new DALVenda(Cx()).Incluir(v);
            // The single item is numbered 1 and keyed by the VenCod that DALVenda.Incluir filled;
            // its total equals the sale total.
            new DALItensVenda(Cx()).Incluir(new ModeloItensVenda
            {
                ItvCod = 1, ItvQtd = 1, ItvValor = produto.ProValorVenda, VenCod = v.VenCod, ProCod = produto.ProCod, itv_ValorTotalI = v.VenTotal,
            });
            return v;
        }

        /// <summary>
        /// The sale search must find the same sale both by client name and by sale number.
        /// </summary>
        [Fact]
        public void Venda_AchadaPeloClienteEPeloNumero()
        {
            ModeloVenda v = NovaVenda(NovoProduto(5));
            // Read back from the database because NovoCliente only returns the client's code.
            string cliente = Convert.ToString(Escalar("select cli_nome from cliente where cli_cod = @p0", v.CliCod));
            foreach (string texto in new[] { cliente, v.VenCod.ToString() })
            {
                var tela = new frmMovimentacaoPesquisarVenda();
                tela.Show();
                Escolher(tela, texto, v.VenCod);
                Assert.Equal(v.VenCod, tela.codigo);
            }
        }

        /// <summary>
        /// This form has two grids. A double-click on the sale grid only loads that sale's items:
        /// the window stays open and CodigoVenda is untouched. A double-click on the item grid then
        /// publishes sale, product, client and date to VariaveisPublicas and closes the window.
        /// </summary>
        [Fact]
        public void VendaCertificado_ItemEscolhidoVaiParaVariaveisPublicas()
        {
            ModeloProduto p = NovoProduto(5);
            ModeloVenda v = NovaVenda(p);
            VariaveisPublicas.FechaSemCodigo = "";
            var tela = new frmMovimentacaoVendaCertificado();
            tela.Show();
            Escolher(tela, v.VenCod.ToString(), v.VenCod);
            Assert.False(tela.IsDisposed);
            // Still 0 here shows that the first double-click did not publish the choice.
            Assert.Equal(0, VariaveisPublicas.CodigoVenda);

            // The handler is declared on this form itself, so a single GetMethod is enough. Row 0
            // is the sale's only item.
            MethodInfo m = typeof(frmMovimentacaoVendaCertificado).GetMethod("dgvItens_CellDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic);
            m.Invoke(tela, new object[] { tela, new DataGridViewCellEventArgs(0, 0) });
            try
            {
                Assert.Equal(v.VenCod, VariaveisPublicas.CodigoVenda);
                Assert.Equal(p.ProCod, VariaveisPublicas.CodigoProduto);
                Assert.Equal(p.ProNome, VariaveisPublicas.NomeProduto);
                // DataVenda holds the sale date as day/month/year text.
                Assert.Equal("15/03/2024", VariaveisPublicas.DataVenda);
                Assert.Equal(v.CliCod, VariaveisPublicas.CodCliente);
                Assert.True(tela.IsDisposed);
            }
            finally
            {
                // The static codes are reset even when an assertion fails, so later tests start
                // from 0.
                VariaveisPublicas.CodigoVenda = 0;
                VariaveisPublicas.CodCliente = 0;
            }
        }
    }
}
