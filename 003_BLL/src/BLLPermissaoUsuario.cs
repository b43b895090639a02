/*
 * Passes a user id and a form name unchanged to DALPermissaoUsuario.LocalizarPermissao and returns
 * its table as is, without reading the permission rows here.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DAL;
using Modelo;

namespace BLL
{
    /// <summary>
    /// Permissions of the users (DALPermissaoUsuario).
    /// </summary>
    public class BLLPermissaoUsuario
    {
        private readonly DALPermissaoUsuario objDal;

        public BLLPermissaoUsuario(DALConexao conexao)
        {
            objDal = new DALPermissaoUsuario(conexao);
        }

        public DataTable LocalizarPermissao(int usuId, string nomeForm)
        {
            return objDal.LocalizarPermissao(usuId, nomeForm);
        }
    }
}
