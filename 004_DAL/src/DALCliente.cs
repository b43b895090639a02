/*
 * Inserts, updates, deletes and looks up rows of the cliente table. The writes and
 * CarregaModeloCliente run on the shared DALConexao, opening it just before executing and closing
 * it in finally. Localizar and PegarPrimeiroID hand the connection string to a SqlDataAdapter,
 * which opens and closes its own connection, and VerificaNomeClienteDTO opens a private
 * SqlConnection. Incluir and Alterar both take their values from Parametros, so their SQL column
 * lists and Parametros must stay in step. Write failures are rethrown as a plain Exception holding
 * only the original message.
 */
using Modelo;
using System;
using System.Data;
using System.Data.SqlClient;

namespace DAL
{
    /// <summary>
    /// Data access for clients in the cliente table.
    /// </summary>
    public class DALCliente
    {
        /// <summary>
        /// The DALConexao belongs to the caller; this class closes it after each shared-connection
        /// call, even when the caller had opened it first.
        /// </summary>
        private DALConexao conexao;

        public DALCliente(DALConexao cx)
        {
            conexao = cx;
        }

        /// <summary>
        /// Shared by Incluir and Alterar, so a column added to cliente needs a parameter here and a
        /// matching name in both SQL texts. The (object) casts let ?? combine a string with
        /// DBNull.Value.
        /// </summary>
        private static void Parametros(SqlCommand cmd, ModeloCliente modelo)
        {
            // cli_nome is the only field sent as "" rather than NULL when missing; every other
            // null property is stored as NULL.
            cmd.Parameters.AddWithValue("@cli_nome", modelo.CliNome ?? "");
            cmd.Parameters.AddWithValue("@cli_nomefantasia", (object)modelo.CliNomeFantasia ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@cli_cpfcnpj", (object)modelo.CliCpfCnpj ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@cli_rgie", (object)modelo.CliRgIe ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@cli_rsocial", (object)modelo.CliRsocial ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@cli_tipo", (object)modelo.CliTipo ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@cli_cep", (object)modelo.CliCep ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@cli_endereco", (object)modelo.CliEndereco ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@cli_bairro", (object)modelo.CliBairro ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@cli_fone", (object)modelo.CliFone ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@cli_cel", (object)modelo.CliCel ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@cli_WhatsApp", (object)modelo.CliWhats ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@cli_email", (object)modelo.CliEmail ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@cli_endnumero", (object)modelo.CliEndNumero ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@cli_cidade", (object)modelo.CliCidade ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@cli_estado", (object)modelo.CliEstado ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@cli_dataaniv", (object)modelo.ClidataAniv ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@cli_mes", (object)modelo.CliMes ?? DBNull.Value);
        }

        public void Incluir(ModeloCliente modelo)
        {
            try
            {
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conexao.ObjetoConexao;
                // The trailing select @@IDENTITY makes ExecuteScalar return the new key in the
                // same round trip; @@IDENTITY is the last identity made on the connection in any
                // scope, and Convert.ToInt32 narrows its numeric value.
                cmd.CommandText = "insert into cliente (cli_nome, cli_nomefantasia, cli_cpfcnpj, cli_rgie, cli_rsocial, cli_tipo, cli_cep, cli_endereco, cli_bairro, cli_fone, cli_cel, cli_WhatsApp, cli_email, cli_endnumero, cli_cidade, cli_estado, cli_dataaniv, cli_mes) " +
                    "values (@cli_nome, @cli_nomefantasia, @cli_cpfcnpj, @cli_rgie, @cli_rsocial, @cli_tipo, @cli_cep, @cli_endereco, @cli_bairro, @cli_fone, @cli_cel, @cli_WhatsApp, @cli_email, @cli_endnumero, @cli_cidade, @cli_estado, @cli_dataaniv, @cli_mes); select @@IDENTITY;";
                Parametros(cmd, modelo);
                conexao.Conectar();
                // After a successful insert modelo.CliCod holds the new code, so the same object
                // can be passed to Alterar afterwards.
                modelo.CliCod = Convert.ToInt32(cmd.ExecuteScalar());
            }
            catch (Exception ex)
            {
                // Only the message survives: callers get a plain Exception without the original
                // SqlException type, error number or stack trace.
                throw new Exception(ex.Message);
            }
            finally
            {
                // Runs on success and on failure, closing the shared connection; calling Close on
                // an already closed SqlConnection does nothing.
                conexao.DesConectar();
            }
        }

