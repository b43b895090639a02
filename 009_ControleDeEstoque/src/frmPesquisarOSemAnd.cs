using System.Data;
using DAL;

namespace ControleDeEstoque
{
    /// <summary>
    /// Lista as OS em andamento (nem faturadas, nem canceladas, nem estornadas) pelo nome do
    /// cliente; com status preenchido lista só as OS nesse status. Devolve codigo (0 sem escolha).
    /// </summary>
    public class frmPesquisarOSemAnd : frmPesquisaPadrao
    {
        public string status = "";

        public frmPesquisarOSemAnd()
        {
            Name = "frmPesquisarOSemAnd";
            Text = ":: O.S. em Andamento ::";
            label1.Text = "Pesquise pelo nome do Cliente";
            marcaFechou = false;
        }

        protected override DataTable Listar(string valor)
        {
            DataTable tabela = new DALOs(new DALConexao(StringConexao.StringDeConexao)).Localizar(valor);
            DataView vista = tabela.DefaultView;
            vista.RowFilter = status != ""
                ? "status_Nome = '" + status.Replace("'", "''") + "'"
                : "status_Nome NOT IN ('Faturado', 'Cancelado', 'Estorno')";
            vista.Sort = "os_codigo DESC";
            return vista.ToTable();
        }

        protected override string[] Colunas()
        {
            return new[] { "os_codigo", "OS", "cli_nome", "Cliente", "equi_nome", "Equipamento", "status_Nome", "Status", "os_dataentrada", "Entrada" };
        }
    }
}
