using System;
using System.Windows.Forms;

namespace ControleDeEstoque
{
    /// <summary>
    /// Pede os dias de garantia da OS; devolve o número em codigo ("0" se fechar sem confirmar).
    /// </summary>
    public partial class frmGarantia : Form
    {
        public string codigo = "0";

        public frmGarantia()
        {
            InitializeComponent();
        }

        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            if (!uint.TryParse(txtDias.Text.Trim(), out uint dias))
            {
                MessageBox.Show("Digite a quantidade de dias da garantia.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtDias.Focus();
                return;
            }
            codigo = dias.ToString();
            this.Close();
        }
    }
}
