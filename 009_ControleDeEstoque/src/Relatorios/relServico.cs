using ControleDeEstoque.Relatorios;

namespace ControleDeEstoque
{
    public partial class relServico : frmModeloRelatorio
    {
        public relServico()
        {
            InitializeComponent();
        }

        /// <summary>Lista completa do cadastro; a empresa vai como DataSet1 e a lista como DataSet2.</summary>
        protected override void Buscar()
        {
            Mostrar(false, Empresa(), Consultar(@"SELECT serv_cod, serv_servico, serv_descricao, serv_valor FROM servico ORDER BY serv_servico"));
        }
    }
}
