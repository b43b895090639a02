/*
 * Reads and writes rows of the caixa table in SQL Server through ADO.NET commands built on a
 * shared DALConexao. Most writer methods copy a ModeloCaixa into SqlCommand parameters, call
 * Conectar, execute, and call DesConectar in a finally block. Inserts end with SELECT @@IDENTITY
 * so that ExecuteScalar returns the new key, which is stored back into obj.IdCaixa. IncluirCT
 * always runs inside the transaction held by the DALConexao, and AlterarCT and the two-argument
 * CarregaModeloCaixa can do so too; in that case the caller must have opened the connection and
 * begun the transaction, and must end it itself. Search and report methods fill DataTables through
 * SqlDataAdapter, either on the shared connection object or on the connection string, and
 * ObterTotaisGerais opens a separate connection of its own.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Modelo;

namespace DAL
{
    /// <summary>
    /// Every public method works on the single caixa table, sometimes joined with tipoES and
    /// tblUsuarios. Rows can be tied to another record through san_cod, ven_cod or os_codigo, and
    /// each Incluir variant chooses which of these columns it writes.
    /// </summary>
    public class DALCaixa
    {
        /// <summary>
        /// The DALConexao given to the constructor is shared by every method except
        /// ObterTotaisGerais. Calls on one instance therefore use the same ObjetoConexao and
        /// ObjetoTransacao, and their open and closed state depends on the order in which callers
        /// invoke them.
        /// </summary>
        DALConexao conexao;
        /// <summary>
        /// This value is read once, when the instance is created. Only ObterTotaisGerais uses it,
        /// to open a SqlConnection that is independent of conexao and of any transaction it holds.
        /// </summary>
        private readonly string _connectionString = StringConexao.StringDeConexao;

        /// <summary>
        /// The reference is stored without a null check. A null cx therefore fails only when a
        /// method first reads conexao.ObjetoConexao, and most methods then rethrow that failure as
        /// a plain Exception.
        /// </summary>
        public DALCaixa(DALConexao cx)
        {
            conexao = cx;
        }

        /// <summary>
        /// Upserts the advance-payment row of a service order. If any row with this os_codigo has a
        /// TipoValor containing "Adiantamento O.S", each such row gets the new ValorEntrada and
        /// TipoValor; otherwise one new row is inserted with all fields. Example: OS 42 holds
        /// "Adiantamento O.S Pix" with 100, and a call with 150 changes that row to 150 and inserts
        /// nothing. The existence test and the UPDATE run as one batch in a single ExecuteNonQuery,
        /// and no new key is read back.
        /// </summary>
        public void GravarOuAtualizarCaixaOS(ModeloCaixa obj)
        {
            try
            {
                SqlCommand cmd = new SqlCommand
                {
                    Connection = conexao.ObjetoConexao,
                    CommandText = @"
            IF EXISTS (SELECT 1 FROM caixa WHERE os_codigo = @os_codigo AND TipoValor LIKE @BuscaTipo)
            BEGIN
                UPDATE caixa 
                SET ValorEntrada = @ValorEntrada, TipoValor = @TipoValor  
                WHERE os_codigo = @os_codigo AND TipoValor LIKE @BuscaTipo
            END
            ELSE
            BEGIN
                INSERT INTO caixa (Data, ValorEntrada, ValorSaida, TipoValor, Situacao, user_cod, id_tipoES, os_codigo) 
                VALUES (@Data, @ValorEntrada, @ValorSaida, @TipoValor, @Situacao, @user_cod, @id_tipoES, @os_codigo)
            END"
                };

                // The pattern is fixed and ignores obj.TipoValor. If the UPDATE writes a TipoValor
                // that no longer contains this phrase, the next call for the same OS finds no
                // match and inserts a second row.
                cmd.Parameters.AddWithValue("@BuscaTipo", "%Adiantamento O.S%");
                cmd.Parameters.AddWithValue("@os_codigo", obj.OsCodigo);
                cmd.Parameters.AddWithValue("@TipoValor", obj.TipoValor);
                cmd.Parameters.AddWithValue("@ValorEntrada", obj.ValorEntrada);
                // Data is given an explicit DateTime type, while the remaining parameters have
                // their SQL types inferred from the CLR values by AddWithValue.
                cmd.Parameters.Add("@Data", SqlDbType.DateTime).Value = obj.Data;
                cmd.Parameters.AddWithValue("@ValorSaida", obj.ValorSaida);
                cmd.Parameters.AddWithValue("@Situacao", obj.Situacao);
                cmd.Parameters.AddWithValue("@user_cod", obj.UserCod);
                cmd.Parameters.AddWithValue("@id_tipoES", obj.IdTipoES);

                // The connection is opened only after the command is fully built. ExecuteNonQuery
                // requires an open connection, which the SqlCommand does not open by itself.
                conexao.Conectar();
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                // Only the message text of the original exception is kept. The original is not
                // attached as InnerException, so callers receive a plain Exception with this
                // prefix.
                throw new Exception("Erro ao processar caixa: " + ex.Message);
            }
            finally
            {
                // This runs after success and after failure alike, so each call leaves the shared
                // connection in whatever state DesConectar sets.
                conexao.DesConectar();
            }
        }

        /// <summary>
        /// Inserts a row tied to san_cod, leaving ven_cod and os_codigo out of the column list so
        /// that the table defaults apply to them. The generated key is written into obj.IdCaixa.
        /// </summary>
        public void IncluirCTSangria(ModeloCaixa obj)
        {
            try
            {

                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conexao.ObjetoConexao;
                cmd.CommandText = "INSERT INTO caixa " + "(Data, ValorEntrada, ValorSaida, TipoValor, Situacao, user_cod, san_cod, id_tipoES)" +
                    "VALUES (@Data, @ValorEntrada, @ValorSaida, @TipoValor, @Situacao, @user_cod, @san_cod, @id_tipoES); select @@IDENTITY;";
                cmd.Parameters.Add("@Data", SqlDbType.DateTime);
                cmd.Parameters["@Data"].Value = obj.Data;
                cmd.Parameters.AddWithValue("@ValorEntrada", obj.ValorEntrada);
                cmd.Parameters.AddWithValue("@ValorSaida", obj.ValorSaida);
                cmd.Parameters.AddWithValue("@TipoValor", obj.TipoValor);
                cmd.Parameters.AddWithValue("@Situacao", obj.Situacao);
                cmd.Parameters.AddWithValue("@user_cod", obj.UserCod);
                cmd.Parameters.AddWithValue("@san_cod", obj.SanCod);
                cmd.Parameters.AddWithValue("@id_tipoES", obj.IdTipoES);

                conexao.Conectar();
                // ExecuteScalar returns the first column of the first row, which here is the value
                // of @@IDENTITY. That value is a numeric type, so Convert.ToInt32 is used to turn
                // it into the int key.
                obj.IdCaixa = Convert.ToInt32(cmd.ExecuteScalar());

            }
            catch (Exception error)
            {
                // Rethrowing with only the message drops the original exception type and stack
                // trace.
                throw new Exception(error.Message);
            }
            finally
            {
                conexao.DesConectar();
            }
        }

        /// <summary>
        /// Inserts a row with none of san_cod, ven_cod or os_codigo, so the row is tied to no other
        /// record. It otherwise follows the same open, insert, read key and close sequence as
        /// IncluirCTSangria.
        /// </summary>
        public void IncluirInjetarValor(ModeloCaixa obj)
        {
            try
            {

                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conexao.ObjetoConexao;
                cmd.CommandText = "INSERT INTO caixa " + "(Data, ValorEntrada, ValorSaida, TipoValor, Situacao, user_cod, id_tipoES)" +
                    "VALUES (@Data, @ValorEntrada, @ValorSaida, @TipoValor, @Situacao, @user_cod, @id_tipoES); select @@IDENTITY;";
                cmd.Parameters.Add("@Data", SqlDbType.DateTime);
                cmd.Parameters["@Data"].Value = obj.Data;
                cmd.Parameters.AddWithValue("@ValorEntrada", obj.ValorEntrada);
                cmd.Parameters.AddWithValue("@ValorSaida", obj.ValorSaida);
                cmd.Parameters.AddWithValue("@TipoValor", obj.TipoValor);
                cmd.Parameters.AddWithValue("@Situacao", obj.Situacao);
                cmd.Parameters.AddWithValue("@user_cod", obj.UserCod);
                cmd.Parameters.AddWithValue("@id_tipoES", obj.IdTipoES);

                conexao.Conectar();
                obj.IdCaixa = Convert.ToInt32(cmd.ExecuteScalar());

            }
            catch (Exception error)
            {
                throw new Exception(error.Message);
            }
            finally
            {
                conexao.DesConectar();
            }
        }


        /// <summary>
        /// Inserts a row tied to ven_cod only, and stores the generated key in obj.IdCaixa.
        /// </summary>
        public void IncluirCTCancelamentoVenda(ModeloCaixa obj)
        {
            try
            {

                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conexao.ObjetoConexao;
                cmd.CommandText = "INSERT INTO caixa " + "(Data, ValorEntrada, ValorSaida, TipoValor, Situacao, user_cod, ven_cod, id_tipoES)" +
                    "VALUES (@Data, @ValorEntrada, @ValorSaida, @TipoValor, @Situacao, @user_cod, @ven_cod, @id_tipoES); select @@IDENTITY;";
                cmd.Parameters.Add("@Data", SqlDbType.DateTime);
                cmd.Parameters["@Data"].Value = obj.Data;
                cmd.Parameters.AddWithValue("@ValorEntrada", obj.ValorEntrada);
                cmd.Parameters.AddWithValue("@ValorSaida", obj.ValorSaida);
                cmd.Parameters.AddWithValue("@TipoValor", obj.TipoValor);
                cmd.Parameters.AddWithValue("@Situacao", obj.Situacao);
                cmd.Parameters.AddWithValue("@user_cod", obj.UserCod);
                cmd.Parameters.AddWithValue("@ven_cod", obj.VenCod);
                cmd.Parameters.AddWithValue("@id_tipoES", obj.IdTipoES);

                conexao.Conectar();
                obj.IdCaixa = Convert.ToInt32(cmd.ExecuteScalar());

            }
            catch (Exception error)
            {
                throw new Exception(error.Message);
            }
            finally
            {
                conexao.DesConectar();
            }
        }



        /// <summary>
        /// The only insert that runs inside conexao.ObjetoTransacao and never calls Conectar or
        /// DesConectar. The caller must have opened the connection and begun the transaction, and
        /// must commit or roll it back. It writes san_cod, ven_cod and os_codigo all at once,
        /// taking whatever values obj holds for each.
        /// </summary>
        public void IncluirCT(ModeloCaixa obj)
        {
            try
            {

                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conexao.ObjetoConexao;
                // A command on a connection that has an active transaction must have that
                // transaction assigned to it, or SqlClient refuses to execute it.
                cmd.Transaction = conexao.ObjetoTransacao;
                cmd.CommandText = "INSERT INTO caixa " + "(Data, ValorEntrada, ValorSaida, TipoValor, Situacao, user_cod, id_tipoES, san_cod, ven_cod, os_codigo)" +
                    "VALUES (@Data, @ValorEntrada, @ValorSaida, @TipoValor, @Situacao, @user_cod, @id_tipoES, @san_cod, @ven_cod, @os_codigo); select @@IDENTITY;";

                cmd.Parameters.Add("@Data", SqlDbType.DateTime);
                cmd.Parameters["@Data"].Value = obj.Data;
                cmd.Parameters.AddWithValue("@ValorEntrada", obj.ValorEntrada);
                cmd.Parameters.AddWithValue("@ValorSaida", obj.ValorSaida);
                cmd.Parameters.AddWithValue("@TipoValor", obj.TipoValor);
                cmd.Parameters.AddWithValue("@Situacao", obj.Situacao);
                cmd.Parameters.AddWithValue("@user_cod", obj.UserCod);
                cmd.Parameters.AddWithValue("@id_tipoES", obj.IdTipoES);
                cmd.Parameters.AddWithValue("@san_cod", obj.SanCod);
                cmd.Parameters.AddWithValue("@ven_cod", obj.VenCod);
                cmd.Parameters.AddWithValue("@os_codigo", obj.OsCodigo);

                // No Conectar is called here, because the connection arrives already open from the
                // transaction.
                obj.IdCaixa = Convert.ToInt32(cmd.ExecuteScalar());


            }
            catch (Exception error)
            {
                // There is no finally block, so the connection and the transaction stay under the
                // caller's control even when the insert fails.
                throw new Exception(error.Message);
            }
        }

        /// <summary>
        /// Uses the same column list as IncluirCT, but opens and closes the connection itself and
        /// uses no transaction. The row is committed as soon as the statement finishes.
        /// </summary>
        public void IncluirST(ModeloCaixa obj)
        {
            try
            {

                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conexao.ObjetoConexao;
                cmd.CommandText = "INSERT INTO caixa " + "(Data, ValorEntrada, ValorSaida, TipoValor, Situacao, user_cod, id_tipoES, san_cod, ven_cod, os_codigo)" +
                    "VALUES (@Data, @ValorEntrada, @ValorSaida, @TipoValor, @Situacao, @user_cod, @id_tipoES, @san_cod, @ven_cod, @os_codigo); select @@IDENTITY;";
                cmd.Parameters.Add("@Data", SqlDbType.DateTime);
                cmd.Parameters["@Data"].Value = obj.Data;
                cmd.Parameters.AddWithValue("@ValorEntrada", obj.ValorEntrada);
                cmd.Parameters.AddWithValue("@ValorSaida", obj.ValorSaida);
                cmd.Parameters.AddWithValue("@TipoValor", obj.TipoValor);
                cmd.Parameters.AddWithValue("@Situacao", obj.Situacao);
                cmd.Parameters.AddWithValue("@user_cod", obj.UserCod);
                cmd.Parameters.AddWithValue("@id_tipoES", obj.IdTipoES);
                cmd.Parameters.AddWithValue("@san_cod", obj.SanCod);
                cmd.Parameters.AddWithValue("@ven_cod", obj.VenCod);
                cmd.Parameters.AddWithValue("@os_codigo", obj.OsCodigo);

                conexao.Conectar();
                obj.IdCaixa = Convert.ToInt32(cmd.ExecuteScalar());
            }
            catch (Exception error)
            {
                throw new Exception(error.Message);
            }
            finally
            {
                conexao.DesConectar();
            }
        }

        /// <summary>
        /// Inserts a row tied to os_codigo only, leaving san_cod and ven_cod to the table defaults.
        /// </summary>
        public void IncluirST_os(ModeloCaixa obj)
        {
            try
            {
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conexao.ObjetoConexao;
                cmd.CommandText = "INSERT INTO caixa (Data, ValorEntrada, ValorSaida, TipoValor, Situacao, user_cod, id_tipoES, os_codigo) " +
                   "VALUES (@Data, @ValorEntrada, @ValorSaida, @TipoValor, @Situacao, @user_cod, @id_tipoES, @os_codigo); select @@IDENTITY;";

                // Add returns the new SqlParameter, so its Value can be set in the same statement.
                cmd.Parameters.Add("@Data", SqlDbType.DateTime).Value = obj.Data;
                cmd.Parameters.AddWithValue("@ValorEntrada", obj.ValorEntrada);
                cmd.Parameters.AddWithValue("@ValorSaida", obj.ValorSaida);
                cmd.Parameters.AddWithValue("@TipoValor", obj.TipoValor);
                cmd.Parameters.AddWithValue("@Situacao", obj.Situacao);
                cmd.Parameters.AddWithValue("@user_cod", obj.UserCod);
                cmd.Parameters.AddWithValue("@id_tipoES", obj.IdTipoES);
                cmd.Parameters.AddWithValue("@os_codigo", obj.OsCodigo);

                conexao.Conectar();

                // Usa ExecuteScalar pois temos o '; select @@IDENTITY;' no SQL
                // Isso retorna o ID da nova linha criada
                obj.IdCaixa = Convert.ToInt32(cmd.ExecuteScalar());
            }
            catch (Exception error)
            {
                // Only the message of the original exception is kept.
                throw new Exception(error.Message);
            }
            finally
            {
                conexao.DesConectar();
            }
        }


        /// <summary>
        /// Changes only ValorEntrada. The rows are chosen by os_codigo and by exact equality on
        /// TipoValor, which differs from the LIKE pattern used in GravarOuAtualizarCaixaOS. Every
        /// matching row is updated, and no match changes nothing without raising an error.
        /// </summary>
        public void AlterarTipoValorPorOS(ModeloCaixa obj)
        {
            try
            {
                SqlCommand cmd = new SqlCommand
                {
                    Connection = conexao.ObjetoConexao,
                    CommandText = "UPDATE caixa SET ValorEntrada = @ValorEntrada WHERE os_codigo = @os_codigo and TipoValor = @TipoValor;"
                };

                cmd.Parameters.AddWithValue("@ValorEntrada", obj.ValorEntrada);
                cmd.Parameters.AddWithValue("@TipoValor", obj.TipoValor);
                cmd.Parameters.AddWithValue("@os_codigo", obj.OsCodigo);

                conexao.Conectar();
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                // The message prefix tells this failure apart from the other methods, which
                // rethrow the bare message.
                throw new Exception("Erro ao atualizar por OS: " + ex.Message);
            }
            finally
            {
                // DesConectar runs whether or not the update succeeded.
                conexao.DesConectar();
            }
        }


        /// <summary>
        /// Returns the TipoValor and ValorEntrada of each row of the service order with a positive
        /// ValorEntrada. Rows whose ValorEntrada is zero, negative or NULL are left out, because
        /// NULL &gt; 0 is not true. There is no ORDER BY, so the row order is not defined.
        /// </summary>
        public System.Data.DataTable BuscarPagamentosOS(int osCodigo)
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand
                {
                    Connection = conexao.ObjetoConexao,
                    // Buscamos o TipoValor e a ValorEntrada
                    CommandText = "SELECT TipoValor, ValorEntrada FROM caixa WHERE os_codigo = @os_codigo AND ValorEntrada > 0"
                };
                // The int parameter is inferred as SQL int to match os_codigo.
                cmd.Parameters.AddWithValue("@os_codigo", osCodigo);

                // Unlike the write methods, this one calls neither Conectar nor DesConectar, and
                // relies on Fill to handle the connection.
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                // O DataAdapter abre e fecha a conexão se ela estiver fechada.
                da.Fill(dt);
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao buscar pagamentos: " + ex.Message);
            }
            // An empty DataTable is returned when the OS has no qualifying rows; it is not null.
            return dt;
        }


        /// <summary>
        /// Returns one row per TipoValor with the summed ValorEntrada, in a column named Total.
        /// Example: rows Dinheiro 30 and Dinheiro 20 for the same sale give one row, Dinheiro 50.
        /// Unlike BuscarPagamentosOS there is no &gt; 0 filter, and a group whose values are all
        /// NULL sums to NULL.
        /// </summary>
        public System.Data.DataTable BuscarPagamentosPorCodigoVen(int venCodigo)
        {

            System.Data.DataTable dt = new System.Data.DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand
                {
                    Connection = conexao.ObjetoConexao,
                    // Agrupamos por TipoValor para o consolidado
                    CommandText = "SELECT TipoValor, SUM(ValorEntrada) as Total FROM caixa WHERE ven_cod = @ven_cod GROUP BY TipoValor"
                };
                cmd.Parameters.AddWithValue("@ven_cod", venCodigo);

                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao buscar pagamentos: " + ex.Message);
            }
            return dt;
        }


        /// <summary>
        /// Inserts a row tied to ven_cod only, on its own open and close, and stores the generated
        /// key in obj.IdCaixa.
        /// </summary>
        public void IncluirST_venda(ModeloCaixa obj)
        {
            try
            {

                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conexao.ObjetoConexao;
                cmd.CommandText = "INSERT INTO caixa " + "(Data, ValorEntrada, ValorSaida, TipoValor, Situacao, user_cod, id_tipoES, ven_cod)" +
                    "VALUES (@Data, @ValorEntrada, @ValorSaida, @TipoValor, @Situacao, @user_cod, @id_tipoES, @ven_cod); select @@IDENTITY;";
                cmd.Parameters.Add("@Data", SqlDbType.DateTime);
                cmd.Parameters["@Data"].Value = obj.Data;
                cmd.Parameters.AddWithValue("@ValorEntrada", obj.ValorEntrada);
                cmd.Parameters.AddWithValue("@ValorSaida", obj.ValorSaida);
                cmd.Parameters.AddWithValue("@TipoValor", obj.TipoValor);
                cmd.Parameters.AddWithValue("@Situacao", obj.Situacao);
                cmd.Parameters.AddWithValue("@user_cod", obj.UserCod);
                cmd.Parameters.AddWithValue("@id_tipoES", obj.IdTipoES);
                cmd.Parameters.AddWithValue("@ven_cod", obj.VenCod);

                conexao.Conectar();
                obj.IdCaixa = Convert.ToInt32(cmd.ExecuteScalar());
            }
            catch (Exception error)
            {
                throw new Exception(error.Message);
            }
            finally
            {
                conexao.DesConectar();
            }
        }

        /// <summary>
        /// Runs the same INSERT as IncluirST_os, a row tied to os_codigo, and stores the new key in
        /// obj.IdCaixa.
        /// </summary>
        public void IncluirPagParcelaOS(ModeloCaixa obj)
        {
            try
            {

                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conexao.ObjetoConexao;
                cmd.CommandText = "INSERT INTO caixa " + "(Data, ValorEntrada, ValorSaida, TipoValor, Situacao, user_cod, id_tipoES, os_codigo)" +
                    "VALUES (@Data, @ValorEntrada, @ValorSaida, @TipoValor, @Situacao, @user_cod, @id_tipoES, @os_codigo); select @@IDENTITY;";
                cmd.Parameters.Add("@Data", SqlDbType.DateTime);
                cmd.Parameters["@Data"].Value = obj.Data;
                cmd.Parameters.AddWithValue("@ValorEntrada", obj.ValorEntrada);
                cmd.Parameters.AddWithValue("@ValorSaida", obj.ValorSaida);
                cmd.Parameters.AddWithValue("@TipoValor", obj.TipoValor);
                cmd.Parameters.AddWithValue("@Situacao", obj.Situacao);
                cmd.Parameters.AddWithValue("@user_cod", obj.UserCod);
                cmd.Parameters.AddWithValue("@id_tipoES", obj.IdTipoES);
                cmd.Parameters.AddWithValue("@os_codigo", obj.OsCodigo);

                conexao.Conectar();
                obj.IdCaixa = Convert.ToInt32(cmd.ExecuteScalar());

            }
            catch (Exception error)
            {
                throw new Exception(error.Message);
            }
            finally
            {
                conexao.DesConectar();
            }
        }



        /// <summary>
        /// Runs the same INSERT as IncluirST_venda. Unlike IncluirCT, it uses no transaction and
        /// opens and closes the connection itself.
        /// </summary>
        public void IncluirST_vendaCT(ModeloCaixa obj)
        {
            try
            {
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conexao.ObjetoConexao;
                cmd.CommandText = "INSERT INTO caixa " + "(Data, ValorEntrada, ValorSaida, TipoValor, Situacao, user_cod, id_tipoES, ven_cod)" +
                    "VALUES (@Data, @ValorEntrada, @ValorSaida, @TipoValor, @Situacao, @user_cod, @id_tipoES, @ven_cod); select @@IDENTITY;";
                cmd.Parameters.Add("@Data", SqlDbType.DateTime);
                cmd.Parameters["@Data"].Value = obj.Data;
                cmd.Parameters.AddWithValue("@ValorEntrada", obj.ValorEntrada);
                cmd.Parameters.AddWithValue("@ValorSaida", obj.ValorSaida);
                cmd.Parameters.AddWithValue("@TipoValor", obj.TipoValor);
                cmd.Parameters.AddWithValue("@Situacao", obj.Situacao);
                cmd.Parameters.AddWithValue("@user_cod", obj.UserCod);
                cmd.Parameters.AddWithValue("@id_tipoES", obj.IdTipoES);
                cmd.Parameters.AddWithValue("@ven_cod", obj.VenCod);

                conexao.Conectar();

                obj.IdCaixa = Convert.ToInt32(cmd.ExecuteScalar());
            }
            catch (Exception error)
            {
                throw new Exception(error.Message);
            }
            finally
            {
                conexao.DesConectar();
            }
        }


        /// <summary>
        /// Deletes every caixa row whose os_codigo equals codigo, including advance and payment
        /// rows. When no row matches, the command completes without error.
        /// </summary>
        public void ExcluirOS(int codigo)
        {
            try
            {
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conexao.ObjetoConexao;
                // Only the os_codigo link is tested, so rows tied through ven_cod or san_cod are
                // never removed here.
                cmd.CommandText = "delete from caixa where os_codigo = @os_codigo;";
                cmd.Parameters.AddWithValue("@os_codigo", codigo);

                conexao.Conectar();
                cmd.ExecuteNonQuery();

            }
            catch (Exception error)
            {
                throw new Exception(error.Message);
            }
            finally
            {
                conexao.DesConectar();
            }
        }


        /// <summary>
        /// Sets ValorSaida, Situacao and id_tipoES on every row of the service order at once,
        /// whatever each row's TipoValor. The entry values and dates stay as they were.
        /// </summary>
        public void AlterarST(ModeloCaixa obj)
        {
            try
            {
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conexao.ObjetoConexao;
                cmd.CommandText = "UPDATE caixa SET ValorSaida = @ValorSaida, Situacao = @Situacao, " +
                    "id_tipoES = @id_tipoES where os_codigo = @os_codigo;";

                cmd.Parameters.AddWithValue("@ValorSaida", obj.ValorSaida);
                cmd.Parameters.AddWithValue("@Situacao", obj.Situacao);
                cmd.Parameters.AddWithValue("@id_tipoES", obj.IdTipoES);
                cmd.Parameters.AddWithValue("@os_codigo", obj.OsCodigo);

                conexao.Conectar();
                cmd.ExecuteNonQuery();
            }
            catch (Exception error)
            {
                throw new Exception(error.Message);
            }
            finally
            {
                conexao.DesConectar();
            }
        }

        public void AlterarSTVD(ModeloCaixa obj)
        {
            try
            {
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conexao.ObjetoConexao;
                cmd.CommandText = "UPDATE caixa SET ValorSaida = @ValorSaida, Situacao = @Situacao, " +
                    "id_tipoES = @id_tipoES where ven_cod = @os_codigo;";

                cmd.Parameters.AddWithValue("@ValorSaida", obj.ValorSaida);
                cmd.Parameters.AddWithValue("@Situacao", obj.Situacao);
                cmd.Parameters.AddWithValue("@id_tipoES", obj.IdTipoES);
                // This is the parameter the WHERE clause compares with ven_cod.
                cmd.Parameters.AddWithValue("@os_codigo", obj.VenCod);

                conexao.Conectar();
                cmd.ExecuteNonQuery();
            }
            catch (Exception error)
            {
                throw new Exception(error.Message);
            }
            finally
            {
                conexao.DesConectar();
            }
        }


        /// <summary>
        /// Overwrites every column of the row whose IdCaixa matches obj.IdCaixa, so obj must be
        /// fully loaded first, for example through CarregaModeloCaixa. When transacao is true, the
        /// command runs on the connection and transaction already open in conexao. When it is
        /// false, the method opens and closes the connection itself.
        /// </summary>
        public void AlterarCT(ModeloCaixa obj, bool transacao)
        {
            try
            {
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conexao.ObjetoConexao;
                // The command carries ObjetoTransacao in both branches. When transacao is false,
                // that property holds whatever the DALConexao currently stores.
                cmd.Transaction = conexao.ObjetoTransacao;
                cmd.CommandText = "UPDATE caixa SET Data = @Data, ValorEntrada = @ValorEntrada, ValorSaida = @ValorSaida, " +
                    "TipoValor = @TipoValor, Situacao = @Situacao, user_cod = @user_cod, id_tipoES = @id_tipoES, san_cod = @san_cod, ven_cod = @ven_cod, os_codigo = @os_codigo where IdCaixa = @IdCaixa;";

                cmd.Parameters.AddWithValue("@IdCaixa", obj.IdCaixa);
                cmd.Parameters.Add("@Data", SqlDbType.DateTime);
                cmd.Parameters["@Data"].Value = obj.Data;
                cmd.Parameters.AddWithValue("@ValorEntrada", obj.ValorEntrada);
                cmd.Parameters.AddWithValue("@ValorSaida", obj.ValorSaida);
                cmd.Parameters.AddWithValue("@TipoValor", obj.TipoValor);
                cmd.Parameters.AddWithValue("@Situacao", obj.Situacao);
                cmd.Parameters.AddWithValue("@user_cod", obj.UserCod);
                cmd.Parameters.AddWithValue("@id_tipoES", obj.IdTipoES);
                cmd.Parameters.AddWithValue("@san_cod", obj.SanCod);
                cmd.Parameters.AddWithValue("@ven_cod", obj.VenCod);
                cmd.Parameters.AddWithValue("@os_codigo", obj.OsCodigo);

                // In this branch nothing is opened or closed. Ending the transaction is left
                // entirely to the caller.
                if (transacao)
                {
                    //somente executa o comando sql que usar transação
                    //pois o objeto conexao só abre se não for transacao
                    //pois a conexão já vem aberta da transacao
                    cmd.ExecuteNonQuery();
                    //para essa transação ficar visível para as instruções sql
                    //que estão na transacao, é precisa colocar a conexão desse sql
                    //na transacao igual nas demais instruções que usam transacao

                }
                else
                {
                    // DesConectar is reached only if ExecuteNonQuery returns normally, because
                    // this method has no finally block.
                    conexao.Conectar();
                    cmd.ExecuteNonQuery();
                    conexao.DesConectar();
                }
            }

            catch (Exception error)
            {
                throw new Exception(error.Message);
            }
        }
        /// <summary>
        /// Passes conexao.StringConexao to the adapter, so Fill opens and closes a connection of
        /// its own and never touches ObjetoConexao or its transaction. The int IdCaixa is compared
        /// as text, so valor "12" matches ids 12, 112 and 1203. The result is ordered by Data.
        /// </summary>
        public DataTable Localizar(string valor)
        {
            DataTable tabela = new DataTable();

            // Matches IdCaixa by substring and limits the rows by a date range, here the full range
            // of the datetime type. Rows are left out when their type or user has no match in the
            // joined tables.
            SqlDataAdapter da = new SqlDataAdapter("select cx.IdCaixa, cx.Data, tes.Descricao, cx.ValorEntrada, cx.ValorSaida, cx.TipoValor, cx.Situacao, u.Usuario, cx.os_codigo, cx.ven_cod, cx.san_cod from caixa cx inner join tipoES tes on cx.id_tipoES= tes.Id_tipoES inner join tblUsuarios u on cx.user_cod = u.Id where cx.IdCaixa like '%' + @valor + '%' AND cx.Data between @dtInicio And @dtFim2 ORDER BY Data", conexao.StringConexao);
            // A null valor becomes an empty string, and the pattern '%%' then matches every
            // IdCaixa.
            da.SelectCommand.Parameters.AddWithValue("@valor", valor ?? string.Empty);
            da.SelectCommand.Parameters.Add("@dtInicio", SqlDbType.DateTime).Value = System.Data.SqlTypes.SqlDateTime.MinValue.Value;
            da.SelectCommand.Parameters.Add("@dtFim2", SqlDbType.DateTime).Value = System.Data.SqlTypes.SqlDateTime.MaxValue.Value;
            da.Fill(tabela);

            return tabela;
        }

        /// <summary>
        /// Substring match on os_codigo, so "5" finds OS 5, 15 and 50. Rows whose os_codigo is NULL
        /// never match, even for an empty filter, because NULL LIKE gives no true result. There is
        /// no ORDER BY, and the same joins drop rows with no matching type or user.
        /// </summary>
        public DataTable LocalizarcodigoOS(string codos)
        {
            DataTable tabela = new DataTable();

            SqlDataAdapter da = new SqlDataAdapter("select cx.IdCaixa, cx.Data, tes.Descricao, cx.ValorEntrada, cx.ValorSaida, cx.TipoValor, cx.Situacao, u.Usuario, cx.os_codigo, cx.ven_cod, cx.san_cod from caixa cx inner join tipoES tes on cx.id_tipoES= tes.Id_tipoES inner join tblUsuarios u on cx.user_cod = u.Id where cx.os_codigo like '%' + @codos + '%'", conexao.StringConexao);
            // A null codos is turned into an empty string, so the filter then matches every
            // non-NULL os_codigo.
            da.SelectCommand.Parameters.AddWithValue("@codos", codos ?? string.Empty);
            da.Fill(tabela);

            return tabela;
        }

        /// <summary>
        /// Same search as LocalizarcodigoOS, applied to ven_cod. A NULL ven_cod is never matched.
        /// </summary>
        public DataTable LocalizarcodigoVen(string codven)
        {
            DataTable tabela = new DataTable();

            SqlDataAdapter da = new SqlDataAdapter("select cx.IdCaixa, cx.Data, tes.Descricao, cx.ValorEntrada, cx.ValorSaida, cx.TipoValor, cx.Situacao, u.Usuario, cx.os_codigo, cx.ven_cod, cx.san_cod from caixa cx inner join tipoES tes on cx.id_tipoES= tes.Id_tipoES inner join tblUsuarios u on cx.user_cod = u.Id where cx.ven_cod like '%' + @codven + '%'", conexao.StringConexao);
            da.SelectCommand.Parameters.AddWithValue("@codven", codven ?? string.Empty);
            da.Fill(tabela);

            return tabela;
        }

        public DataTable LocalizarcodigoSan(string codven)
        {
            DataTable tabela = new DataTable();

            SqlDataAdapter da = new SqlDataAdapter("select cx.IdCaixa, cx.Data, tes.Descricao, cx.ValorEntrada, cx.ValorSaida, cx.TipoValor, cx.Situacao, u.Usuario, cx.os_codigo, cx.ven_cod, cx.san_cod from caixa cx inner join tipoES tes on cx.id_tipoES= tes.Id_tipoES inner join tblUsuarios u on cx.user_cod = u.Id where cx.san_cod like '%' + @codsan + '%'", conexao.StringConexao);
            // A null argument becomes an empty string, which matches every row whose san_cod is
            // not NULL.
            da.SelectCommand.Parameters.AddWithValue("@codsan", codven ?? string.Empty);
            da.Fill(tabela);

            return tabela;
        }

        /// <summary>
        /// Loads the row with this IdCaixa on the shared connection. If no row exists, the
        /// ModeloCaixa returned keeps the defaults of its constructor and nothing is thrown.
        /// </summary>
        public ModeloCaixa CarregaModeloCaixa(int codigo)
        {
            ModeloCaixa ObjCx = new ModeloCaixa();

            SqlCommand cmd = new SqlCommand();
            cmd.Connection = conexao.ObjetoConexao;
            cmd.CommandText = "select * from caixa where IdCaixa = @IdCaixa";
            cmd.Parameters.AddWithValue("@IdCaixa", codigo);
            conexao.Conectar();

            SqlDataReader reader = cmd.ExecuteReader();

            // HasRows is checked before Read, so a missing id skips the mapping. Only the first
            // row is read.
            if (reader.HasRows)
            {
                reader.Read();
                ObjCx.IdCaixa = Convert.ToInt32(reader["IdCaixa"]);
                ObjCx.Data = Convert.ToDateTime(reader["Data"]);
                ObjCx.ValorEntrada = Convert.ToDecimal(reader["ValorEntrada"]);
                ObjCx.ValorSaida = Convert.ToDecimal(reader["ValorSaida"]);
                ObjCx.TipoValor = Convert.ToString(reader["TipoValor"]);
                ObjCx.Situacao = Convert.ToString(reader["Situacao"]);
                // user_cod and id_tipoES are converted without a DBNull check. A NULL in either
                // one makes Convert.ToInt32 throw InvalidCastException.
                ObjCx.UserCod = Convert.ToInt32(reader["user_cod"]);
                ObjCx.IdTipoES = Convert.ToInt32(reader["id_tipoES"]);
                // The three link columns accept NULL and map it to 0. Callers therefore cannot
                // tell a NULL link apart from a stored 0.
                ObjCx.SanCod = reader["san_cod"] == DBNull.Value ? 0 : Convert.ToInt32(reader["san_cod"]);
                ObjCx.VenCod = reader["ven_cod"] == DBNull.Value ? 0 : Convert.ToInt32(reader["ven_cod"]);
                ObjCx.OsCodigo = reader["os_codigo"] == DBNull.Value ? 0 : Convert.ToInt32(reader["os_codigo"]);
            }

            // There is no try or finally in this method, so an exception while reading skips this
            // call.
            conexao.DesConectar();
            return ObjCx;
        }

        /// <summary>
        /// Same mapping as the one-argument overload. With transacao true, it reads inside
        /// conexao.ObjetoTransacao on a connection the caller has already opened. With false, it
        /// opens and closes the connection itself.
        /// </summary>
        public ModeloCaixa CarregaModeloCaixa(int codigo, bool transacao)
        {
            ModeloCaixa ObjCx = new ModeloCaixa();

            SqlCommand cmd = new SqlCommand();
            cmd.Connection = conexao.ObjetoConexao;
            cmd.CommandText = "select * from caixa where IdCaixa = @IdCaixa";
            cmd.Parameters.AddWithValue("@IdCaixa", codigo);

            // Conectar is called only outside a transaction, because inside one the connection is
            // already open.
            if (transacao == false)
            {
                conexao.Conectar();
            }
            else
            {
                // The reader has to be enlisted in the transaction, or SqlClient refuses to run it
                // on a connection that has a pending transaction.
                cmd.Transaction = conexao.ObjetoTransacao;
            }


            SqlDataReader reader = cmd.ExecuteReader();

            if (reader.HasRows)
            {
                reader.Read();
                ObjCx.IdCaixa = Convert.ToInt32(reader["IdCaixa"]);
                ObjCx.Data = Convert.ToDateTime(reader["Data"]);
                ObjCx.ValorEntrada = Convert.ToDecimal(reader["ValorEntrada"]);
                ObjCx.ValorSaida = Convert.ToDecimal(reader["ValorSaida"]);
                ObjCx.TipoValor = Convert.ToString(reader["TipoValor"]);
                ObjCx.Situacao = Convert.ToString(reader["Situacao"]);
                ObjCx.UserCod = Convert.ToInt32(reader["user_cod"]);
                ObjCx.IdTipoES = Convert.ToInt32(reader["id_tipoES"]);
                // A DBNull value is checked first, so a null san_cod, ven_cod or os_codigo
                // comes back as 0.
                ObjCx.SanCod = reader["san_cod"] == DBNull.Value ? 0 : Convert.ToInt32(reader["san_cod"]);
                ObjCx.VenCod = reader["ven_cod"] == DBNull.Value ? 0 : Convert.ToInt32(reader["ven_cod"]);
                ObjCx.OsCodigo = reader["os_codigo"] == DBNull.Value ? 0 : Convert.ToInt32(reader["os_codigo"]);
            }
            // Closing the reader here is required before the transaction can run another command
            // on the same connection, because SqlConnection allows only one open reader at a time
            // unless MARS is enabled.
            reader.Close();

            // Inside a transaction the connection stays open for the caller's later commands.
            if (transacao == false)
            {
                conexao.DesConectar();
            }

            return ObjCx;
        }

        /// <summary>
        /// Returns, for each TipoValor found anywhere in caixa, the entries minus the exits within
        /// the period, in a column named TotalEntradasGeral, sorted from highest to lowest. Types
        /// with no movement in the range still appear, with 0. Example: Dinheiro with entries 500
        /// and exits 120 gives 380. A NULL TipoValor fails the equality joins, so it shows 0.
        /// </summary>
        public DataTable ObterFaturamentoPorPeriodo(DateTime dataInicial, DateTime dataFinal)
        {
            DataTable dt = new DataTable();

            using (SqlDataAdapter da = new SqlDataAdapter(@"
        -- 1. Pegar TODOS os tipos existentes para aparecerem todos, mesmo com valor 0
        WITH TodosTipos AS (
            SELECT DISTINCT TipoValor 
            FROM caixa
        ),
        -- 2. Somar ENTRADAS do período
        Entradas AS (
            SELECT 
                TipoValor,
                SUM(COALESCE(ValorEntrada, 0)) AS Valor
            FROM caixa
            WHERE Data BETWEEN @DataInicio AND @DataFim2
            GROUP BY TipoValor
        ),
        -- 3. Somar SAÍDAS / SANGRIA do período (o que estava faltando)
        Saidas AS (
            SELECT 
                TipoValor,
                SUM(COALESCE(ValorSaida, 0)) AS Valor
            FROM caixa
            WHERE Data BETWEEN @DataInicio AND @DataFim2
            GROUP BY TipoValor
        )
        -- 4. Resultado final: NOME DA COLUNA CORRIGIDO = TotalEntradasGeral
        SELECT 
            t.TipoValor,
            -- Aqui é o cálculo: Entradas MENOS Saídas = valor real do caixa
            (COALESCE(e.Valor, 0) - COALESCE(s.Valor, 0)) AS TotalEntradasGeral
        FROM TodosTipos t
        LEFT JOIN Entradas e ON t.TipoValor = e.TipoValor
        LEFT JOIN Saidas s ON t.TipoValor = s.TipoValor
        ORDER BY TotalEntradasGeral DESC;", conexao.StringConexao))

            {
                // Ajuste da data final para incluir o dia inteiro
                DateTime dataInicio = dataInicial.Date;
                // Both bounds are truncated to midnight, and the end bound is moved to the next
                // midnight. A row stamped at 23:59 on the final day is therefore included. Because
                // BETWEEN is inclusive, a row stamped exactly at the next midnight also falls
                // inside the range.
                DateTime dataFim = dataFinal.Date.AddDays(1);

                // AddWithValue infers SqlDbType.DateTime from the DateTime values.
                da.SelectCommand.Parameters.AddWithValue("@DataInicio", dataInicio);
                da.SelectCommand.Parameters.AddWithValue("@DataFim2", dataFim);

                // The adapter is disposed by the using block after Fill, which opens and closes
                // its own connection from StringConexao.
                da.Fill(dt);
            }

            return dt;
        }



        /// <summary>
        /// Sums ValorEntrada and ValorSaida over the whole table, with no date filter, and also
        /// returns their difference. Rows with no matching tipoES or user are dropped by the inner
        /// joins. Example: entries 1000 and exits 250 give a SaldoTotal of 750. The model comes
        /// back with all three fields set, or untouched if the query returns no row.
        /// </summary>
        public ModeloCaixa ObterTotaisGerais()
        {
            ModeloCaixa obj = new ModeloCaixa();

            // SQL: Calcula Entradas, Saídas e Saldo de toda a tabela ignorando filtros de data
            string sql = @"SELECT 
                            SUM(cx.ValorEntrada) AS TotalEntradas,
                            SUM(cx.ValorSaida) AS TotalSaidas,
                            (SUM(cx.ValorEntrada) - SUM(cx.ValorSaida)) AS SaldoTotal
                         FROM caixa cx 
                         INNER JOIN tipoES tes ON cx.id_tipoES = tes.Id_tipoES 
                         INNER JOIN tblUsuarios u ON cx.user_cod = u.Id";

            // The using blocks dispose the connection, command and reader even when an exception
            // is thrown, so this method needs no DesConectar.
            using (SqlConnection con = new SqlConnection(_connectionString))
            {
                using (SqlCommand cmd = new SqlCommand(sql, con))
                {
                    try
                    {
                        con.Open();
                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            // An aggregate with no GROUP BY always returns one row, so this Read
                            // succeeds even when the table is empty, and its columns are then
                            // NULL.
                            if (reader.Read())
                            {
                                // Tratamento para DBNull (caso a tabela esteja vazia)
                                obj.TotalEntradas = reader["TotalEntradas"] != DBNull.Value ? Convert.ToDecimal(reader["TotalEntradas"]) : 0;
                                // SaldoTotal is computed in SQL, so if either sum is NULL the
                                // difference is NULL and becomes 0. Example: entries totalling 300
                                // with every ValorSaida NULL give TotalEntradas 300 but SaldoTotal
                                // 0.
                                obj.TotalSaidas = reader["TotalSaidas"] != DBNull.Value ? Convert.ToDecimal(reader["TotalSaidas"]) : 0;
                                obj.SaldoTotal = reader["SaldoTotal"] != DBNull.Value ? Convert.ToDecimal(reader["SaldoTotal"]) : 0;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // The connection is still closed by the enclosing using block after this
                        // throw.
                        throw new Exception("Erro na camada DAL ao calcular totais: " + ex.Message);
                    }
                }
            }

            return obj;
        }


        /// <summary>
        /// Bulk update that writes modelo.TipoValor into every row of the whole table where
        /// TipoValor is the empty string and id_tipoES is 5. Rows where TipoValor is NULL do not
        /// match and are left unchanged. Only modelo.TipoValor is read from the model.
        /// </summary>
        public void AlterarTipoValorSangria(ModeloCaixa modelo)
        {
            try
            {
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conexao.ObjetoConexao;
                cmd.CommandText = "update caixa set TipoValor = @TipoValor where TipoValor = '' and id_tipoES = 5;";

                cmd.Parameters.AddWithValue("@TipoValor", modelo.TipoValor);
                conexao.Conectar();
                cmd.ExecuteNonQuery();
            }
            catch (Exception error)
            {
                throw new Exception(error.Message);
            }
            finally
            {
                conexao.DesConectar();
            }
        }

        /// <summary>
        /// Same bulk update as AlterarTipoValorSangria, applied to rows where id_tipoES is 6 and
        /// TipoValor is empty. It is not limited to one record, so repeated calls also relabel any
        /// new rows that match.
        /// </summary>
        public void AlterarTipoValorSuprimento(ModeloCaixa modelo)
        {
            try
            {
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conexao.ObjetoConexao;
                cmd.CommandText = "update caixa set TipoValor = @TipoValor where TipoValor = '' and id_tipoES = 6;";

                cmd.Parameters.AddWithValue("@TipoValor", modelo.TipoValor);
                conexao.Conectar();
                cmd.ExecuteNonQuery();
            }
            catch (Exception error)
            {
                throw new Exception(error.Message);
            }
            finally
            {
                conexao.DesConectar();
            }
        }

        /// <summary>
        /// Relabels every row where TipoValor is the literal '-' and id_tipoES is 2. Once a row has
        /// been relabelled it no longer matches, so a second call with no new such rows changes
        /// nothing.
        /// </summary>
        public void AlterarTipoValorEstornoOS(ModeloCaixa modelo)
        {
            try
            {
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conexao.ObjetoConexao;
                cmd.CommandText = "update caixa set TipoValor = @TipoValor where TipoValor = '-' and id_tipoES = 2;";

                cmd.Parameters.AddWithValue("@TipoValor", modelo.TipoValor);
                conexao.Conectar();
                cmd.ExecuteNonQuery();
            }
            catch (Exception error)
            {
                throw new Exception(error.Message);
            }
            finally
            {
                conexao.DesConectar();
            }
        }


        /// <summary>
        /// Same '-' relabelling as AlterarTipoValorEstornoOS, applied to rows where id_tipoES is 4.
        /// The connection is opened and closed around the single statement.
        /// </summary>
        public void AlterarTipoValorEstornoVenda(ModeloCaixa modelo)
        {
            try
            {
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conexao.ObjetoConexao;
                cmd.CommandText = "update caixa set TipoValor = @TipoValor where TipoValor = '-' and id_tipoES = 4;";

                cmd.Parameters.AddWithValue("@TipoValor", modelo.TipoValor);
                conexao.Conectar();
                cmd.ExecuteNonQuery();
            }
            catch (Exception error)
            {
                throw new Exception(error.Message);
            }
            finally
            {
                conexao.DesConectar();
            }
        }

    }
}
