using System.Data;
using DAL;

namespace ControleDeEstoque
{
    /// <summary>
    /// Pesquisa de marcas (tblMarcaEquipamento) para a OS; devolve codigo. Quando a OS permite
    /// (AbrirTelaCadastros "sim"), abre o cadastro de marcas.
    /// </summary>
    public class frmPesquisarMarca : frmPesquisaPadrao
    {
        public frmPesquisarMarca()
        {
            Name = "frmPesquisarMarca";
            Text = ":: Pesquisar Marca ::";
            label1.Text = "Pesquise ou Cadastre uma Marca";
            telaCadastro = () => new frmMarcaEqui();
        }

        protected override DataTable Listar(string valor)
        {
            return new DALMarcaOS(new DALConexao(StringConexao.StringDeConexao)).Localizar(valor);
        }

        protected override string[] Colunas() { return new[] { "mar_cod", "Código", "mar_nome", "Marca" }; }
    }
}
