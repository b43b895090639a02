/*
 * Loads and saves the WhatsApp base link kept in the general-settings record with Id 1, building a
 * new DALConfGeral over a new DALConexao for each read or write. Loading fills txtLink when the
 * form opens. Saving refuses a blank or whitespace-only link, stores the trimmed text and closes
 * the form only after the write succeeds. Any failure shows a message and leaves the form open.
 */
using System;
using System.Windows.Forms;
using DAL;
using Modelo;

namespace ControleDeEstoque
{
    /// <summary>
    /// Endereço base do WhatsApp (tblConfGeral, Id 1, conf_whatsapp) a que as telas de impressão
    /// juntam o número do cliente e a mensagem.
    /// </summary>
    public partial class frmConfApiWhatApp : Form
    {
        public frmConfApiWhatApp()
        {
            InitializeComponent();
        }

        private void frmConfApiWhatApp_Load(object sender, EventArgs e)
        {
            try
            {
                // Any exception in this chain only shows the message below.
                txtLink.Text = new DALConfGeral(new DALConexao(StringConexao.StringDeConexao)).CarregaModeloConfGeral(1).ConfWhatsApp;
            }
            catch
            {
                MessageBox.Show("Houve algum erro ao carregar o link!");
            }
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            if (txtLink.Text.Trim() == "")
            {
                MessageBox.Show("Digite o link da API do WhatsApp!");
                return;
            }
            try
            {
                new DALConfGeral(new DALConexao(StringConexao.StringDeConexao)).Alterar(new ModeloConfGeral(1, txtLink.Text.Trim()));
                MessageBox.Show("Link do WhatsApp Salvo com Sucesso!");
                this.Close();
            }
            catch
            {
                MessageBox.Show("Houve algum erro ao Salvar!");
            }
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
