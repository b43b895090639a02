using DAL;
using Modelo;

namespace ControleDeEstoque
{
    /// <summary>
    /// Importa modelos de uma planilha base (frmImportarCadastros).
    /// </summary>
    public class frmImportarModelos : frmImportarPlanilha
    {
        public frmImportarModelos()
            : base(":: Importar Modelos ::", new[] { "Modelo" },
                   (cx, v) => new DALModeloOS(cx).IncluirImportar(new ModeloModeloOS { ModNome = v[0] }))
        {
        }
    }
}
