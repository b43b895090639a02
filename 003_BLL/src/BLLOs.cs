using System;
using System.Collections.Generic;
using System.Data;
using DAL;
using Modelo;

namespace BLL
{
    /// <summary>
    /// Service orders (DALOs).
    /// </summary>
    public class BLLOs
    {
        private readonly DALOs objDal;
        private readonly DALCaixa objDalCaixa;
        public bool existe = false;

        public BLLOs(DALConexao conexao)
        {
            objDal = new DALOs(conexao);
            objDalCaixa = new DALCaixa(conexao);
        }

        public void Incluir(ModeloOS obj)
        {
            objDal.Incluir(obj);
        }

        public void Alterar(ModeloOS obj)
        {
            objDal.Alterar(obj);
        }

        /// <summary>
        /// Writes the advance on the order and the same amount into the cash register (one
        /// "Adiantamento O.S" row per order, updated when the advance changes).
        /// </summary>
        public void AlterarAdiantamento(ModeloOS obj)
        {
            objDal.AlterarAdiantamento(obj);
            ModeloCaixa caixa = new ModeloCaixa();
            caixa.Data = DateTime.Now;
            caixa.ValorEntrada = obj.OSValorEntrada;
            caixa.TipoValor = "Adiantamento O.S " + obj.OsCodigo;
            caixa.Situacao = "Em Caixa";
            caixa.UserCod = Ferramentas.SessaoUsuario.Session.Instance.UsuID;
            caixa.IdTipoES = 1;
            caixa.OsCodigo = obj.OsCodigo;
            objDalCaixa.GravarOuAtualizarCaixaOS(caixa);
        }

        public void AlterarDesconto(ModeloOS obj)
        {
            objDal.AlterarDesconto(obj);
        }

        public void Excluir(int codigo)
        {
            objDal.Excluir(codigo);
        }

        public bool CancelarOS(int codigo)
        {
            return objDal.CancelarOS(codigo);
        }

        public ModeloOS CarregaModeloOS(int codigo)
        {
            return objDal.CarregaModeloOS(codigo);
        }

        public ModeloOS RecarregaModeloDesconto(int codigo)
        {
            return objDal.RecarregaModeloDesconto(codigo);
        }

        /// <summary>
        /// Sets the number the next service order starts from.
        /// </summary>
        public void InicioOS(int codigo)
        {
            objDal.InicioOS(codigo);
        }

        /// <summary>
        /// Sets existe to whether any service order is saved yet.
        /// </summary>
        public void iniciarVerificaExisteOSSalvaa()
        {
            existe = objDal.VerificaSeExisteOSSalvas();
        }
    }
}
