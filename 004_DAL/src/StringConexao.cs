/*
 * Provides the application's connection string from the configuration file, plus a helper that
 * returns an already opened connection.
 */
using System;
using System.Data.SqlClient;

namespace DAL
{
    public class StringConexao
    {
        public static string StringDeConexao
        {
            get
            {
                // ConnectionStrings returns null for a missing entry, so an absent key surfaces
                // here as a NullReferenceException.
                return System.Configuration.ConfigurationManager.ConnectionStrings["ControleDeEstoque.Properties.Settings.BD_ControleDeEstoqueConnectionString"].ConnectionString;

            }
        }

        public static string servidor;
        public static string banco;
        public static string usuario;
        public static string senha;

        public static SqlConnection ObterConexaoAberta()
        {
            SqlConnection conexao = new SqlConnection(StringDeConexao);
            try
            {
                conexao.Open();
                // Sets the session language so date formats and server messages follow Brazilian
                // conventions. The caller owns the returned connection and must close it.
                using (SqlCommand cmd = new SqlCommand("SET LANGUAGE Brazilian", conexao))
                {
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception)
            {
                throw;
            }
            return conexao;
        }

    }
}
