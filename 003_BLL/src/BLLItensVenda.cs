using System;
using System.Collections.Generic;
using System.Data;
using DAL;
using Modelo;

namespace BLL
{
    /// <summary>
    /// Items of a sale (DALItensVenda).
    /// </summary>
    public class BLLItensVenda
    {
        private readonly DALItensVenda objDal;
        private readonly DALProduto objDalProduto;

        public BLLItensVenda(DALConexao conexao)
        {
            objDal = new DALItensVenda(conexao);
            objDalProduto = new DALProduto(conexao);
        }

        /// <summary>
        /// Records the item and takes its quantity out of stock (DALVenda.CancelarVenda puts it back).
        /// </summary>
        public void Incluir(ModeloItensVenda modelo)
        {
            objDal.Incluir(modelo);
            ModeloProduto produto = objDalProduto.CarregaModeloProduto2(modelo.ProCod);
            produto.ProQtde = produto.ProQtde - modelo.ItvQtd;
            objDalProduto.UpdateEstoque01(produto);
        }

        public DataTable Localizar(int vencod)
        {
            return objDal.Localizar(vencod);
        }
    }
}
