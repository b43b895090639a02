/*
 * Inserts, updates, deletes, searches and looks up rows of tipopagamento by exact name. The writes
 * and VerificaTipo run on the shared DALConexao, opening it just before executing and closing it
 * afterwards; the writes rethrow failures as a plain Exception carrying only the message, while
 * VerificaTipo catches nothing. Localizar hands the connection string to a SqlDataAdapter, which
 * opens and closes its own connection. Nothing here stops two types from having the same name.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Modelo;

namespace DAL
{
    /// <summary>
    /// Access to the payment types in tipopagamento.
    /// </summary>
    public class DALTipoPagamento
    {
        private DALConexao conexao;

        public DALTipoPagamento(DALConexao cx)
        {
            conexao = cx;
        }

        /// <summary>
        /// Writes the new identity back into modelo.TpaCod.
        /// </summary>
        public void Incluir(ModeloTipoPagamento modelo)
        {
            try
            {
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conexao.ObjetoConexao;
                // @@IDENTITY, read in the same batch, is the last identity made on the connection
                // in any scope; ExecuteScalar returns it as a numeric value and Convert.ToInt32
                // narrows it.
                cmd.CommandText = "insert into tipopagamento(tpa_nome) values (@tpa_nome); select @@IDENTITY;";
                cmd.Parameters.AddWithValue("@tpa_nome", modelo.TpaNome);

                conexao.Conectar();
                modelo.TpaCod = Convert.ToInt32(cmd.ExecuteScalar());
            }
            catch (Exception ex)
            {
                // Only the message survives; the SqlException type, error number and stack trace
                // are lost to the caller.
                throw new Exception(ex.Message);
            }
            finally
            {
                // Closes the shared connection whether or not the insert succeeded.
                conexao.DesConectar();
            }
        }

        public void Alterar(ModeloTipoPagamento modelo)
        {
            try
            {
                SqlCommand cmd = new SqlCommand
                {
                    Connection = conexao.ObjetoConexao,
                    CommandText = "update tipopagamento set tpa_nome = @tpa_nome where tpa_cod = @tpa_cod;"
                };
                cmd.Parameters.AddWithValue("@tpa_nome", modelo.TpaNome);
                cmd.Parameters.AddWithValue("@tpa_cod", modelo.TpaCod);

                conexao.Conectar();
                // A tpa_cod with no row updates nothing and raises no error.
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
                    CommandText = "delete from tipopagamento where tpa_cod = @codigo;"
                };
                cmd.Parameters.AddWithValue("@codigo", codigo);

                conexao.Conectar();
                // An unknown code deletes nothing, and no error is raised.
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
        /// Contains search on tpa_nome; an empty value returns every type. Column 0 is the code,
        /// column 1 the name.
        /// </summary>
        public DataTable Localizar(string valor)
        {
            DataTable tabela = new DataTable();
            // No order by, so rows come back in whatever order the database picks.
            SqlDataAdapter da = new SqlDataAdapter
                ("select tpa_cod, tpa_nome from tipopagamento where tpa_nome like @valor", conexao.StringConexao);
            // Example: valor "car" becomes '%car%', while null becomes '%%' and lists every type
            // with a non-null name. A % or _ in valor also acts as a wildcard.
            da.SelectCommand.Parameters.AddWithValue("@valor", "%" + valor + "%");
            da.Fill(tabela);
            return tabela;
        }

        /// <summary>
        /// Exact name lookup; returns the code, or 0 when the name is not registered.
        /// </summary>
        public int VerificaTipo(string valor)
        {
            // Stays 0 unless a row is read, so a real tpa_cod of 0 could not be told apart from a
            // missing name.
            int codigo = 0;
            SqlCommand cmd = new SqlCommand
            {
                Connection = conexao.ObjetoConexao,
                CommandText = "select tpa_cod from tipopagamento where tpa_nome = @tpa_nome"
            };
            // Exact equality, unlike Localizar's pattern, so % and _ in valor are matched as plain
            // characters here.
            cmd.Parameters.AddWithValue("@tpa_nome", valor);

            conexao.Conectar();
            SqlDataReader reader = cmd.ExecuteReader();
            // With duplicate names only the first row read is used.
            if (reader.HasRows)
            {
                reader.Read();
                codigo = Convert.ToInt32(reader["tpa_cod"]);
            }
            // Closed before DesConectar, so the reader is released before the connection it reads
            // from.
            reader.Close();
            conexao.DesConectar();

            return codigo;
        }
    }
}
