using System;
using System.Windows.Forms;

namespace BackupSqlServer
{
    /// <summary>
    /// Pede quantos backups manter na pasta e grava o número em conf_sis\qtdBackup.dll, que o
    /// frmBackup lê de novo quando esta tela fecha.
    /// </summary>
    public partial class frmImpuBoxQuantidade : Form
    {
        public frmImpuBoxQuantidade()
        {
            InitializeComponent();
        }

        private void frmImpuBoxQuantidade_Load(object sender, EventArgs e)
        {
            qtdBackup objeto = new qtdBackup();
            string leitura = objeto.Ler_Arquivo();
            txtQuantidade.Text = leitura == "" ? "20" : leitura;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            int quantidade;
            if (!int.TryParse(txtQuantidade.Text.Trim(), out quantidade) || quantidade <= 0)
            {
                MessageBox.Show("Digite um número maior que zero.", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            try
            {
                qtdBackup objeto = new qtdBackup();
                objeto.Gravar(quantidade.ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show($"Erro ao gravar: {ex.Message}");
                return;
            }
            this.Close();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
