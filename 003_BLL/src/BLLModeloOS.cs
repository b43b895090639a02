/*
 * Passes equipment-model inserts, updates, the load by code and the lookup by name unchanged to a
 * DALModeloOS built once on the caller's DALConexao, with no checks here.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DAL;
using Modelo;

namespace BLL
{
    /// <summary>
    /// Equipment models (DALModeloOS).
    /// </summary>
    public class BLLModeloOS
    {
        private readonly DALModeloOS objDal;

        public BLLModeloOS(DALConexao conexao)
        {
            objDal = new DALModeloOS(conexao);
        }

        public void Incluir(ModeloModeloOS modelo)
        {
            objDal.Incluir(modelo);
        }

        public void Alterar(ModeloModeloOS modelo)
        {
            objDal.Alterar(modelo);
        }

        /// <summary>
        /// Calls DALModeloOS.CarregaModeloModeloOS under a different name; the code and the result
        /// pass through untouched.
        /// </summary>
        public ModeloModeloOS CarregaModeloOS(int codigo)
        {
            return objDal.CarregaModeloModeloOS(codigo);
        }

        public ModeloModeloOS VerificaNomeModeloDTO(string nome)
        {
            return objDal.VerificaNomeModeloDTO(nome);
        }
    }
}
