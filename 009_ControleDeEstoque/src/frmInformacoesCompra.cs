using System;
using System.Windows.Forms;

namespace ControleDeEstoque
{
    /// <summary>
    /// Como comprar o sistema: o contato do suporte e o código desta máquina, para o qual o
    /// serial é emitido. O texto recebido, se houver, aparece no alto.
    /// </summary>
    public partial class frmInformacoesCompra : Form
    {
        public frmInformacoesCompra(string mensagem)
        {
            InitializeComponent();
            lblMensagem.Text = mensagem;
            txtMaquina.Text = font_log.Pronto.ObterProduto();
            linkContato.Text = util_msg.msg_2Ler9;
        }

        private void linkContato_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start(util_msg.msg_2Ler9);
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
