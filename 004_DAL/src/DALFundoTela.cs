/*
 * Stores background images in tblFundoTela, each row holding an image blob and the user_cod it
 * belongs to, mapped to ModeloFundoTela. Writes and single-row loads go through the shared
 * DALConexao, and Incluir reads back the generated fundo_cod into the model. AlterarComTransacao
 * and the two-argument CarregaModeloFundoTela let a caller work inside a transaction it opened on
 * the shared connection beforehand: with the flag set they neither connect nor disconnect and
 * attach ObjetoTransacao, leaving commit, rollback and closing to the caller. The search methods
 * use SqlDataAdapter with the connection string and join tblUsuarios to add the user's Id and
 * Nome.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Modelo;

namespace DAL
{
    public class DALFundoTela
    {
        /// <summary>
        /// Shared connection wrapper used by every method; the searches use only its StringConexao.
        /// </summary>
        DALConexao conexao;

        public DALFundoTela(DALConexao cx)
        {
            conexao = cx;
        }

        

        public void Incluir(ModeloFundoTela obj)
        {
            try
            {
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conexao.ObjetoConexao;
                cmd.CommandText = "INSERT INTO tblFundoTela (fundo_imagem, user_cod) VALUES (@fundo_imagem, @user_cod); select @@IDENTITY;";
                // A C# null cannot be sent as a parameter value, so the parameter is typed
                // explicitly and a missing image is stored as DBNull.Value, which the database
                // keeps as NULL.
                cmd.Parameters.Add("@fundo_imagem", SqlDbType.Image);
                if (obj.FundoImagem == null)
                {
                    cmd.Parameters["@fundo_imagem"].Value = DBNull.Value;
                }
                else
                {
                    cmd.Parameters["@fundo_imagem"].Value = obj.FundoImagem;
                }
                cmd.Parameters.AddWithValue("@user_cod", obj.UserCod);
                conexao.Conectar();
                // The batch's select @@IDENTITY returns the new fundo_cod, which is written into
                // the model so the caller sees the generated key.
                obj.FundoCod = Convert.ToInt32(cmd.ExecuteScalar());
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
        /// The filter is user_cod, not fundo_cod: passing a user's code removes every background
        /// row of that user, and a code with no rows deletes nothing without error.
        /// </summary>
        public void Excluir(int codigo)
        {
            try
            {
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conexao.ObjetoConexao;
                cmd.CommandText = "delete from tblFundoTela where user_cod = @user_cod;";
                cmd.Parameters.AddWithValue("@user_cod", codigo);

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



        public void Alterar(ModeloFundoTela modelo)
        {
            try
            {
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conexao.ObjetoConexao;
                // user_cod is rewritten along with the image, so this update can also reassign a
                // background to another user; the row is chosen by FundoCod.
                cmd.CommandText = "UPDATE tblFundoTela SET fundo_imagem = @fundo_imagem, user_cod = @user_cod WHERE fundo_cod = @fundo_cod;";
                cmd.Parameters.AddWithValue("@fundo_cod", modelo.FundoCod);
                cmd.Parameters.Add("@fundo_imagem", SqlDbType.Image);
                if (modelo.FundoImagem == null)
                {
                    cmd.Parameters["@fundo_imagem"].Value = DBNull.Value;
                }
                else
                {
                    cmd.Parameters["@fundo_imagem"].Value = modelo.FundoImagem;
                }
                cmd.Parameters.AddWithValue("@user_cod", modelo.UserCod);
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
        /// With transacao true the caller must already have connected and begun the transaction
        /// held in ObjetoTransacao; the command only executes and leaves commit and closing to the
        /// caller. With false the method connects and disconnects around the command itself.
        /// </summary>
        public void AlterarComTransacao(ModeloFundoTela modelo, bool transacao)
        {
            try
            {
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conexao.ObjetoConexao;
                // ObjetoTransacao is attached before the branch, so it is set whichever value
                // transacao has.
                cmd.Transaction = conexao.ObjetoTransacao;
                cmd.CommandText = "UPDATE tblFundoTela SET fundo_imagem = @fundo_imagem, user_cod = @user_cod WHERE fundo_cod = @fundo_cod;";

                cmd.Parameters.AddWithValue("@fundo_cod", modelo.FundoCod);
                cmd.Parameters.Add("@fundo_imagem", SqlDbType.Image);
                if (modelo.FundoImagem == null)
                {
                    cmd.Parameters["@fundo_imagem"].Value = DBNull.Value;
                }
                else
                {
                    cmd.Parameters["@fundo_imagem"].Value = modelo.FundoImagem;
                }
                cmd.Parameters.AddWithValue("@user_cod", modelo.UserCod);

                if(transacao)
                {
                    cmd.ExecuteNonQuery();
                }
                else
                {
                    conexao.Conectar();
                    cmd.ExecuteNonQuery();
                    conexao.DesConectar();
                }
            }
            catch (Exception ex)
            {
                // There is no finally here, so in transaction mode the connection and transaction
                // stay exactly as the caller left them after an error.
                throw new Exception(ex.Message);
            }
        }



        public DataTable Localizar(string valor)
        {
            DataTable dt = new DataTable();
            // This uses its own connection built from the string, so the shared connection's state
            // does not matter. The join pairs user_cod with the user Id.
            SqlDataAdapter da = new SqlDataAdapter("select f.fundo_cod, f.fundo_imagem, f.user_cod, u.Id, u.Nome from tblFundoTela f inner join tblUsuarios u on f.user_cod = u.Id where fundo_imagem like @valor", conexao.StringConexao);
            // The % on both sides makes this a contains match; an empty valor gives the pattern %.
            da.SelectCommand.Parameters.AddWithValue("@valor", "%" + valor + "%");
            da.Fill(dt);
            return dt;
        }

        /// <summary>
        /// Procura usuario a partir do código
        /// </summary>
        /// <param name="codigo"></param>
        /// <returns></returns>
        public DataTable LocalizarCodigo(string codigo)
        {
            DataTable dt = new DataTable();
            // The inner join drops backgrounds whose user_cod has no row in tblUsuarios, so such
            // rows never appear; codigo is sent as a string parameter and compared with fundo_cod
            // by the server.
            SqlDataAdapter da = new SqlDataAdapter("select f.fundo_cod, f.fundo_imagem, f.user_cod, u.Id, u.Nome from tblFundoTela f inner join tblUsuarios u on f.user_cod = u.Id where f.fundo_cod=@codigo", conexao.StringConexao);
            da.SelectCommand.Parameters.AddWithValue("@codigo", codigo);
            da.Fill(dt);
            return dt;
        }

        /// <summary>
        /// Carregamento do modelo de acordo com o código
        /// </summary>
        /// <param name="codigo"></param>
        /// <returns></returns>
        public ModeloFundoTela CarregaModeloFundoTela(int codigo)
        {
            // Returned even when no row matches, so an unknown code gives a fresh model instead of
            // null.
            ModeloFundoTela L = new ModeloFundoTela();

            SqlCommand cmd = new SqlCommand();
            cmd.Connection = conexao.ObjetoConexao;
            cmd.CommandText = "select * from tblFundoTela where fundo_cod = @fundo_cod";
            cmd.Parameters.AddWithValue("@fundo_cod", codigo);

            conexao.Conectar();
            SqlDataReader reader = cmd.ExecuteReader();

            if (reader.HasRows)
            {
                //retornou algum dado
                reader.Read();
                //passando os dados para o objeto

                L.FundoCod = Convert.ToInt32(reader["fundo_cod"]);
                try
                {
                    // A NULL image comes back as DBNull, which cannot be cast to byte[]; the empty
                    // catch swallows that, leaving FundoImagem as the new model had it.
                    L.FundoImagem = (byte[])reader["fundo_imagem"];
                }
                catch { }

                L.UserCod = Convert.ToInt32(reader["user_cod"]);
            }

            //fechar a conexão
            conexao.DesConectar();

            return L;
        }




        /// <summary>
        /// Same load as the one-argument overload, but usable inside the caller's transaction when
        /// transacao is true.
        /// </summary>
        public ModeloFundoTela CarregaModeloFundoTela(int codigo, bool transacao)
        {
            ModeloFundoTela L = new ModeloFundoTela();

            SqlCommand cmd = new SqlCommand();
            cmd.Connection = conexao.ObjetoConexao;
            cmd.CommandText = "select * from tblFundoTela where fundo_cod = @fundo_cod";
            cmd.Parameters.AddWithValue("@fundo_cod", codigo);
            if (transacao == false)
            {
                conexao.Conectar();
            }
            else
            {
                // While a transaction is open on a connection, SqlCommand requires each command to
                // be enlisted in it, so the command takes ObjetoTransacao instead of opening the
                // connection.
                cmd.Transaction = conexao.ObjetoTransacao;
            }

            SqlDataReader reader = cmd.ExecuteReader();

            if (reader.HasRows)
            {
                //retornou algum dado
                reader.Read();
                //passando os dados para o objeto

                L.FundoCod = Convert.ToInt32(reader["fundo_cod"]);
                try
                {
                    L.FundoImagem = (byte[])reader["fundo_imagem"];
                }
                catch { }

                L.UserCod = Convert.ToInt32(reader["user_cod"]);
            }

            //fechar a conexão
            reader.Close();

            // The reader is already closed, freeing the connection for further commands in the
            // caller's transaction; the connection is only disconnected when this method opened
            // it.
            if (transacao == false)
            {
                conexao.DesConectar();
            }

            return L;
        }





    }
    
}
