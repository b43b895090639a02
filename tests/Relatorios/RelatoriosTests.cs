/*
 * Checks the report screens by seeding sales, OS, cash entries and parcels directly in the
 * database, then running each screen's private Load and Buscar through reflection and reading the
 * ReportViewer they fill. Buscar sets a period from the given day to the next and can pick a
 * situation. P reads a report parameter, and N formats the expected decimal the same pt-BR way, so
 * totals are compared as text. Dados reaches the table behind a data source, whether it is bound
 * directly or through a BindingSource. The OS print screens instead take the OS code and labels
 * from VariaveisPublicas, which OSParaImprimir fills.
 */
using System;
using System.Data;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;
using ControleDeEstoque.Tests.Support;
using Ferramentas;
using Microsoft.Reporting.WinForms;
using Xunit;

namespace ControleDeEstoque.Tests.Relatorios
{
    /// <summary>
    /// Reports of the main menu (a period with two OS or sales gives the totals and rows to the
    /// viewer) and the OS print templates (the OS's values reach the viewer's parameters).
    /// </summary>
    public class RelatoriosTests : BancoDeDadosTeste
    {
        public RelatoriosTests(SqlServerFixture bd) : base(bd) { }

        private static readonly CultureInfo PtBr = new CultureInfo("pt-BR");

        private static object Membro(object tela, string nome)
        {
            for (Type t = tela.GetType(); t != null; t = t.BaseType)
            {
                // Only non-public fields are searched, walking from the form up through its base
                // classes.
                FieldInfo campo = t.GetField(nome, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);
                if (campo != null) return campo.GetValue(tela);
            }
            throw new MissingMemberException(tela.GetType().Name, nome);
        }

        private static void Chamar(object tela, string metodo, params object[] args)
        {
            MethodInfo m = null;
            // Walks up the class chain until some type declares the method, matching non-public
            // methods only.
            for (Type t = tela.GetType(); m == null; t = t.BaseType)
                m = t.GetMethod(metodo, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);
            // The arguments pass through unchanged, so Load handlers get a sender and EventArgs
            // while Buscar gets none.
            m.Invoke(tela, args);
        }

        /// <summary>Opens a report on the period, chooses the situation and runs its search.</summary>
        private static ReportViewer Buscar(ControleDeEstoque.Relatorios.frmModeloRelatorio tela, DateTime dia, int situacao = 0)
        {
            // Load runs first so the screen sets up its pickers and situation list; the dates set
            // next are the ones Buscar then reads.
            Chamar(tela, "frmModeloRelatorio_Load", tela, EventArgs.Empty);
            ((DateTimePicker)Membro(tela, "dtInicial")).Value = dia;
            ((DateTimePicker)Membro(tela, "dtFinal")).Value = dia.AddDays(1);
            // A situation of 0 keeps whatever Load selected; a positive value selects that index
            // of cbBuscarTipo.
            if (situacao > 0) ((ComboBox)Membro(tela, "cbBuscarTipo")).SelectedIndex = situacao;
            Chamar(tela, "Buscar");
            return (ReportViewer)Membro(tela, "reportViewer1");
        }

        /// <summary>
        /// Returns the first value of the named parameter, the text the screen handed to the
        /// report.
        /// </summary>
        private static string P(ReportViewer rv, string nome) { return rv.LocalReport.GetParameters()[nome].Values[0]; }

        /// <summary>
        /// Formats with pt-BR grouping and two decimals; for example, 1234.5 becomes 1.234,50.
        /// </summary>
        private static string N(decimal v) { return v.ToString("N2", PtBr); }

        private static DataTable Dados(ReportViewer rv, int i)
        {
            object v = rv.LocalReport.DataSources[i].Value;
            // A BindingSource is resolved to the DataSet table named by its DataMember; any other
            // value is taken as the DataTable itself.
            return v is BindingSource b ? ((DataSet)b.DataSource).Tables[b.DataMember] : (DataTable)v;
        }

