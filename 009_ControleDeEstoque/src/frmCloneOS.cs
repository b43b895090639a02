using System.Data;
using DAL;

namespace ControleDeEstoque
{
    /// <summary>
    /// Escolha da OS cuja ficha será copiada para uma OS nova; devolve codigo (0 sem escolha).
    /// </summary>
    public class frmCloneOS : frmPesquisaPadrao
    {
        public frmCloneOS()
        {
            Name = "frmCloneOS";
            Text = ":: Clonar O.S. ::";
            label1.Text = "Pesquise pelo nome do Cliente a O.S. que será clonada";
            marcaFechou = false;
        }

        protected override DataTable Listar(string valor)
        {
            return new DALOs(new DALConexao(StringConexao.StringDeConexao)).Localizar(valor);
        }

        protected override string[] Colunas()
        {
            return new[] { "os_codigo", "OS", "cli_nome", "Cliente", "equi_nome", "Equipamento", "os_descricao", "Defeito", "status_Nome", "Status" };
        }
    }
}
