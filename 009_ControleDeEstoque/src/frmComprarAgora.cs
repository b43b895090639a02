using System;
using System.Windows.Forms;
using Ferramentas;

namespace ControleDeEstoque
{
    /// <summary>
    /// Aviso de que o período de demonstração terminou: compre agora e registre o sistema.
    /// </summary>
    public partial class frmComprarAgora : Form
    {
        public frmComprarAgora()
        {
            InitializeComponent();
            lblMensagem.Text = "O período de demonstração foi encerrado.\n\n" + VersaoSistema.Men02;
        }

        private void btnComprar_Click(object sender, EventArgs e)
        {
            var frm = new frmInformacoesCompra("");
            frm.ShowDialog();
            frm.Dispose();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
