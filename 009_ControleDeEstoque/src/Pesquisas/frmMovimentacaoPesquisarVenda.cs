using System.Data;
using DAL;

namespace ControleDeEstoque
{
    /// <summary>
    /// Pesquisa de vendas pelo nome do cliente, ou pelo número da venda quando se digitam só
    /// números; devolve codigo (o número da venda).
    /// </summary>
    public class frmMovimentacaoPesquisarVenda : frmPesquisaPadrao
    {
        public frmMovimentacaoPesquisarVenda()
        {
            Name = "frmMovimentacaoPesquisarVenda";
            Text = ":: Pesquisar Venda ::";
            label1.Text = "Pesquise pelo Nome do Cliente ou pelo Número da Venda";
        }

        protected override DataTable Listar(string valor)
        {
            DALVenda dal = new DALVenda(new DALConexao(StringConexao.StringDeConexao));
            int numero;
            if (int.TryParse(valor, out numero))
                return dal.LocalizarVendaPorCodigoVenda(valor);
            return dal.LocalizarVendaPorNome(valor);
        }

        protected override string[] Colunas()
        {
            return new[] { "ven_cod", "Venda", "cli_nome", "Cliente", "ven_data", "Data", "ven_status", "Situação",
                "tpa_nome", "Pagamento", "ven_total", "Total" };
        }
    }
}
