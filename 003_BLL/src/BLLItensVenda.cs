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

        public BLLItensVenda(DALConexao conexao)
        {
            objDal = new DALItensVenda(conexao);
        }

        public void Incluir(ModeloItensVenda modelo)
        {
            objDal.Incluir(modelo);
        }

        public DataTable Localizar(int vencod)
        {
            return objDal.Localizar(vencod);
        }
    }
}
