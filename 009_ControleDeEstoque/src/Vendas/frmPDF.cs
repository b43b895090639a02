using System;
using System.Windows.Forms;
using ControleDeEstoque.Properties;

namespace ControleDeEstoque
{
    /// <summary>
    /// Aviso mostrado ao abrir o PDV até o usuário marcar que leu e aceitou (Settings.aviso =
    /// "aceitou").
    /// </summary>
    public partial class frmPDF : Form
    {
        public frmPDF()
        {
            InitializeComponent();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (checkAceito.Checked)
            {
                Settings.Default.aviso = "aceitou";
                Settings.Default.Save();
            }
            this.Close();
        }
    }
}
