using System;
using System.Collections.Generic;
using System.Data;
using DAL;
using Modelo;

namespace BLL
{
    /// <summary>
    /// Products in stock (DALProduto).
    /// </summary>
    public class BLLProduto
    {
        private readonly DALProduto objDal;

        public BLLProduto(DALConexao conexao)
        {
            objDal = new DALProduto(conexao);
        }

        public ModeloProduto CarregaModeloProduto(int codigo)
        {
            return objDal.CarregaModeloProduto(codigo);
        }

        public ModeloProduto CarregaModeloProduto2(int codigo)
        {
            return objDal.CarregaModeloProduto2(codigo);
        }

        /// <summary>
        /// Looks the product up by its bar code (DALProduto.CarregaModeloCordigoBarras).
        /// </summary>
        public ModeloProduto CarregaModeloCodigoBarras(string codigo)
        {
            return objDal.CarregaModeloCordigoBarras(codigo);
        }

        public void AlterarNull(ModeloProduto modelo)
        {
            objDal.AlterarNull(modelo);
        }

        /// <summary>
        /// Sets the stock to modelo.ProQtde (DALProduto.UpdateEstoque01); the caller computes the new total.
        /// </summary>
        public void UpdateEstoque(ModeloProduto modelo)
        {
            objDal.UpdateEstoque01(modelo);
        }
    }
}
