/*
 * Splits a service-order total into numbered instalments and forwards queries and payments to
 * DALGerarParcelasOS. GerarParcelamento builds the instalments for an order, due 30 days apart
 * from now, and saves them in one data-layer call. CalcularParcelasTemporarias builds the same
 * split with no order code, due monthly from a given first date, and returns it unsaved. Both put
 * the rounding remainder on instalment 1 and mark each instalment "Pendente" with nothing paid.
 * The other methods check arguments, call the data layer, and rethrow any failure as a new
 * Exception holding only the message.
 */
using System;
using System.Collections.Generic;
using Modelo;
using DAL;
using System.Data;

namespace BLL
{
    public class BLLGerarParcelasOS
    {
        /// <summary>
        /// Built once in the constructor from the given connection and shared by every method.
        /// </summary>
        private readonly DALGerarParcelasOS objDal;

        public BLLGerarParcelasOS(DALConexao conexao)
        {
            objDal = new DALGerarParcelasOS(conexao);
        }

        public void GerarParcelamento(int osCod, decimal valorTotal, int quantidadeParcelas)
        {
            // Rejecting zero here also keeps the division below from dividing by zero.
            if (quantidadeParcelas <= 0)
            {
                throw new Exception("A quantidade de parcelas deve ser maior que zero.");
            }

            List<ParcelaDTO> parcelas = new List<ParcelaDTO>();

            // Math.Round with no mode rounds an exact half to the even digit.
            decimal valorParcela = Math.Round(valorTotal / quantidadeParcelas, 2);
            decimal valorAcumulado = valorParcela * quantidadeParcelas;
            // Rounding each instalment can leave a remainder. For 100.00 in 3, each is 33.33, the
            // sum is 99.99 and the difference is 0.01. It can be negative, as with 0.05 in 3,
            // giving 0.02 each and a difference of -0.01.
            decimal diferenca = valorTotal - valorAcumulado;

            for (int i = 1; i <= quantidadeParcelas; i++)
            {
                ParcelaDTO p = new ParcelaDTO();
                p.OsCod = osCod;
                p.ParNumero = i;

                // 🔥 Ajuste fino para garantir soma correta
                if (i == 1)
                {
                    // For 100.00 in 3 the instalments are 33.34, 33.33 and 33.33, which add back
                    // to 100.00.
                    p.ParValor = valorParcela + diferenca;
                }
                else
                {
                    p.ParValor = valorParcela;
                }

                // 🔥 vencimento exemplo: +30 dias por parcela
                p.ParDataVencimento = DateTime.Now.AddDays(30 * i);

                p.ParStatus = "Pendente";
                p.ParValorPago = 0.00m;

                parcelas.Add(p);
            }

            // The whole list is built before anything is saved, so a failed argument check stores
            // nothing.
            objDal.SalvarParcelas(parcelas);
        }

        public List<ParcelaDTO> CalcularParcelasTemporarias(decimal valorTotal, int quantidadeParcelas, DateTime dataPrimeiraParcela)
        {
            if (quantidadeParcelas <= 0)
            {
                throw new Exception("A quantidade de parcelas deve ser maior que zero.");
            }

            List<ParcelaDTO> parcelas = new List<ParcelaDTO>();

            decimal valorParcela = Math.Round(valorTotal / quantidadeParcelas, 2);
            decimal valorAcumulado = valorParcela * quantidadeParcelas;
            decimal diferenca = valorTotal - valorAcumulado;
            // This day of the month is the target for every later due date, not just the first.
            int diaVencimento = dataPrimeiraParcela.Day;

            for (int i = 1; i <= quantidadeParcelas; i++)
            {
                ParcelaDTO p = new ParcelaDTO();
                p.ParNumero = i;

                if (i == 1)
                {
                    p.ParValor = valorParcela + diferenca;
                }
                else
                {
                    p.ParValor = valorParcela;
                }

                // Each date is offset from the first date, not from the previous instalment.
                DateTime vencimento = dataPrimeiraParcela.AddMonths(i - 1);
                int diasNoMes = DateTime.DaysInMonth(vencimento.Year, vencimento.Month);

                // Short months clamp to their last day: a first date of 31 January gives 28 or 29
                // February, then 31 March again. The new DateTime drops the time of day.
                if (diaVencimento > diasNoMes)
                {
                    p.ParDataVencimento = new DateTime(vencimento.Year, vencimento.Month, diasNoMes);
                }
                else
                {
                    p.ParDataVencimento = new DateTime(vencimento.Year, vencimento.Month, diaVencimento);
                }

                p.ParStatus = "Pendente";
                p.ParValorPago = 0.00m;

                parcelas.Add(p);
            }

            return parcelas;
        }

        public DataTable ListarParcelasPorFiltro(string osCodigo)
        {
            try
            {
                return objDal.ListarParcelasPorFiltro(osCodigo);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        // O Método abaixo recebe as variáveis da interface e repassa
        // para o DAL dar o baixa de no CaixaDiario Existente
        public void ReceberParcelaNoCaixa(int parCod, int venCod, int osCodigo, decimal valorPago, int userCod, int idTipoES, string situacao)
        {
            // Only the amount and user are checked here; parCod, venCod, osCodigo and situacao go
            // to the data layer as given.
            if (valorPago <= 0.00m)
            {
                throw new Exception("O valor de recebimento deve ser maior que zero.");
            }

            if (userCod <= 0)
            {
                throw new Exception("Usuário inválido ou não identificado.");
            }

            try
            {
                objDal.BaixarParcelaNoCaixaExistente(parCod, venCod, osCodigo, valorPago, userCod, idTipoES, situacao);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public bool PossuiParcelasPendentes(int osCodigo)
        {
            // A zero or negative code answers false without querying the data layer.
            if (osCodigo <= 0) return false;
            
            try
            {
                return objDal.PossuiParcelasPendentes(osCodigo);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
