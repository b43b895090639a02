/*
 * Passes the sale insert, cancel, both loaders and the lookup by code unchanged to a DALVenda
 * built once on the caller's DALConexao.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DAL;
using Modelo;

namespace BLL
{
    /// <summary>
    /// Sales (DALVenda).
    /// </summary>
    public class BLLVenda
    {
        private readonly DALVenda objDal;

        public BLLVenda(DALConexao conexao)
        {
            objDal = new DALVenda(conexao);
        }

        public void Incluir(ModeloVenda modelo)
        {
            objDal.Incluir(modelo);
        }

        /// <summary>
        /// Returns DALVenda.CancelarVenda's bool as is; no check runs here before the cancel.
        /// </summary>
        public bool CancelarVenda(int codigo)
        {
            return objDal.CancelarVenda(codigo);
        }

        public ModeloVenda CarregaModeloVenda(int codigo)
        {
            return objDal.CarregaModeloVenda(codigo);
        }

        /// <summary>
        /// A separate DAL loader for the same code; which fields each loader fills is decided in
        /// DALVenda.
        /// </summary>
        public ModeloVenda CarregaModeloVenda2(int codigo)
        {
            return objDal.CarregaModeloVenda2(codigo);
        }

        public DataTable LocalizarVendaPorCod(int venCodigo)
        {
            return objDal.LocalizarVendaPorCod(venCodigo);
        }
    }
}
