/*
 * Reads and writes the installments of a service order in the parcelasOS table, each row keyed by
 * the pair pve_cod and os_codigo. Most write and single-row methods use the shared connection held
 * by the DALConexao given to the constructor. They open it with Conectar, close it with
 * DesConectar in a finally block, and rethrow any error as a new Exception whose message puts a
 * Portuguese description before the original text. The DataTable lookups Localizar,
 * LocalizarParcela01 and LocalizarCarne open their own connection from StringConexao instead.
 * SalvarParcelamentoComDesconto begins and commits its own transaction across tblOS and
 * parcelasOS.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Modelo;

namespace DAL
{
    public class DALParcelasOS
    {
        /// <summary>
        /// Shared connection wrapper; most methods here open and close its connection once per call
        /// rather than keeping it open.
        /// </summary>
        private DALConexao conexao;

        /// <summary>
        /// Only stores the wrapper; no connection is opened until a method needs one.
        /// </summary>
        public DALParcelasOS(DALConexao cx)
        {
            conexao = cx;
        }    
        /// <summary>
        /// Inserts one installment using the pve_cod supplied by the caller, so numbering
        /// installments within an order is the caller's job. pve_datapagto is not in the column
        /// list and takes whatever the table gives it by default.
        /// </summary>
        public void Incluir(ModeloParcelasOS modelo)
        {
            try
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conexao.ObjetoConexao;
                    cmd.CommandText = @"INSERT INTO parcelasOS
                    (
                        pve_cod,
                        os_codigo,
                        pve_datavecto,
                        pve_valor
                    )
                    VALUES
                    (
                        @pve_cod,
                        @os_codigo,
                        @pve_datavecto,
                        @pve_valor
                    )";

                    cmd.Parameters.Add("@pve_cod", SqlDbType.Int).Value = modelo.PveCod;
                    cmd.Parameters.Add("@os_codigo", SqlDbType.Int).Value = modelo.OSCod;
                    // DateTime.MinValue stands for an absent due date and is stored as NULL;
                    // CarregaModeloParcelaOS maps NULL back to MinValue, so the value survives a
                    // round trip.
                    cmd.Parameters.Add("@pve_datavecto", SqlDbType.Date).Value = modelo.PveDatavecto == DateTime.MinValue ? (object)DBNull.Value : modelo.PveDatavecto;
                    cmd.Parameters.Add("@pve_valor", SqlDbType.Decimal).Value = modelo.PveValor;

                    // The connection is opened only after the command and its parameters are
                    // built, and the finally block closes it on both the success and the error
                    // path.
                    conexao.Conectar();
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                // Only the message is carried over; the new Exception does not keep the original
                // exception type or stack trace.
                throw new Exception("Erro ao incluir parcela. " + ex.Message);
            }
            finally
            {
                conexao.DesConectar();
            }
        }

        /// <summary>
        /// Marks one installment as paid. The IS NULL condition makes it take effect once: a second
        /// call for an installment that is already paid updates nothing and returns false. A key
        /// pair that matches no row also returns false, so false does not tell these two cases
        /// apart.
        /// </summary>
        public bool EfetuaRecebimentoParcela(int osCod, int pveCod, DateTime dataRecebimento)
        {
            try
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conexao.ObjetoConexao;
                    cmd.CommandText = @"UPDATE parcelasOS
                      SET pve_datapagto = @pve_datapagto
                      WHERE pve_cod = @pve_cod
                      AND os_codigo = @os_codigo
                      AND pve_datapagto IS NULL";

                    cmd.Parameters.Add("@pve_cod", SqlDbType.Int).Value = pveCod;
                    cmd.Parameters.Add("@os_codigo", SqlDbType.Int).Value = osCod;
                    // SqlDbType.Date keeps only the date part of dataRecebimento, so any time of
                    // day is dropped.
                    cmd.Parameters.Add("@pve_datapagto", SqlDbType.Date).Value = dataRecebimento;

                    conexao.Conectar();
                    // ExecuteNonQuery returns the number of rows changed; "> 0" turns that into
                    // true whenever at least one unpaid row matched.
                    return cmd.ExecuteNonQuery() > 0;
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao receber parcela. " + ex.Message);
            }
            finally
            {
                conexao.DesConectar();
            }
        }

        /// <summary>
        /// Overwrites the value, payment date and due date of the installment identified by PveCod
        /// and OSCod. Unlike EfetuaRecebimentoParcela, it does not look at the current payment
        /// date. A model whose PveDatapagto is DateTime.MinValue writes NULL, which makes the
        /// installment count as unpaid again. A key pair that matches nothing finishes silently.
        /// </summary>
        public void Alterar(ModeloParcelasOS modelo)
        {
            try
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conexao.ObjetoConexao;
                    cmd.CommandText = @"UPDATE parcelasOS
                      SET
                          pve_valor = @pve_valor,
                          pve_datapagto = @pve_datapagto,
                          pve_datavecto = @pve_datavecto
                      WHERE
                          pve_cod = @pve_cod
                          AND os_codigo = @os_codigo";

                    cmd.Parameters.Add("@pve_cod", SqlDbType.Int).Value = modelo.PveCod;
                    cmd.Parameters.Add("@os_codigo", SqlDbType.Int).Value = modelo.OSCod;
                    cmd.Parameters.Add("@pve_valor", SqlDbType.Decimal).Value = modelo.PveValor;
                    cmd.Parameters.Add("@pve_datapagto", SqlDbType.Date).Value = modelo.PveDatapagto == DateTime.MinValue ? (object)DBNull.Value : modelo.PveDatapagto;
                    cmd.Parameters.Add("@pve_datavecto", SqlDbType.Date).Value = modelo.PveDatavecto == DateTime.MinValue ? (object)DBNull.Value : modelo.PveDatavecto;

                    conexao.Conectar();
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao alterar parcela. " + ex.Message);
            }
            finally
            {
                conexao.DesConectar();
            }
        }

        /// <summary>
        /// Reads only PveCod and OSCod from the model; deleting a pair that does not exist
        /// completes without error.
        /// </summary>
        public void Excluir(ModeloParcelasOS modelo)
        {
            try
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conexao.ObjetoConexao;
                    cmd.CommandText = @"DELETE FROM parcelasOS
                      WHERE pve_cod = @pve_cod
                      AND os_codigo = @os_codigo";

                    cmd.Parameters.Add("@pve_cod", SqlDbType.Int).Value = modelo.PveCod;
                    cmd.Parameters.Add("@os_codigo", SqlDbType.Int).Value = modelo.OSCod;

                    conexao.Conectar();
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao excluir parcela. " + ex.Message);
            }
            finally
            {
                conexao.DesConectar();
            }
        }


        /// <summary>
        /// Deletes every installment of one order. It calls neither Conectar nor DesConectar and
        /// attaches conexao.ObjetoTransacao, so it relies on a connection and transaction the
        /// caller has already set up. The delete becomes permanent only when that caller commits.
        /// </summary>
        public void ExcluirTodasParcelas(int osCod)
        {
            try
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conexao.ObjetoConexao;
                    cmd.Transaction = conexao.ObjetoTransacao; 

                    cmd.CommandText = @"DELETE FROM parcelasOS
                      WHERE os_codigo = @os_codigo";

                    cmd.Parameters.Add("@os_codigo", SqlDbType.Int).Value = osCod;

                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao excluir parcelas. " + ex.Message);
            }
        }

        /// <summary>
        /// Uses a new SqlConnection built from StringConexao, so it works whether or not the shared
        /// connection is open. SqlDataAdapter.Fill opens and closes that connection itself. An
        /// order with no installments gives an empty table that still has the five columns.
        /// </summary>
        public DataTable Localizar(int osCod)
        {
            DataTable dt = new DataTable();

            using (SqlConnection cn = new SqlConnection(conexao.StringConexao))
            using (SqlDataAdapter da = new SqlDataAdapter())
            {
                da.SelectCommand = new SqlCommand(@"SELECT
                            pve_cod,
                            pve_valor,
                            pve_datavecto,
                            pve_datapagto,
                            os_codigo
                          FROM parcelasOS
                          WHERE os_codigo = @os_codigo", cn);

                da.SelectCommand.Parameters.Add("@os_codigo", SqlDbType.Int).Value = osCod;
                da.Fill(dt);
            }

            return dt;
        }

        /// <summary>
        /// Same query as Localizar, restricted to pve_cod = 1. It returns an empty table when the
        /// order has no installment numbered 1.
        /// </summary>
        public DataTable LocalizarParcela01(int osCod)
        {
            DataTable dt = new DataTable();

            using (SqlConnection cn = new SqlConnection(conexao.StringConexao))
            using (SqlDataAdapter da = new SqlDataAdapter())
            {
                da.SelectCommand = new SqlCommand(@"SELECT
                            pve_cod,
                            pve_valor,
                            pve_datavecto,
                            pve_datapagto,
                            os_codigo
                          FROM parcelasOS
                          WHERE os_codigo = @os_codigo
                          AND pve_cod = 1", cn);

                da.SelectCommand.Parameters.Add("@os_codigo", SqlDbType.Int).Value = osCod;
                da.Fill(dt);
            }

            return dt;
        }

        /// <summary>
        /// Always returns a new model. When no row matches, the model keeps the values of a freshly
        /// built ModeloParcelasOS, so a null check cannot detect "not found". The key fields are
        /// copied from the arguments rather than read from the row.
        /// </summary>
        public ModeloParcelasOS CarregaModeloParcelaOS(int pveCod, int osCod)
        {
            ModeloParcelasOS modelo = new ModeloParcelasOS();

            try
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conexao.ObjetoConexao;
                    cmd.CommandText = @"SELECT *
                      FROM parcelasOS
                      WHERE pve_cod = @pve_cod
                      AND os_codigo = @os_codigo";

                    cmd.Parameters.Add("@pve_cod", SqlDbType.Int).Value = pveCod;
                    cmd.Parameters.Add("@os_codigo", SqlDbType.Int).Value = osCod;

                    conexao.Conectar();

                    using (SqlDataReader dr = cmd.ExecuteReader())
                    {
                        if (dr.Read())
                        {
                            modelo.PveCod = pveCod;
                            modelo.OSCod = osCod;
                            // pve_valor is converted without a DBNull check, so a NULL value
                            // raises an exception that is reported as "Erro ao carregar parcela".
                            modelo.PveValor = Convert.ToDecimal(dr["pve_valor"]);
                            // NULL dates become DateTime.MinValue, the same marker that Incluir
                            // and Alterar turn back into NULL.
                            modelo.PveDatapagto = dr["pve_datapagto"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(dr["pve_datapagto"]);
                            modelo.PveDatavecto = dr["pve_datavecto"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(dr["pve_datavecto"]);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao carregar parcela. " + ex.Message);
            }
            finally
            {
                conexao.DesConectar();
            }

            return modelo;
        }

        /// <summary>
        /// Lists one order's installments with the client name, earliest due date first. The inner
        /// joins leave out installments whose order row or client row is missing. The code is sent
        /// as VarChar, so SQL Server converts it to compare with the integer os_codigo, and text
        /// that is not a number makes the query fail.
        /// </summary>
        public DataTable ListarParcelasPorFiltro(string osCodigo)
        {
            try
            {
                DataTable dt = new DataTable();

                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conexao.ObjetoConexao;

                cmd.CommandText = @"
            SELECT p.pve_cod, p.pve_valor, p.pve_datavecto, p.pve_datapagto, o.os_codigo, c.cli_nome
            FROM parcelasOS p
            INNER JOIN tblOS o ON p.os_codigo = o.os_codigo
            INNER JOIN cliente c ON o.cli_cod = c.cli_cod
            WHERE o.os_codigo = @os_codigo
            ORDER BY p.pve_datavecto ASC";

                cmd.Parameters.Add("@os_codigo", SqlDbType.VarChar).Value = osCodigo;

                // Opens the shared connection directly rather than through Conectar, and only when
                // its state is Closed. No DesConectar follows, so the connection stays open after
                // the method returns.
                if (conexao.ObjetoConexao.State == ConnectionState.Closed)
                    conexao.ObjetoConexao.Open();

                SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                adapter.Fill(dt);

                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao listar parcelas na DAL: " + ex.Message);
            }
        }


        /// <summary>
        /// Returns one row per installment with the client's cli_nome and cli_cel. ParcelaAtual
        /// numbers rows by due date, with ties broken by pve_cod, while the output is sorted by
        /// pve_cod. The two orders differ when due dates are not in code order: codes 1, 2 and 3
        /// due in March, January and February appear in that order with ParcelaAtual 3, 1 and 2.
        /// NULL due dates sort first, so they get the lowest ParcelaAtual.
        /// </summary>
        public DataTable LocalizarCarne(int osCod)
        {
            DataTable dt = new DataTable();

            using (SqlConnection cn = new SqlConnection(conexao.StringConexao))
            using (SqlDataAdapter da = new SqlDataAdapter())
            {
                da.SelectCommand = new SqlCommand(@"SELECT
                            os.os_codigo,
                            cli.cli_nome,
                            cli.cli_cel,
                            p.pve_cod,
                            -- Contador da parcela atual (1, 2, 3...) baseado na ordem de vencimento
                            ROW_NUMBER() OVER (PARTITION BY p.os_codigo ORDER BY p.pve_datavecto, p.pve_cod) AS ParcelaAtual,
                            -- Total de parcelas (6)
                            (
                                SELECT COUNT(*)
                                FROM parcelasOS
                                WHERE os_codigo = p.os_codigo
                            ) AS TotalParcelas,
                            p.pve_valor,
                            p.pve_datavecto,
                            p.pve_datapagto
                        FROM parcelasOS p
                        INNER JOIN tblOS os ON os.os_codigo = p.os_codigo
                        INNER JOIN cliente cli ON cli.cli_cod = os.cli_cod
                        WHERE p.os_codigo = @os_codigo
                        ORDER BY p.pve_cod;", cn);

                // TotalParcelas comes from a subquery on parcelasOS alone, so it counts every
                // installment of the order even if the joins drop rows.
                da.SelectCommand.Parameters.Add("@os_codigo", SqlDbType.Int).Value = osCod;
                da.Fill(dt);
            }

            return dt;
        }

        /// <summary>
        /// Returns true when at least one installment of the order has no payment date; an order
        /// with no installments returns false. Like ListarParcelasPorFiltro, it opens the shared
        /// connection only when it is closed and leaves it open.
        /// </summary>
        public bool PossuiParcelasPendentes(int osCodigo)
        {
            try
            {
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conexao.ObjetoConexao;

                cmd.CommandText = "SELECT COUNT(*) FROM parcelasOS WHERE os_codigo = @os_codigo AND pve_datapagto IS NULL";

                cmd.Parameters.Add("@os_codigo", SqlDbType.Int).Value = osCodigo;

                if (conexao.ObjetoConexao.State == ConnectionState.Closed)
                    conexao.ObjetoConexao.Open();

                // COUNT(*) always returns exactly one int row, so ExecuteScalar never gives null
                // here and the cast to int holds.
                int qtd = (int)cmd.ExecuteScalar();
                return qtd > 0;
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao checar parcelas pendentes na DAL: " + ex.Message);
            }
        }

        /// <summary>
        /// Writes the order's discount and inserts all the given installments as one unit. Both
        /// commands share one transaction, so any failure rolls back the discount update and every
        /// insert already done. An empty list still commits the discount update.
        /// </summary>
        public void SalvarParcelamentoComDesconto(ModeloOS os, System.Collections.Generic.List<ModeloParcelasOS> parcelas)
        {
            SqlTransaction transacao = null;
            try
            {
                conexao.Conectar();
                transacao = conexao.ObjetoConexao.BeginTransaction();

                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conexao.ObjetoConexao;
                    cmd.Transaction = transacao;
                    cmd.CommandText = @"
                UPDATE tblOS
                SET os_desconto = @os_desconto
                WHERE os_codigo = @os_codigo";

                    cmd.Parameters.AddWithValue("@os_codigo", os.OsCodigo);
                    cmd.Parameters.AddWithValue("@os_desconto", os.OsDesconto);
                    cmd.ExecuteNonQuery();
                }

                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conexao.ObjetoConexao;
                    cmd.Transaction = transacao;
                    cmd.CommandText = @"
                INSERT INTO parcelasOS
                (
                    pve_cod,
                    os_codigo,
                    pve_datavecto,
                    pve_valor
                )
                VALUES
                (
                    @pve_cod,
                    @os_codigo,
                    @pve_datavecto,
                    @pve_valor
                )";

                    // The parameters are declared once and only their values change inside the
                    // loop, so the same command runs once for each element of parcelas.
                    cmd.Parameters.Add("@pve_cod", SqlDbType.Int);
                    cmd.Parameters.Add("@os_codigo", SqlDbType.Int);
                    cmd.Parameters.Add("@pve_datavecto", SqlDbType.Date);
                    cmd.Parameters.Add("@pve_valor", SqlDbType.Decimal);

                    foreach (var parc in parcelas)
                    {
                        cmd.Parameters["@pve_cod"].Value = parc.PveCod;
                        cmd.Parameters["@os_codigo"].Value = parc.OSCod;
                        cmd.Parameters["@pve_datavecto"].Value = parc.PveDatavecto == DateTime.MinValue ? (object)DBNull.Value : parc.PveDatavecto;
                        cmd.Parameters["@pve_valor"].Value = parc.PveValor;

                        cmd.ExecuteNonQuery();
                    }
                }

                transacao.Commit();
            }
            catch (Exception ex)
            {
                // Rollback runs only if BeginTransaction succeeded. If Conectar or
                // BeginTransaction failed, transacao is still null and the error is only rethrown
                // with the added message.
                if (transacao != null) transacao.Rollback();
                throw new Exception("Erro ao faturar a OS. " + ex.Message);
            }
            finally
            {
                conexao.DesConectar();
            }
        }

        /// <summary>
        /// Runs the stored procedure SP_OSParcelada with no parameters on its own connection, whose
        /// string comes from StringConexao.StringDeConexao rather than from conexao. Errors are not
        /// thrown: the method returns the exception message, and an empty string means success.
        /// </summary>
        public string Criar_ParcelasOS()
        {
            string saida = "";
            SqlConnection cn = new SqlConnection();
            try
            {
                cn.ConnectionString = StringConexao.StringDeConexao;
                cn.Open();

                SqlCommand cmd = new SqlCommand
                {
                    Connection = cn,
                    CommandText = "SP_OSParcelada",
                    CommandType = CommandType.StoredProcedure
                };

                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                saida = ex.Message;
            }
            finally
            {
                // Closes only when the state is Open, so a failed Open leaves nothing to close.
                if (cn.State == ConnectionState.Open)
                {
                    cn.Close();
                }
            }
            return saida;
        }
    }
}
