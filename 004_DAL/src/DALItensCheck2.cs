/*
 * Maintains tblItensCheck2, whose rows link an equipment code (Id_equi) to an item name, mapped to
 * ModeloItensCheck2 with UsuID for Id, UsuID2 for Id_equi and UsuNome for Nome. Insert, update,
 * delete and the single-row load wrap each command in Conectar and DesConectar on the shared
 * DALConexao. Lookups return DataTables from SqlDataAdapter, six of them built from the connection
 * string and two from the shared connection object. CarregaListaSalva joins tblEquipamento to list
 * each equipment that has items, and VerificaSeExiste reports its result through the public fields
 * existe and mensagem as well as its return value.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using Modelo;

namespace DAL
{
    public class DALItensCheck2
    {
        /// <summary>
        /// Shared connection wrapper used by every method except CriartblItensCheck2.
        /// </summary>
        DALConexao conexao;
        /// <summary>
        /// Set to true by VerificaSeExiste when the table has rows; no shown code sets it back to
        /// false, so once true it stays true on this instance.
        /// </summary>
        public bool existe;
        /// <summary>
        /// Receives a fixed error text when VerificaSeExiste catches a SqlException.
        /// </summary>
        public string mensagem = "";
        public int codigousuario;
        public string nomeusuario = "";
        public string perfilusuario = "";

        public DALItensCheck2(DALConexao cx)
        {
            conexao = cx;
        }




        public void Incluir(ModeloItensCheck2 obj)
        {
            try
            {
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conexao.ObjetoConexao;
                cmd.CommandText = "insert into tblItensCheck2(Id_equi, Nome) values (@Id_equi, @Nome); select @@IDENTITY;";
                // UsuID2 goes to Id_equi and UsuNome to Nome; the batch's select @@IDENTITY
                // returns the new Id, which is written into UsuID.
                cmd.Parameters.AddWithValue("@Id_equi", obj.UsuID2);
                cmd.Parameters.AddWithValue("@Nome", obj.UsuNome);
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

        /// <summary>
        /// Deletes a single item by its own Id; an Id with no row deletes nothing and raises no
        /// error.
        /// </summary>
        public void Excluir(int id)
        {
            try
            {
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conexao.ObjetoConexao;
                cmd.CommandText = "delete from tblItensCheck2 where Id = @Id;";
                cmd.Parameters.AddWithValue("@Id", id);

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



        public void Alterar(ModeloItensCheck2 modelo)
        {
            try
            {
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conexao.ObjetoConexao;
                cmd.CommandText = "update tblItensCheck2 set Id_equi = @Id_equi, Nome = @Nome where Id = @Id;";
                cmd.Parameters.AddWithValue("@Id", modelo.UsuID);
                // The row is chosen by UsuID, while UsuID2 and UsuNome are the new values.
                cmd.Parameters.AddWithValue("@Id_equi", modelo.UsuID2);
                cmd.Parameters.AddWithValue("@Nome", modelo.UsuNome);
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



        public DataTable LocalizarNome(string nome)
        {
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter("select * from tblItensCheck2 where Nome like @nome", conexao.StringConexao);
            // The % on both sides makes this a contains match, so "ab" finds "tab" and "abc"; an
            // empty nome returns every row.
            da.SelectCommand.Parameters.AddWithValue("@nome", "%" + nome + "%");
            da.Fill(dt);
            return dt;
        }



        /// <summary>
        /// Returns the name of the item whose Id matches codigo.
        /// </summary>
        public DataTable LocalizarCodigo(string codigo)
        {
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter("select Nome from tblItensCheck2 where Id = @codigo", conexao.StringConexao);
            da.SelectCommand.Parameters.AddWithValue("@codigo", codigo);
            da.Fill(dt);
            return dt;
        }

        /// <summary>
        /// Returns every column of the row with that Id, or an empty table when none exists.
        /// </summary>
        public DataTable LocalizarCodigoInt(int codigo)
        {
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter("select * from tblItensCheck2 where Id=" + codigo, conexao.StringConexao);
            da.Fill(dt);
            return dt;
        }


        public DataTable LocalizarCodigoEqui(int codigo)
        {
            DataTable dt = new DataTable();
            // One equipment can have many items, so this can return several rows, all sharing the
            // same Id_equi.
            SqlDataAdapter da = new SqlDataAdapter("select * from tblItensCheck2 where Id_equi=" + codigo, conexao.StringConexao);
            da.Fill(dt);
            return dt;
        }


        public DataTable LocalizarNomeCheck(string nomecheck)
        {
            DataTable dt = new DataTable();
            // Exact equality on Nome, unlike LocalizarNome's contains match, so only rows whose
            // name equals nomecheck are returned.
            SqlDataAdapter da = new SqlDataAdapter("select * from tblItensCheck2 where Nome=@nomecheck", conexao.StringConexao);
            da.SelectCommand.Parameters.AddWithValue("@nomecheck", nomecheck);
            da.Fill(dt);
            return dt;
        }


        public DataTable LocalizarCodigoTemp(int codequi)
        {
            DataTable dt = new DataTable();
            // Same query as LocalizarCodigoEqui: every item row linked to the equipment codequi.
            SqlDataAdapter da = new SqlDataAdapter("select * from tblItensCheck2 where Id_equi=" + codequi, conexao.StringConexao);
            da.Fill(dt);
            return dt;
        }


        /// <summary>
        /// Carregamento do modelo de acordo com o código
        /// </summary>
        /// <param name="codigo"></param>
        /// <returns></returns>
        public ModeloItensCheck2 CarregaModeloItensCheck2(int codigo)
        {
            // Returned even when no row matches, so an unknown Id yields a fresh model instead of
            // null.
            ModeloItensCheck2 L = new ModeloItensCheck2();

            SqlCommand cmd = new SqlCommand();
            cmd.Connection = conexao.ObjetoConexao;
            cmd.CommandText = "select * from tblItensCheck2 where Id = @codigo";
            cmd.Parameters.AddWithValue("@codigo", codigo);

            conexao.Conectar();
            SqlDataReader reader = cmd.ExecuteReader();

            if (reader.HasRows)
            {
                //retornou algum dado
                reader.Read();
                //passando os dados para o objeto

                L.UsuID = Convert.ToInt32(reader["Id"]);
                // Id_equi is read with Convert.ToInt32, so the column must hold a number for this
                // load to succeed.
                L.UsuID2 = Convert.ToInt32(reader["Id_equi"]);
                L.UsuNome = Convert.ToString(reader["Nome"]);
            }

            //fechar a conexão
            conexao.DesConectar();

            return L;
        }


        public bool VerificaSeExiste()
        {
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = conexao.ObjetoConexao;
            cmd.CommandText = "select * from tblItensCheck2";
    
            // Only a SqlException is caught; in that case existe keeps its previous value and
            // mensagem gets the error text.
            try
            {
                conexao.Conectar();
                SqlDataReader reader = cmd.ExecuteReader();

                if (reader.HasRows)
                {
                    existe = true;
                }
            }
            catch (SqlException)
            {
                mensagem = "Erro com o banco de dados!";
            }
            conexao.DesConectar();

            return existe;
        }


        public DataTable Localizar(int codigo)
        {
            DataTable dt = new DataTable();
            // SqlDataAdapter.Fill opens the shared connection itself if it is closed and closes it
            // again afterwards; if it is already open, it is left open.
            SqlDataAdapter da = new SqlDataAdapter("select * from tblItensCheck2 where Id =" + codigo.ToString(), conexao.ObjetoConexao);
            da.Fill(dt);
            da.Dispose();
            return dt;
        }


        /// <summary>
        /// Runs the stored procedure SP_tblItensCheck2 on its own connection and returns an empty
        /// string on success or the exception's message on failure.
        /// </summary>
        public string CriartblItensCheck2()
        {
            // This local shadows the mensagem field, so errors here are returned, not stored on
            // the instance.
            string mensagem = "";
            SqlConnection cx = new SqlConnection();

            try
            {
                cx.ConnectionString = StringConexao.StringDeConexao;
                cx.Open();
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = cx;
                cmd.CommandText = "SP_tblItensCheck2";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                mensagem = ex.Message;
            }
            finally
            {
                if (cx.State == ConnectionState.Open) cx.Close();
            }
            return mensagem;
        }




        public DataTable CarregaListaSalva()
        {
            DataTable dt = new DataTable();
            // GROUP BY collapses several items of one equipment into a single row, e.g. three
            // items with Id_equi 5 give one row for equipment 5; equipment without items is
            // dropped by the inner join, and the rows are sorted by equi_nome.
            SqlDataAdapter da = new SqlDataAdapter(@"SELECT e.equi_cod, e.equi_nome
                                                FROM tblItensCheck2 as itens
                                                INNER JOIN tblEquipamento as e
                                                ON itens.Id_equi = e.equi_cod
                                                GROUP BY e.equi_cod, e.equi_nome
                                                ORDER BY e.equi_nome ASC;", conexao.ObjetoConexao);
            da.Fill(dt);
            da.Dispose();
            return dt;
        }
    }
    
}
