/*
 * Reads and writes tblConfGeral, whose rows carry an Id and a conf_whatsapp value mapped to
 * Modelo.ModeloConfGeral. Incluir and Alterar run on the shared connection with DesConectar in
 * finally and rethrow errors as a new Exception with the original message. CarregaModeloConfGeral
 * opens and closes the same connection in sequence, and Localizar uses its own adapter from the
 * connection string.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace DAL
{
    public class DALConfGeral
    {
        private DALConexao conexao;

        public DALConfGeral(DALConexao cx)
        {
            conexao = cx;
        }

        public void Incluir(Modelo.ModeloConfGeral modelo)
        {
            try
            {
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conexao.ObjetoConexao;
                // The trailing select hands back the generated identity, which becomes modelo.ID.
                cmd.CommandText = "insert into tblConfGeral(conf_whatsapp) values (@confwhatsapp); select @@IDENTITY;";
                cmd.Parameters.AddWithValue("@confwhatsapp", modelo.ConfWhatsApp);

                conexao.Conectar();
                modelo.ID = Convert.ToInt32(cmd.ExecuteScalar());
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

        public void Alterar(Modelo.ModeloConfGeral modelo)
        {
            try
            {
                SqlCommand cmd = new SqlCommand
                {
                    Connection = conexao.ObjetoConexao,
                    CommandText = "update tblConfGeral set conf_whatsapp = @confwhatsapp where Id = @id;"
                };
                cmd.Parameters.AddWithValue("@confwhatsapp", modelo.ConfWhatsApp);
                // If ID matches no row, nothing is updated and no error is raised.
                cmd.Parameters.AddWithValue("@id", modelo.ID);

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
                ("select * from tblConfGeral where Id like @valor", conexao.StringConexao);
            // Matches Id as text: valor "1" gives the pattern "%1%", so rows with Id 1, 10 or 21
            // all come back.
            da.SelectCommand.Parameters.AddWithValue("@valor", "%" + valor + "%");
            da.Fill(tabela);
            return tabela;
        }

        /// <summary>
        /// Returns an unfilled model when the Id is absent; only Id and conf_whatsapp are read.
        /// </summary>
        public Modelo.ModeloConfGeral CarregaModeloConfGeral(int codigo)
        {
            Modelo.ModeloConfGeral modelo = new Modelo.ModeloConfGeral();

            SqlCommand cmd = new SqlCommand
            {
                Connection = conexao.ObjetoConexao,
                CommandText = "select * from tblConfGeral where Id = @Id"
            };
            cmd.Parameters.AddWithValue("@Id", codigo);
            conexao.Conectar();

            SqlDataReader reader = cmd.ExecuteReader();
            if (reader.HasRows)
            {
                reader.Read();
                modelo.ID = Convert.ToInt32(reader["Id"]);
                // Convert.ToString maps a NULL conf_whatsapp to an empty string.
                modelo.ConfWhatsApp = Convert.ToString(reader["conf_whatsapp"]);

            }
            reader.Close();
            conexao.DesConectar();

            return modelo;
        }
    }
}
