/*
 * Stores and reads one encrypted text value in a table whose name comes from
 * cor_ativa.CarregaTable(), creating a table on first insert. Every public method opens this
 * class's own DALConexao, checks sys.objects for the table before touching it, and closes the
 * connection in finally. Only SqlException is caught, and it sets erro instead of propagating, so
 * callers inspect erro after a call. Results come back through the existe field and
 * cor_ativa.Criptado rather than through return values.
 */
using System;
using System.Data.SqlClient;
using DAL;
using Modelo;

namespace BLL
{
    /// <summary>
    /// Grava e lê a data de expiração criptografada do período de demonstração na tabela de
    /// cor_ativa.CarregaTable(). Falhas do banco não lançam exceção: ficam em erro = "erro".
    /// </summary>
    public class corBLL
    {
        public bool existe;
        /// <summary>
        /// Set to "erro" by any caught SqlException and never cleared back to "", so one failure
        /// stays visible for the rest of the instance's life.
        /// </summary>
        public string erro = "";

        /// <summary>
        /// Each corBLL opens its own connection from StringConexao.StringDeConexao, apart from any
        /// DALConexao the DAL classes share.
        /// </summary>
        private DALConexao conexao = new DALConexao(StringConexao.StringDeConexao);

        /// <summary>
        /// Needs the connection already open, which is why every caller runs Conectar first; true
        /// when any object in sys.objects has the name CarregaTable() returns.
        /// </summary>
        private bool TabelaExiste()
        {
            var cmd = new SqlCommand("select count(*) from sys.objects where name = @tabela", conexao.ObjetoConexao);
            cmd.Parameters.AddWithValue("@tabela", cor_ativa.CarregaTable());
            return Convert.ToInt32(cmd.ExecuteScalar()) > 0;
        }

        public void VerificaSeExiste()
        {
            // Reset before the try, so a missing table or a caught SqlException leaves existe
            // false.
            existe = false;
            try
            {
                conexao.Conectar();
                if (TabelaExiste())
                {
                    var cmd = new SqlCommand("select count(*) from " + cor_ativa.CarregaTable(), conexao.ObjetoConexao);
                    existe = Convert.ToInt32(cmd.ExecuteScalar()) > 0;
                }
            }
            catch (SqlException)
            {
                erro = "erro";
            }
            finally
            {
                conexao.DesConectar();
            }
        }

        public void Incluir(corDTO obj, string tabela)
        {
            try
            {
                conexao.Conectar();
                // The check uses CarregaTable()'s name, while the create and the insert below use
                // the tabela argument.
                if (!TabelaExiste())
                {
                    new SqlCommand("create table " + tabela + " (cor_id int identity(1,1) not null primary key, tempo_cor nvarchar(200) null)", conexao.ObjetoConexao).ExecuteNonQuery();
                }
                var cmd = new SqlCommand("insert into " + tabela + " (tempo_cor) values (@tempo_cor)", conexao.ObjetoConexao);
                cmd.Parameters.AddWithValue("@tempo_cor", obj.Tempo_cor);
                cmd.ExecuteNonQuery();
            }
            catch (SqlException)
            {
                erro = "erro";
            }
            finally
            {
                conexao.DesConectar();
            }
        }

        public void Alterar(corDTO obj)
        {
            try
            {
                conexao.Conectar();
                // No where clause: every row in the table gets the new tempo_cor.
                var cmd = new SqlCommand("update " + cor_ativa.CarregaTable() + " set tempo_cor = @tempo_cor", conexao.ObjetoConexao);
                cmd.Parameters.AddWithValue("@tempo_cor", obj.Tempo_cor);
                cmd.ExecuteNonQuery();
            }
            catch (SqlException)
            {
                erro = "erro";
            }
            finally
            {
                conexao.DesConectar();
            }
        }

        /// <summary>
        /// Lê a data de expiração gravada para cor_ativa.Criptado ("" se não houver).
        /// </summary>
        public void LoadForm()
        {
            // Cleared first, so no table, no rows, a NULL value or a caught SqlException all leave
            // Criptado as "".
            cor_ativa.Criptado = "";
            try
            {
                conexao.Conectar();
                if (TabelaExiste())
                {
                    // Order by cor_id picks the row with the lowest identity; ExecuteScalar gives
                    // null when there are no rows and DBNull.Value when that row's tempo_cor is
                    // NULL, and both leave Criptado empty.
                    var cmd = new SqlCommand("select top 1 tempo_cor from " + cor_ativa.CarregaTable() + " order by cor_id", conexao.ObjetoConexao);
                    object valor = cmd.ExecuteScalar();
                    if (valor != null && valor != DBNull.Value)
                        cor_ativa.Criptado = Convert.ToString(valor);
                }
            }
            catch (SqlException)
            {
                erro = "erro";
            }
            finally
            {
                conexao.DesConectar();
            }
        }
    }
}
