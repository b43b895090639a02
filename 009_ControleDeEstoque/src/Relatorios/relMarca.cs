using ControleDeEstoque.Relatorios;

namespace ControleDeEstoque
{
    public partial class relMarca : frmModeloRelatorio
    {
        public relMarca()
        {
            InitializeComponent();
        }

        /// <summary>Lista completa do cadastro; a empresa vai como DataSet1 e a lista como DataSet2.</summary>
        protected override void Buscar()
        {
            Mostrar(false, Empresa(), Consultar(@"SELECT m.mar_cod, m.mar_nome, e.equi_nome
FROM tblMarcaEquipamento m LEFT JOIN tblEquipamento e ON m.equi_cod = e.equi_cod
ORDER BY m.mar_nome"));
        }
    }
}
