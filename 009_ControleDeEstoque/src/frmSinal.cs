/*
 * A modal prompt for the advance amount. Confirmar (or Enter) keeps the dialog open until the text
 * is a non-negative decimal, then stores it and sets OK, which closes a dialog shown with
 * ShowDialog. Cancelar (or Esc) leaves valorDigitado as it was.
 */
using System;
using System.Windows.Forms;

namespace ControleDeEstoque
{
    /// <summary>
    /// Pede o valor do adiantamento (sinal) da OS; no OK o valor fica em valorDigitado.
    /// </summary>
    public partial class frmSinal : Form
    {
        public string valorDigitado = "0";

        public frmSinal()
        {
            InitializeComponent();
        }

        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            if (!decimal.TryParse(txtValor.Text.Trim(), out decimal valor) || valor < 0)
            {
                MessageBox.Show("Digite um valor válido para o adiantamento.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtValor.Focus();
                return;
            }
            // Always stored with two decimals in the current culture's format: 12.5 becomes
            // "12.50" where the separator is a dot, and zero passes the check.
            valorDigitado = valor.ToString("0.00");
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
