using System;
using System.Windows.Forms;
using AtivarWindows;
using DAL;
using Ferramentas;

namespace ControleDeEstoque
{
    /// <summary>
    /// Aviso do período de demonstração: quantos dias faltam, ou que expirou
    /// (coresdosistema.Expiramsg), com o botão que abre o registro do sistema.
    /// </summary>
    public partial class frmCadastroC : Form
    {
        public frmCadastroC()
        {
            InitializeComponent();
        }

        private void frmCadastroC_Load(object sender, EventArgs e)
        {
            lblMensagem.Text = coresdosistema.Expiramsg.Trim();
            lblDica.Text = coresdosistema.Expiramsg.Contains(VersaoSistema.Men01) ? VersaoSistema.Men02 : VersaoSistema.Men03;
            btnRegistrar.Text = cor_ativa.Sim_ok ? util_msg.msg_2Ler15 : util_msg.msg_2Ler16;
        }

        private void btnRegistrar_Click(object sender, EventArgs e)
        {
            var frm = new frmCoresPadrao();
            frm.ShowDialog();
            frm.Dispose();
            if (cor_ativa.Sim_ok)
            {
                Close();
            }
        }

        private void btnContinuar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
