/*
 * Loads one general settings record by its code through a DALConfGeral built on the given
 * connection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DAL;
using Modelo;

namespace BLL
{
    /// <summary>
    /// General settings texts in tblConfGeral (DALConfGeral).
    /// </summary>
    public class BLLConfGeral
    {
        private readonly DALConfGeral objDal;

        public BLLConfGeral(DALConexao conexao)
        {
            objDal = new DALConfGeral(conexao);
        }

        /// <summary>
        /// The DAL's model comes back as is; nothing here checks the code.
        /// </summary>
        public ModeloConfGeral CarregaModeloConfGeral(int codigo)
        {
            return objDal.CarregaModeloConfGeral(codigo);
        }
    }
}
