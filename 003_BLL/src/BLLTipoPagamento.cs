/*
 * Passes every call to DALTipoPagamento with no checks of its own; each write opens and closes the
 * shared DALConexao, and Incluir does not look for an existing name, while VerificaTipo is the
 * exact-name lookup.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DAL;
using Modelo;

namespace BLL
{
    /// <summary>
    /// Payment types (DALTipoPagamento).
    /// </summary>
    public class BLLTipoPagamento
    {
        private readonly DALTipoPagamento objDal;

        public BLLTipoPagamento(DALConexao conexao)
        {
            objDal = new DALTipoPagamento(conexao);
        }

        /// <summary>
        /// On return modelo.TpaCod holds the identity the database assigned to the new row.
        /// </summary>
        public void Incluir(ModeloTipoPagamento modelo)
        {
            objDal.Incluir(modelo);
        }

        public DataTable Localizar(string valor)
        {
            return objDal.Localizar(valor);
        }

        /// <summary>
        /// The code of the type with exactly this name, or 0.
        /// </summary>
        public int VerificaTipo(string valor)
        {
            return objDal.VerificaTipo(valor);
        }

        public void Alterar(ModeloTipoPagamento modelo)
        {
            objDal.Alterar(modelo);
        }

        /// <summary>
        /// A code that no row has is deleted without error; nothing is removed.
        /// </summary>
        public void Excluir(int codigo)
        {
            objDal.Excluir(codigo);
        }
    }
}
