/*
 * Checks how BLLGerarParcelasOS splits a total into instalments and sets their due dates, and that
 * it refuses zero instalments and a zero receipt. Each fact calls one method on a fresh instance
 * and asserts on the returned ParcelaDTO list or on the exception message.
 */
using System;
using System.Collections.Generic;
using BLL;
using DAL;
using Modelo;
using Xunit;

namespace ControleDeEstoque.Tests.Libs
{
    /// <summary>
    /// The instalment arithmetic of BLLGerarParcelasOS; nothing here reaches the database.
    /// </summary>
    public class ParcelamentoTests
    {
        /// <summary>
        /// Builds a new instance for every fact, so no state carries from one test to the next.
        /// </summary>
        private static BLLGerarParcelasOS Bll()
        {
            return new BLLGerarParcelasOS(new DALConexao("Data Source=127.0.0.1;Initial Catalog=BD_OS;User ID=sa;Password=x"));
        }

        [Fact]
        public void Parcelas_SomamOTotalComADiferencaNaPrimeira()
        {
            List<ParcelaDTO> parcelas = Bll().CalcularParcelasTemporarias(100.00m, 3, new DateTime(2025, 3, 10));

            // 100 / 3 rounds to 33.33, and three of those make 99.99, so the leftover 0.01 goes to
            // instalment 1, giving 33.34.
            Assert.Equal(new[] { 33.34m, 33.33m, 33.33m }, parcelas.ConvertAll(p => p.ParValor).ToArray());
            Assert.Equal(new[] { 1, 2, 3 }, parcelas.ConvertAll(p => p.ParNumero).ToArray());
            // Due dates fall a month apart from the first date: 10 March, 10 April, 10 May.
            Assert.Equal(new DateTime(2025, 5, 10), parcelas[2].ParDataVencimento);
            Assert.All(parcelas, p => Assert.Equal("Pendente", p.ParStatus));
        }

        [Fact]
        public void Vencimento_NoDia31_VaiParaOUltimoDiaDosMesesCurtos()
        {
            List<ParcelaDTO> parcelas = Bll().CalcularParcelasTemporarias(90m, 3, new DateTime(2024, 1, 31));

            // Each due date is counted from the start date. 31 January plus one month clamps to 29
            // February in leap year 2024, but plus two months gives 31 March; stepping on from 29
            // February would have given 29 March.
            Assert.Equal(new DateTime(2024, 2, 29), parcelas[1].ParDataVencimento);
            Assert.Equal(new DateTime(2024, 3, 31), parcelas[2].ParDataVencimento);
        }

        [Fact]
        public void ZeroParcelas_Recusado()
        {
            Exception erro = Assert.Throws<Exception>(() => Bll().CalcularParcelasTemporarias(100m, 0, DateTime.Today));
            Assert.Equal("A quantidade de parcelas deve ser maior que zero.", erro.Message);
        }

        [Fact]
        public void RecebimentoSemValor_RecusadoAntesDoCaixa()
        {
            Exception erro = Assert.Throws<Exception>(() => Bll().ReceberParcelaNoCaixa(1, 0, 5, 0.00m, 1, 1, "Em Caixa"));
            Assert.Equal("O valor de recebimento deve ser maior que zero.", erro.Message);
        }
    }
}
