/*
 * Reads and writes the tblEquipamento table: it inserts, renames and deletes rows, searches names,
 * and loads single records into ModeloEquipamentoOS. Most methods build a parameterized SqlCommand
 * on the shared connection held by the DALConexao passed to the constructor, calling Conectar just
 * before executing and DesConectar afterward. The two DataTable searches instead give the
 * connection string to a SqlDataAdapter, which opens and closes its own connection.
 * VerificaNomeEquipamentoDTO uses a separate connection built from StringConexao.StringDeConexao
 * and also writes the found code into a static field.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using Modelo;
using System.Data;

namespace DAL
{
    public class DALEquipamentoOS
    {
        /// <summary>
        /// Supplied by the caller and shared by every command this class runs; the class never
        /// creates it.
        /// </summary>
        private DALConexao conexao;

        public DALEquipamentoOS(DALConexao cx)
        {
            conexao = cx;
        }

        public void Incluir(Modelo.ModeloEquipamentoOS modelo)
        {
            try
            {
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conexao.ObjetoConexao;
                // The batch ends with select @@IDENTITY, so ExecuteScalar returns the new key,
                // which is written back into modelo.EquiCodigo for the caller.
                cmd.CommandText = "insert into tblEquipamento(equi_nome) "
                    + "values (@equi_nome); select @@IDENTITY;";
                cmd.Parameters.AddWithValue("@equi_nome", modelo.EquiNome);

                conexao.Conectar();
                modelo.EquiCodigo = Convert.ToInt32(cmd.ExecuteScalar());
            }
            catch (Exception ex)
            {
                // Callers receive a plain Exception carrying only the original message; the
                // original exception type and stack trace are not kept.
                throw new Exception(ex.Message);
            }
            finally
            {
                // Runs whether the insert succeeded or threw, so the shared connection is released
                // either way.
                conexao.DesConectar();
            }
        }

        public void Alterar(ModeloEquipamentoOS modelo)
        {
            try
            {
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conexao.ObjetoConexao;
                // If no row has the given equi_cod, the update affects zero rows and no error is
                // raised.
                cmd.CommandText = "update tblEquipamento set equi_nome = @equi_nome where equi_cod = @equi_cod;";
                cmd.Parameters.AddWithValue("@equi_cod", modelo.EquiCodigo);
                cmd.Parameters.AddWithValue("@equi_nome", modelo.EquiNome);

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
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conexao.ObjetoConexao;
                // A code with no matching row deletes nothing and raises no error.
                cmd.CommandText = "delete from tblEquipamento where equi_cod = @equi_cod;";
                cmd.Parameters.AddWithValue("@equi_cod", codigo);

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
            DataTable dataTable = new DataTable();
            SqlDataAdapter adaptador = new SqlDataAdapter("select * from tblEquipamento where equi_nome like @valor", conexao.StringConexao);
            // Wrapping the value in % makes a substring match: "bomba" matches "Motobomba X", and
            // an empty value matches every row whose name is not null.
            adaptador.SelectCommand.Parameters.AddWithValue("@valor", "%" + valor + "%");
            adaptador.Fill(dataTable);
            return dataTable;
        }

        public DataTable LocalizarSemRepetir()
        {
            DataTable dataTable = new DataTable();
            // GROUP BY collapses duplicate names, so the table holds one equi_nome column with
            // each distinct name once, sorted ascending.
            SqlDataAdapter adaptador = new SqlDataAdapter("SELECT equi_nome FROM tblEquipamento GROUP BY equi_nome ORDER BY equi_nome ASC", conexao.StringConexao);
            adaptador.Fill(dataTable);
            return dataTable;
        }

        public int VerificaEquipamento(string valor)
        {
            // Stays zero when no row has exactly this name; otherwise it takes equi_cod from the
            // first row read. With no ORDER BY, which row comes first among duplicates is up to
            // the database.
            int retorno = 0;

            SqlCommand cmd = new SqlCommand();
            cmd.Connection = conexao.ObjetoConexao;
            cmd.CommandText = "select * from tblEquipamento where equi_nome = @nome";
            cmd.Parameters.AddWithValue("@nome", valor);
            conexao.Conectar();
            SqlDataReader reader = cmd.ExecuteReader();

            if (reader.HasRows)
            {
                reader.Read();
                retorno = Convert.ToInt32(reader["equi_cod"]);
            }
            // Closed here rather than in a finally block, so an exception while reading skips both
            // Close and DesConectar.
            reader.Close();
            conexao.DesConectar();
            return retorno;

        }

        public ModeloEquipamentoOS CarregaModeloEquipamentoOS(int codigo)
        {
            // When no row matches, the model is returned with its default property values, not
            // null.
            ModeloEquipamentoOS obj = new ModeloEquipamentoOS();
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = conexao.ObjetoConexao;
            cmd.CommandText = "select * from tblEquipamento where equi_cod = @equi_cod";
            cmd.Parameters.AddWithValue("@equi_cod", codigo);
            conexao.Conectar();
            SqlDataReader reader = cmd.ExecuteReader();
            if (reader.HasRows)
            {
                reader.Read();
                obj.EquiCodigo = Convert.ToInt32(reader["equi_cod"]);
                obj.EquiNome = Convert.ToString(reader["equi_nome"]);
            }
            reader.Close();
            conexao.DesConectar();
            return obj;
        }

        public void IncluirImportar(ModeloEquipamentoOS obj)
        {
            try
            {
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conexao.ObjetoConexao;
                cmd.CommandText = "insert into tblEquipamento(equi_nome) "
                    + "values (@equi_nome); select @@IDENTITY;";
                cmd.Parameters.AddWithValue("@equi_nome", obj.EquiNome);
                conexao.Conectar();
                obj.EquiCodigo = Convert.ToInt32(cmd.ExecuteScalar());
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

        public ModeloEquipamentoOS VerificaNomeEquipamentoDTO(string nome)
        {
            ModeloEquipamentoOS obj = new ModeloEquipamentoOS();
            // Opens its own connection instead of using the DALConexao instance; the using block
            // disposes it on exit.
            using (SqlConnection cx = new SqlConnection(StringConexao.StringDeConexao))
            {
                SqlCommand cmd = new SqlCommand("select * from tblEquipamento where equi_nome = @equi_nome", cx);
                cmd.Parameters.AddWithValue("@equi_nome", nome);
                cx.Open();
                SqlDataReader reader = cmd.ExecuteReader();
                if (reader.HasRows)
                {
                    reader.Read();
                    obj.EquiCodigo = Convert.ToInt32(reader["equi_cod"]);
                    // The code is also stored in a static field, but only when a row is found, so
                    // an earlier value remains otherwise. EquiNome is never filled on the returned
                    // object.
                    Ferramentas.VariaveisPublicas2.RetornoIDEqui = obj.EquiCodigo;
                }
                cx.Close();
                return obj;
            }
        }
    }
}
