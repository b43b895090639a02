/*
 * Opens each print screen by invoking its Load handler through reflection, then reads what the
 * screen handed to its ReportViewer: the local report's parameters, data sources and embedded
 * resource. Test data is saved through the DAL. The static values the screens read before printing
 * are set in VariaveisPublicas. A WinForms timer closes message boxes and confirms the client
 * dialog while a handler is blocked. The PDF written by the send button is checked by its header
 * and then deleted.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ControleDeEstoque.OS_Configuracao;
using ControleDeEstoque.ParcelamentoOS;
using ControleDeEstoque.ParcelamentoVenda;
using ControleDeEstoque.Tests.Support;
using DAL;
using Ferramentas;
using Microsoft.Reporting.WinForms;
using Modelo;
using Xunit;

namespace ControleDeEstoque.Tests.Impressao
{
    /// <summary>
    /// The print screens of the first commit, one per kind: an OS (or sale) saved through the DAL,
    /// the screen's Load hands its values to the report viewer, and where the screen sends a PDF
    /// (the WhatsApp button) the PDF is written.
    /// </summary>
    public class ImpressaoTests : BancoDeDadosTeste
    {
        public ImpressaoTests(SqlServerFixture bd) : base(bd)
        {
            // Program.Main runs the screens in pt-BR.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR", false);
        }

        /// <summary>
        /// Each level of the type hierarchy is searched with DeclaredOnly, so private fields
        /// declared on a base form are found too.
        /// </summary>
        private static object Membro(object tela, string nome)
        {
            for (Type t = tela.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo campo = t.GetField(nome, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (campo != null) return campo.GetValue(tela);
            }
            throw new MissingMemberException(tela.GetType().Name, nome);
        }

        /// <summary>
        /// Only non-public instance methods are searched, level by level from the screen's own type
        /// upward, so a private handler declared on a base form is found; the first match wins.
        /// </summary>
        private static void Chamar(object tela, string metodo)
        {
            MethodInfo m = null;
            for (Type t = tela.GetType(); m == null && t != null; t = t.BaseType)
                m = t.GetMethod(metodo, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);
            m.Invoke(tela, new object[] { tela, EventArgs.Empty });
        }

        /// <summary>Runs the action while a timer confirms the WhatsApp dialog and closes message boxes; returns the boxes seen.</summary>
        private static int Responder(Action acao)
        {
            int avisos = 0;
            // Ticks every 200 ms on this thread, and they keep running inside a modal dialog's
            // message loop.
            var relogio = new Timer { Interval = 200 };
            relogio.Tick += (s, e) =>
            {
                // The list is snapshotted because closing a form changes OpenForms during the
                // loop.
                foreach (Form f in Application.OpenForms.Cast<Form>().Concat(new[] { Form.ActiveForm }).Distinct().ToList())
                {
                    if (f == null) continue;
                    // Message boxes are closed and counted; the client-confirmation dialog is
                    // answered by calling its confirm handler, as a click would.
                    if (f.GetType().Name.Contains("MessageBox")) { f.Close(); avisos++; }
                    else if (f is frmConfirmarClienteWhatsApp) Chamar(f, "btnConfirmar_Click");
                }
            };
            relogio.Start();
            try { acao(); } finally { relogio.Stop(); relogio.Dispose(); }
            return avisos;
        }

        /// <summary>Opens the screen (its Load) and returns its viewer; no message box may appear.</summary>
        private static ReportViewer Abrir(Form tela, string load, string viewer)
        {
            // A Load that reports a problem through a message box fails here, because no box is
            // allowed.
            Assert.Equal(0, Responder(() => Chamar(tela, load)));
            return (ReportViewer)Membro(tela, viewer);
        }

        /// <summary>
        /// The WhatsApp button: the client is confirmed, the PDF is rendered to Pasta_PDF. With no
        /// URL set, opening the chat fails into a message box (no browser, no network).
        /// </summary>
        private static byte[] EnviarWhats(Form tela, string arquivo)
        {
            string pdf = Path.Combine(Application.StartupPath, "Pasta_PDF", arquivo);
            // Deleting any older file first means that its existence afterwards proves this click
            // wrote it.
            if (File.Exists(pdf)) File.Delete(pdf);
            VariaveisPublicas.WhatsappUrl = "";
            Responder(() => Chamar(tela, "btnEnviarWhats_Click"));
            Assert.True(File.Exists(pdf), pdf);
            byte[] bytes = File.ReadAllBytes(pdf);
            // Pasta_PDF lies beside the test host, outside the build: leave nothing there.
            File.Delete(pdf);
            // The folder is removed only when nothing else is left in it.
            if (!Directory.EnumerateFileSystemEntries(Path.GetDirectoryName(pdf)).Any()) Directory.Delete(Path.GetDirectoryName(pdf));
            return bytes;
        }

        /// <summary>
        /// Every PDF file starts with the ASCII header %PDF-.
        /// </summary>
        private static void EhPdf(byte[] b) { Assert.Equal("%PDF-", System.Text.Encoding.ASCII.GetString(b, 0, 5)); }

        /// <summary>
        /// Only the first value of the named report parameter is read.
        /// </summary>
        private static string P(ReportViewer rv, string nome) { return rv.LocalReport.GetParameters()[nome].Values[0]; }

        private static DataTable Dados(ReportViewer rv, string nome)
        {
            // Last picks the final non-null source with that name, so a source added later by the
            // screen wins over an earlier one with the same name.
            object v = rv.LocalReport.DataSources.Last(d => d.Name == nome && d.Value != null).Value;
            // A BindingSource is unwrapped to the table of its DataSet named by DataMember; any
            // other value is taken as a DataTable.
            return v is BindingSource b ? ((DataSet)b.DataSource).Tables[b.DataMember] : (DataTable)v;
        }

        /// <summary>An OS saved through the DAL, made the current OS as frmOS does before printing.</summary>
        private ModeloOS NovaOS(string cliente)
        {
            var eq = new ModeloEquipamentoOS(0, Unico("Notebook"));
            new DALEquipamentoOS(Cx()).Incluir(eq);
            var ma = new ModeloMarcaOS(0, Unico("Marca"), 0);
            new DALMarcaOS(Cx()).Incluir(ma);
            var mo = new ModeloModeloOS(0, Unico("Modelo"), 0);
            new DALModeloOS(Cx()).Incluir(mo);
            var te = new ModeloTecnicoOS(0, Unico("Técnico"), "", "", 0);
            new DALTecnicoOS(Cx()).Incluir(te);
            // Every service value is 180.40, the total the receipts must show.
            var os = new ModeloOS
            {
                CliCod = NovoCliente(cliente), EquiCod = eq.EquiCodigo, MarCod = ma.MarCod, ModCod = mo.ModCod,
                TecCod = te.TecCod, FunCod = te.TecCod, StatusCod = 9, EmpresaCod = 1, OsCelularcli = "(11) 98888-7777",
                OsDescricao = "Não liga", OsLaudo = "Fonte trocada", Osserv1Cod = 1, Osserv1 = "Troca de fonte", Osqtserv1 = 1,
                Osvlinitserv1 = 180.40m, Osvlserv1 = 180.40m, Ostotserv = 180.40m, OsValorservico = 180.40m, OsValortotal = 180.40m,
            };
            new DALOs(Cx()).Incluir(os);
            // Most screens here are built without arguments, so the order number and its labels
            // reach them through these statics.
            VariaveisPublicas.CodigoOS = os.OsCodigo;
            VariaveisPublicas.strAtendente = "Ana";
            VariaveisPublicas.Equipamento = eq.EquiNome;
            VariaveisPublicas.Marca = "Dell";
            VariaveisPublicas.Modelo = "Inspiron";
            VariaveisPublicas.Tecnico = te.TecNome;
            return os;
        }

        [Fact]
        public void ReciboOS80_DadosDaOSEGarantiaDasConfiguracoes()
        {
            string cliente = Unico("Cliente recibo");
            ModeloOS os = NovaOS(cliente);
            // The guarantee parameter joins rows 2 and 3: "Garantia de 90 dias " + "para peças."
            // gives the text asserted below.
            Escalar("update tblConfGeral set conf_whatsapp = @p0 where Id = 2", "Garantia de 90 dias ");
            Escalar("update tblConfGeral set conf_whatsapp = @p0 where Id = 3", "para peças.");

            ReportViewer rv = Abrir(new frmReciboOS80(), "frmImprimeSaidaA4_Load", "reportsaidaA4");

            DataRow linha = Dados(rv, "DataSet1").Rows.Cast<DataRow>().Single();
            Assert.Equal(os.OsCodigo, Convert.ToInt32(linha["os_codigo"]));
            Assert.Equal(cliente, linha["cli_nome"]);
            Assert.Equal(180.40m, Convert.ToDecimal(linha["os_valortotal"]));
            Assert.Equal("Garantia de 90 dias para peças.", P(rv, "Garantia"));
            Assert.Equal(VariaveisPublicas.Tecnico, P(rv, "RecebeTecnico"));
            // The report definition is an embedded resource; its name shows which layout the
            // screen chose.
            Assert.Equal("ControleDeEstoque.Cupom.ReciboOS80.rdlc", rv.LocalReport.ReportEmbeddedResource);
        }

        [Fact]
        public void CupomSaida58_OSFaturadaComLaudoEVencimentoDaGarantia()
        {
            ModeloOS os = NovaOS(Unico("Cliente saída"));
            // The marker reaches the report as the MostraVencimentoGarantia parameter.
            Marcadores.Marcador02 = "Sim";

            ReportViewer rv = Abrir(new frmCupomSaida58(), "frmImprimeSaidaA4_Load", "reportsaidaA4");

            DataRow linha = Dados(rv, "DataSet1").Rows.Cast<DataRow>().Single();
            Assert.Equal(os.OsCodigo, Convert.ToInt32(linha["os_codigo"]));
            Assert.Equal("Fonte trocada", linha["os_laudo"]);
            Assert.Equal("Sim", P(rv, "MostraVencimentoGarantia"));
            // The observation label arrives upper-cased.
            Assert.Equal(RotulosOS.ObsGeral.ToUpper(), P(rv, "rotuloObsGeral"));
        }

        [Fact]
        public void EntradaComCheckBasicoA4_DadosDaOSEPdfParaOWhatsApp()
        {
            ModeloOS os = NovaOS(Unico("Cliente entrada"));
            // The entry checklist text reaches the report as the CheckEntrada parameter.
            VariaveisPublicas.CheckEntrada = "Liga: não";
            var tela = new frmComCheckBasico();

            ReportViewer rv = Abrir(tela, "frmImprimeSaidaA4_Load", "reportsaidaA4");

            Assert.Equal("Não liga", Dados(rv, "DataSet1").Rows[0]["os_descricao"]);
            Assert.Equal("Liga: não", P(rv, "CheckEntrada"));
            Assert.Equal("Ana", P(rv, "RecebeAtendente"));
            EhPdf(EnviarWhats(tela, "OrdemServico_" + os.OsCodigo + ".pdf"));
        }

        [Fact]
        public void OrcamentoServicosA4_DadosDaOSEPdfParaOWhatsApp()
        {
            ModeloOS os = NovaOS(Unico("Cliente orçamento"));
            VariaveisPublicas.CheckOrcamento = "Aprovado";
            var tela = new frmOrcamentoA4S();

            // This screen uses a different Load handler and a different viewer field than the exit
            // receipts.
            ReportViewer rv = Abrir(tela, "frmImprimeA4ViaCli_Load", "rvFolhaA4SoCli");

            Assert.Equal("Troca de fonte", Dados(rv, "DataSet1").Rows[0]["os_serv1"]);
            Assert.Equal("Aprovado", P(rv, "CheckOrcamento"));
            Assert.Equal(RotulosOS.Tecnico, P(rv, "rotuloTecnico2"));
            EhPdf(EnviarWhats(tela, "OrdemServico_" + os.OsCodigo + ".pdf"));
        }

        [Fact]
        public void TermoGarantiaA4_TextoDoFornecedor2EPdfParaOWhatsApp()
        {
            ModeloOS os = NovaOS(Unico("Cliente garantia"));
            // The name column of supplier row 1 holds the guarantee text this screen prints.
            Escalar("update fornecedor2 set for_nome = @p0 where for_cod = 1", "Garantia de 6 meses.");
            var tela = new frmTermoGarantia2FolhaA4();

            ReportViewer rv = Abrir(tela, "frmImprimeSaidaA4_Load", "reportsaidaA4");

            Assert.Equal("Garantia de 6 meses.", P(rv, "Garantia"));
            Assert.Equal(os.OsCodigo, Convert.ToInt32(Dados(rv, "DataSet1").Rows[0]["os_codigo"]));
            EhPdf(EnviarWhats(tela, "OrdemServico_" + os.OsCodigo + ".pdf"));
        }

        [Fact]
        public void CarneParcelasOSA4_ParcelasDaOSEPdfParaOWhatsApp()
        {
            string cliente = Unico("Cliente carnê");
            ModeloOS os = NovaOS(cliente);
            var dal = new DALParcelasOS(Cx());
            // Three instalments of 60.13 each, one per month.
            for (int i = 1; i <= 3; i++)
                dal.Incluir(new ModeloParcelasOS { OSCod = os.OsCodigo, PveCod = i, PveValor = 60.13m, PveDatavecto = new DateTime(2050, i, 10) });
            DateTime data = new DateTime(2049, 12, 20, 10, 0, 0);
            // This screen takes the order number and the instalment date directly instead of
            // reading statics.
            var tela = new frmCarneParcelasOS_a4(os.OsCodigo, data);

            ReportViewer rv = Abrir(tela, "frmComprovanteVenda_a4_Load", "reportViewer1");

            DataTable parcelas = Dados(rv, "DSParcelas");
            Assert.Equal(3, parcelas.Rows.Count);
            Assert.All(parcelas.Rows.Cast<DataRow>(), r => Assert.Equal(cliente, r["cli_nome"]));
            // Every row carries the instalment count, 3.
            Assert.Equal(3, Convert.ToInt32(parcelas.Rows[2]["TotalParcelas"]));
            Assert.Equal(60.13m, Convert.ToDecimal(parcelas.Rows[2]["pve_valor"]));
            // The pt-BR culture formats the constructor's date as day/month/year with 24-hour
            // time.
            Assert.Equal("20/12/2049 10:00:00", P(rv, "DataParcelamento"));
            Assert.Equal(1, Dados(rv, "DSCabecalho").Rows.Count);
            // This screen names its PDF with an OS_ prefix instead of OrdemServico_.
            EhPdf(EnviarWhats(tela, "OS_" + os.OsCodigo + ".pdf"));
        }

        [Fact]
        public void EscolhaDepoisDeSalvar_OSParceladaImprimeOComprovanteDoParcelamento()
        {
            ModeloOS os = NovaOS(Unico("Cliente parcelado"));
            new DALParcelasOS(Cx()).Incluir(new ModeloParcelasOS { OSCod = os.OsCodigo, PveCod = 1, PveValor = 50m, PveDatavecto = new DateTime(2050, 1, 10) });
            VariaveisPublicas.CodigoOS = os.OsCodigo;

            using (var escolha = new frmEcolherImpressao2("sim"))
            {
                // Show creates and displays the controls; PerformClick does nothing on a button
                // that cannot be selected, and that requires a visible form.
                escolha.Show();
                ((RadioButton)Membro(escolha, "rbFormatoA4")).Checked = true;
                // The button is looked up inside panel2 by its Name.
                Button parcelamento = ((Panel)Membro(escolha, "panel2")).Controls.OfType<Button>().Single(b => b.Name == "btnParcelamento");
                string aberta = null;
                var relogio = new Timer { Interval = 200 };
                relogio.Tick += (s, e) =>
                {
                    // The newest visible form other than the choice screen is the one the click
                    // opened. Its type name is kept and the form is closed, while message boxes
                    // are ignored.
                    Form f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x != escolha && x.Visible);
                    if (f != null && !f.GetType().Name.Contains("MessageBox")) { aberta = f.GetType().Name; f.Close(); }
                };
                relogio.Start();
                try { parcelamento.PerformClick(); } finally { relogio.Stop(); relogio.Dispose(); }
                Assert.Equal("frmComprovanteParcelamentoOS_a4", aberta);
            }
        }

        [Fact]
        public void ComprovanteVenda80_ItensEPagamentosDaVenda()
        {
            var produto = new ModeloProduto
            {
                ProNome = Unico("Teclado"), ProDescricao = Guid.NewGuid().ToString("N").Substring(0, 13),
                ProQtde = 10, ProValorPago = 20m, ProValorVenda = 45.50m,
            };
            new DALProduto(Cx()).Incluir(produto);
            int cliente = NovoCliente(Unico("Cliente venda"));
            // cli_tipo 'F' makes the document label read CPF:, as asserted below.
            Escalar("update cliente set cli_tipo = 'F' where cli_cod = @p0", cliente);
            int tpa = Convert.ToInt32(Escalar("insert into tipopagamento (tpa_nome) values ('Dinheiro'); select @@IDENTITY;"));
            var venda = new ModeloVenda { VenData = DateTime.Now, VenNfiscal = "", VenTotal = 91m, VenNparcelas = 1, VenStatus = "Faturado", CliCod = cliente, TpaCod = tpa };
            new DALVenda(Cx()).Incluir(venda);
            new DALItensVenda(Cx()).Incluir(new ModeloItensVenda { ItvCod = 1, ItvQtd = 2, ItvValor = 45.50m, VenCod = venda.VenCod, ProCod = produto.ProCod, itv_ValorTotalI = 91m });
            // Two cash entries for the sale, 50 + 41 = 91, which the payment source shows as one
            // Dinheiro row totalling 91.
            foreach (decimal valor in new[] { 50m, 41m })
                new DALCaixa(Cx()).IncluirST_venda(new ModeloCaixa
                {
                    Data = DateTime.Now, ValorEntrada = valor, TipoValor = "Dinheiro", Situacao = "Em Caixa", UserCod = 1, IdTipoES = 3, VenCod = venda.VenCod,
                });
            // The payment form and user name that the screen prints come from these statics.
            VariaveisPublicas.StrTipoPagto = "Dinheiro";
            VariaveisPublicas.NomeUsuario = "Caixa 1";

            ReportViewer rv = Abrir(new frmComprovanteVenda_80(venda.VenCod), "frmComprovanteVenda_a4_Load", "reportViewer1");

            Assert.Equal(2m, Convert.ToDecimal(Dados(rv, "DSItens").Rows.Cast<DataRow>().Single()["itv_qtde"]));
            DataRow pagamento = Dados(rv, "DSPagamento").Rows.Cast<DataRow>().Single();
            Assert.Equal("Dinheiro", pagamento["TipoValor"]);
            Assert.Equal(91m, Convert.ToDecimal(pagamento["Total"]));
            Assert.Equal("CPF:", P(rv, "LabelDocumento"));
            Assert.Equal("Caixa 1", P(rv, "NomeUser"));
            Assert.Equal(1, Dados(rv, "DSVenda").Rows.Count);
        }
    }
}
