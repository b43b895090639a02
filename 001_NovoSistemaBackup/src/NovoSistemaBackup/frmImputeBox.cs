using System;
using System.Windows.Forms;

namespace NovoSistemaBackup
{
    /// <summary>
    /// Confirmação digitada antes do reset do banco de dados: o texto vai para
    /// Global.BguardaInformacao, que a tela de backup compara com "DELETAR DADOS".
    /// </summary>
    public partial class frmImputeBox : Form
    {
        public frmImputeBox()
        {
            InitializeComponent();
        }

        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            Global.BguardaInformacao = txtInformacao.Text;
            this.Close();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Global.BguardaInformacao = "";
            this.Close();
        }
    }
}
