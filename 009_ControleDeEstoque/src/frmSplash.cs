using System;
using System.Windows.Forms;
using Ferramentas;

namespace ControleDeEstoque
{
    /// <summary>
    /// Primeira tela do sistema: aparece enquanto o sistema inicia e depois abre o login.
    /// </summary>
    public partial class frmSplash : Form
    {
        public frmSplash()
        {
            InitializeComponent();
            lblVersao.Text = VersaoSistema.VersaoSis;
            lblDireitos.Text = VersaoSistema.Direitos;
        }

        private void timerSplash_Tick(object sender, EventArgs e)
        {
            timerSplash.Stop();
            Hide();
            // Sem ShowDialog: no Mono, Application.Exit dentro de um laço modal deixa o programa
            // rodando. Fechar o login (ou, depois dele, a tela principal) encerra o programa.
            var login = new frmLogin();
            login.FormClosed += (s, a) => Close();
            login.Show();
        }
    }
}
