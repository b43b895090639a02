using System;
using System.Windows.Forms;

namespace ControleDeEstoque.TipoDePagamento
{
    /// <summary>
    /// Pede o desconto da OS; começa com o desconto anterior e devolve o novo em <see cref="desconto"/>.
    /// </summary>
    public partial class frmAplicarDesconto : Form
    {
        public decimal desconto;

        public frmAplicarDesconto(decimal descontoAnterior)
        {
            InitializeComponent();
            desconto = descontoAnterior;
            txtDesconto.Text = descontoAnterior.ToString("n2");
        }

        private void btnAplicar_Click(object sender, EventArgs e)
        {
            decimal valor;
            if (!decimal.TryParse(txtDesconto.Text, out valor) || valor < 0)
            {
                MessageBox.Show("Informe um valor de desconto válido!", "Desconto", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtDesconto.Focus();
                return;
            }
            desconto = valor;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
