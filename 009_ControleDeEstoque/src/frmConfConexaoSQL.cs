/*
 * Edits the SQL Server connection through five boxes. On load the current string is split into
 * those boxes. MontaConexao rebuilds a string from the boxes; Testar only opens and closes a
 * connection with it. Salvar checks the required fields, writes the string to the config entry
 * named nomeConexao, writes the five values to the file and then sets the shared flags before
 * closing.
 */
using System;
using System.Configuration;
using System.Data.SqlClient;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DAL;
using Ferramentas;

namespace ControleDeEstoque
{
    /// <summary>
    /// Conexão com o SQL Server: grava a conexão do programa (arquivo .config) e conf_sis\ConfCon.dll
    /// (servidor, instância, banco, usuário e senha, que o BackupSQLAlternativo lê). Ao salvar,
    /// VariaveisPublicas.ConfDataSourseTemp recebe a nova conexão e intPergunta = "fechar2", e o
    /// menu fecha o sistema para que a nova conexão valha no próximo início.
    /// </summary>
    public partial class frmConfConexaoSQL : Form
    {
        /// <summary>
        /// Salvar updates the config entry with exactly this name, or adds it when absent.
        /// </summary>
        const string nomeConexao = "ControleDeEstoque.Properties.Settings.BD_ControleDeEstoqueConnectionString";

        public frmConfConexaoSQL()
        {
            InitializeComponent();
        }

        private void frmConfConexaoSQL_Load(object sender, EventArgs e)
        {
            // Starts out as the current string, so it keeps the active connection unless a save
            // replaces it.
            VariaveisPublicas.ConfDataSourseTemp = StringConexao.StringDeConexao;
            SqlConnectionStringBuilder atual = new SqlConnectionStringBuilder(StringConexao.StringDeConexao);
            // Splits at the first backslash only: "SRV\SQLEXPRESS" gives "SRV" and "SQLEXPRESS",
            // while "SRV" alone leaves the instance blank.
            string[] servidor = atual.DataSource.Split(new[] { '\\' }, 2);
            txtServidor.Text = servidor[0];
            txtInstancia.Text = servidor.Length > 1 ? servidor[1] : "";
            txtBanco.Text = atual.InitialCatalog;
            txtUsuario.Text = atual.UserID;
            txtSenha.Text = atual.Password;
        }

        private string MontaConexao()
        {
            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder();
            // Joins server and instance back: "SRV" plus "SQLEXPRESS" gives "SRV\SQLEXPRESS", and
            // a blank instance gives just "SRV".
            builder.DataSource = txtServidor.Text.Trim() + (txtInstancia.Text.Trim() != "" ? "\\" + txtInstancia.Text.Trim() : "");
            builder.InitialCatalog = txtBanco.Text.Trim();
            builder.UserID = txtUsuario.Text.Trim();
            // The password is not trimmed, so its spaces are kept. Only these four keys are set,
            // so other options in the current string are not carried over.
            builder.Password = txtSenha.Text;
            return builder.ToString();
        }

        private void btnTestar_Click(object sender, EventArgs e)
        {
            try
            {
                // The using block disposes the connection right after Open; nothing is saved here.
                using (SqlConnection cn = new SqlConnection(MontaConexao()))
                {
                    cn.Open();
                }
                MessageBox.Show("Conexão realizada com sucesso!", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Não foi possível conectar ao servidor.\n\n" + ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            // Instance and password may be left blank.
            if (txtServidor.Text.Trim() == "" || txtBanco.Text.Trim() == "" || txtUsuario.Text.Trim() == "")
            {
                MessageBox.Show("Preencha o servidor, o banco de dados e o usuário.", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            try
            {
                string conexao = MontaConexao();

                // Opens the application's own .config; Save with Modified writes the changed
                // connection-string section.
                Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                ConnectionStringSettings item = config.ConnectionStrings.ConnectionStrings[nomeConexao];
                if (item == null)
                    config.ConnectionStrings.ConnectionStrings.Add(new ConnectionStringSettings(nomeConexao, conexao, "System.Data.SqlClient"));
                else
                    item.ConnectionString = conexao;
                config.Save(ConfigurationSaveMode.Modified);

                // Does nothing if the folder exists; WriteAllLines needs it to exist.
                Directory.CreateDirectory(Path.Combine(Application.StartupPath, "conf_sis"));
                // Overwrites the file with one value per line, in this fixed order, which readers
                // of the file depend on.
                File.WriteAllLines(Path.Combine(Application.StartupPath, "conf_sis", "ConfCon.dll"),
                    new[] { txtServidor.Text.Trim(), txtInstancia.Text.Trim(), txtBanco.Text.Trim(), txtUsuario.Text.Trim(), txtSenha.Text }, Encoding.UTF8);

                // Reached only after both writes succeed; if either throws, these keep their
                // earlier values.
                VariaveisPublicas.ConfDataSourseTemp = conexao;
                VariaveisPublicas.intPergunta = "fechar2";
                MessageBox.Show("Conexão Salva com Sucesso!\n\nO sistema será fechado; abra-o novamente para usar a nova conexão.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Houve algum erro ao Salvar!\n\n" + ex.Message);
            }
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
