/*
 * Passes every call to DALSubCategoria with no checks; each write there opens the shared
 * DALConexao and closes it in finally, and failures come back as a plain Exception carrying only
 * the message.
 */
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

        /// <summary>
        /// A null valor also lists every subgroup, because the DAL builds the pattern as "%" +
        /// valor + "%".
        /// </summary>
        public DataTable Localizar(string valor)
        {
            return objDal.Localizar(valor);
        }

        public void Incluir(ModeloSubCategoria modelo)
        {
            objDal.Incluir(modelo);
        }

        public void Alterar(ModeloSubCategoria modelo)
        {
            objDal.Alterar(modelo);
        }

        public void Excluir(int codigo)
        {
            objDal.Excluir(codigo);
        }
    }
}
