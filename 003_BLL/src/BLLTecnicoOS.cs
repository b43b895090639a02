/*
 * Passes the two technician searches, Localizar and LocalizarTecCombo, unchanged to a DALTecnicoOS
 * built on the caller's DALConexao.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DAL;
using Modelo;

namespace BLL
{
    /// <summary>
    /// Technicians (DALTecnicoOS).
    /// </summary>
    public class BLLTecnicoOS
    {
        private readonly DALTecnicoOS objDal;

        public BLLTecnicoOS(DALConexao conexao)
        {
            objDal = new DALTecnicoOS(conexao);
        }

        public DataTable Localizar(string valor)
        {
            return objDal.Localizar(valor);
        }

        /// <summary>
        /// Calls a separate DAL query from Localizar, taking the same kind of search string.
        /// </summary>
        public DataTable LocalizarTecCombo(string valor)
        {
            return objDal.LocalizarTecCombo(valor);
        }
    }
}
