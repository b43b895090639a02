using System;
using System.Data;
using System.Data.SqlClient;

namespace DAL
{
    /// <summary>
    /// Reads the users' permissions in tblPermissoesUser: one row per user and screen or menu item.
    /// </summary>
    public class DALPermissaoUsuario
    {
        private DALConexao conexao;

        public DALPermissaoUsuario(DALConexao cx)
        {
            conexao = cx;
        }

        /// <summary>
        /// The permission row of one user for one screen, all columns in table order (callers read
        /// the flags by position: 4 blocked, 5 insert, 6 change, 7 delete, 8 search). No row comes
        /// back when the user has no permission row for that name.
        /// </summary>
        public DataTable LocalizarPermissao(int usuId, string nomeForm)
        {
            DataTable tabela = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter
                ("select * from tblPermissoesUser where usu_id = @usu_id and per_nomefrm = @per_nomefrm", conexao.StringConexao);
            da.SelectCommand.Parameters.AddWithValue("@usu_id", usuId);
            da.SelectCommand.Parameters.AddWithValue("@per_nomefrm", nomeForm);
            da.Fill(tabela);
            return tabela;
        }
    }
}