        // Altera todos os dados do cliente pelo código (cadastro completo).
        public void Alterar(ModeloCliente modelo)
        {
            try
            {
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conexao.ObjetoConexao;
                cmd.CommandText = "update cliente set cli_nome = @cli_nome, cli_nomefantasia = @cli_nomefantasia, cli_cpfcnpj = @cli_cpfcnpj, cli_rgie = @cli_rgie, cli_rsocial = @cli_rsocial, cli_tipo = @cli_tipo, cli_cep = @cli_cep, " +
                    "cli_endereco = @cli_endereco, cli_bairro = @cli_bairro, cli_fone = @cli_fone, cli_cel = @cli_cel, cli_WhatsApp = @cli_WhatsApp, cli_email = @cli_email, cli_endnumero = @cli_endnumero, cli_cidade = @cli_cidade, " +
                    "cli_estado = @cli_estado, cli_dataaniv = @cli_dataaniv, cli_mes = @cli_mes where cli_cod = @cli_cod;";
                Parametros(cmd, modelo);
                // Parameters are matched by name, so adding @cli_cod after the eighteen from
                // Parametros works; a code with no row updates nothing and raises no error.
                cmd.Parameters.AddWithValue("@cli_cod", modelo.CliCod);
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

        // Altera só o que a OS edita do cliente: nome, celular e WhatsApp.
        public void Alterarx(ModeloCliente modelo)
        {
            try
            {
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conexao.ObjetoConexao;
                // Touches only three columns, so the other client fields keep their stored values
                // whatever modelo holds.
                cmd.CommandText = "update cliente set cli_nome = @cli_nome, cli_cel = @cli_cel, cli_WhatsApp = @cli_WhatsApp where cli_cod = @cli_cod;";
                // Same null rules as Parametros: a missing name becomes "", a missing cell or
                // WhatsApp number becomes NULL.
                cmd.Parameters.AddWithValue("@cli_nome", modelo.CliNome ?? "");
                cmd.Parameters.AddWithValue("@cli_cel", (object)modelo.CliCel ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@cli_WhatsApp", (object)modelo.CliWhats ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@cli_cod", modelo.CliCod);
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
                // A code that matches no row deletes nothing and completes without error.
                cmd.CommandText = "delete from cliente where cli_cod = @codigo;";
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
            // The adapter gets the connection string rather than ObjetoConexao, so Fill opens and
            // closes its own connection and the shared one is left alone. Example: valor "ana"
            // gives the pattern '%ana%'; rows whose cli_nome is NULL never match.
            SqlDataAdapter da = new SqlDataAdapter("select * from cliente where cli_nome like '%' + @valor + '%' order by cli_nome", conexao.StringConexao);
            // Null becomes "", giving '%%', which lists every client with a non-null name; a % or
            // _ typed into valor acts as a wildcard.
            da.SelectCommand.Parameters.AddWithValue("@valor", valor ?? "");
            da.Fill(tabela);
            return tabela;
        }

        // O primeiro cliente cadastrado é o consumidor padrão da venda.
        public DataTable PegarPrimeiroID()
        {
            DataTable tabela = new DataTable();
            // The lowest cli_cod wins; with no clients the table comes back with no rows, so
            // callers need to check Rows.Count.
            SqlDataAdapter da = new SqlDataAdapter("select top 1 cli_cod, cli_nome from cliente order by cli_cod", conexao.StringConexao);
            da.Fill(tabela);
            return tabela;
        }

        public ModeloCliente CarregaModeloCliente(int codigo)
        {
            // Returned as built when no row matches, so an unknown code yields ModeloCliente's
            // defaults rather than null.
            ModeloCliente modelo = new ModeloCliente();
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = conexao.ObjetoConexao;
            cmd.CommandText = "select * from cliente where cli_cod = @codigo";
            cmd.Parameters.AddWithValue("@codigo", codigo);
            // Opened before the try; if Open throws, the finally is never entered.
            conexao.Conectar();
            try
            {
                SqlDataReader registro = cmd.ExecuteReader();
                if (registro.HasRows)
                {
                    registro.Read();
                    // Convert.ToString turns a DBNull column into "", so NULL fields load as empty
                    // strings, and saving this model back through Alterar then writes "" instead
                    // of NULL for them.
                    modelo.CliCod = Convert.ToInt32(registro["cli_cod"]);
                    modelo.CliNome = Convert.ToString(registro["cli_nome"]);
                    modelo.CliNomeFantasia = Convert.ToString(registro["cli_nomefantasia"]);
                    modelo.CliCpfCnpj = Convert.ToString(registro["cli_cpfcnpj"]);
                    modelo.CliRgIe = Convert.ToString(registro["cli_rgie"]);
                    modelo.CliRsocial = Convert.ToString(registro["cli_rsocial"]);
                    modelo.CliTipo = Convert.ToString(registro["cli_tipo"]);
                    modelo.CliCep = Convert.ToString(registro["cli_cep"]);
                    modelo.CliEndereco = Convert.ToString(registro["cli_endereco"]);
                    modelo.CliBairro = Convert.ToString(registro["cli_bairro"]);
                    modelo.CliFone = Convert.ToString(registro["cli_fone"]);
                    modelo.CliCel = Convert.ToString(registro["cli_cel"]);
                    modelo.CliWhats = Convert.ToString(registro["cli_WhatsApp"]);
                    modelo.CliEmail = Convert.ToString(registro["cli_email"]);
                    modelo.CliEndNumero = Convert.ToString(registro["cli_endnumero"]);
                    modelo.CliCidade = Convert.ToString(registro["cli_cidade"]);
                    modelo.CliEstado = Convert.ToString(registro["cli_estado"]);
                    modelo.ClidataAniv = Convert.ToString(registro["cli_dataaniv"]);
                    modelo.CliMes = Convert.ToString(registro["cli_mes"]);
                }
            }
            finally
            {
                conexao.DesConectar();
            }
            return modelo;
        }

        // VERIFICA se existe o nome do Cliente na tabela; caso exista, retorna o código em RetornoIDCli.
        public ModeloCliente VerificaNomeClienteDTO(string nome)
        {
            ModeloCliente modelo = new ModeloCliente();
            // A private connection in a using block, disposed when the method returns, so this
            // lookup never opens or closes the shared DALConexao.
            using (SqlConnection cn = new SqlConnection(conexao.StringConexao))
            {
                // Exact equality on cli_nome; if several clients share the name, only the first
                // row the reader returns is used.
                SqlCommand cmd = new SqlCommand("select cli_cod from cliente where cli_nome = @cli_nome", cn);
                cmd.Parameters.AddWithValue("@cli_nome", nome);
                cn.Open();
                SqlDataReader reader = cmd.ExecuteReader();
                if (reader.HasRows == true)
                {
                    reader.Read();
                    modelo.CliCod = Convert.ToInt32(reader["cli_cod"]);
                    // Written only on a match; when no client has the name, the field keeps
                    // whatever it held before and modelo.CliCod stays at ModeloCliente's default.
                    Ferramentas.VariaveisPublicas2.RetornoIDCli = modelo.CliCod;
                }
                return modelo;
            }
        }
    }
}
