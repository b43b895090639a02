using DAL;
using Modelo;

namespace ControleDeEstoque
{
    /// <summary>
    /// Importa produtos de uma planilha base (frmImportarCadastros), sem foto.
    /// </summary>
    public class frmImportarProdutos : frmImportarPlanilha
    {
        public frmImportarProdutos()
            : base(":: Importar Produtos ::", new[] { "Nome", "CodigoBarras", "Quantidade", "ValorPago", "ValorVenda" },
                   (cx, v) => new DALProduto(cx).IncluirImportacao(new ModeloProduto { ProNome = v[0], ProDescricao = v[1], ProQtde = PlanilhaExcel.Numero(v[2]), ProValorPago = PlanilhaExcel.Numero(v[3]), ProValorVenda = PlanilhaExcel.Numero(v[4]) }))
        {
        }
    }
}
