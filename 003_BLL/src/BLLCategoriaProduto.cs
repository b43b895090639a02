/*
 * Passes product group searches to a DALCategoriaProduto made on the given connection and returns
 * its table as is.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DAL;
using Modelo;

namespace BLL
{
    /// <summary>
    /// Product groups (DALCategoriaProduto).
    /// </summary>
    public class BLLCategoriaProduto
    {
        private readonly DALCategoriaProduto objDal;

        public BLLCategoriaProduto(DALConexao conexao)
        {
            objDal = new DALCategoriaProduto(conexao);
        }

        /// <summary>
        /// valor goes to the DAL unchanged, with no trimming here.
        /// </summary>
        public DataTable Localizar(string valor)
        {
            return objDal.Localizar(valor);
        }
    }
}
