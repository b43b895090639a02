/*
 * Maintains tblEquipamento rows, storing an equipment name and code through ModeloEquipamento's
 * UsuNome and UsuID properties. Writes and the single-row loader bind parameters, call
 * conexao.Conectar before executing and DesConectar afterwards. The searches return DataTables
 * filled by adapters. VerificaSeExiste records its outcome in the public existe and mensagem
 * fields, which stay on the instance between calls.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Modelo;

namespace DAL
{
    public class DALEquipamento
    {
        private DALConexao conexao;

        /// <summary>
        /// mensagem and existe are written by VerificaSeExiste: mensagem receives an error text on
        /// a SqlException, and existe becomes true once the table has rows.
        /// </summary>
        public string mensagem = "";
        public bool existe     = false;
        public string nomeusuario   = "";
        public string perfilusuario = "";
        public int codigousuario = 0;

        public DALEquipamento(DALConexao cx)
        {
            this.conexao = cx;
        }
        
        public void Incluir(ModeloEquipamento obj)
        {
         try{
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = conexao.ObjetoConexao;
            cmd.CommandText = "insert into tblEquipamento(equi_nome) values (@equi_nome); select @@IDENTITY;";
            cmd.Parameters.AddWithValue("@equi_nome", obj.UsuNome);
            
            conexao.Conectar();
            obj.UsuID = Convert.ToInt32(cmd.ExecuteScalar());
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

        public void Excluir(int id)
        {
         try{
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = conexao.ObjetoConexao;
            cmd.CommandText = "delete from tblEquipamento where equi_cod = @equi_cod;";
            cmd.Parameters.AddWithValue("@equi_cod", id);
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

        public void Alterar(ModeloEquipamento modelo)
        {
          try{
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = conexao.ObjetoConexao;
            cmd.CommandText = "update tblEquipamento set equi_nome = @equi_nome where equi_cod = @equi_cod;";
            cmd.Parameters.AddWithValue("@equi_cod", modelo.UsuID);
            cmd.Parameters.AddWithValue("@equi_nome", modelo.UsuNome);
            conexao.Conectar();
            // An UPDATE returns no result set, so it is run with ExecuteNonQuery and UsuID
            // keeps its value after the call.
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
        /// Substring match on equi_nome: "Tor" searches %Tor%, and an empty name returns every row
        /// whose name is not NULL.
        /// </summary>
        public DataTable LocalizarNome(string nome)
        {
            DataTable tabela = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter("select * from tblEquipamento where equi_nome like @nome", conexao.StringConexao);
            da.SelectCommand.Parameters.AddWithValue("@nome", "%" + nome + "%");
            da.Fill(tabela);
            return tabela;
        }

        /// <summary>
        /// Runs the same lookup as LocalizarCodigoInt, but the code is bound as a string parameter
        /// instead of being written into the SQL text.
        /// </summary>
        public DataTable LocalizarCodigo(string codigo)
        {
            DataTable tabela = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter("select * from tblEquipamento where equi_cod=@codigo", conexao.StringConexao);
            da.SelectCommand.Parameters.AddWithValue("@codigo", codigo);
            da.Fill(tabela);
            return tabela;
        }
        public DataTable LocalizarCodigoInt(int codigo)
        {
            DataTable tabela = new DataTable();
            // The int is formatted straight into the query, so 12 gives "equi_cod=12".
            SqlDataAdapter da = new SqlDataAdapter("select * from tblEquipamento where equi_cod=" + codigo, conexao.StringConexao);
            da.Fill(tabela);
            return tabela;
        }
        /// <summary>
        /// Fills the model from the first matching row. With no match, the model keeps its
        /// defaults.
        /// </summary>
        public ModeloEquipamento CarregaModeloEquipamento(int codigo)
        {
            ModeloEquipamento modelo = new ModeloEquipamento();
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = conexao.ObjetoConexao;
            cmd.CommandText = "select * from tblEquipamento where equi_cod = @codigo";
            cmd.Parameters.AddWithValue("@codigo", codigo);

            conexao.Conectar();
            SqlDataReader dr = cmd.ExecuteReader();
            if (dr.HasRows)
            {
                dr.Read();
                modelo.UsuID = Convert.ToInt32(dr["equi_cod"]);
                modelo.UsuNome = Convert.ToString(dr["equi_nome"]);                
            }
            conexao.DesConectar();
            return modelo;
        }

        /// <summary>
        /// existe is set to true when the table has any row and is never cleared here. A true
        /// result from an earlier call on the same instance therefore persists. A SqlException
        /// leaves existe unchanged and stores the message instead.
        /// </summary>
        public bool VerificaSeExiste()
        {
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = conexao.ObjetoConexao;
            cmd.CommandText = "select * from tblEquipamento";

            try {
                conexao.Conectar();
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.HasRows)
                {
                    existe = true;
                }
           }
            catch (SqlException)
            {
                this.mensagem = "Erro com o banco de dados!";
            }
            this.conexao.DesConectar();

            return this.existe;
        }

        /// <summary>
        /// Fill opens the shared connection if it is closed and closes it again afterwards.
        /// Disposing the adapter leaves the filled DataTable intact.
        /// </summary>
        public DataTable Localizar(int codigo)
        {
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter ("select * from tblEquipamento where equi_cod =" + codigo.ToString() ,conexao.ObjetoConexao);
            da.Fill(dt);
            da.Dispose();
                      
            return dt;
        }

    }
}
