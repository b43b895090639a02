using System;
using System.Data;
using System.Data.SqlClient;

namespace DAL
{
    /// <summary>
    /// Searches in fornecedor. Every search returns all 14 columns in table order, which the
    /// supplier lookup grid labels by position.
    /// </summary>
    public class DALFornecedor
    {
        private DALConexao conexao;

        public DALFornecedor(DALConexao cx)
        {
            conexao = cx;
        }

        /// <summary>
        /// Contains search on the name or the CNPJ; an empty value returns every row.
        /// </summary>
        public DataTable Localizar(string valor)
        {
            return Pesquisar("select * from fornecedor where for_nome like @valor or for_cnpj like @valor", valor);
        }

        public DataTable LocalizarPorNome(string valor)
        {
            return Pesquisar("select * from fornecedor where for_nome like @valor", valor);
        }

        public DataTable LocalizarCNPJ(string valor)
        {
            return Pesquisar("select * from fornecedor where for_cnpj like @valor", valor);
        }

        private DataTable Pesquisar(string sql, string valor)
        {
            DataTable tabela = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter(sql, conexao.StringConexao);
            da.SelectCommand.Parameters.AddWithValue("@valor", "%" + valor + "%");
            da.Fill(tabela);
            return tabela;
        }
    }
}
