/*
 * Inserts, updates, deletes and searches rows of subcategoria. The three writes build a
 * parameterized command on the shared DALConexao, open it just before executing and close it in
 * finally, rethrowing any failure as a plain Exception with only the message. Localizar instead
 * gives the connection string to a SqlDataAdapter, which opens its own connection. No method
 * checks the names or codes it receives.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Modelo;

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
        /// Writes the new identity back into modelo.ScatCod.
        /// </summary>
        public void Incluir(ModeloSubCategoria modelo)
        {
            try
            {
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conexao.ObjetoConexao;
                // The select @@IDENTITY after the insert lets one ExecuteScalar return the new
                // scat_cod; @@IDENTITY is the last identity made on that connection in any scope.
                cmd.CommandText = "insert into subcategoria(scat_nome, cat_cod) values (@scat_nome, @cat_cod); select @@IDENTITY;";
                cmd.Parameters.AddWithValue("@scat_nome", modelo.ScatNome);
                // cat_cod is stored as given; nothing here checks that a categoria_produto row has
                // that code.
                cmd.Parameters.AddWithValue("@cat_cod", modelo.CatCod);

                conexao.Conectar();
                modelo.ScatCod = Convert.ToInt32(cmd.ExecuteScalar());
            }
            catch (Exception ex)
            {
                // The original exception type and stack trace are dropped; callers get a plain
                // Exception with its message.
                throw new Exception(ex.Message);
            }
            finally
            {
                conexao.DesConectar();
            }
        }

        public void Alterar(ModeloSubCategoria modelo)
        {
            try
            {
                SqlCommand cmd = new SqlCommand
                {
                    Connection = conexao.ObjetoConexao,
                    CommandText = "update subcategoria set scat_nome = @scat_nome, cat_cod = @cat_cod where scat_cod = @scat_cod;"
                };
                cmd.Parameters.AddWithValue("@scat_nome", modelo.ScatNome);
                cmd.Parameters.AddWithValue("@cat_cod", modelo.CatCod);
                // A scat_cod that matches no row changes nothing and raises no error.
                cmd.Parameters.AddWithValue("@scat_cod", modelo.ScatCod);

                conexao.Conectar();
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                conexao.DesConectar();
            }
        }

        public void Excluir(int codigo)
        {
            try
            {
                SqlCommand cmd = new SqlCommand
                {
                    Connection = conexao.ObjetoConexao,
                    CommandText = "delete from subcategoria where scat_cod = @codigo;"
                };
                cmd.Parameters.AddWithValue("@codigo", codigo);

                conexao.Conectar();
                // An unknown code removes nothing and completes normally.
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                conexao.DesConectar();
            }
        }

        /// <summary>
        /// Contains search on the subgroup name; an empty value returns every subgroup. Columns:
        /// 0 subgroup code, 1 subgroup name, 2 group code, 3 group name (empty when the subgroup
        /// has no group).
        /// </summary>
        public DataTable Localizar(string valor)
        {
            DataTable tabela = new DataTable();
            // The left join keeps a subgroup whose cat_cod is NULL or points at no
            // categoria_produto row, with DBNull in cat_nome; there is no order by, so row order
            // is the database's choice.
            SqlDataAdapter da = new SqlDataAdapter
                ("select s.scat_cod, s.scat_nome, s.cat_cod, c.cat_nome from subcategoria s left join categoria_produto c on s.cat_cod = c.cat_cod where s.scat_nome like @valor", conexao.StringConexao);
            // Example: valor "cab" gives '%cab%', while a null valor gives '%%' and lists every
            // subgroup with a non-null name. A % or _ inside valor also acts as a wildcard.
            da.SelectCommand.Parameters.AddWithValue("@valor", "%" + valor + "%");
            da.Fill(tabela);
            return tabela;
        }
    }
}
