/*
 * Exercises the cash DAL against the database: withdrawal and supply movements, an account held by
 * a withdrawal, one advance per service order, and billing per payment form. Totals are compared
 * as differences from a reading taken first, because the table also holds rows written by other
 * tests.
 */
using System;
using System.Data;
using ControleDeEstoque.Tests.Support;
using DAL;
using Modelo;
using Xunit;

namespace ControleDeEstoque.Tests.Database
{
    /// <summary>Cash entries and totals, withdrawal (sangria) with its account, and supply.</summary>
    public class CaixaTests : BancoDeDadosTeste
    {
        public CaixaTests(SqlServerFixture bd) : base(bd) { }

        [Fact]
        public void SangriaESuprimento_EntramNosTotais()
        {
            var caixa = new DALCaixa(Cx());
            ModeloCaixa antes = caixa.ObterTotaisGerais();

            var conta = new ModeloConta(0, Unico("Fornecedor"), "pagamentos");
            new DALConta(Cx()).Incluir(conta);
            // SanCod, filled in by Incluir, links the cash exit on the next lines to this
            // withdrawal.
            var sangria = new ModeloSangria { Data = DateTime.Now, ValorSangria = 40.10m, UserCod = 1, IdConta = conta.IdConta, Anot = "troco" };
            new DALSangria(Cx()).Incluir(sangria);
            caixa.IncluirCTSangria(new ModeloCaixa { ValorSaida = 40.10m, TipoValor = "Dinheiro", UserCod = 1, IdTipoES = 5, SanCod = sangria.SanCod });
            caixa.IncluirInjetarValor(new ModeloCaixa { ValorEntrada = 100.25m, TipoValor = "Dinheiro", UserCod = 1, IdTipoES = 6 });

            ModeloCaixa depois = caixa.ObterTotaisGerais();
            // Only the supply adds to entries and only the withdrawal adds to exits: +100.25 and
            // +40.10.
            Assert.Equal(antes.TotalEntradas + 100.25m, depois.TotalEntradas);
            Assert.Equal(antes.TotalSaidas + 40.10m, depois.TotalSaidas);
            // DataTable.Select filters the returned rows by san_cod; Single requires exactly one
            // match.
            Assert.Single(caixa.LocalizarcodigoSan(sangria.SanCod.ToString()).Select("san_cod = " + sangria.SanCod));
        }

        [Fact]
        public void ContaComSangriaNaoPodeSerExcluida()
        {
            var conta = new ModeloConta(0, Unico("Aluguel"), "");
            new DALConta(Cx()).Incluir(conta);
            new DALSangria(Cx()).Incluir(new ModeloSangria { Data = DateTime.Now, ValorSangria = 5m, UserCod = 1, IdConta = conta.IdConta, Anot = "" });

            // The account is referenced by a withdrawal, so deleting it must fail.
            Assert.ThrowsAny<Exception>(() => new DALConta(Cx()).Excluir(conta.IdConta));
        }

        [Fact]
        public void AdiantamentoDaOS_GravadoUmaVezEAtualizado()
        {
            var caixa = new DALCaixa(Cx());
            // A random code from 900000 to 999998 keeps this order's cash rows apart from those of
            // other runs.
            int os = 900000 + new Random().Next(99999);
            var mov = new ModeloCaixa { OsCodigo = os, ValorEntrada = 30m, TipoValor = "Adiantamento O.S Pix", UserCod = 1, IdTipoES = 1 };
            // The second call with the same OsCodigo must update the first row, leaving one row
            // that holds the latest value, 45.50.
            caixa.GravarOuAtualizarCaixaOS(mov);
            mov.ValorEntrada = 45.50m;
            caixa.GravarOuAtualizarCaixaOS(mov);

            DataTable pagos = caixa.BuscarPagamentosOS(os);
            Assert.Single(pagos.Rows);
            Assert.Equal(45.50m, Convert.ToDecimal(pagos.Rows[0]["ValorEntrada"]));
        }

        [Fact]
        public void Faturamento_SomaPorFormaDePagamentoNoPeriodo()
        {
            var caixa = new DALCaixa(Cx());
            // A distinct payment form keeps other entries out of the sum: 20 + 2.5 = 22.5 for
            // today.
            string forma = Unico("Cartão");
            caixa.IncluirInjetarValor(new ModeloCaixa { ValorEntrada = 20m, TipoValor = forma, UserCod = 1, IdTipoES = 6 });
            caixa.IncluirInjetarValor(new ModeloCaixa { ValorEntrada = 2.5m, TipoValor = forma, UserCod = 1, IdTipoES = 6 });

            DataRow linha = caixa.ObterFaturamentoPorPeriodo(DateTime.Today, DateTime.Today).Select("TipoValor = '" + forma + "'")[0];
            Assert.Equal(22.5m, Convert.ToDecimal(linha["TotalEntradasGeral"]));
        }
    }
}
