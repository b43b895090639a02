/*
 * Passes both service-order instalment queries unchanged to a DALParcelasOS built on the caller's
 * DALConexao.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DAL;
using Modelo;

namespace BLL
{
    /// <summary>
    /// Instalments of a service order (DALParcelasOS).
    /// </summary>
    public class BLLParcelasOS
    {
        private readonly DALParcelasOS objDal;

        public BLLParcelasOS(DALConexao conexao)
        {
            objDal = new DALParcelasOS(conexao);
        }

        public DataTable LocalizarCarne(int osCod)
        {
            return objDal.LocalizarCarne(osCod);
        }

        /// <summary>
        /// The bool is whatever DALParcelasOS.PossuiParcelasPendentes returns for this order code;
        /// nothing here changes it.
        /// </summary>
        public bool PossuiParcelasPendentes(int osCodigo)
        {
            return objDal.PossuiParcelasPendentes(osCodigo);
        }
    }
}