        /// <summary>
        /// Runs the insert and returns the identity it created in the same batch.
        /// </summary>
        private int Inserir(string sql, params object[] v) { return Convert.ToInt32(Escalar(sql + "; select @@IDENTITY;", v)); }

        private int NovoProduto(decimal custo)
        {
            // The sale price is twice the cost, both taken from @p1; a cost of 5 gives a price of
            // 10.
            return Inserir("insert into produto (pro_nome, pro_valorpago, pro_valorvenda) values (@p0, @p1, @p1 * 2)", Unico("Peça"), custo);
        }

        /// <summary>An OS (status 9 Faturado, 11 Cancelado) with one service and part pa1.</summary>
        private int NovaOS(DateTime data, int status, decimal servicos, decimal pecas, int produto = 0, decimal qtPeca = 0)
        {
            // Employee, equipment, model, brand, technician and company all use code 1. The total
            // is services plus parts, so 100 and 60 give 160, and the part's product and quantity
            // go into pa1.
            return Inserir(@"insert into tblOS (os_dataentrada, os_dataprevisao, fun_cod, cli_cod, equi_cod, mod_cod, mar_cod, tec_cod, status_cod, empresa_cod,
                os_serv1, os_totserv, os_pa1Cod, os_qtpa1, os_totpa, os_valortotal) values (@p0, @p0, 1, @p1, 1, 1, 1, 1, @p2, 1, 'Formatação', @p3, @p4, @p5, @p6, @p3 + @p6)",
                data, NovoCliente(Unico("Cliente OS")), status, servicos, produto, qtPeca, pecas);
        }

        private int NovaVenda(DateTime data, string status, int produto, decimal qtde, decimal valor)
        {
            // The sale total is qtde times valor, and one item with the same amounts is added; 3 ×
            // 10 gives 30.
            int ven = Inserir("insert into venda (ven_data, ven_total, ven_status, cli_cod, tpa_cod) values (@p0, @p1, @p2, @p3, 1)",
                data, qtde * valor, status, NovoCliente(Unico("Cliente venda")));
            Escalar("insert into itensvenda (itv_cod, itv_qtde, itv_valor, ven_cod, pro_cod, itv_valortotali) values (1, @p0, @p1, @p2, @p3, @p4)",
                qtde, valor, ven, produto, qtde * valor);
            return ven;
        }

        private void NovoCaixa(DateTime data, decimal entrada, decimal saida, string coluna, int codigo)
        {
            // coluna names the link column, ven_cod or os_codigo, which ties the cash entry to a
            // sale or an OS.
            Escalar("insert into caixa (Data, ValorEntrada, ValorSaida, TipoValor, Situacao, user_cod, id_tipoES, " + coluna + ") values (@p0, @p1, @p2, 'Dinheiro', 'Em Caixa', 1, 1, @p3)",
                data, entrada, saida, codigo);
        }

        [Fact]
        public void CaixaVendas_LancamentosDasVendasDoPeriodoComSaldo()
        {
            DateTime dia = new DateTime(2041, 3, 10);
            int produto = NovoProduto(5m);
            // The 100 in and 30 out from the two sales are listed and give 70; the OS entry of 55
            // is left out of this report.
            NovoCaixa(dia.AddHours(9), 100m, 0m, "ven_cod", NovaVenda(dia, "Faturado", produto, 1, 100m));
            NovoCaixa(dia.AddDays(1).AddHours(18), 0m, 30m, "ven_cod", NovaVenda(dia, "Cancelado", produto, 1, 30m));
            NovoCaixa(dia.AddHours(10), 55m, 0m, "os_codigo", NovaOS(dia, 9, 55m, 0m));

            ReportViewer rv = Buscar(new ControleDeEstoque.Relatorios.frmConsultaCaixaRelatorioVendas(), dia);

            Assert.Equal(2, Dados(rv, 0).Rows.Count);
            Assert.Equal(N(100m), P(rv, "TotalEntrada"));
            Assert.Equal(N(30m), P(rv, "TotalSaida"));
            Assert.Equal(N(70m), P(rv, "Saldo"));
        }

