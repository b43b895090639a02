using System;
using System.Collections.Generic;
using System.Data;
using DAL;
using Modelo;

namespace BLL
{
    /// <summary>
    /// Product subgroups (DALSubCategoria).
    /// </summary>
    public class BLLSubCategoria
    {
        private readonly DALSubCategoria objDal;

        public BLLSubCategoria(DALConexao conexao)
        {
            objDal = new DALSubCategoria(conexao);
        }

        public DataTable Localizar(string valor)
        {
            return objDal.Localizar(valor);
        }
    }
}
