/*
 * Forwards supplier searches to DALFornecedor, which wraps the value in % wildcards, so each
 * search is a contains match returning every column.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DAL;
using Modelo;

namespace BLL
{
    /// <summary>
    /// Supplier searches (DALFornecedor).
    /// </summary>
    public class BLLFornecedor
    {
        private readonly DALFornecedor objDal;

        public BLLFornecedor(DALConexao conexao)
        {
            objDal = new DALFornecedor(conexao);
        }

        public DataTable Localizar(string valor)
        {
            return objDal.Localizar(valor);
        }

        public DataTable LocalizarPorNome(string valor)
        {
            return objDal.LocalizarPorNome(valor);
        }

        /// <summary>
        /// Only for_cnpj is matched: "123" becomes "%123%" and finds any CNPJ containing it, and an
        /// empty value returns every row.
        /// </summary>
        public DataTable LocalizarCNPJ(string valor)
        {
            return objDal.LocalizarCNPJ(valor);
        }
    }
}