        [Fact]
        public void CaixaOS_LancamentosDasOrdensDoPeriodo()
        {
            DateTime dia = new DateTime(2042, 3, 10);
            // The two entries inside the period, 80 and 120, give 200; the entry three days later
            // falls outside.
            NovoCaixa(dia.AddHours(9), 80m, 0m, "os_codigo", NovaOS(dia, 9, 80m, 0m));
            NovoCaixa(dia.AddHours(11), 120m, 0m, "os_codigo", NovaOS(dia, 9, 100m, 20m));
            NovoCaixa(dia.AddDays(3), 999m, 0m, "os_codigo", NovaOS(dia, 9, 999m, 0m));

            ReportViewer rv = Buscar(new ControleDeEstoque.Relatorios.frmConsultaCaixaRelatorioOS(), dia);

            Assert.Equal(2, Dados(rv, 0).Rows.Count);
            Assert.Equal(N(200m), P(rv, "Saldo"));
            Assert.Equal("10/03/2042", P(rv, "datainicial"));
        }

        [Fact]
        public void ServicoPecaOS_OrdensDaSituacaoEscolhida()
        {
            DateTime dia = new DateTime(2043, 5, 2);
            NovaOS(dia, 9, 150m, 50m);
            NovaOS(dia.AddHours(5), 9, 40m, 10m);
            NovaOS(dia, 11, 70m, 0m);

            // Situation 1 keeps the two status 9 orders: services 150 + 40 = 190, parts 50 + 10 =
            // 60, total 250. The cancelled order's 70 is left out.
            ReportViewer rv = Buscar(new RelatorioServicoPecaOS(), dia, 1);

            Assert.Equal(2, Dados(rv, 0).Rows.Count);
            Assert.Equal(N(190m), P(rv, "TotalServicos"));
            Assert.Equal(N(60m), P(rv, "TotalPecas"));
            Assert.Equal(N(250m), P(rv, "TotalGeral"));
        }

        [Fact]
        public void LucrosOS_CustoDasPecasSaiDoTotal()
        {
            DateTime dia = new DateTime(2044, 6, 1);
            // The part costs 12.5 × 2 = 25. Revenue is 100 + 60 + 80 = 240, and minus 25 that
            // gives 215. The cancelled 500 is ignored.
            NovaOS(dia, 9, 100m, 60m, NovoProduto(12.5m), 2);
            NovaOS(dia, 9, 80m, 0m);
            NovaOS(dia, 11, 500m, 0m);

            ReportViewer rv = Buscar(new RelatorioLucrosServicoPecaOS(), dia);

            Assert.Equal(2, Dados(rv, 0).Rows.Count);
            Assert.Equal(N(25m), P(rv, "CustoPecas"));
            Assert.Equal(N(215m), P(rv, "Lucro"));
        }

        [Fact]
        public void VendasDetalhada_CustoELucroDosItens()
        {
            DateTime dia = new DateTime(2045, 7, 20);
            int produto = NovoProduto(4m);
            // Sold inside the period: 3 × 10 + 1 × 10 = 40. The cost is 4 per unit × 4 units = 16,
            // so the profit is 24. The sale two days later falls outside.
            NovaVenda(dia.AddHours(8), "Faturado", produto, 3, 10m);
            NovaVenda(dia.AddHours(20), "Parcelado", produto, 1, 10m);
            NovaVenda(dia.AddDays(2), "Faturado", produto, 9, 10m);

            ReportViewer rv = Buscar(new RelatorioVendasDetalhada(), dia);

            Assert.Equal(2, Dados(rv, 0).Rows.Count);
            Assert.Equal(N(40m), P(rv, "TotalVendido"));
            Assert.Equal(N(16m), P(rv, "TotalCusto"));
            Assert.Equal(N(24m), P(rv, "Lucro"));
        }

