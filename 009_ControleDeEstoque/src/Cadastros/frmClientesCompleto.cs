/*
 * Full customer editor built on frmCadastroNome. Picking a grid row reloads the whole record by
 * code through BLLCliente and shows it with Mostra. Saving copies every field back into a
 * ModeloCliente and inserts or updates it. The duplicate-name check reads its answer from the
 * shared VariaveisPublicas2.RetornoIDCli and zeroes that field before and after, so values from
 * other calls are never mixed in.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BLL;
using DAL;
using Ferramentas;
using Modelo;

namespace ControleDeEstoque
{
    /// <summary>
    /// Cadastro completo de clientes (cliente). Dois clientes não podem ter o mesmo nome, porque a
    /// OS encontra o cliente pelo nome (BLLCliente.VerificaNomeClienteDTO).
    /// </summary>
    public partial class frmClientesCompleto : frmCadastroNome
    {
        public frmClientesCompleto()
        {
            InitializeComponent();
        }

        protected BLLCliente Bll() { return new BLLCliente(new DALConexao(StringConexao.StringDeConexao)); }

        protected override DataTable Listar(string nome) { return Bll().Localizar(nome); }
        protected override void Apagar(int codigo) { Bll().Excluir(codigo); }

        protected override int Verifica(string nome)
        {
            // Zeroed first so that a value left by an earlier check cannot be read as a match.
            VariaveisPublicas2.RetornoIDCli = 0;
            Bll().VerificaNomeClienteDTO(nome);
            int existe = VariaveisPublicas2.RetornoIDCli;
            // Zeroed again so that later readers of the shared field do not see this result.
            VariaveisPublicas2.RetornoIDCli = 0;
            return existe;
        }

        protected override string Valida()
        {
            return txtNome.Text.Trim() == "" ? "Informe o nome do cliente!..." : "";
        }

        protected override void CarregaLinha(DataGridViewRow linha)
        {
            // Does not call the base version. Only the code in cell 0 is taken from the grid;
            // every other field comes from the database.
            Mostra(Bll().CarregaModeloCliente(Convert.ToInt32(linha.Cells[0].Value)));
        }

        protected void Mostra(ModeloCliente m)
        {
            txtCodigo.Text = m.CliCod.ToString();
            txtNome.Text = m.CliNome;
            // cbTipo is a drop-down list, so setting Text selects the item with that exact text.
            cbTipo.Text = m.CliTipo;
            txtCpfCnpj.Text = m.CliCpfCnpj;
            txtRgIe.Text = m.CliRgIe;
            txtNomeFantasia.Text = m.CliNomeFantasia;
            txtRsocial.Text = m.CliRsocial;
            txtCep.Text = m.CliCep;
            txtEndereco.Text = m.CliEndereco;
            txtEndNumero.Text = m.CliEndNumero;
            txtBairro.Text = m.CliBairro;
            txtCidade.Text = m.CliCidade;
            txtEstado.Text = m.CliEstado;
            txtFone.Text = m.CliFone;
            txtCel.Text = m.CliCel;
            txtWhats.Text = m.CliWhats;
            txtEmail.Text = m.CliEmail;
            txtDataAniv.Text = m.ClidataAniv;
        }

        protected override void LimpaTela()
        {
            base.LimpaTela();
            // Clears every TextBox in the panel, which covers all the fields that Campo created.
            foreach (Control c in pnCadastros.Controls)
                if (c is TextBox) c.Text = "";
            // Starts a new record as Física, the first option of the combo.
            cbTipo.Text = "Física";
        }

        protected override int Gravar(int codigo, string nome)
        {
            ModeloCliente m = new ModeloCliente();
            m.CliCod = codigo;
            m.CliNome = nome;
            m.CliTipo = cbTipo.Text;
            m.CliCpfCnpj = txtCpfCnpj.Text;
            m.CliRgIe = txtRgIe.Text;
            m.CliNomeFantasia = txtNomeFantasia.Text;
            m.CliRsocial = txtRsocial.Text;
            m.CliCep = txtCep.Text;
            m.CliEndereco = txtEndereco.Text;
            m.CliEndNumero = txtEndNumero.Text;
            m.CliBairro = txtBairro.Text;
            m.CliCidade = txtCidade.Text;
            m.CliEstado = txtEstado.Text;
            m.CliFone = txtFone.Text;
            m.CliCel = txtCel.Text;
            m.CliWhats = txtWhats.Text;
            m.CliEmail = txtEmail.Text;
            // For 15/08/1990 the next step takes Substring(3, 2), which gives 08. Text shorter
            // than five characters leaves the month empty.
            m.ClidataAniv = txtDataAniv.Text;
            // O mês do aniversário (dd/MM/aaaa) serve aos relatórios de aniversariantes.
            m.CliMes = txtDataAniv.Text.Length >= 5 ? txtDataAniv.Text.Substring(3, 2) : "";
            if (codigo == 0) Bll().Incluir(m); else Bll().Alterar(m);
            return m.CliCod;
        }
    }
}
