using System;
using System.Windows.Forms;

namespace OSSystemBackup
{
    /// <summary>
    /// Tela "Aguarde" mostrada depois da cópia dos arquivos do banco de dados; fecha sozinha.
    /// </summary>
    public partial class Aguarde : Form
    {
        public Aguarde()
        {
            InitializeComponent();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            this.Close();
        }
    }
}
