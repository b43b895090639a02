/*
 * Shows a help link window whose title comes from the shared LinkTitulo. On load it tries to open
 * LinkLlter through the shell. If that throws, it copies the link to the clipboard and tells the
 * user. One button copies the link and closes; the other just closes.
 */
using System;
using System.Windows.Forms;

namespace ControleDeEstoque
{
    public partial class frmLinkAjuda : Form
    {
        public frmLinkAjuda()
        {
            InitializeComponent();
        }

        private void frmLinkAjuda_Load(object sender, EventArgs e)
        {
            this.Text = ":: " + Ferramentas.VariaveisPublicas.LinkTitulo + " ::";

            try
            {
                System.Diagnostics.Process.Start(Ferramentas.VariaveisPublicas.LinkLlter);
            }
            catch
            {
                Clipboard.SetText(Ferramentas.VariaveisPublicas.LinkLlter);
                MessageBox.Show("Link Copiado com sucesso!\n\n Cole em um navegador de internet de sua preferência ...", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btnCopiarLink_Click(object sender, EventArgs e)
        {
            // The window closes after copying, even if the load already opened the link.
            Clipboard.SetText(Ferramentas.VariaveisPublicas.LinkLlter);
            MessageBox.Show("Link Copiado com sucesso!\n\n Cole em um navegador de internet de sua preferência ...", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            Close();
        }

        private void button3_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
