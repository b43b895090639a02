/*
 * Passes CarregaModeloFornecedor2 and AlterarRotuloEquipamento unchanged to a DALFornecedor2, with
 * no checks of its own.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DAL;
using Modelo;

namespace BLL
{
    /// <summary>
    /// The settings rows of fornecedor2 (DALFornecedor2).
    /// </summary>
    public class BLLFornecedor2
    {
        /// <summary>
        /// Built once in the constructor on the caller's DALConexao, so every call here goes
        /// through that same connection object.
        /// </summary>
        private readonly DALFornecedor2 objDal;

        public BLLFornecedor2(DALConexao conexao)
        {
            objDal = new DALFornecedor2(conexao);
        }

        public ModeloFornecedor2 CarregaModeloFornecedor2(int codigo)
        {
            return objDal.CarregaModeloFornecedor2(codigo);
        }

        public void AlterarRotuloEquipamento(ModeloFornecedor2 modelo)
        {
            objDal.AlterarRotuloEquipamento(modelo);
        }
    }
}
