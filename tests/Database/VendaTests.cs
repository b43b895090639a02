/*
 * Tests the product, sale, item and instalment DAL classes. NovoProduto stores a product with a
 * random 13-character description, which the barcode lookup searches. NovaVenda adds a payment
 * type, then a sale of one item and its equal instalments.
 */
using System;
using System.Data;
using ControleDeEstoque.Tests.Support;
using DAL;
using Modelo;
using Xunit;

namespace ControleDeEstoque.Tests.Database
{
    /// <summary>Products and stock, sales with items and instalments.</summary>
    public class VendaTests : BancoDeDadosTeste
    {
        public VendaTests(SqlServerFixture bd) : base(bd) { }

        private ModeloProduto NovoProduto(decimal qtde)
        {
            var p = new ModeloProduto
            {
                ProNome = Unico("Cabo USB"), ProDescricao = Guid.NewGuid().ToString("N").Substring(0, 13),
                ProQtde = qtde, ProValorPago = 3.10m, ProValorVenda = 9.90m,
            };
            new DALProduto(Cx()).Incluir(p);
            return p;
        }

        private ModeloVenda NovaVenda(ModeloProduto produto, decimal qtde, int parcelas)
        {
            // @@IDENTITY returns the id just generated, which is converted to int for TpaCod.
            int tpa = Convert.ToInt32(Escalar("insert into tipopagamento (tpa_nome) values (@p0); select @@IDENTITY;", "Crediário"));
            var v = new ModeloVenda
            {
                VenData = DateTime.Now, VenNfiscal = "", VenTotal = qtde * produto.ProValorVenda, VenNparcelas = parcelas,
                VenStatus = "Parcelado", CliCod = NovoCliente(Unico("Cliente venda")), TpaCod = tpa,
            };
            new DALVenda(Cx()).Incluir(v);
            // Item number 1 holds the whole sale.
            new DALItensVenda(Cx()).Incluir(new ModeloItensVenda
            {
                ItvCod = 1, ItvQtd = qtde, ItvValor = produto.ProValorVenda, VenCod = v.VenCod, ProCod = produto.ProCod,
                itv_ValorTotalI = v.VenTotal,
            });
            // Instalments split the total evenly, so 19.80 over 2 gives 9.90 each; the first falls
            // due one month ahead.
            for (int i = 1; i <= parcelas; i++)
                new DALParcelasVenda(Cx()).Incluir(new ModeloParcelasVenda
                {
                    PveCod = i, VenCod = v.VenCod, PveValor = v.VenTotal / parcelas, PveDatavecto = DateTime.Today.AddMonths(i),
                });
            return v;
        }

        [Fact]
        public void Produto_AchadoPeloCodigoDeBarras()
        {
            ModeloProduto p = NovoProduto(4);

            // The 13-character description is the barcode this lookup searches.
            ModeloProduto lido = new DALProduto(Cx()).CarregaModeloCordigoBarras(p.ProDescricao);
            Assert.Equal(p.ProCod, lido.ProCod);
            Assert.Equal(4m, lido.ProQtde);
        }

        [Fact]
        public void Venda_ParceladaRecebidaParcelaAParcela()
        {
            ModeloVenda v = NovaVenda(NovoProduto(10), 2, 2);
            var vendas = new DALVenda(Cx());
            var parcelas = new DALParcelasVenda(Cx());

            Assert.Equal("Crediário", vendas.LocalizarVendaPorCodigoVenda(v.VenCod.ToString()).Rows[0]["tpa_nome"]);
            Assert.Equal(2, vendas.QuantidadeParcelasNaoPagas(v.VenCod));
            Assert.True(parcelas.EfetuaRecebimentoParcela(v.VenCod, 1, DateTime.Today));
            // Receiving instalment 1 leaves one of the two unpaid.
            Assert.Equal(1, vendas.QuantidadeParcelasNaoPagas(v.VenCod));
        }

        [Fact]
        public void Venda_CanceladaDevolveOEstoque()
        {
            ModeloProduto p = NovoProduto(10);
            ModeloVenda v = NovaVenda(p, 3, 1);
            // Stock is set from 10 to 7 for the 3 units sold. Cancelling must give the 3 back,
            // restoring 10, and mark the sale Cancelado.
            p.ProQtde = 7;
            new DALProduto(Cx()).UpdateEstoque01(p);

            Assert.True(new DALVenda(Cx()).CancelarVenda(v.VenCod));
            Assert.Equal(10m, new DALProduto(Cx()).CarregaModeloProduto(p.ProCod).ProQtde);
            Assert.Equal("Cancelado", new DALVenda(Cx()).CarregaModeloVenda(v.VenCod).VenStatus);
        }

        [Fact]
        public void ProdutoVendido_NaoPodeSerExcluido()
        {
            ModeloProduto p = NovoProduto(1);
            NovaVenda(p, 1, 1);

            // The product is referenced by a sale item, so deleting it must fail.
            Assert.ThrowsAny<Exception>(() => new DALProduto(Cx()).Excluir(p.ProCod));
        }

        [Fact]
        public void ItemDaVenda_RepetidoRecusado()
        {
            ModeloProduto p = NovoProduto(5);
            ModeloVenda v = NovaVenda(p, 1, 1);
            var item = new ModeloItensVenda { ItvCod = 1, ItvQtd = 1, ItvValor = 9.90m, VenCod = v.VenCod, ProCod = p.ProCod, itv_ValorTotalI = 9.90m };

            // NovaVenda already stored item 1 for this sale, so this duplicate must be refused.
            Assert.ThrowsAny<Exception>(() => new DALItensVenda(Cx()).Incluir(item));
        }
    }
}
