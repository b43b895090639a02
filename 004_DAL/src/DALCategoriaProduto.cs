/*
 * Reads and writes the categoria_produto table, mapping rows to and from
 * Modelo.ModeloCategoriaProduto. Commands that change data run on the shared connection between
 * conexao.Conectar and conexao.DesConectar, with DesConectar in a finally block. The read methods
 * call the two in straight sequence without a finally. Localizar instead builds its own adapter
 * from the connection string, so it does not touch the shared connection. Errors in Incluir,
 * Alterar and Excluir are rethrown as a new Exception carrying only the original message.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace DAL
{
    public class DALCategoriaProduto
    {
        private DALConexao conexao;

        public DALCategoriaProduto(DALConexao cx)
        {
            conexao = cx;
        }

        public void Incluir(Modelo.ModeloCategoriaProduto modelo)
        {
            try
            {
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conexao.ObjetoConexao;
                // The second statement returns the identity value generated in this session.
                // ExecuteScalar reads it back into CatCod, so the caller's model gets its new key.
                cmd.CommandText = "insert into categoria_produto(cat_nome) values (@nome); select @@IDENTITY;";
                cmd.Parameters.AddWithValue("@nome", modelo.CatNome);

                conexao.Conectar();
                modelo.CatCod = Convert.ToInt32(cmd.ExecuteScalar());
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

        public void Alterar(Modelo.ModeloCategoriaProduto modelo)
        {
            try
            {
                SqlCommand cmd = new SqlCommand
                {
                    Connection = conexao.ObjetoConexao,
                    CommandText = "update categoria_produto set cat_nome = @nome where cat_cod = @codigo;"
                };
                cmd.Parameters.AddWithValue("@nome", modelo.CatNome);
                // If CatCod matches no category, no row changes and no error is raised.
                cmd.Parameters.AddWithValue("@codigo", modelo.CatCod);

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
                    CommandText = "delete from categoria_produto where cat_cod = @codigo;"
                };
                cmd.Parameters.AddWithValue("@codigo", codigo);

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

        public DataTable Localizar(string valor)
        {
            DataTable tabela = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter
                ("select * from categoria_produto where cat_nome like @valor", conexao.StringConexao);
            // Wraps the text for a substring match: "lim" becomes "%lim%" and finds any name
            // containing it. The adapter opens and closes its own connection during Fill.
            da.SelectCommand.Parameters.AddWithValue("@valor", "%" + valor + "%");
            da.Fill(tabela);
            return tabela;
        }

        /// <summary>
        /// Returns a fresh model left at its default values when no row has this code, so callers
        /// cannot rely on null to detect a miss.
        /// </summary>
        public Modelo.ModeloCategoriaProduto CarregaModeloCategoriaProduto(int codigo)
        {
            Modelo.ModeloCategoriaProduto modelo = new Modelo.ModeloCategoriaProduto();

            SqlCommand cmd = new SqlCommand
            {
                Connection = conexao.ObjetoConexao,
                CommandText = "select * from categoria_produto where cat_cod = @codigo"
            };
            cmd.Parameters.AddWithValue("@codigo", codigo);
            conexao.Conectar();

            SqlDataReader reader = cmd.ExecuteReader();
            if (reader.HasRows)
            {
                reader.Read();
                modelo.CatCod = Convert.ToInt32(reader["cat_cod"]);
                modelo.CatNome = Convert.ToString(reader["cat_nome"]);

            }
            reader.Close();
            conexao.DesConectar();

            return modelo;
        }

        /// <summary>
        /// Exact-name lookup that returns cat_cod, or 0 when nothing matches. If several rows share
        /// the name, only the first row read is used.
        /// </summary>
        public int VerificaCategoriaProduto(string valor)
        {
            int codigo = 0;
            SqlCommand cmd = new SqlCommand
            {
                Connection = conexao.ObjetoConexao,
                CommandText = "select * from categoria_produto where cat_nome = @cat_nome"
            };
            cmd.Parameters.AddWithValue("@cat_nome", valor);

            conexao.Conectar();
            SqlDataReader reader = cmd.ExecuteReader();
            if (reader.HasRows)
            {
                reader.Read();
                codigo = Convert.ToInt32(reader["cat_cod"]);
            }
            reader.Close();
            conexao.DesConectar();

            return codigo;
        }

    }
}
