/*
 * Edits stock item locations, which are stored through DALUnidadeMedida and ModeloUnidadeMedida.
 * Each hook opens a new DAL and passes the name or code straight through.
 */
using System.Data;
using DAL;
using Modelo;

namespace ControleDeEstoque
{
    /// <summary>
    /// Cadastro de localizações dos itens no estoque (undmedida).
    /// </summary>
    public class frmLocalizacao : frmCadastroNome
    {
        public frmLocalizacao()
        {
            telaPermissao = "frmLocalizacao";
            Name = "frmLocalizacao";
            Text = ":: Cadastro de Localização de Itens ::";
        }

        private DALUnidadeMedida Dal() { return new DALUnidadeMedida(new DALConexao(StringConexao.StringDeConexao)); }

        protected override DataTable Listar(string nome) { return Dal().Localizar(nome); }
        protected override int Verifica(string nome) { return Dal().VerificaUnidadeMedida(nome); }
        protected override void Apagar(int codigo) { Dal().Excluir(codigo); }

        protected override int Gravar(int codigo, string nome)
        {
            ModeloUnidadeMedida modelo = new ModeloUnidadeMedida();
            modelo.UmedCod = codigo;
            modelo.UmedNome = nome;
            // A code of 0 inserts a new location and any other code updates it. The method returns
            // the model's code as it stands after the call.
            if (codigo == 0) Dal().Incluir(modelo); else Dal().Alterar(modelo);
            return modelo.UmedCod;
        }
    }
}
