using System.Data;
using DAL;

namespace ControleDeEstoque
{
    /// <summary>
    /// Pesquisa de OS anteriores pelo texto do defeito ou do laudo, para reaproveitar o texto;
    /// devolve codigo (o número da OS).
    /// </summary>
    public class frmPesquisarLaudo : frmPesquisaPadrao
    {
        public frmPesquisarLaudo()
        {
            Name = "frmPesquisarLaudo";
            Text = ":: Pesquisar Defeito / Laudo ::";
            label1.Text = "Pesquise um texto do Defeito ou do Laudo";
        }

        protected override DataTable Listar(string valor)
        {
            DALOs dal = new DALOs(new DALConexao(StringConexao.StringDeConexao));
            DataTable tabela = dal.LocalizarDefeito(valor);
            // Uma OS achada pelas duas buscas aparece uma vez só.
            tabela.PrimaryKey = new[] { tabela.Columns["os_codigo"] };
            tabela.Merge(dal.LocalizarLaudo(valor));
            return tabela;
        }

        protected override string[] Colunas()
        {
            return new[] { "os_codigo", "OS", "os_descricao", "Defeito", "os_laudo", "Laudo", "equi_nome", "Equipamento" };
        }
    }
}
