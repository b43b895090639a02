/*
 * Passes company lookups straight to a DALEmpresa built on the connection given to the
 * constructor, so every method reads through that one connection with nothing cached or checked in
 * between.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DAL;
using Modelo;

namespace BLL
{
    /// <summary>
    /// The company record (DALEmpresa).
    /// </summary>
    public class BLLEmpresa
    {
        private readonly DALEmpresa objDal;

        public BLLEmpresa(DALConexao conexao)
        {
            objDal = new DALEmpresa(conexao);
        }

        public ModeloEmpresa CarregaModeloEmpresa(int codigo)
        {
            return objDal.CarregaModeloEmpresa(codigo);
        }

        /// <summary>
        /// The report header rows of the company (DALEmpresa.GetList).
        /// </summary>
        public List<CabecalhoRelatorio> GetLista(int id)
        {
            // Only the name differs from the DAL method; the list comes back unchanged.
            return objDal.GetList(id);
        }

        public DataTable LocalizarEmpresaPorCod(int empCodigo)
        {
            return objDal.LocalizarEmpresaPorCod(empCodigo);
        }
    }
}
