using System;
using System.Data;
using System.Windows.Forms;
using DAL;
using Ferramentas;

namespace ControleDeEstoque
{
    /// <summary>
    /// Senha do supervisor para o operador cancelar uma venda. Devolve em VariaveisPublicas a senha
    /// digitada (SenhaMastertxt), a senha do administrador que confere com ela (SenhaMaster) e
    /// SenhaMastermarcaok = "ok" quando o usuário confirmou.
    /// </summary>
    public partial class frmDigitarSenhaMaster : Form
    {
        public frmDigitarSenhaMaster()
        {
            InitializeComponent();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            VariaveisPublicas.SenhaMastertxt = txtSenha.Text;
            VariaveisPublicas.SenhaMaster = null;
            DataTable usuarios = new DALUsuarios(new DALConexao(StringConexao.StringDeConexao)).LocalizarTodos();
            foreach (DataRow linha in usuarios.Rows)
            {
                if (linha["Perfil"].ToString() == "Administrador" && linha["Senha"].ToString() == txtSenha.Text)
                {
                    VariaveisPublicas.SenhaMaster = linha["Senha"].ToString();
                }
            }
            VariaveisPublicas.SenhaMastermarcaok = "ok";
            this.Close();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            VariaveisPublicas.SenhaMastermarcaok = "";
            this.Close();
        }

        private void txtSenha_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnOk_Click(sender, e);
            }
        }
    }
}
