using System;
using System.Drawing;
using System.Windows.Forms;
using FormularioPersonalizado;

namespace ControleDeEstoque
{
    /// <summary>
    /// Cores do sistema (ThemeColor): a do menu e a do título, que o menu aplica com
    /// RestauraCores/corInicial quando esta tela fecha.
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

        private void btnCorPrimaria_Click(object sender, EventArgs e)
        {
            ThemeColor.PrimaryColor = Escolher(ThemeColor.PrimaryColor);
        }

        private void btnCorSecundaria_Click(object sender, EventArgs e)
        {
            ThemeColor.SecondaryColor = Escolher(ThemeColor.SecondaryColor);
        }

        private void btnPadrao_Click(object sender, EventArgs e)
        {
            ThemeColor.PrimaryColor = Color.FromArgb(0, 80, 200);
            ThemeColor.SecondaryColor = Color.FromArgb(0, 60, 150);
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
