/*
 * Edits equipment brands through a new DALMarcaOS for each operation. After each save it publishes
 * the saved code in the shared VariaveisPublicas2.CodigoTelaCadastros.
 */
using System.Data;
using DAL;
using Ferramentas;
using Modelo;

namespace ControleDeEstoque
{
    /// <summary>
    /// Cadastro de marcas de equipamento (tblMarcaEquipamento). O código gravado fica em
    /// VariaveisPublicas2.CodigoTelaCadastros para a tela que abriu este cadastro.
    /// </summary>
    public class frmMarcaEqui : frmCadastroNome
    {
        public frmMarcaEqui()
        {
            telaPermissao = "frmMarcaEqui";
            Name = "frmMarcaEqui";
            Text = ":: Cadastro de Marcas de Equipamento ::";
        }

        private DALMarcaOS Dal() { return new DALMarcaOS(new DALConexao(StringConexao.StringDeConexao)); }

        protected override DataTable Listar(string nome) { return Dal().Localizar(nome); }
        protected override int Verifica(string nome) { return Dal().VerificaMarca(nome); }
        protected override void Apagar(int codigo) { Dal().Excluir(codigo); }

        protected override int Gravar(int codigo, string nome)
        {
            ModeloMarcaOS modelo = new ModeloMarcaOS();
            modelo.MarCod = codigo;
            modelo.MarNome = nome;
            if (codigo == 0) Dal().Incluir(modelo); else Dal().Alterar(modelo);
            // Each save overwrites the shared field, so after several saves it holds only the last
            // brand's code. Deleting or closing without saving leaves the field as it was.
            VariaveisPublicas2.CodigoTelaCadastros = modelo.MarCod;
            return modelo.MarCod;
        }
    }
}
