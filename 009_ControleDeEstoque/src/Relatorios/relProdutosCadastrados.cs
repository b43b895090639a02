using ControleDeEstoque.Relatorios;

namespace ControleDeEstoque
{
    public partial class relProdutosCadastrados : frmModeloRelatorio
    {
        public relProdutosCadastrados()
        {
            InitializeComponent();
        }

        /// <summary>Lista completa do cadastro; a empresa vai como DataSet1 e a lista como DataSet2.</summary>
        protected override void Buscar()
        {
            Mostrar(false, Empresa(), Consultar(@"SELECT p.pro_cod, p.pro_nome, p.pro_descricao, p.pro_qtde, p.pro_valorpago, p.pro_valorvenda, c.cat_nome, s.scat_nome
FROM produto p LEFT JOIN categoria_produto c ON p.cat_cod = c.cat_cod LEFT JOIN subcategoria s ON p.scat_cod = s.scat_cod
ORDER BY p.pro_nome"));
        }
    }
}
