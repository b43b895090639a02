using System;
using System.Windows.Forms;
using Ferramentas;

namespace ControleDeEstoque
{
    /// <summary>
    /// Pede uma quantidade. Entra com a quantidade atual em VariaveisPublicas.IntQuantidade3 e
    /// devolve no estático VALOR a quantidade digitada, ou a atual se a tela fechar sem confirmar.
    /// </summary>
    public partial class frmImpuBoxQuantidade : Form
    {
        public static decimal VALOR;

        public frmImpuBoxQuantidade()
        {
            InitializeComponent();
            decimal.TryParse(VariaveisPublicas.IntQuantidade3, out VALOR);
            txtQuantidade.Text = VALOR.ToString();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (!decimal.TryParse(txtQuantidade.Text.Trim(), out decimal quantidade) || quantidade <= 0)
            {
                MessageBox.Show("Digite uma quantidade maior que zero.", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtQuantidade.Focus();
                return;
            }
            VALOR = quantidade;
            this.Close();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
