/*
 * Lets the user edit the four free texts printed on the carnê. On load they are read from
 * ConfigCarneManager into txtTexto0–3. Salvar writes all four back in one new ConfiguracaoCarneOS
 * and closes with OK, while Cancelar closes with Cancel and writes nothing.
 */
using System;
using System.Windows.Forms;

namespace ControleDeEstoque.ParcelamentoOS
{
    /// <summary>
    /// Os quatro textos livres impressos nos carnês, guardados por ConfigCarneManager.
    /// </summary>
    public partial class frmConfiguraTextos : Form
    {
        public frmConfiguraTextos()
        {
            InitializeComponent();
        }

        private void frmConfiguraTextos_Load(object sender, EventArgs e)
        {
            ConfiguracaoCarneOS config = ConfigCarneManager.CarregarConfiguracoes();
            txtTexto0.Text = config.TextoLivre0;
            txtTexto1.Text = config.TextoLivre1;
            txtTexto2.Text = config.TextoLivre2;
            txtTexto3.Text = config.TextoLivre3;
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            // The object is built fresh from the boxes, so every box, edited or not, is saved
            // exactly as it stands.
            ConfigCarneManager.SalvarConfiguracoes(new ConfiguracaoCarneOS
            {
                TextoLivre0 = txtTexto0.Text,
                TextoLivre1 = txtTexto1.Text,
                TextoLivre2 = txtTexto2.Text,
                TextoLivre3 = txtTexto3.Text
            });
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