        [Fact]
        public void ResumoLucro_SomaVendasEOrdensSemCanceladas()
        {
            DateTime dia = new DateTime(2046, 1, 15);
            int produto = NovoProduto(2m);
            // The billed sale alone gives 5 × 6 − 5 × 2 = 20, and the OS gives 70 + 30 − 3 × 2 =
            // 94, for 114 together.
            NovaVenda(dia, "Faturado", produto, 5, 6m);
            NovaVenda(dia, "Cancelado", produto, 5, 6m);
            NovaOS(dia, 9, 70m, 30m, produto, 3);

            ReportViewer rv = Buscar(new ResumoLucro(), dia);

            Assert.Equal(N(20m), P(rv, "LucroVendas"));
            Assert.Equal(N(94m), P(rv, "LucroOS"));
            Assert.Equal(N(114m), P(rv, "LucroTotal"));
            Assert.Equal(6, Dados(rv, 0).Rows.Count);
        }

        [Fact]
        public void ParcelasVendas_RecebidasEAReceberDoPeriodo()
        {
            DateTime dia = new DateTime(2047, 2, 1);
            // Three parcels of 45: one paid on the day, one due the next day, one due a month
            // later. The first two fall in the period, giving 90 in all, 45 received and 45 to
            // receive; situation 2 lists one row.
            int ven = NovaVenda(dia, "Parcelado", NovoProduto(1m), 1, 90m);
            Escalar("insert into parcelasvenda (pve_cod, ven_cod, pve_datavecto, pve_datapagto, pve_valor) values (1, @p0, @p1, @p1, 45)", ven, dia);
            Escalar("insert into parcelasvenda (pve_cod, ven_cod, pve_datavecto, pve_valor) values (2, @p0, @p1, 45)", ven, dia.AddDays(1));
            Escalar("insert into parcelasvenda (pve_cod, ven_cod, pve_datavecto, pve_valor) values (3, @p0, @p1, 45)", ven, dia.AddMonths(1));

            ReportViewer rv = Buscar(new RelatorioParcelasVendas(), dia, 2);

            Assert.Equal(N(90m), P(rv, "TotalParcelas"));
            Assert.Equal(N(45m), P(rv, "TotalRecebido"));
            Assert.Equal(N(45m), P(rv, "TotalAReceber"));
            Assert.Equal(1, Dados(rv, 0).Rows.Count);
        }

        [Theory]
        [InlineData(typeof(relProdutosCadastrados), "insert into produto (pro_nome, pro_valorpago, pro_valorvenda) values (@p0, 1, 2)", "pro_nome")]
        [InlineData(typeof(relServico), "insert into servico (serv_servico, serv_valor) values (@p0, 10)", "serv_servico")]
        [InlineData(typeof(relEquipamento), "insert into tblEquipamento (equi_nome) values (@p0)", "equi_nome")]
        [InlineData(typeof(relMarca), "insert into tblMarcaEquipamento (mar_nome) values (@p0)", "mar_nome")]
        [InlineData(typeof(relModelo), "insert into tblModeloEquipamento (mod_nome) values (@p0)", "mod_nome")]
        public void Cadastros_ListaCompletaComAEmpresa(Type relatorio, string insert, string coluna)
        {
            string a = Unico("Item"), b = Unico("Item");
            Escalar(insert, a);
            Escalar(insert, b);

            var tela = (ControleDeEstoque.Relatorios.frmModeloRelatorio)Activator.CreateInstance(relatorio);
            // List reports hide the search panel, and Buscar runs without Load or a period.
            Assert.False(((Panel)Membro(tela, "pnBusca")).Visible);
            Chamar(tela, "Buscar");
            ReportViewer rv = (ReportViewer)Membro(tela, "reportViewer1");

            // Data source 0 holds every company row; source 1 holds the full list, in which each
            // inserted name appears exactly once.
            Assert.Equal(Convert.ToInt32(Escalar("select count(*) from tblEmpresa")), Dados(rv, 0).Rows.Count);
            Assert.Single(Dados(rv, 1).Select(coluna + " = '" + a + "'"));
            Assert.Single(Dados(rv, 1).Select(coluna + " = '" + b + "'"));
        }

