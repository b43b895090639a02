/*
 * Keeps the tblStatusOS list of status names through ADO.NET. Insert, update and delete open
 * conexao just before executing, release it in finally, and rethrow failures as a plain Exception
 * that carries only the message. Localizar uses a SqlDataAdapter with its own connection.
 * CarregaModeloStatusOS and VerificaStatus read at most the first matching row. VerificaStatus
 * uses try/finally without a catch, so its errors reach the caller with their original type.
 */
using Modelo;
using System;
using System.Data.SqlClient;
using System.Linq;

namespace DAL
{
    public class DALStatusOS
    {
        /// <summary>
        /// Set by the constructor and shared by every method, either through ObjetoConexao with
        /// Conectar/DesConectar or through StringConexao.
        /// </summary>
        private DALConexao conexao; // DAL comunica-se com a Conexao personalizada

        public DALStatusOS(DALConexao cx)
        {
            conexao = cx;
        }

        public void Incluir(ModeloStatusOS modelo)
        {
            try
            {
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conexao.ObjetoConexao;
                cmd.CommandText = "insert into tblStatusOS(status_Nome) values (@status_Nome); select @@IDENTITY;";
                cmd.Parameters.AddWithValue("@status_Nome", modelo.StatusNome);
                conexao.Conectar();
                modelo.StatusCod = Convert.ToInt32(cmd.ExecuteScalar());

            }
            catch (Exception erro)
            {
                // lança para a camada de interface
                throw new Exception(erro.Message);
            }
            finally
            {
                conexao.DesConectar();
            }

        }

        /// <summary>
        /// Renames the row whose status_cod equals modelo.StatusCod; a code with no row updates
        /// nothing and raises no error.
        /// </summary>
        public void Alterar(ModeloStatusOS modelo)
        {
            try
            {
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conexao.ObjetoConexao;
                cmd.CommandText = "update tblStatusOS set status_Nome = @status_Nome where status_cod = @status_cod;";
                cmd.Parameters.AddWithValue("@status_cod", modelo.StatusCod);
                cmd.Parameters.AddWithValue("@status_Nome", modelo.StatusNome);
                conexao.Conectar();
                cmd.ExecuteNonQuery();
            }
            catch (Exception erro)
            {
                // lança para a camada de interface
                throw new Exception(erro.Message);
            }
            finally
            {
                conexao.DesConectar();
            }
        }

        /// <summary>
        /// Deletes by status_cod; an unknown code is silently ignored, and database errors arrive
        /// as a plain Exception.
        /// </summary>
        public void Excluir(int codigo)
        {
            try
            {
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conexao.ObjetoConexao;
                cmd.CommandText = "delete from tblStatusOS where status_cod = @status_cod;";
                cmd.Parameters.AddWithValue("@status_cod", codigo);
                conexao.Conectar();
                cmd.ExecuteNonQuery();
            }
            catch (Exception erro)
            {
                // lança para a camada de interface
                throw new Exception(erro.Message);
            }
            finally
            {
                conexao.DesConectar();
            }
        }

        public System.Data.DataTable Localizar(string valor)
        {
            System.Data.DataTable tabela = new System.Data.DataTable();
            // Contains search on status_Nome, with the wildcards added on the server around
            // @valor; Fill manages its own connection from the string.
            SqlDataAdapter da = new SqlDataAdapter("select * from tblStatusOS where status_Nome like '%' + @valor + '%'", conexao.StringConexao);
            // A null search becomes an empty string, so %% lists every status with a non-null
            // name.
            da.SelectCommand.Parameters.AddWithValue("@valor", valor ?? "");
            da.Fill(tabela);
            return tabela;
        }

        /// <summary>
        /// Loads one status by code into a new ModeloStatusOS; when nothing matches, the object is
        /// returned as constructed.
        /// </summary>
        public ModeloStatusOS CarregaModeloStatusOS(int codigo)
        {
            ModeloStatusOS modelo = new ModeloStatusOS();

            SqlCommand cmd = new SqlCommand();
            cmd.Connection = conexao.ObjetoConexao;

            cmd.CommandText = "select * from tblStatusOS where status_cod = @status_cod";
            cmd.Parameters.AddWithValue("@status_cod", codigo); // passa o código para o select

            conexao.Conectar();

            SqlDataReader registro = cmd.ExecuteReader();

            if (registro.HasRows == true)
            {
                registro.Read(); // lê os dados retornado
                modelo.StatusCod = Convert.ToInt32(registro["status_cod"]);
                modelo.StatusNome = Convert.ToString(registro["status_Nome"]);
            }
            registro.Close();
            conexao.DesConectar();
            return modelo;

        }

        // VERIFICA se existe o STATUS na TBL.
        public int VerificaStatus(string valor)
        {

            // Remains 0 when no status has exactly this name.
            int codigo = 0;
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = conexao.ObjetoConexao;

            cmd.CommandText = "select * from tblStatusOS where status_Nome = @nome";


            cmd.Parameters.AddWithValue("@nome", valor);

            // Declared before the try so that finally can tell whether ExecuteReader ever produced
            // a reader.
            SqlDataReader registro = null;
            try
            {
                conexao.Conectar();

                registro = cmd.ExecuteReader();

                // With duplicate names only the first row the reader returns is read, and its
                // status_cod is returned.
                if (registro.HasRows == true)
                {
                    registro.Read();

                    codigo = Convert.ToInt32(registro["status_cod"]);

                }
            }
            finally
            {
                // If Conectar or ExecuteReader threw, registro is still null, and the check skips
                // Close so that finally itself does not fail.
                if (registro != null)
                {
                    registro.Close();
                }
                // Runs on every exit path, after the reader is closed, so the connection is
                // released even when the query throws.
                conexao.DesConectar();
            }

            return codigo;

        }
    }
}
