using ControleDeEstoque.Relatorios;

namespace ControleDeEstoque
{
    public partial class relModelo : frmModeloRelatorio
    {
        public relModelo()
        {
            InitializeComponent();
        }

        /// <summary>Lista completa do cadastro; a empresa vai como DataSet1 e a lista como DataSet2.</summary>
        protected override void Buscar()
        {
            Mostrar(false, Empresa(), Consultar(@"SELECT mo.mod_cod, mo.mod_nome, ma.mar_nome
FROM tblModeloEquipamento mo LEFT JOIN tblMarcaEquipamento ma ON mo.mar_cod = ma.mar_cod
ORDER BY mo.mod_nome"));
        }
    }
}
