/*
 * Maintains the Contas table of named accounts with descriptions, mapped to Modelo.ModeloConta
 * through IdConta, NomeConta and DescriConta. Write methods execute on the shared connection and
 * always call DesConectar in finally, rethrowing failures as a new Exception with only the
 * original message. Lookups either fill a DataTable through a separate adapter built from the
 * connection string or read one row through the shared connection. VerificaConta and
 * CarregaModeloConta signal a miss with 0 or an unfilled model rather than an exception.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace DAL
{
    public class DALConta
    {
        private DALConexao conexao;

        public DALConta(DALConexao cx)
        {
            conexao = cx;
        }

        public void Incluir(Modelo.ModeloConta modelo)
        {
            try
            {
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conexao.ObjetoConexao;
                // The column and parameter name Descrição_conta contains an accented letter, and
                // the SQL text and parameter names must keep it exactly. The final select returns
                // the new identity, which is stored in IdConta.
                cmd.CommandText = "insert into Contas(Nome_conta, Descrição_conta) values (@Nome_conta, @Descrição_conta); select @@IDENTITY;";
                cmd.Parameters.AddWithValue("@Nome_conta", modelo.NomeConta);
                cmd.Parameters.AddWithValue("@Descrição_conta", modelo.DescriConta);

                conexao.Conectar();
                modelo.IdConta = Convert.ToInt32(cmd.ExecuteScalar());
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

        public void Alterar(Modelo.ModeloConta modelo)
        {
            try
            {
                SqlCommand cmd = new SqlCommand
                {
                    Connection = conexao.ObjetoConexao,
                    CommandText = "update Contas set Nome_conta = @Nome_conta, Descrição_conta = @Descrição_conta where Id_conta = @Id_conta;"
                };
                cmd.Parameters.AddWithValue("@Nome_conta", modelo.NomeConta);
                cmd.Parameters.AddWithValue("@Descrição_conta", modelo.DescriConta);
                // Rows are targeted by Id_conta, so the name can be changed freely; an unknown id
                // silently updates nothing.
                cmd.Parameters.AddWithValue("@Id_conta", modelo.IdConta);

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

        /// <summary>
        /// Deletes by key. A code with no row affects nothing and raises no error.
        /// </summary>
        public void Excluir(int codigo)
        {
            try
            {
                SqlCommand cmd = new SqlCommand
                {
                    Connection = conexao.ObjetoConexao,
                    CommandText = "delete from Contas where Id_conta = @Id_conta;"
                };
                cmd.Parameters.AddWithValue("@Id_conta", codigo);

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
                ("select * from Contas where Nome_conta like @valor", conexao.StringConexao);
            // Substring match on the name: "caix" becomes "%caix%". The adapter opens and closes
            // its own connection inside Fill.
            da.SelectCommand.Parameters.AddWithValue("@valor", "%" + valor + "%");
            da.Fill(tabela);
            return tabela;
        }

                /// <summary>
                /// Exact-name lookup that returns Id_conta, or 0 when no account has that name, so
                /// 0 serves as the not-found value. With duplicate names, the first row the server
                /// returns wins.
                /// </summary>
                public int VerificaConta(string valor)
        {
            int idConta = 0;
            SqlCommand cmd = new SqlCommand
            {
                Connection = conexao.ObjetoConexao,
                CommandText = "select * from Contas where Nome_conta = @Nome_conta"
            };
            cmd.Parameters.AddWithValue("@Nome_conta", valor);

            conexao.Conectar();
            SqlDataReader reader = cmd.ExecuteReader();
            if (reader.HasRows)
            {
                reader.Read();
                idConta = Convert.ToInt32(reader["Id_conta"]);
            }
            reader.Close();
            conexao.DesConectar();

            return idConta;
        }

        /// <summary>
        /// Fills a new model from the matching row; on a miss the model keeps its defaults. A NULL
        /// description becomes an empty string through Convert.ToString.
        /// </summary>
        public Modelo.ModeloConta CarregaModeloConta(int codigo)
        {
            Modelo.ModeloConta modelo = new Modelo.ModeloConta();

            SqlCommand cmd = new SqlCommand
            {
                Connection = conexao.ObjetoConexao,
                CommandText = "select * from Contas where Id_conta = @Id_conta"
            };
            cmd.Parameters.AddWithValue("@Id_conta", codigo);
            conexao.Conectar();

            SqlDataReader reader = cmd.ExecuteReader();
            if (reader.HasRows)
            {
                reader.Read();
                modelo.IdConta = Convert.ToInt32(reader["Id_conta"]);
                modelo.NomeConta = Convert.ToString(reader["Nome_conta"]);
                modelo.DescriConta = Convert.ToString(reader["Descrição_conta"]);

            }
            reader.Close();
            conexao.DesConectar();

            return modelo;
        }

    }
}
