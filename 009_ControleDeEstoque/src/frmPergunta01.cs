/*
 * Lets the user choose whether the backup question appears when the system closes, kept in the
 * PerguntaBackup user setting as "sim" or "nao". Load turns the stored text into a radio button
 * choice, and each button's CheckedChanged handler writes its value and saves the settings at
 * once, with no confirm step.
 */
using System;
using System.Windows.Forms;

namespace ControleDeEstoque
{
    public partial class frmPergunta01 : Form
    {
        public frmPergunta01()
        {
            InitializeComponent();
        }

        private void frmPergunta01_Load(object sender, EventArgs e)
        {
            // An empty or unknown value leaves rbQuero checked, as the designer already sets it;
            // only "nao" selects rbNaoQuero.
            if (Properties.Settings.Default.PerguntaBackup == "")
            {
                rbQuero.Checked = true;
            }
            if (Properties.Settings.Default.PerguntaBackup == "sim")
            {
                rbQuero.Checked = true;
            }
            if (Properties.Settings.Default.PerguntaBackup == "nao")
            {
                rbNaoQuero.Checked = true;
            }
        }

        /// <summary>
        /// CheckedChanged fires on unchecking too, and this handler writes "sim" without reading
        /// rbQuero.Checked.
        /// </summary>
        private void rbQuero_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                Properties.Settings.Default.PerguntaBackup = "sim";
                Properties.Settings.Default.Save();
            }
            catch
            {
                Properties.Settings.Default.PerguntaBackup = "sim";
                Properties.Settings.Default.Save();
            }

        }

        /// <summary>
        /// Mirrors rbQuero_CheckedChanged for the "nao" value.
        /// </summary>
        private void rbNaoQuero_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                Properties.Settings.Default.PerguntaBackup = "nao";
                Properties.Settings.Default.Save();
            }
            catch
            {
                Properties.Settings.Default.PerguntaBackup = "sim";
                Properties.Settings.Default.Save();
            }
        }
    }
}
