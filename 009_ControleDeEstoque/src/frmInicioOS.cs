using System;
using System.Windows.Forms;
using Ferramentas;

namespace ControleDeEstoque
{
    /// <summary>
    /// Primeiro uso da tela de OS: pede o número da primeira OS. Devolve o número em
    /// VariaveisPublicas.IntQuantidadeInicioOS, ou "fechartelaos" quando a tela é fechada sem
    /// confirmar.
    /// </summary>
    public partial class frmInicioOS : Form
    {
        public frmInicioOS()
        {
            InitializeComponent();
            VariaveisPublicas.IntQuantidadeInicioOS = "fechartelaos";
        }

        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            if (!int.TryParse(txtNumero.Text.Trim(), out int numero) || numero <= 0)
            {
                MessageBox.Show("Digite um número maior que zero para a primeira O.S.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtNumero.Focus();
                return;
            }
            VariaveisPublicas.IntQuantidadeInicioOS = numero.ToString();
            this.Close();
        }

        private void txtNumero_KeyPress(object sender, KeyPressEventArgs e)
        {
            //Aceitar números e backspace
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != (char)Keys.Back)
                e.Handled = true;
        }
    }
}
