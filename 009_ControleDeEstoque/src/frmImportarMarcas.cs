using DAL;
using Modelo;

namespace ControleDeEstoque
{
    /// <summary>
    /// Importa marcas de uma planilha base (frmImportarCadastros).
    /// </summary>
    public class frmImportarMarcas : frmImportarPlanilha
    {
        public frmImportarMarcas()
            : base(":: Importar Marcas ::", new[] { "Marca" },
                   (cx, v) => new DALMarcaOS(cx).IncluirImportar(new ModeloMarcaOS { MarNome = v[0] }))
        {
        }
    }
}
