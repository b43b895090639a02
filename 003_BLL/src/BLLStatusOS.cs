/*
 * Returns DALStatusOS.Localizar's table for the search value as is, through a DALStatusOS created
 * once on the caller's DALConexao.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DAL;
using Modelo;

namespace BLL
{
    /// <summary>
    /// Statuses of the service orders (DALStatusOS).
    /// </summary>
    public class BLLStatusOS
    {
        private readonly DALStatusOS objDal;

        public BLLStatusOS(DALConexao conexao)
        {
            objDal = new DALStatusOS(conexao);
        }

        public DataTable Localizar(string valor)
        {
            return objDal.Localizar(valor);
        }
    }
}
