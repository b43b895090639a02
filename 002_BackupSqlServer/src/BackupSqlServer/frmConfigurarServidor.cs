using System;
using System.Data.SqlClient;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace BackupSqlServer
{
    /// <summary>
    /// Configuração do servidor: grava conf_sis\ConfCon.dll com cinco linhas (servidor, instância,
    /// banco, usuário e senha), na ordem em que o frmBackup lê.
    /// </summary>
    public partial class frmConfigurarServidor : Form
    {
        string arquivoConexao = Application.StartupPath + "\\conf_sis\\ConfCon.dll";
        bool salvo = false;

        public frmConfigurarServidor()
        {
            InitializeComponent();
        }

        //Carregando o que já foi salvo ...
        private void frmConfigurarServidor_Load(object sender, EventArgs e)
        {
            try
            {
                StreamReader f = new StreamReader(arquivoConexao, Encoding.UTF8);
                txtServidor.Text = f.ReadLine();
                txtInstancia.Text = f.ReadLine();
                txtBanco.Text = f.ReadLine();
                txtUsuario.Text = f.ReadLine();
                txtSenha.Text = f.ReadLine();
                f.Close();
            }
            catch { }
        }

        private string MontaConexao()
        {
            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder();
            builder.DataSource = txtServidor.Text.Trim() + "\\" + txtInstancia.Text.Trim();
            builder.InitialCatalog = txtBanco.Text.Trim();
            builder.UserID = txtUsuario.Text.Trim();
            builder.Password = txtSenha.Text;
            builder.ConnectTimeout = 15;
            return builder.ToString();
        }

        //Testando a conexão com os dados digitados ...
        private async void btnTestar_Click(object sender, EventArgs e)
        {
            btnTestar.Enabled = false;
            try
            {
                using (var manager = new BackupManager(MontaConexao()))
                {
                    if (await manager.TestConnectionAsync())
                    {
                        MessageBox.Show("Conexão realizada com sucesso!", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Não foi possível conectar ao servidor.\n\n" + ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            btnTestar.Enabled = true;
        }

        //Salvando a conexão na dll ...
        private void btnSalvar_Click(object sender, EventArgs e)
        {
            if (txtServidor.Text.Trim() == "" || txtBanco.Text.Trim() == "" || txtUsuario.Text.Trim() == "")
            {
                MessageBox.Show("Preencha o servidor, o banco de dados e o usuário.", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            try
            {
                Directory.CreateDirectory(Path.GetDirectoryName(arquivoConexao));
                StreamWriter x = new StreamWriter(arquivoConexao, false, Encoding.UTF8);
                x.WriteLine(txtServidor.Text.Trim());
                x.WriteLine(txtInstancia.Text.Trim());
                x.WriteLine(txtBanco.Text.Trim());
                x.WriteLine(txtUsuario.Text.Trim());
                x.WriteLine(txtSenha.Text);
                x.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao salvar a configuração: " + ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            salvo = true;
            VariaveisPublicas.FecharConfigurarServidor = "";
            this.Close();
        }

        //Fechando sem trocar o servidor: o programa de backup também fecha ...
        private void btnFechar_Click(object sender, EventArgs e)
        {
            VariaveisPublicas.FecharConfigurarServidor = "Fechar";
            this.Close();
        }

        //Travando a tela para não sair sem ter trocado o servidor ...
        private void frmConfigurarServidor_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!salvo && VariaveisPublicas.FecharConfigurarServidor != "Fechar")
            {
                e.Cancel = true;
            }
        }
    }
}
