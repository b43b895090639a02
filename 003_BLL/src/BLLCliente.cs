using System;
using System.Collections.Generic;
using System.Data;
using DAL;
using Modelo;

namespace BLL
{
    /// <summary>
    /// Clients (DALCliente).
    /// </summary>
    public class BLLCliente
    {
        private readonly DALCliente objDal;

        public BLLCliente(DALConexao conexao)
        {
            objDal = new DALCliente(conexao);
        }

        public void Incluir(ModeloCliente modelo)
        {
            objDal.Incluir(modelo);
        }

        /// <summary>
        /// Overwrites the client's whole record by its code (the client register).
        /// </summary>
        public void Alterar(ModeloCliente modelo)
        {
            objDal.Alterar(modelo);
        }

        /// <summary>
        /// Changes only the name, mobile and WhatsApp that the OS edits.
        /// </summary>
        public void Alterarx(ModeloCliente modelo)
        {
            objDal.Alterarx(modelo);
        }

        public void Excluir(int codigo)
        {
            objDal.Excluir(codigo);
        }

        public DataTable Localizar(string valor)
        {
            return objDal.Localizar(valor);
        }

        public DataTable PegarPrimeiroID()
        {
            return objDal.PegarPrimeiroID();
        }

        public ModeloCliente CarregaModeloCliente(int codigo)
        {
            return objDal.CarregaModeloCliente(codigo);
        }

        /// <summary>
        /// A client with exactly this name hands its code back through VariaveisPublicas2.RetornoIDCli.
        /// </summary>
        public ModeloCliente VerificaNomeClienteDTO(string nome)
        {
            return objDal.VerificaNomeClienteDTO(nome);
        }
    }
}
