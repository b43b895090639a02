/*
 * Edits services with a name, description and value. Grid rows fill the extra fields by column
 * name. Saving converts the value text to decimal, inserts or updates the record through a new
 * DALServico, and then stores the code in VariaveisPublicas2.CodigoTelaCadastros.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DAL;
using Ferramentas;
using Modelo;

namespace ControleDeEstoque
{
    /// <summary>
    /// Cadastro de serviços (servico): nome, descrição e valor. O código gravado fica em
    /// VariaveisPublicas2.CodigoTelaCadastros para a tela que abriu este cadastro.
    /// </summary>
    public partial class frmServico : frmCadastroNome
    {
        public frmServico()
        {
            InitializeComponent();
            telaPermissao = "frmServico";
        }

        private DALServico Dal() { return new DALServico(new DALConexao(StringConexao.StringDeConexao)); }

        protected override DataTable Listar(string nome) { return Dal().Localizar(nome); }
        protected override int Verifica(string nome) { return Dal().VerificaServico(nome); }
        protected override void Apagar(int codigo) { Dal().Excluir(codigo); }

        protected override string Valida()
        {
            decimal valor;
            if (txtNome.Text.Trim() == "") return "Informe o nome do serviço!...";
            // TryParse and the later Convert.ToDecimal both use the current culture, so text that
            // passes here converts the same way in Gravar.
            if (!decimal.TryParse(txtValor.Text, out valor)) return "Informe o valor do serviço!...";
            return "";
        }

        protected override void CarregaLinha(DataGridViewRow linha)
        {
            base.CarregaLinha(linha);
            txtDescricao.Text = Convert.ToString(linha.Cells["serv_descricao"].Value);
            // N2 shows two decimals in the current culture, so 12.5 shows as 12,50 under a
            // comma-decimal culture.
            txtValor.Text = Convert.ToDecimal(linha.Cells["serv_valor"].Value).ToString("N2");
        }

        protected override void LimpaTela()
        {
            base.LimpaTela();
            txtDescricao.Clear();
            // Resets to the same default that the designer sets.
            txtValor.Text = "0,00";
        }

        protected override int Gravar(int codigo, string nome)
        {
            ModeloServico modelo = new ModeloServico();
            modelo.ServCod = codigo;
            modelo.ServServico = nome;
            modelo.ServDescricao = txtDescricao.Text;
            modelo.ServValor = Convert.ToDecimal(txtValor.Text);
            if (codigo == 0) Dal().Incluir(modelo); else Dal().Alterar(modelo);
            // Overwritten on every save, so the field holds the code of the last service saved.
            VariaveisPublicas2.CodigoTelaCadastros = modelo.ServCod;
            return modelo.ServCod;
        }
    }
}
