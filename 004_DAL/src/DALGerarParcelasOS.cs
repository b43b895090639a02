/*
 * Stores and reads the instalment rows of a service order (OS) and records their payment, all
 * through one shared database connection held by the class. SalvarParcelas inserts a batch of
 * instalments, ListarParcelasPorFiltro lists them with order and client data, and
 * PossuiParcelasPendentes counts the unpaid ones. BaixarParcelaNoCaixaExistente marks one
 * instalment as paid and adds the matching cash entry. Every method opens the connection first if
 * it is closed. The two writing methods run inside a transaction that is rolled back on any error
 * and reported again as a new exception with its own message.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Modelo;
namespace DAL
{
    public class DALGerarParcelasOS
    {
        /// <summary>
        /// Connection shared by every method; each call opens it when closed, so it may be passed
        /// in open or closed.
        /// </summary>
        private readonly DALConexao conexao;
        public DALGerarParcelasOS(DALConexao conexao)
        {
            this.conexao = conexao;
        }

        /// <summary>
        /// All rows go in under one transaction, so either every instalment is stored or none is;
        /// an empty list commits a transaction with no inserts.
        /// </summary>
        public void SalvarParcelas(List<ParcelaDTO> listaParcelas)
        {
            if (conexao.ObjetoConexao.State == ConnectionState.Closed)
            {
                conexao.ObjetoConexao.Open();
            }
            // The transaction is started only after the open check, because BeginTransaction needs
            // an open connection.
            SqlTransaction trans = conexao.ObjetoConexao.BeginTransaction();
            try
            {
                foreach (var parcela in listaParcelas)
                {
                    // A new command per instalment keeps the named parameters from being added
                    // twice to the same command.
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cmd.Connection = conexao.ObjetoConexao;
                        cmd.Transaction = trans;
                        cmd.CommandText = @"
                        INSERT INTO parcelasOS 
                        (os_cod, par_numero, par_valor, par_datavencimento, par_status, par_valorpago) 
                        VALUES 
                        (@os_cod, @par_numero, @par_valor, @par_datavencimento, @par_status, @par_valorpago)";
                        cmd.Parameters.Add("@os_cod", SqlDbType.Int).Value = parcela.OsCod;
                        cmd.Parameters.Add("@par_numero", SqlDbType.Int).Value = parcela.ParNumero;
                        cmd.Parameters.Add("@par_valor", SqlDbType.Decimal).Value = parcela.ParValor;
                        // SqlDbType.Date keeps only the date part of the due date.
                        cmd.Parameters.Add("@par_datavencimento", SqlDbType.Date).Value = parcela.ParDataVencimento;
                        cmd.Parameters.Add("@par_status", SqlDbType.VarChar).Value = parcela.ParStatus;
                        cmd.Parameters.Add("@par_valorpago", SqlDbType.Decimal).Value = parcela.ParValorPago;
                        cmd.ExecuteNonQuery();
                    }
                }
                trans.Commit();
            }
            catch (Exception ex)
            {
                // Rollback also undoes the inserts that already succeeded: if the third of five
                // rows fails, the first two are removed as well.
                trans.Rollback();
                throw new Exception("Erro ao salvar parcelas da OS: " + ex.Message);
            }
        }

        /// <summary>
        /// The inner joins return only instalments whose order and client rows both exist, sorted
        /// with the earliest due date first.
        /// </summary>
        public DataTable ListarParcelasPorFiltro(string osCodigo)
        {
            try
            {
                DataTable tb = new DataTable();
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conexao.ObjetoConexao;
                cmd.CommandText = @"
            SELECT p.par_cod, p.par_numero, p.par_valor, p.par_datavencimento, p.par_datapagamento, p.par_status, 
                   o.os_codigo, c.cli_nome
            FROM parcelasOS p
            INNER JOIN tblOS o ON p.os_cod = o.os_codigo
            INNER JOIN cliente c ON o.cli_cod = c.cli_cod
            WHERE o.os_codigo = @os_codigo
            ORDER BY p.par_datavencimento ASC";
                cmd.Parameters.Add("@os_codigo", SqlDbType.VarChar).Value = osCodigo;
                // The connection is opened before Fill, so it is already open when the adapter
                // runs the query.
                if (conexao.ObjetoConexao.State == ConnectionState.Closed)
                {
                    conexao.ObjetoConexao.Open();
                }
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(tb);
                return tb;
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao listar parcelas na DAL: " + ex.Message);
            }
        }
        /// <summary>
        /// Updates the instalment and inserts the cash row in one transaction, so an instalment is
        /// never left paid without its cash entry, or the reverse.
        /// </summary>
        public void BaixarParcelaNoCaixaExistente(int parCod, int venCod, int osCodigo, decimal valorPago, int userCod, int idTipoES, string situacao)
        {
            if (conexao.ObjetoConexao.State == ConnectionState.Closed)
            {
                conexao.ObjetoConexao.Open();
            }
            SqlTransaction transacao = conexao.ObjetoConexao.BeginTransaction();
            try
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conexao.ObjetoConexao;
                    cmd.Transaction = transacao;
                    cmd.CommandText = @"
                UPDATE parcelasOS 
                SET par_datapagamento = @datapagamento, 
                    par_valorpago = @valorpago, 
                    par_status = 'Pago' 
                WHERE par_cod = @par_cod";

                    // The payment date is stored without a time, while the cash row below takes
                    // DateTime.Now with its time.
                    cmd.Parameters.Add("@datapagamento", SqlDbType.Date).Value = DateTime.Today;
                    cmd.Parameters.Add("@valorpago", SqlDbType.Decimal).Value = valorPago;
                    cmd.Parameters.Add("@par_cod", SqlDbType.Int).Value = parCod;

                    cmd.ExecuteNonQuery();
                }

                using (SqlCommand cmd2 = new SqlCommand())
                {
                    cmd2.Connection = conexao.ObjetoConexao;
                    cmd2.Transaction = transacao;
                    // The cash row always has an outgoing value of 0.00 and the situation
                    // 'CONCLUIDO'; the situacao argument goes into TipoValor instead.
                    cmd2.CommandText = @"
                INSERT INTO [dbo].[caixa] 
                ([Data], [ValorEntrada], [ValorSaida], [TipoValor], [Situacao], [user_cod], [id_tipoES], [ven_cod], [os_codigo]) 
                VALUES 
                (@Data, @ValorEntrada, 0.00, @TipoValor, 'CONCLUIDO', @user_cod, @id_tipoES, @ven_cod, @os_codigo)";

                    cmd2.Parameters.Add("@Data", SqlDbType.DateTime).Value = DateTime.Now;
                    cmd2.Parameters.Add("@ValorEntrada", SqlDbType.Decimal).Value = valorPago;
                    cmd2.Parameters.Add("@TipoValor", SqlDbType.VarChar).Value = situacao;
                    cmd2.Parameters.Add("@user_cod", SqlDbType.Int).Value = userCod;
                    cmd2.Parameters.Add("@id_tipoES", SqlDbType.Int).Value = idTipoES;
                    // Zero or negative codes are stored as NULL: venCod 0 with osCodigo 57 gives
                    // ven_cod NULL and os_codigo 57.
                    cmd2.Parameters.Add("@ven_cod", SqlDbType.Int).Value = venCod > 0 ? (object)venCod : DBNull.Value;
                    cmd2.Parameters.Add("@os_codigo", SqlDbType.Int).Value = osCodigo > 0 ? (object)osCodigo : DBNull.Value;

                    cmd2.ExecuteNonQuery();
                }
                transacao.Commit();
            }
            catch (Exception ex)
            {
                transacao.Rollback();
                throw new Exception("Erro ao integrar recebimento ao caixa existente: " + ex.Message);
            }
        }
        /// <summary>
        /// An instalment counts as pending when it has no payment date, whatever its par_status
        /// text says.
        /// </summary>
        public bool PossuiParcelasPendentes(int osCodigo)
        {
            try
            {
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conexao.ObjetoConexao;
                cmd.CommandText = "SELECT COUNT(*) FROM parcelasOS WHERE os_cod = @os_codigo AND par_datapagamento IS NULL";
                cmd.Parameters.Add("@os_codigo", SqlDbType.Int).Value = osCodigo;

                if (conexao.ObjetoConexao.State == ConnectionState.Closed)
                {
                    conexao.ObjetoConexao.Open();
                }

                // COUNT(*) comes back as an int, so the cast holds: two unpaid rows give true, and
                // an order with no instalments gives 0 and so false.
                int qtd = (int)cmd.ExecuteScalar();
                return qtd > 0;
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao checar parcelas pendentes na DAL: " + ex.Message);
            }
        }
    }
}
