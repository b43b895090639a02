using System;
using System.IO;
using System.Windows.Forms;
using ControleDeEstoque.ImagensOS;

namespace FormularioPersonalizado
{
    /// <summary>
    /// Pasta das imagens da OS nesta máquina, gravada em conf_sis\p_imgOS.dll (Local_ImagensOS).
    /// </summary>
    public partial class frmConfCaminhoPasta : Form
    {
        public frmConfCaminhoPasta()
        {
            InitializeComponent();
        }

        private void frmConfCaminhoPasta_Load(object sender, EventArgs e)
        {
            txtCaminho.Text = new Local_ImagensOS().Ler_Arquivo();
        }

        private void btnProcurar_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog pasta = new FolderBrowserDialog())
            {
                if (pasta.ShowDialog() == DialogResult.OK)
                    txtCaminho.Text = pasta.SelectedPath;
            }
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            if (txtCaminho.Text.Trim() == "" || !Directory.Exists(txtCaminho.Text.Trim()))
            {
                MessageBox.Show("Escolha uma pasta que exista nesta máquina!");
                return;
            }
            try
            {
                Directory.CreateDirectory(Path.Combine(Application.StartupPath, "conf_sis"));
                new Local_ImagensOS().Gravar(txtCaminho.Text);
                MessageBox.Show("Pasta das Imagens Salva com Sucesso!");
                this.Close();
            }
            catch
            {
                MessageBox.Show("Houve algum erro ao Salvar!");
            }
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
