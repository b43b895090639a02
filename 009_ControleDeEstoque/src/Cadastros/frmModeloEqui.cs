/*
 * Edits equipment models through a new DALModeloOS for each operation. After each save it
 * publishes the saved code in the shared VariaveisPublicas2.CodigoTelaCadastros.
 */
using System.Data;
using DAL;
using Ferramentas;
using Modelo;

namespace ControleDeEstoque
{
    /// <summary>
    /// Cadastro de modelos de equipamento (tblModeloEquipamento). O código gravado fica em
    /// VariaveisPublicas2.CodigoTelaCadastros para a tela que abriu este cadastro.
    /// </summary>
    public class frmModeloEqui : frmCadastroNome
    {
        public frmModeloEqui()
        {
            telaPermissao = "frmModeloEqui";
            Name = "frmModeloEqui";
            Text = ":: Cadastro de Modelos de Equipamento ::";
        }

        private DALModeloOS Dal() { return new DALModeloOS(new DALConexao(StringConexao.StringDeConexao)); }

        protected override DataTable Listar(string nome) { return Dal().Localizar(nome); }
        protected override int Verifica(string nome) { return Dal().VerificaModelo(nome); }
        protected override void Apagar(int codigo) { Dal().Excluir(codigo); }

        protected override int Gravar(int codigo, string nome)
        {
            ModeloModeloOS modelo = new ModeloModeloOS();
            modelo.ModCod = codigo;
            modelo.ModNome = nome;
            if (codigo == 0) Dal().Incluir(modelo); else Dal().Alterar(modelo);
            // Each save overwrites the shared field, so after several saves it holds only the last
            // model's code. Deleting or closing without saving leaves the field as it was.
            VariaveisPublicas2.CodigoTelaCadastros = modelo.ModCod;
            return modelo.ModCod;
        }
    }
}
