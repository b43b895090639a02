using System.Data;
using DAL;

namespace ControleDeEstoque
{
    /// <summary>
    /// Pesquisa de produtos pelo nome, código de barras ou código (sem texto, os 100 últimos
    /// cadastrados); devolve codigo. Base das pesquisas de peça e de preço.
    /// </summary>
    public class frmPesquisarProduto : frmPesquisaPadrao
    {
        public frmPesquisarProduto()
        {
            Name = "frmPesquisarProduto";
            Text = ":: Pesquisar Produto ::";
            label1.Text = "Pesquise pelo Nome, Código de Barras ou Código";
        }

        protected override DataTable Listar(string valor)
        {
            return new DALProduto(new DALConexao(StringConexao.StringDeConexao)).ListarComTop100(valor);
        }

        protected override string[] Colunas()
        {
            return new[] { "pro_cod", "Código", "pro_nome", "Produto", "pro_descricao", "Cód. Barras",
                "umed_nome", "Localização", "pro_qtde", "Estoque", "pro_valorvenda", "Valor" };
        }
    }
}
