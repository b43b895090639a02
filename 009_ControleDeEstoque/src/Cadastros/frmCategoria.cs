/*
 * Edits product groups by passing listing, duplicate check, deletion and saving straight to a new
 * DALCategoriaProduto each time, with no BLL layer in between.
 */
using System.Data;
using DAL;
using Modelo;

namespace ControleDeEstoque
{
    /// <summary>
    /// Cadastro de grupos de produto (categoria_produto).
    /// </summary>
    public class frmCategoria : frmCadastroNome
    {
        public frmCategoria()
        {
            telaPermissao = "frmCategoria";
            Name = "frmCategoria";
            Text = ":: Cadastro de Grupos de Produto ::";
        }

        private DALCategoriaProduto Dal() { return new DALCategoriaProduto(new DALConexao(StringConexao.StringDeConexao)); }

        protected override DataTable Listar(string nome) { return Dal().Localizar(nome); }
        protected override int Verifica(string nome) { return Dal().VerificaCategoriaProduto(nome); }
        protected override void Apagar(int codigo) { Dal().Excluir(codigo); }

        protected override int Gravar(int codigo, string nome)
        {
            ModeloCategoriaProduto modelo = new ModeloCategoriaProduto();
            modelo.CatCod = codigo;
            modelo.CatNome = nome;
            // A code of 0 marks a new group and any other code updates that record. The method
            // returns the model's code as it stands after the call.
            if (codigo == 0) Dal().Incluir(modelo); else Dal().Alterar(modelo);
            return modelo.CatCod;
        }
    }
}
