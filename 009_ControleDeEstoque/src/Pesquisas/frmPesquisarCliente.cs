/*
 * Client search on frmPesquisaPadrao: the constructor relabels the form, Listar asks BLLCliente
 * for clients matching the typed text, and Colunas says which result columns to show and with what
 * headers.
 */
using System.Data;
using BLL;
using DAL;

namespace ControleDeEstoque
{
    /// <summary>Pesquisa de clientes pelo nome (PDV F1); devolve codigo.</summary>
    public class frmPesquisarCliente : frmPesquisaPadrao
    {
        public frmPesquisarCliente()
        {
            Name = "frmPesquisarCliente";
            Text = ":: Pesquisar Cliente ::";
            label1.Text = "Pesquise um Cliente pelo nome";
        }

        protected override DataTable Listar(string valor)
        {
            return new BLLCliente(new DALConexao(StringConexao.StringDeConexao)).Localizar(valor);
        }

        protected override string[] Colunas()
        {
            // Entries come in pairs: result column name, then its header.
            return new[] { "cli_cod", "Código", "cli_nome", "Nome", "cli_cel", "Celular", "cli_cpfcnpj", "CPF/CNPJ" };
        }
    }
}
