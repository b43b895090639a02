using System;
using System.IO;
using System.Windows.Forms;
using DAL;
using Ferramentas;

namespace ControleDeEstoque
{
    /// <summary>
    /// Registro do sistema: serial e nome fantasia. O registro só é aceito quando o serviço de
    /// licenças responde "ativo" para o serial nesta máquina (ApiService / LicencaManager).
    /// </summary>
    public partial class frmCoresPadrao : Form
    {
        public frmCoresPadrao()
        {
            InitializeComponent();
        }

        // Serial e nome fantasia registrados, uma linha cada.
        public static string ArquivoRegistro
        {
            get { return Path.Combine(Path.Combine(Application.StartupPath, "conf_sis"), "registro.dll"); }
        }

        /// <summary>
        /// Serial e nome fantasia gravados no último registro aceito, ou null.
        /// </summary>
        public static string[] LerRegistro()
        {
            if (!File.Exists(ArquivoRegistro))
                return null;
            string[] linhas = File.ReadAllLines(ArquivoRegistro);
            return linhas.Length >= 2 ? linhas : null;
        }

        private void frmCoresPadrao_Load(object sender, EventArgs e)
        {
            btnRegistrar.Text = cor_ativa.Sim_ok ? util_msg.msg_2Ler15 : util_msg.msg_2Ler16;
            lblSituacao.Text = cor_ativa.Sim_ok ? VersaoSistema.Men07 : VersaoSistema.Men03;
            string[] registro = LerRegistro();
            if (registro != null)
            {
                txtSerial.Text = registro[0];
                txtNomeFantasia.Text = registro[1];
            }
        }

        private void btnRegistrar_Click(object sender, EventArgs e)
        {
            if (txtSerial.Text.Trim() == "" || txtNomeFantasia.Text.Trim() == "")
            {
                MessageBox.Show(VersaoSistema.Men08, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            Cursor = Cursors.WaitCursor;
            bool ativo = new ApiService().ExecutarFluxoLicenciamento(new LicencaManager(), txtSerial.Text.Trim());
            Cursor = Cursors.Default;
            if (!ativo)
            {
                MessageBox.Show(VersaoSistema.Men08, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            Directory.CreateDirectory(Path.GetDirectoryName(ArquivoRegistro));
            File.WriteAllLines(ArquivoRegistro, new[] { txtSerial.Text.Trim(), txtNomeFantasia.Text.Trim() });
            cor_ativa.Sim_ok = true;
            VariaveisPublicas2.Verificacor_ativa = util_msg.msg_2Ler14;
            MessageBox.Show(VersaoSistema.Men05, VersaoSistema.Men06, MessageBoxButtons.OK, MessageBoxIcon.Information);
            DialogResult = DialogResult.OK;
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
