/*
 * Passes sale-instalment inserts, receipt marking and the two queries by sale code unchanged to a
 * DALParcelasVenda built once on the caller's DALConexao.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DAL;
using Modelo;

namespace BLL
{
    /// <summary>
    /// Instalments of a sale (DALParcelasVenda).
    /// </summary>
    public class BLLParcelasVenda
    {
        private readonly DALParcelasVenda objDal;

        public BLLParcelasVenda(DALConexao conexao)
        {
            objDal = new DALParcelasVenda(conexao);
        }

        public void Incluir(ModeloParcelasVenda modelo)
        {
            objDal.Incluir(modelo);
        }

        /// <summary>
        /// Marks the instalment as received on that date (DALParcelasVenda.EfetuaRecebimentoParcelaCT).
        /// </summary>
        public void EfetuarRecebimentoParcelaCT(int venCod, int pveCod, DateTime dtDataRecebimento)
        {
            // The BLL method is named Efetuar and the DAL method Efetua; the three arguments pass
            // through in the same order.
            objDal.EfetuaRecebimentoParcelaCT(venCod, pveCod, dtDataRecebimento);
        }

        public DataTable Localizar(int vencod)
        {
            return objDal.Localizar(vencod);
        }

        /// <summary>
        /// Takes the same sale code as Localizar but calls the DAL's separate LocalizarCarne query.
        /// </summary>
        public DataTable LocalizarCarne(int venCod)
        {
            return objDal.LocalizarCarne(venCod);
        }
    }
}
