using DAL;
using Modelo;

namespace ControleDeEstoque
{
    /// <summary>
    /// Importa equipamentos de uma planilha base (frmImportarCadastros).
    /// </summary>
    public class frmImportarEquipamento : frmImportarPlanilha
    {
        public frmImportarEquipamento()
            : base(":: Importar Equipamentos ::", new[] { "Equipamento" },
                   (cx, v) => new DALEquipamentoOS(cx).IncluirImportar(new ModeloEquipamentoOS { EquiNome = v[0] }))
        {
        }
    }
}
