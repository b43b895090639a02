/*
 * Declares three service columns. Each row becomes a ModeloServico, with Valor parsed by
 * PlanilhaExcel.Numero, and is inserted through DALServico.IncluirImportar.
 */
using DAL;
using Modelo;

namespace ControleDeEstoque
{
    /// <summary>
    /// Importa serviços de uma planilha base (frmImportarCadastros).
    /// </summary>
    public class frmImportarServicos : frmImportarPlanilha
    {
        public frmImportarServicos()
            : base(":: Importar Serviços ::", new[] { "Servico", "Descricao", "Valor" },
                   (cx, v) => new DALServico(cx).IncluirImportar(new ModeloServico { ServServico = v[0], ServDescricao = v[1], ServValor = PlanilhaExcel.Numero(v[2]) }))
        {
        }
    }
}
