/*
 * Equipment search on frmPesquisaPadrao: Listar asks DALEquipamentoOS for equipment matching the
 * typed value, and Colunas pairs the code and name columns with their headers.
 */
using System.Data;
using DAL;

namespace ControleDeEstoque
{
    /// <summary>Pesquisa de equipamentos (tblEquipamento) para a OS; devolve codigo.</summary>
    public class frmPesquisarEquipamento : frmPesquisaPadrao
    {
        public frmPesquisarEquipamento()
        {
            Name = "frmPesquisarEquipamento";
            Text = ":: Pesquisar Equipamento ::";
            label1.Text = "Pesquise um Equipamento";
        }

        protected override DataTable Listar(string valor)
        {
            return new DALEquipamentoOS(new DALConexao(StringConexao.StringDeConexao)).Localizar(valor);
        }

        /// <summary>
        /// Pairs of result column name and header.
        /// </summary>
        protected override string[] Colunas() { return new[] { "equi_cod", "Código", "equi_nome", "Equipamento" }; }
    }
}
