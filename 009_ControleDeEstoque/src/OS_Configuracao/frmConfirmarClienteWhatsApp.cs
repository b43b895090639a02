using System;
using System.Data;
using System.Windows.Forms;
using DAL;
using Ferramentas;

namespace ControleDeEstoque.OS_Configuracao
{
    /// <summary>
    /// Confirma o nome e o celular do cliente antes de enviar um PDF pelo WhatsApp. Quem abre
    /// define VariaveisPublicas.WhatsappTipo e o código: "Venda_" e "OS_" em CodigoVenda (o carnê
    /// da OS guarda ali o número da OS), "OrdemServico_" em CodigoOS. No OK o número e o nome
    /// ficam em WhatsappNum e WhatsappCliente.
    /// </summary>
    public partial class frmConfirmarClienteWhatsApp : Form
    {
        public frmConfirmarClienteWhatsApp()
        {
            InitializeComponent();
        }

        private void frmConfirmarClienteWhatsApp_Load(object sender, EventArgs e)
        {
            try
            {
                DALConexao cx = new DALConexao(StringConexao.StringDeConexao);
                DataTable tabela;
                string colunaCelular;
                if (VariaveisPublicas.WhatsappTipo == "Venda_")
                {
                    tabela = new DALVenda(cx).LocalizarVendaPorCod(VariaveisPublicas.CodigoVenda);
                    colunaCelular = "cli_cel";
                }
                else
                {
                    int codigo = VariaveisPublicas.WhatsappTipo == "OS_" ? VariaveisPublicas.CodigoVenda : VariaveisPublicas.CodigoOS;
                    tabela = new DALOs(cx).LocalizarPorCodigo(codigo.ToString());
                    colunaCelular = "os_celularcli";
                }
                if (tabela.Rows.Count > 0)
                {
                    txtCliente.Text = Convert.ToString(tabela.Rows[0]["cli_nome"]);
                    txtCelular.Text = Convert.ToString(tabela.Rows[0][colunaCelular]);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao carregar os dados do cliente: " + ex.Message);
            }
        }

        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            if (txtCelular.Text.Trim() == "")
            {
                MessageBox.Show("Informe o número do WhatsApp do cliente!", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtCelular.Focus();
                return;
            }
            VariaveisPublicas.WhatsappNum = txtCelular.Text.Trim();
            VariaveisPublicas.WhatsappCliente = txtCliente.Text.Trim();
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
