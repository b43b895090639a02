using System;
using System.Drawing;
using System.Windows.Forms;
using FormularioPersonalizado;

namespace ControleDeEstoque
{
    /// <summary>
    /// Cores do sistema (ThemeColor): a do menu e a do título, que o menu aplica com
    /// RestauraCores/corInicial quando esta tela fecha; ficam gravadas nas configurações do usuário.
    /// </summary>
    public partial class frmCoresSistema : Form
    {
        public frmCoresSistema()
        {
            InitializeComponent();
        }

        private static Color Escolher(Color atual)
        {
            using (ColorDialog cor = new ColorDialog { Color = atual, FullOpen = true })
            {
                return cor.ShowDialog() == DialogResult.OK ? cor.Color : atual;
            }
        }

        private static void Gravar()
        {
            Properties.Settings.Default.corMenu = ThemeColor.PrimaryColor;
            Properties.Settings.Default.corTitulo = ThemeColor.SecondaryColor;
            Properties.Settings.Default.Save();
        }

        private void btnCorPrimaria_Click(object sender, EventArgs e)
        {
            ThemeColor.PrimaryColor = Escolher(ThemeColor.PrimaryColor);
            Gravar();
        }

        private void btnCorSecundaria_Click(object sender, EventArgs e)
        {
            ThemeColor.SecondaryColor = Escolher(ThemeColor.SecondaryColor);
            Gravar();
        }

        private void btnPadrao_Click(object sender, EventArgs e)
        {
            ThemeColor.PrimaryColor = Color.FromArgb(0, 80, 200);
            ThemeColor.SecondaryColor = Color.FromArgb(0, 60, 150);
            Gravar();
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
