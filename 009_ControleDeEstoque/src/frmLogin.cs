using System;
using System.Data;
using System.Windows.Forms;
using DAL;
using Ferramentas;
using Ferramentas.SessaoUsuario;

namespace ControleDeEstoque
{
    /// <summary>
    /// Login do sistema: confere usuário e senha em tblUsuarios, guarda o usuário da sessão e
    /// abre a tela principal.
    /// </summary>
    public partial class frmLogin : Form
    {
        public frmLogin()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Confere usuário (maiúsculas e minúsculas diferem) e senha; se conferem, guarda o
        /// usuário na sessão e nas variáveis públicas que as telas leem.
        /// </summary>
        public bool Autenticar(string usuario, string senha)
        {
            var objUsuarios = new DALUsuarios(new DALConexao(StringConexao.StringDeConexao));
            DataTable dt = objUsuarios.LocalizarUsuarioLogin(usuario, senha);
            if (dt.Rows.Count == 0)
            {
                dt.Dispose();
                return false;
            }

            Session.Instance.UsuID = Convert.ToInt32(dt.Rows[0]["Id"]);
            VariaveisPublicas.CodigoUsuario = Convert.ToInt32(dt.Rows[0]["Id"]);
            VariaveisPublicas.NomeUsuario = Convert.ToString(dt.Rows[0]["Nome"]);
            VariaveisPublicas.PerfilUsuario = Convert.ToString(dt.Rows[0]["Perfil"]);
            dt.Dispose();
            return true;
        }

        private void btnEntrar_Click(object sender, EventArgs e)
        {
            bool entrou;
            try
            {
                entrou = Autenticar(txtUsuario.Text, txtSenha.Text);
            }
            catch (Exception erro)
            {
                MessageBox.Show("Erro com o banco de dados!\n\n" + erro.Message, "Login", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (!entrou)
            {
                MessageBox.Show("Usuário ou senha inválidos!", "Login", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtSenha.Clear();
                txtSenha.Focus();
                return;
            }

            Hide();
            AbrirMenuPrincipal();
        }

        // Implementado em frmLogin.MenuPrincipal.cs, que entra no build junto com FormMainMenu.
        partial void AbrirMenuPrincipal();

        private void btnSair_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
