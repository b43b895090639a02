using System;
using System.Data;
using System.Data.SqlClient;

namespace DAL
{
    /// <summary>
    /// Access to the product subgroups in subcategoria, each under a group of categoria_produto.
    /// </summary>
    public class DALSubCategoria
    {
        private DALConexao conexao;

        public DALSubCategoria(DALConexao cx)
        {
            conexao = cx;
        }

        /// <summary>
        /// Contains search on the subgroup name; an empty value returns every subgroup. Columns:
        /// 0 subgroup code, 1 subgroup name, 2 group code, 3 group name (empty when the subgroup
        /// has no group).
        /// </summary>
        public DataTable Localizar(string valor)
        {
            DataTable tabela = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter
                ("select s.scat_cod, s.scat_nome, s.cat_cod, c.cat_nome from subcategoria s left join categoria_produto c on s.cat_cod = c.cat_cod where s.scat_nome like @valor", conexao.StringConexao);
            da.SelectCommand.Parameters.AddWithValue("@valor", "%" + valor + "%");
            da.Fill(tabela);
            return tabela;
        }
    }
}
