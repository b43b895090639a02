using System.Data;
using DAL;

namespace ControleDeEstoque
{
    /// <summary>
    /// Pesquisa de modelos (tblModeloEquipamento) para a OS; devolve codigo. Quando a OS permite
    /// (AbrirTelaCadastros "sim"), abre o cadastro de modelos.
    /// </summary>
    public class frmPesquisarModeloEqui : frmPesquisaPadrao
    {
        public frmPesquisarModeloEqui()
        {
            Name = "frmPesquisarModeloEqui";
            Text = ":: Pesquisar Modelo ::";
            label1.Text = "Pesquise ou Cadastre um Modelo";
            telaCadastro = () => new frmModeloEqui();
        }

        protected override DataTable Listar(string valor)
        {
            return new DALModeloOS(new DALConexao(StringConexao.StringDeConexao)).Localizar(valor);
        }

        protected override string[] Colunas() { return new[] { "mod_cod", "Código", "mod_nome", "Modelo" }; }
    }
}
