using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using DAL;

namespace FormularioPersonalizado
{
    /// <summary>
    /// Mostra o servidor, o banco e o usuário da conexão em uso (a senha não).
    /// </summary>
    public partial class frmInformacaoConexao : Form
    {
        public frmInformacaoConexao()
        {
            InitializeComponent();
        }

        private void frmInformacaoConexao_Load(object sender, EventArgs e)
        {
            SqlConnectionStringBuilder conexao = new SqlConnectionStringBuilder(StringConexao.StringDeConexao);
            lblServidor.Text = "Servidor: " + conexao.DataSource;
            lblBanco.Text = "Banco de dados: " + (conexao.InitialCatalog != "" ? conexao.InitialCatalog : conexao.AttachDBFilename);
            lblUsuario.Text = "Usuário: " + (conexao.IntegratedSecurity ? "autenticação do Windows" : conexao.UserID);
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
