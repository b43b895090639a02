/*
 * Passes brand inserts, updates, the load by code and the lookup by name unchanged to a DALMarcaOS
 * built once on the caller's DALConexao, adding no validation of its own.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DAL;
using Modelo;

namespace BLL
{
    /// <summary>
    /// Equipment brands (DALMarcaOS).
    /// </summary>
    public class BLLMarcaOS
    {
        private readonly DALMarcaOS objDal;

        public BLLMarcaOS(DALConexao conexao)
        {
            objDal = new DALMarcaOS(conexao);
        }

        public void Incluir(ModeloMarcaOS modelo)
        {
            objDal.Incluir(modelo);
        }

        public void Alterar(ModeloMarcaOS modelo)
        {
            objDal.Alterar(modelo);
        }

        /// <summary>
        /// Calls DALMarcaOS.CarregaModeloModeloMarcaOS even though this method has a different
        /// name; the code argument passes through as is.
        /// </summary>
        public ModeloMarcaOS CarregaMarcaEquipamentoOS(int codigo)
        {
            return objDal.CarregaModeloModeloMarcaOS(codigo);
        }

        public ModeloMarcaOS VerificaNomeMarcaDTO(string nome)
        {
            return objDal.VerificaNomeMarcaDTO(nome);
        }
    }
}
