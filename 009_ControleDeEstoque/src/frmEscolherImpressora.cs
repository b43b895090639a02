using System;
using System.Windows.Forms;

namespace ControleDeEstoque
{
    /// <summary>
    /// Formato de impressão padrão (Settings.strLocalBackupBancoDeDados: "a4", "cupom" ou
    /// "cupom58"), o mesmo que as telas de OS e de venda leem e gravam.
    /// </summary>
    public partial class frmEscolherImpressora : Form
    {
        public frmEscolherImpressora()
        {
            InitializeComponent();
        }

        private void frmEscolherImpressora_Load(object sender, EventArgs e)
        {
            string formato = Properties.Settings.Default.strLocalBackupBancoDeDados;
            rbFormatoCupom.Checked = formato == "cupom";
            rbFormatoCupom58.Checked = formato == "cupom58";
            rbFormatoA4.Checked = !rbFormatoCupom.Checked && !rbFormatoCupom58.Checked;
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.strLocalBackupBancoDeDados = rbFormatoCupom58.Checked ? "cupom58" : rbFormatoCupom.Checked ? "cupom" : "a4";
            Properties.Settings.Default.Save();
            MessageBox.Show("Formato de Impressão Padrão Salvo com Sucesso!");
            this.Close();
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
