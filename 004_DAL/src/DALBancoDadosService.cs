/*
 * Checks for and creates database tables through the connection object passed to the constructor.
 * Both methods open that shared connection only when it is closed and leave it open afterwards, so
 * other classes sharing it find it still open. Failures are rethrown as a plain Exception whose
 * message prefixes the original text.
 */
using System;
using System.Data.SqlClient;

namespace DAL
{
    public class DALBancoDadosService
    {
        private DALConexao conexao;

        public DALBancoDadosService(DALConexao cx)
        {
            conexao = cx;
        }

        public bool VerificarSeTabelaExiste(string nomeTabela)
        {
            try
            {
                SqlCommand cmd = new SqlCommand
                {
                    Connection = this.conexao.ObjetoConexao,
                    CommandText = "SELECT COUNT(*) FROM sys.objects WHERE object_id = OBJECT_ID(@nomeTabela) AND type = 'U'",
                    Parameters = { { "@nomeTabela", System.Data.SqlDbType.VarChar } }
                };
                // The schema prefix is added here, so callers pass a bare name: "parcelasOS"
                // becomes "dbo.parcelasOS". OBJECT_ID yields NULL for an unknown name, which makes
                // the count zero.
                cmd.Parameters["@nomeTabela"].Value = "dbo." + nomeTabela;

                if (this.conexao.ObjetoConexao.State == System.Data.ConnectionState.Closed)
                {
                    this.conexao.ObjetoConexao.Open();
                }

                return (int)cmd.ExecuteScalar() > 0;
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao verificar tabela: " + ex.Message);
            }
        }

        public void CriarTabelaParcelas()
        {
            try
            {
                SqlCommand cmd = new SqlCommand();

                cmd.Connection = this.conexao.ObjetoConexao;
                // IF NOT EXISTS makes the call repeatable, so a second run does nothing. The
                // foreign key requires tblOS to exist first, and the composite key allows each
                // pve_cod only once per os_codigo.
                cmd.CommandText = @"
            IF NOT EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[parcelasOS]') AND type in (N'U'))
            BEGIN
                CREATE TABLE parcelasOS (
                    os_codigo     INT             NOT NULL,
                    pve_cod       INT             NOT NULL,
                    pve_valor     DECIMAL (18, 2) NULL,
                    pve_datapagto DATE            NULL,
                    pve_datavecto DATE            NULL,
                    PRIMARY KEY CLUSTERED (os_codigo ASC, pve_cod ASC),
                    FOREIGN KEY (os_codigo) REFERENCES tblOS (os_codigo)
                );
            END";

                if (this.conexao.ObjetoConexao.State == System.Data.ConnectionState.Closed)
                {
                    this.conexao.ObjetoConexao.Open();
                }

                cmd.ExecuteNonQuery();

            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao criar a tabela de parcelas: " + ex.Message);
            }
        }

    }
}
