/*
 * An About dialog. On Load it replaces the designer placeholder texts of the version and rights
 * labels with VersaoSistema's values, and Fechar closes it.
 */
using System;
using System.Windows.Forms;
using Ferramentas;

namespace ControleDeEstoque
{
    /// <summary>
    /// Sobre o sistema: versão e direitos (VersaoSistema).
    /// </summary>
    public partial class frmSobre2 : Form
    {
        public frmSobre2()
        {
            InitializeComponent();
        }

        private void frmSobre2_Load(object sender, EventArgs e)
        {
            lblVersao.Text = VersaoSistema.VersaoSis;
            lblDireitos.Text = VersaoSistema.Direitos;
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
