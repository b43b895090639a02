/*
 * Loads one service by code through a DALServico built on the caller's DALConexao and returns the
 * DAL's model unchanged.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DAL;
using Modelo;

namespace BLL
{
    /// <summary>
    /// Services (DALServico).
    /// </summary>
    public class BLLServico
    {
        private readonly DALServico objDal;

        public BLLServico(DALConexao conexao)
        {
            objDal = new DALServico(conexao);
        }

        public ModeloServico CarregaModeloServico(int codigo)
        {
            return objDal.CarregaModeloServico(codigo);
        }
    }
}