        private int OSParaImprimir()
        {
            // The OS is dated today, and its code and labels go into the static fields the print
            // screens read.
            int os = NovaOS(DateTime.Today, 9, 120m, 0m);
            VariaveisPublicas.CodigoOS = os;
            VariaveisPublicas.strAtendente = "Ana";
            VariaveisPublicas.Equipamento = "Notebook";
            VariaveisPublicas.Marca = "Dell";
            VariaveisPublicas.Modelo = "Inspiron";
            VariaveisPublicas.Tecnico = "Carlos";
            return os;
        }

        private static ReportViewer Abrir(Form tela, string load)
        {
            // Runs the Load handler the caller names, which builds the report, then reads back the
            // A4 viewer field.
            Chamar(tela, load, tela, EventArgs.Empty);
            return (ReportViewer)Membro(tela, "reportViewerFolhaA4");
        }

        [Fact]
        public void SaidaA4_DadosDaOSETermoDeGarantia()
        {
            int os = OSParaImprimir();
            // The warranty text is expected from for_nome of fornecedor2 row 1.
            Escalar("update fornecedor2 set for_nome = @p0 where for_cod = 1", "Garantia de 90 dias.");

            ReportViewer rv = Abrir(new frmImprimeSaidaA4(), "frmImprimeSaidaA4_Load");

            Assert.Equal(os, Convert.ToInt32(Dados(rv, 0).Rows[0]["os_codigo"]));
            Assert.Equal("Ana", P(rv, "RecebeAtendente"));
            Assert.Equal("Notebook", P(rv, "RecebeEquipamento"));
            Assert.Equal("Carlos", P(rv, "RecebeTecnico"));
            Assert.Equal("Garantia de 90 dias.", P(rv, "Garantia"));
            Assert.Equal("ControleDeEstoque.OS_Relatorio_A4.Report_FolhaA4Saida.rdlc", rv.LocalReport.ReportEmbeddedResource);
        }

        [Fact]
        public void ReciboAdiantamento_GarantiaDasConfiguracoes2e3()
        {
            OSParaImprimir();
            // Rows 2 and 3 are joined in that order; the trailing space of the first part supplies
            // the gap in the expected text.
            Escalar("update tblConfGeral set conf_whatsapp = @p0 where Id = 2", "Parte 1. ");
            Escalar("update tblConfGeral set conf_whatsapp = @p0 where Id = 3", "Parte 2.");

            ReportViewer rv = Abrir(new frmImprimeReciboOS2(), "frmImprimeReciboOS2_Load");

            Assert.Equal("Parte 1. Parte 2.", P(rv, "Garantia"));
            Assert.Equal("Carlos", P(rv, "RecebeTecnico"));
        }

        [Fact]
        public void Contrato_TextoDoContratoEDadosDaOS()
        {
            int os = OSParaImprimir();
            // The contract text is expected from for_rsocial of the same fornecedor2 row.
            Escalar("update fornecedor2 set for_rsocial = @p0 where for_cod = 1", "Contrato de prestação de serviços.");

            ReportViewer rv = Abrir(new frmContrato(), "frmContrato_Load");

            Assert.Equal("Contrato de prestação de serviços.", P(rv, "Contrato"));
            Assert.Equal(os, Convert.ToInt32(Dados(rv, 0).Rows[0]["os_codigo"]));
        }

        [Fact]
        public void CheckListEmBranco_AbreSemOS()
        {
            // With OS code 0 the blank check list still opens; it is bound to the company table
            // and shows the equipment label in capitals.
            VariaveisPublicas.CodigoOS = 0;

            ReportViewer rv = Abrir(new frmCheckBranco(), "frmCheckBranco_Load");

            Assert.Equal("tblEmpresa", Dados(rv, 0).TableName);
            Assert.Equal(Convert.ToInt32(Escalar("select count(*) from tblEmpresa")), Dados(rv, 0).Rows.Count);
            Assert.Equal(RotulosOS.Equipamento.ToUpper(), P(rv, "rotuloEquipamento"));
        }
    }
}
