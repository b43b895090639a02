using System;
using System.Data.SqlClient;
using DAL;
using Xunit;

namespace ControleDeEstoque.Tests.Support
{
    /// <summary>Base of the database tests: the stand-in of the collection and a few shortcuts.</summary>
    [Collection(BancoDeDados.Nome)]
    public abstract class BancoDeDadosTeste
    {
        protected readonly SqlServerFixture Bd;

        protected BancoDeDadosTeste(SqlServerFixture bd) { Bd = bd; }

        protected DALConexao Cx() { return new DALConexao(Bd.ConnectionString); }

        /// <summary>Runs one statement with @p0, @p1... and returns the first value.</summary>
        protected object Escalar(string sql, params object[] valores)
        {
            using (var cn = new SqlConnection(Bd.ConnectionString))
            using (var cmd = new SqlCommand(sql, cn))
            {
                for (int i = 0; i < valores.Length; i++) cmd.Parameters.AddWithValue("@p" + i, valores[i] ?? DBNull.Value);
                cn.Open();
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>A client row for the orders and sales of a test (its name is unique).</summary>
        protected int NovoCliente(string nome)
        {
            return Convert.ToInt32(Escalar("insert into cliente (cli_nome, cli_cel) values (@p0, '11999990000'); select @@IDENTITY;", nome));
        }

        protected static string Unico(string prefixo) { return prefixo + " " + Guid.NewGuid().ToString("N").Substring(0, 8); }
    }
}
