/*
 * Forwards each cash register call to a DALCaixa built once on the connection given to the
 * constructor, returning its results unchanged and adding no checks of its own.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DAL;
using Modelo;

namespace BLL
{
    /// <summary>
    /// Cash register entries (DALCaixa).
    /// </summary>
    public class BLLCaixa
    {
        private readonly DALCaixa objDal;

        public BLLCaixa(DALConexao conexao)
        {
            // One DALCaixa serves every call of this instance, so all of them share the same
            // DALConexao.
            objDal = new DALCaixa(conexao);
        }

        public DataTable BuscarPagamentosPorCodigoVen(int venCodigo)
        {
            return objDal.BuscarPagamentosPorCodigoVen(venCodigo);
        }

        /// <summary>
        /// Here the sale code arrives as text, unlike the int taken by
        /// BuscarPagamentosPorCodigoVen.
        /// </summary>
        public DataTable LocalizarcodigoVen(string codven)
        {
            return objDal.LocalizarcodigoVen(codven);
        }

        public void AlterarST(ModeloCaixa obj)
        {
            objDal.AlterarST(obj);
        }

        public void IncluirCTCancelamentoVenda(ModeloCaixa obj)
        {
            objDal.IncluirCTCancelamentoVenda(obj);
        }

        public void IncluirST_vendaCT(ModeloCaixa obj)
        {
            objDal.IncluirST_vendaCT(obj);
        }
    }
}
