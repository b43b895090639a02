using System;
using System.Collections.Generic;
using System.Data;
using DAL;
using Modelo;

namespace BLL
{
    /// <summary>
    /// Equipment of the service orders (DALEquipamentoOS).
    /// </summary>
    public class BLLEquipamentoOS
    {
        private readonly DALEquipamentoOS objDal;

        public BLLEquipamentoOS(DALConexao conexao)
        {
            objDal = new DALEquipamentoOS(conexao);
        }

        public void Incluir(ModeloEquipamentoOS modelo)
        {
            objDal.Incluir(modelo);
        }

        public void Alterar(ModeloEquipamentoOS modelo)
        {
            objDal.Alterar(modelo);
        }

        public ModeloEquipamentoOS CarregaEquipamentoOS(int codigo)
        {
            return objDal.CarregaModeloEquipamentoOS(codigo);
        }

        /// <summary>
        /// An equipment with exactly this name hands its code back through VariaveisPublicas2.RetornoIDEqui.
        /// </summary>
        public ModeloEquipamentoOS VerificaNomeEquipamentoDTO(string nome)
        {
            return objDal.VerificaNomeEquipamentoDTO(nome);
        }
    }
}
