using ControleDeEstoque.Relatorios;

namespace ControleDeEstoque
{
    public partial class relEquipamento : frmModeloRelatorio
    {
        public relEquipamento()
        {
            InitializeComponent();
        }

        /// <summary>Lista completa do cadastro; a empresa vai como DataSet1 e a lista como DataSet2.</summary>
        protected override void Buscar()
        {
            Mostrar(false, Empresa(), Consultar(@"SELECT equi_cod, equi_nome FROM tblEquipamento ORDER BY equi_nome"));
        }
    }
}
