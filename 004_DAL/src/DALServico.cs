/*
 * Stores and reads services in the servico table, each with a name, a description and a decimal
 * value. The plain methods run their command on conexao.ObjetoConexao, open the connection just
 * before executing and release it afterwards. AlterarComTransacao and the two-argument
 * CarregaModeloServico take a flag: when it is true they enlist in conexao.ObjetoTransacao and
 * leave opening, committing and closing to the caller, so several operations can share one
 * transaction on one connection. Searches use SqlDataAdapter with the connection string, and
 * lookups read only the first matching row.
 */
using Modelo;
using System;
using System.Data.SqlClient;
using System.Linq;

namespace DAL
{
    public class DALServico
    {
        /// <summary>
        /// Given once by the constructor; besides ObjetoConexao and StringConexao, the
        /// transactional methods also read its ObjetoTransacao, so they need the caller to have
        /// prepared that transaction on this same instance.
        /// </summary>
        private DALConexao conexao; // DAL comunica-se com a Conexao personalizada

        public DALServico(DALConexao cx)
        {
            conexao = cx;
        }

        /// <summary>
        /// Inserts name, description and value as a new row and writes the generated serv_cod back
        /// into obj.ServCod; errors come back as a plain Exception that carries only the message.
        /// </summary>
        public void Incluir(ModeloServico obj)
        {
            try
            {
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conexao.ObjetoConexao;
                // The select @@IDENTITY at the end makes ExecuteScalar return the identity just
                // generated on this connection, for example 8, which Convert.ToInt32 turns into
                // the new ServCod.
                cmd.CommandText = "insert into servico(serv_servico, serv_descricao, serv_valor) values (@servservico, @servdescricao, @servvalor); select @@IDENTITY;";
                cmd.Parameters.AddWithValue("@servservico", obj.ServServico);
                cmd.Parameters.AddWithValue("@servdescricao", obj.ServDescricao);
                cmd.Parameters.AddWithValue("@servvalor", obj.ServValor);
                
                conexao.Conectar();
                obj.ServCod = Convert.ToInt32(cmd.ExecuteScalar());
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
        /// Deletes by serv_cod; a code that matches no row deletes nothing and returns normally.
        /// </summary>
        public void Excluir(int codigo)
        {
            try
            {
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conexao.ObjetoConexao;
                cmd.CommandText = "delete from servico where serv_cod = @codigo;";
                cmd.Parameters.AddWithValue("@codigo", codigo);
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
        /// Overwrites all three data columns of the row whose serv_cod equals modelo.ServCod,
        /// opening and releasing the connection itself; a code with no row updates nothing without
        /// error.
        /// </summary>
        public void Alterar(ModeloServico modelo)
        {
            try
            {
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conexao.ObjetoConexao;
                cmd.CommandText = "update servico set serv_servico = @servservico, serv_descricao = @servdescricao, serv_valor = @servvalor where serv_cod = @codigo;";
                cmd.Parameters.AddWithValue("@codigo", modelo.ServCod);
                cmd.Parameters.AddWithValue("@servservico", modelo.ServServico);
                cmd.Parameters.AddWithValue("@servdescricao", modelo.ServDescricao);
                cmd.Parameters.AddWithValue("@servvalor", modelo.ServValor);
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
        /// Runs the same update as Alterar, either inside the caller's transaction (transacao true)
        /// or on its own (false). Errors are rethrown as a plain Exception so the caller can decide
        /// to roll back.
        /// </summary>
        public void AlterarComTransacao(ModeloServico modelo, Boolean transacao)
        {
            try
            {
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conexao.ObjetoConexao;
                // Assigned in both branches; in the true branch it enlists the command in the
                // transaction already started on ObjetoConexao, which SqlCommand needs when the
                // connection has a pending transaction.
                cmd.Transaction = conexao.ObjetoTransacao;
                cmd.CommandText = "update servico set serv_servico = @servservico, serv_descricao = @servdescricao, serv_valor = @servvalor where serv_cod = @codigo;";
                cmd.Parameters.AddWithValue("@codigo", modelo.ServCod);
                cmd.Parameters.AddWithValue("@servservico", modelo.ServServico);
                cmd.Parameters.AddWithValue("@servdescricao", modelo.ServDescricao);
                cmd.Parameters.AddWithValue("@servvalor", modelo.ServValor);

                // True means the caller has already opened the connection and will commit or roll
                // back and then release it, so this method neither opens nor closes anything.
                if (transacao == true)
                {
                    // Com transação: conexão já aberta
                    cmd.ExecuteNonQuery();
                }
                else
                {
                    // Sem Transação
                    conexao.Conectar();
                    // In the false branch the command opens and releases the connection around its
                    // own execution, just as Alterar does.
                    cmd.ExecuteNonQuery();
                    conexao.DesConectar();
                }
                
            }
            catch (Exception erro)
            {
                // lança para a camada de interface
                throw new Exception(erro.Message);
            }
        }

        public System.Data.DataTable Localizar(string valor)
        {
            System.Data.DataTable tabela = new System.Data.DataTable();
            // A contains search on serv_servico: "lim" matches any name that has lim anywhere. The
            // adapter opens and closes its own connection from the string.
            SqlDataAdapter da = new SqlDataAdapter("select * from servico where serv_servico like '%' + @valor + '%'", conexao.StringConexao);
            // A null search becomes an empty string, giving %% and returning every row with a
            // non-null serv_servico.
            da.SelectCommand.Parameters.AddWithValue("@valor", valor ?? "");
            da.Fill(tabela);
            return tabela;
        }
        public System.Data.DataTable LocalizarCodigo(string codigo)
        {
            System.Data.DataTable tabela = new System.Data.DataTable();
            SqlDataAdapter da = new SqlDataAdapter("select * from servico where serv_cod = @codigo", conexao.StringConexao);
            // The code is sent as a string parameter and compared with serv_cod on the server, so
            // "12" returns the row whose serv_cod is 12.
            da.SelectCommand.Parameters.AddWithValue("@codigo", codigo);
            da.Fill(tabela);
            return tabela;
        }

        public int VerificaServico(string valor)
        {

            // Returned as 0 when no service has exactly this name.
            int codigo = 0;
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = conexao.ObjetoConexao;

            cmd.CommandText = "select * from servico where serv_servico = @nome";


            cmd.Parameters.AddWithValue("@nome", valor);

            conexao.Conectar();

            SqlDataReader registro = cmd.ExecuteReader();

            // With several services of the same name, only the first row the reader returns is
            // read, so that row's serv_cod is returned.
            if (registro.HasRows == true)
            {
                registro.Read();

                codigo = Convert.ToInt32(registro["serv_cod"]);

            }

            registro.Close();
            conexao.DesConectar();

            return codigo;

        }
        /// <summary>
        /// Loads one service by code, opening and releasing conexao; when nothing matches, the new
        /// ModeloServico is returned as constructed.
        /// </summary>
        public ModeloServico CarregaModeloServico(int codigo)
        {
            ModeloServico modelo = new ModeloServico();

            SqlCommand cmd = new SqlCommand();
            cmd.Connection = conexao.ObjetoConexao;

            cmd.CommandText = "select * from servico where serv_cod= @codigo";
            cmd.Parameters.AddWithValue("@codigo", codigo); // passa o código para o select

            conexao.Conectar();

            SqlDataReader registro = cmd.ExecuteReader();

            if (registro.HasRows == true)
            {
                registro.Read(); // lê os dados retornado
                modelo.ServCod = Convert.ToInt32(registro["serv_cod"]);
                modelo.ServServico = Convert.ToString(registro["serv_servico"]);
                // Convert.ToString turns a database null into an empty string, so a missing
                // description comes back as "".
                modelo.ServDescricao = Convert.ToString(registro["serv_descricao"]);
                // Unlike the strings above, a null serv_valor would make Convert.ToDecimal throw,
                // so the row needs a value in that column.
                modelo.ServValor = Convert.ToDecimal(registro["serv_valor"]);
            }
            conexao.DesConectar();
            return modelo;

        }
        /// <summary>
        /// Same lookup as the one-argument overload, but with transacao true it reads inside the
        /// caller's open transaction and leaves the connection as it found it.
        /// </summary>
        public ModeloServico CarregaModeloServico(int codigo, Boolean transacao)
        {
            ModeloServico modelo = new ModeloServico();
            
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = conexao.ObjetoConexao;

            cmd.CommandText = "select * from servico where serv_cod= @codigo";
            cmd.Parameters.AddWithValue("@codigo", codigo); // passa o código para o select
            
            // Only the non-transactional path opens the connection; in the transactional path it
            // must already be open with ObjetoTransacao begun.
            if (transacao == false)
            {
                conexao.Conectar();
            }
            else
            {
                // Enlisting lets the read run on the connection that holds the pending transaction
                // and see the changes that transaction has made but not yet committed.
                cmd.Transaction = conexao.ObjetoTransacao;
            }

            SqlDataReader registro = cmd.ExecuteReader();

            if (registro.HasRows == true)
            {
                registro.Read(); // lê os dados retornado
                modelo.ServCod = Convert.ToInt32(registro["serv_cod"]);
                modelo.ServServico = Convert.ToString(registro["serv_servico"]);
                modelo.ServDescricao = Convert.ToString(registro["serv_descricao"]);
                modelo.ServValor = Convert.ToDecimal(registro["serv_valor"]);
            }
            // Closed in both paths; inside a transaction the caller's next command on the same
            // connection needs the reader closed, because a SqlConnection allows only one open
            // reader at a time unless multiple active result sets are enabled.
            registro.Close();

            // The connection is released only if this method opened it; in transactional mode,
            // closing is left to the code that commits or rolls back.
            if (transacao == false)
            {                
                conexao.DesConectar();
            }
            
            return modelo;

        }



        public void IncluirImportar(ModeloServico obj)
        {
            try
            {
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conexao.ObjetoConexao;
                cmd.CommandText = "insert into servico(serv_servico, serv_descricao, serv_valor) values (@servservico, @servdescricao, @servvalor); select @@IDENTITY;";
                cmd.Parameters.AddWithValue("@servservico", obj.ServServico);
                cmd.Parameters.AddWithValue("@servdescricao", obj.ServDescricao);
                cmd.Parameters.AddWithValue("@servvalor", obj.ServValor);

                conexao.Conectar();
                obj.ServCod = Convert.ToInt32(cmd.ExecuteScalar());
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
    }
}
