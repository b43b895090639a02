/*
 * Runs insert, update, delete and search statements against undmedida through a shared DALConexao.
 * The write methods and VerificaUnidadeMedida build a SqlCommand on conexao.ObjetoConexao and call
 * Conectar before executing it. The write methods call DesConectar in finally, so it runs even
 * when the statement fails. Localizar gives only the connection string to a SqlDataAdapter, which
 * opens and closes its own connection. Every write catches any failure and throws a new plain
 * Exception that carries only the original message text.
 */
using Modelo;
using System;
using System.Data;
using System.Data.SqlClient;

namespace DAL
{
    /// <summary>
    /// Data access for undmedida, the stock locations the product search filters on
    /// (DALProduto.ListarComTop100Localizacao).
    /// </summary>
    public class DALUnidadeMedida
    {
        /// <summary>
        /// Supplied by the caller and shared by every method here. The write methods open it just
        /// before executing.
        /// </summary>
        private DALConexao conexao;

        public DALUnidadeMedida(DALConexao cx)
        {
            conexao = cx;
        }

        public void Incluir(ModeloUnidadeMedida modelo)
        {
            try
            {
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conexao.ObjetoConexao;
                // The batch inserts the row and then selects @@IDENTITY, so ExecuteScalar returns
                // the new key. That key is written back into modelo.UmedCod, and the caller's
                // object leaves with its code filled in.
                cmd.CommandText = "insert into undmedida(umed_nome) values (@umed_nome); select @@IDENTITY;";
                cmd.Parameters.AddWithValue("@umed_nome", modelo.UmedNome);
                conexao.Conectar();
                modelo.UmedCod = Convert.ToInt32(cmd.ExecuteScalar());
            }
            catch (Exception erro)
            {
                throw new Exception(erro.Message);
            }
            finally
            {
                conexao.DesConectar();
            }
        }

        public void Alterar(ModeloUnidadeMedida modelo)
        {
            try
            {
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conexao.ObjetoConexao;
                // Only the name changes. A UmedCod that matches no row updates nothing and raises
                // no error.
                cmd.CommandText = "update undmedida set umed_nome = @umed_nome where umed_cod = @umed_cod;";
                cmd.Parameters.AddWithValue("@umed_cod", modelo.UmedCod);
                cmd.Parameters.AddWithValue("@umed_nome", modelo.UmedNome);
                conexao.Conectar();
                cmd.ExecuteNonQuery();
            }
            catch (Exception erro)
            {
                throw new Exception(erro.Message);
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
                // A code that matches no row deletes nothing and raises no error.
                cmd.CommandText = "delete from undmedida where umed_cod = @umed_cod;";
                cmd.Parameters.AddWithValue("@umed_cod", codigo);
                conexao.Conectar();
                cmd.ExecuteNonQuery();
            }
            catch (Exception erro)
            {
                throw new Exception(erro.Message);
            }
            finally
            {
                conexao.DesConectar();
            }
        }

        public DataTable Localizar(string valor)
        {
            DataTable tabela = new DataTable();
            // valor travels as a parameter, so quotes in it are not parsed as SQL. Any % or _ it
            // contains still act as LIKE wildcards. For example, "ab" gives the pattern '%ab%'.
            SqlDataAdapter da = new SqlDataAdapter("select umed_cod, umed_nome from undmedida where umed_nome like '%' + @valor + '%'", conexao.StringConexao);
            // A null valor becomes "", which makes the pattern '%%' and returns every row whose
            // name is not null.
            da.SelectCommand.Parameters.AddWithValue("@valor", valor ?? "");
            da.Fill(tabela);
            return tabela;
        }

        /// <summary>Código da localização com exatamente esse nome, ou 0.</summary>
        public int VerificaUnidadeMedida(string valor)
        {
            int codigo = 0;
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = conexao.ObjetoConexao;
            // This is exact equality, not LIKE. If several rows share the name, ExecuteScalar
            // yields the code of the first row returned.
            cmd.CommandText = "select umed_cod from undmedida where umed_nome = @nome";
            cmd.Parameters.AddWithValue("@nome", valor);
            conexao.Conectar();
            object r = cmd.ExecuteScalar();
            conexao.DesConectar();
            // Returns 0 both when no row matches and when the code read is NULL.
            if (r != null && r != DBNull.Value) codigo = Convert.ToInt32(r);
            return codigo;
        }
    }
}
