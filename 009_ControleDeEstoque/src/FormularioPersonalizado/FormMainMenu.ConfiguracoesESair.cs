/*
 * Menu handlers of the main form for screen settings, help links, documents, the switch to a local
 * database and the exit sequence. Most click handlers first look up the current session user's
 * permission for a string key through BLLPermissaoUsuario.LocalizarPermissao, refuse on an empty
 * result or a true value in column 4 of the first row, and otherwise open a modal dialog and
 * dispose it after it closes. Some then refresh main-form state, such as bound tables, colors,
 * labels or persisted Settings values. Closing runs in two steps: FormClosing asks for
 * confirmation and stores the answer in escolha, and FormClosed reads escolha and may offer a
 * backup chosen by the text of the active data source string. The field escolha2, set by the
 * switch to the local database, lets FormClosing skip its question.
 */
using System;
using System.Windows.Forms;
using ControleDeEstoque;
using DAL;
using Microsoft.VisualBasic;
using Modelo;

namespace FormularioPersonalizado
{
    public partial class FormMainMenu : Form
    {

        #region "CONFIGURAÇÃO DE FUNDO DE TELA"

        /// <summary>
        /// Opens the background-image dialog for permitted users, then reloads the main form's
        /// background table so a changed image takes effect without a restart.
        /// </summary>
        private void fundoDaTelaPrincipalToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // Each guarded handler follows this pattern: a query by the session user's id and a
            // key string. No row means refusal. With a row, column 4 works as a block flag: true
            // refuses, false allows. For example, a row whose column 4 holds true shows the
            // message and returns before the dialog opens.
            BLL.BLLPermissaoUsuario Llang = new BLL.BLLPermissaoUsuario(new DALConexao(StringConexao.StringDeConexao));
            System.Data.DataTable Data2002 = new System.Data.DataTable();
            Data2002 = Llang.LocalizarPermissao(Ferramentas.SessaoUsuario.Session.Instance.UsuID, "fundoDaTelaPrincipalToolStripMenuItem");

            // An empty table means no permission was ever granted for this key, so the user is
            // refused here too.
            if (Data2002.Rows.Count <= 0)
            {
                System.Windows.Forms.MessageBox.Show("Atenção.:\n====\n\nVocê não possui permissão para acessar a Configuração de Fundo de Tela !...\n\nContrate o Administrador e Solicite a Permissão !...");
                Data2002.Dispose();
                return;
            }

            // Only the first row is read, so any further rows for the same user and key have no
            // effect.
            if (Convert.ToBoolean(Data2002.Rows[0][4]))
            {
                System.Windows.Forms.MessageBox.Show("Atenção.:\n====\n\nVocê não possui permissão para acessar a Configuração de Fundo de Tela !...\n\nContrate o Administrador e Solicite a Permissão !...");
                Data2002.Dispose();
                return;
            }

            // ShowDialog blocks until the dialog closes, so the reload below only sees changes
            // already saved there.
            frmFundoTela FundoTela = new frmFundoTela();
            FundoTela.ShowDialog();
            FundoTela.Dispose();

            // The query is filtered by the form's codigo field, so only the background row for
            // that code is loaded into tblFundoTela.
            this.tblFundoTelaTableAdapter.FillByBuscaBackGround(this.dS_ControleDeEstoque.tblFundoTela, codigo);
        }

        #endregion "CONFIGURAÇÃO DE FUNDO DE TELA"


        #region "CONFIGURAR CORES DE FUNDO DE TELA"

        /// <summary>
        /// Opens the system colors dialog for permitted users and re-applies colors on the main
        /// form once it closes.
        /// </summary>
        private void mudarCorDoSloganToolStripMenuItem_Click(object sender, EventArgs e)
        {

            BLL.BLLPermissaoUsuario Llang = new BLL.BLLPermissaoUsuario(new DALConexao(StringConexao.StringDeConexao));
            System.Data.DataTable Data2002 = new System.Data.DataTable();
            Data2002 = Llang.LocalizarPermissao(Ferramentas.SessaoUsuario.Session.Instance.UsuID, "mudarCorDoSloganToolStripMenuItem");

            if (Data2002.Rows.Count <= 0)
            {
                System.Windows.Forms.MessageBox.Show("Atenção.:\n====\n\nVocê não possui permissão para acessar essa função do Sistema !...\n\nContrate o Administrador e Solicite a Permissão !...");
                Data2002.Dispose();
                return;
            }

            if (Convert.ToBoolean(Data2002.Rows[0][4]))
            {
                System.Windows.Forms.MessageBox.Show("Atenção.:\n====\n\nVocê não possui permissão para acessar essa função do Sistema !...\n\nContrate o Administrador e Solicite a Permissão !...");
                Data2002.Dispose();
                return;
            }


            frmCoresSistema Cores = new frmCoresSistema();
            Cores.ShowDialog();
            Cores.Dispose();

            // RestauraCores runs before corInicial, and both run only after the dialog is
            // disposed, so they act on whatever it saved.
            RestauraCores();
            corInicial();
        }

        #endregion "CONFIGURAR CORES DE FUNDO DE TELA"


        #region "OCULTAR/EXIBIR A LOGO NO MENUPRINCIPAL"

        /// <summary>
        /// Hides the main-screen logo and stores the choice in user settings.
        /// </summary>
        private void ocultarToolStripMenuItem_Click(object sender, EventArgs e)
        {

            BLL.BLLPermissaoUsuario Llang = new BLL.BLLPermissaoUsuario(new DALConexao(StringConexao.StringDeConexao));
            System.Data.DataTable Data2002 = new System.Data.DataTable();
            Data2002 = Llang.LocalizarPermissao(Ferramentas.SessaoUsuario.Session.Instance.UsuID, "ocultarToolStripMenuItem");

            if (Data2002.Rows.Count <= 0)
            {
                System.Windows.Forms.MessageBox.Show("Atenção.:\n====\n\nVocê não possui permissão para acessar essa função do Sistema !...\n\nContrate o Administrador e Solicite a Permissão !...");
                Data2002.Dispose();
                return;
            }

            if (Convert.ToBoolean(Data2002.Rows[0][4]))
            {
                System.Windows.Forms.MessageBox.Show("Atenção.:\n====\n\nVocê não possui permissão para acessar essa função do Sistema !...\n\nContrate o Administrador e Solicite a Permissão !...");
                Data2002.Dispose();
                return;
            }


            // The values "oculto" and "visivel" are the two strings these handlers write to this
            // setting. Save persists the value, so the choice survives a restart, while the
            // Visible change below applies it at once.
            ControleDeEstoque.Properties.Settings.Default.ocultaLogo = "oculto";
            ControleDeEstoque.Properties.Settings.Default.Save();
            picLogo.Visible = false;
        }

        /// <summary>
        /// Reverses the handler above: it stores "visivel" and shows the logo again, behind its own
        /// permission key.
        /// </summary>
        private void exibirNovamenteToolStripMenuItem_Click(object sender, EventArgs e)
        {

            BLL.BLLPermissaoUsuario Llang = new BLL.BLLPermissaoUsuario(new DALConexao(StringConexao.StringDeConexao));
            System.Data.DataTable Data2002 = new System.Data.DataTable();
            Data2002 = Llang.LocalizarPermissao(Ferramentas.SessaoUsuario.Session.Instance.UsuID, "exibirNovamenteToolStripMenuItem");

            if (Data2002.Rows.Count <= 0)
            {
                System.Windows.Forms.MessageBox.Show("Atenção.:\n====\n\nVocê não possui permissão para acessar essa função do Sistema !...\n\nContrate o Administrador e Solicite a Permissão !...");
                Data2002.Dispose();
                return;
            }

            if (Convert.ToBoolean(Data2002.Rows[0][4]))
            {
                System.Windows.Forms.MessageBox.Show("Atenção.:\n====\n\nVocê não possui permissão para acessar essa função do Sistema !...\n\nContrate o Administrador e Solicite a Permissão !...");
                Data2002.Dispose();
                return;
            }

            ControleDeEstoque.Properties.Settings.Default.ocultaLogo = "visivel";
            ControleDeEstoque.Properties.Settings.Default.Save();
            picLogo.Visible = true;
        }

        /// <summary>
        /// Shows the title and description labels again and stores both settings as "visivel".
        /// </summary>
        private void exibirToolStripMenuItem_Click(object sender, EventArgs e)
        {

            BLL.BLLPermissaoUsuario Llang = new BLL.BLLPermissaoUsuario(new DALConexao(StringConexao.StringDeConexao));
            System.Data.DataTable Data2002 = new System.Data.DataTable();
            Data2002 = Llang.LocalizarPermissao(Ferramentas.SessaoUsuario.Session.Instance.UsuID, "exibirToolStripMenuItem");

            if (Data2002.Rows.Count <= 0)
            {
                System.Windows.Forms.MessageBox.Show("Atenção.:\n====\n\nVocê não possui permissão para acessar essa função do Sistema !...\n\nContrate o Administrador e Solicite a Permissão !...");
                Data2002.Dispose();
                return;
            }

            if (Convert.ToBoolean(Data2002.Rows[0][4]))
            {
                System.Windows.Forms.MessageBox.Show("Atenção.:\n====\n\nVocê não possui permissão para acessar essa função do Sistema !...\n\nContrate o Administrador e Solicite a Permissão !...");
                Data2002.Dispose();
                return;
            }

            // Title and subtitle are always set together here, so the two labels stay in the same
            // state.
            ControleDeEstoque.Properties.Settings.Default.ocultaTitulo = "visivel";
            ControleDeEstoque.Properties.Settings.Default.ocultaSubtitulo = "visivel";
            ControleDeEstoque.Properties.Settings.Default.Save();

            lblSlogaPrincipal.Visible = true;
            lblDescricaoPrincipal.Visible = true;
        }

        /// <summary>
        /// Hides the title and description labels and stores both settings as "oculto". This
        /// mirrors the handler above.
        /// </summary>
        private void ocultarToolStripMenuItem1_Click(object sender, EventArgs e)
        {

            BLL.BLLPermissaoUsuario Llang = new BLL.BLLPermissaoUsuario(new DALConexao(StringConexao.StringDeConexao));
            System.Data.DataTable Data2002 = new System.Data.DataTable();
            Data2002 = Llang.LocalizarPermissao(Ferramentas.SessaoUsuario.Session.Instance.UsuID, "ocultarToolStripMenuItem1");

            if (Data2002.Rows.Count <= 0)
            {
                System.Windows.Forms.MessageBox.Show("Atenção.:\n====\n\nVocê não possui permissão para acessar essa função do Sistema !...\n\nContrate o Administrador e Solicite a Permissão !...");
                Data2002.Dispose();
                return;
            }

            if (Convert.ToBoolean(Data2002.Rows[0][4]))
            {
                System.Windows.Forms.MessageBox.Show("Atenção.:\n====\n\nVocê não possui permissão para acessar essa função do Sistema !...\n\nContrate o Administrador e Solicite a Permissão !...");
                Data2002.Dispose();
                return;
            }

            ControleDeEstoque.Properties.Settings.Default.ocultaTitulo = "oculto";
            ControleDeEstoque.Properties.Settings.Default.ocultaSubtitulo = "oculto";
            ControleDeEstoque.Properties.Settings.Default.Save();

            lblSlogaPrincipal.Visible = false;
            lblDescricaoPrincipal.Visible = false;

        }

        #endregion "OCULTAR/EXIBIR A LOGO NO MENUPRINCIPAL"


        #region "INFORMAÇÕES DE USUÁRIO"

        /// <summary>
        /// Opens the help-link dialog with the network setup page, but only when cor_ativa.Sim_ok
        /// is true and the user has permission.
        /// </summary>
        private void tutorialRedeSenhaDeAcessoToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // This check runs before the permission query. When Sim_ok is false, the user only
            // sees util_msg.msg_rede and no database call is made.
            if (cor_ativa.Sim_ok == false)
            {

                MessageBox.Show(util_msg.msg_rede, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;

            }


            BLL.BLLPermissaoUsuario Llang = new BLL.BLLPermissaoUsuario(new DAL.DALConexao(DAL.StringConexao.StringDeConexao));
            System.Data.DataTable Data2002 = new System.Data.DataTable();
            Data2002 = Llang.LocalizarPermissao(Ferramentas.SessaoUsuario.Session.Instance.UsuID, "tutorialRedeSenhaDeAcessoToolStripMenuItem");

            if (Data2002.Rows.Count <= 0)
            {
                System.Windows.Forms.MessageBox.Show("Atenção.:\n====\n\nVocê não possui permissão para acessar essa função do Sistema !...\n\nContrate o Administrador e Solicite a Permissão !...");
                Data2002.Dispose();
                return;
            }

            if (Convert.ToBoolean(Data2002.Rows[0][4]))
            {
                System.Windows.Forms.MessageBox.Show("Atenção.:\n====\n\nVocê não possui permissão para acessar essa função do Sistema !...\n\nContrate o Administrador e Solicite a Permissão !...");
                Data2002.Dispose();
                return;
            }

            // The link title and address are passed through shared static fields rather than
            // constructor arguments, so they must be set before the dialog is created.
            Ferramentas.VariaveisPublicas.LinkLlter = "";
            Ferramentas.VariaveisPublicas.LinkTitulo = "";
            Ferramentas.VariaveisPublicas.LinkTitulo = "Configuração de Rede";
            Ferramentas.VariaveisPublicas.LinkLlter = "https://www.suporte.example/configurar-os-system-em-rede";

            frmLinkAjuda LinkLab = new frmLinkAjuda();
            LinkLab.ShowDialog();
            LinkLab.Dispose();

            // Clearing both fields after the dialog closes keeps them empty except while a help
            // dialog is open, so a later caller cannot pick up a stale link.
            Ferramentas.VariaveisPublicas.LinkLlter = "";
            Ferramentas.VariaveisPublicas.LinkTitulo = "";
        }

        /// <summary>
        /// Opens the update dialog under the same two gates as the network tutorial:
        /// cor_ativa.Sim_ok first, then the permission for its own key.
        /// </summary>
        private void atualizarSistemaSenhaDeAcessoN9T17UToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // When this gate fails, util_msg.msg_update is shown instead of the network message.
            if (cor_ativa.Sim_ok == false)
            {

                MessageBox.Show(util_msg.msg_update, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;

            }


            BLL.BLLPermissaoUsuario Llang = new BLL.BLLPermissaoUsuario(new DAL.DALConexao(DAL.StringConexao.StringDeConexao));
            System.Data.DataTable Data2002 = new System.Data.DataTable();
            Data2002 = Llang.LocalizarPermissao(Ferramentas.SessaoUsuario.Session.Instance.UsuID, "atualizarSistemaSenhaDeAcessoN9T17UToolStripMenuItem");

            if (Data2002.Rows.Count <= 0)
            {
                System.Windows.Forms.MessageBox.Show("Atenção.:\n====\n\nVocê não possui permissão para acessar essa função do Sistema !...\n\nContrate o Administrador e Solicite a Permissão !...");
                Data2002.Dispose();
                return;
            }

            if (Convert.ToBoolean(Data2002.Rows[0][4]))
            {
                System.Windows.Forms.MessageBox.Show("Atenção.:\n====\n\nVocê não possui permissão para acessar essa função do Sistema !...\n\nContrate o Administrador e Solicite a Permissão !...");
                Data2002.Dispose();
                return;
            }

            frmUpdate AtualizarSistema = new frmUpdate();
            AtualizarSistema.ShowDialog();
            AtualizarSistema.Dispose();
        }

        /// <summary>
        /// Opens the about dialog without any permission lookup, so every user can reach it.
        /// </summary>
        private void ajudaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmSobre2 sobre = new frmSobre2();
            sobre.ShowDialog();
            sobre.Dispose();
        }

        private void menuSair_Click(object sender, EventArgs e)
        {
            // Close, not Application.Exit: under Mono the exit question that FormClosing shows
            // during Application.Exit leaves the program running. FormClosed then exits.
            Close();
        }

        #endregion "INFORMAÇÕES DE USUÁRIO"


        #region "FECHAR TELA E SISTEMA"

        /// <summary>
        /// Runs after the form has closed. It acts only when escolha, the answer stored by
        /// FormClosing, is Yes. It may offer a database backup before ending the application.
        /// </summary>
        private void FormMainMenu_FormClosed(object sender, FormClosedEventArgs e)
        {

            // escolha keeps its value between closes. In the intPergunta exit path it is never
            // set, so this block depends on whatever it held before.
            if (escolha == DialogResult.Yes)
            {
                // A "nao" setting, written from the backup-question screen, ends the application
                // without offering a backup.
                if (ControleDeEstoque.Properties.Settings.Default.PerguntaBackup == "nao")
                {
                    Application.Exit();
                    return;
                }


                // Contains is case-sensitive, so only the exact lowercase word "database" in the
                // data source text causes this early exit.
                if (Ferramentas.VariaveisPublicas.ConfDataSourseTemp.Contains("database"))
                {
                    Application.Exit();
                    return;
                }



                // The answer goes into the escolha3 field. Only Yes leads to a backup branch
                // below.
                escolha3 = System.Windows.Forms.MessageBox.Show("Deseja fazer um Backup do Banco de Dados?\n\n" +
                    "Se sua resposta for sim a tela de backup será aberta!",
                    "Backup Banco de Dados...", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (escolha3 == DialogResult.Yes)
                {
                    try
                    {


                        // The branches are tested in order and the first match wins. The three
                        // LocalDB patterns use PRealizaBackup, and a plain "Initial Catalog"
                        // string uses PRealizaBackupSQL. For example, "Data
                        // Source=(LocalDB)\v11.0;Initial Catalog=x" takes this first branch, not
                        // the Initial Catalog one.
                        if (Ferramentas.VariaveisPublicas.ConfDataSourseTemp.Contains("(LocalDB)\\v11.0"))
                        {
                            PRealizaBackup();

                            Application.Exit();
                        }

                        else if (Ferramentas.VariaveisPublicas.ConfDataSourseTemp.Contains("(LocalDB)\\v2012.1"))
                        {
                            PRealizaBackup();

                            Application.Exit();
                        }

                        else if (Ferramentas.VariaveisPublicas.ConfDataSourseTemp.Contains("(Localdb)\\MSSQLLocalDB"))
                        {
                            // The pattern is matched with its exact casing "(Localdb)", so a data
                            // source written "(LocalDB)\MSSQLLocalDB" would not match here.
                            PRealizaBackup();

                            Application.Exit();
                        }

                        else if (Ferramentas.VariaveisPublicas.ConfDataSourseTemp.Contains("Server=tcp"))
                        {

                            // A string with "Server=tcp" exits with no backup, even if it also
                            // contains "Initial Catalog", because this test comes first.
                            Application.Exit();
                        }

                        else if (Ferramentas.VariaveisPublicas.ConfDataSourseTemp.Contains("Initial Catalog"))
                        {

                            // Reached only by connection strings that matched none of the earlier
                            // patterns but contain "Initial Catalog".
                            PRealizaBackupSQL();
                            Application.Exit();
                        }

                        else
                        {

                            // Any other data source exits without a backup routine.
                            Application.Exit();
                        }

                    }
                    catch (Exception err)
                    {
                        // If a backup routine throws, the error is shown and the Application.Exit
                        // that followed it in that branch does not run.
                        MessageBox.Show("Erro: " + err.Message);
                    }
                }

            }

        }

        /// <summary>
        /// Set once, when the intPergunta path first calls Application.Exit, so a second
        /// FormClosing during that exit returns without calling it again. It is never reset in the
        /// code shown.
        /// </summary>
        private bool saindo;

        /// <summary>
        /// Decides whether the close goes ahead. Setting e.Cancel to true keeps the main form open,
        /// and the answer stored in escolha is read again by FormClosed.
        /// </summary>
        private void FormMainMenu_FormClosing(object sender, FormClosingEventArgs e)
        {

            // escolha2 is Yes only after the user agreed to switch to the local database. That
            // close then proceeds without the exit question, and escolha stays unchanged, so
            // FormClosed's backup offer depends on its earlier value.
            if (escolha2 == DialogResult.Yes)
            {
                e.Cancel = false; //prosseguir com o close()
                return;
            }
            else
            {
                // When intPergunta is "fechar" or "fechar2", the application exits at once without
                // asking. escolha is not set in that case. Application.Exit closes this form again,
                // and Mono's Exit does not guard against that: saindo stops the second call.
                if (Ferramentas.VariaveisPublicas.intPergunta == "fechar" || Ferramentas.VariaveisPublicas.intPergunta == "fechar2")
                {
                    if (!saindo)
                    {
                        saindo = true;
                        Application.Exit();
                    }
                    return;
                }

                // The answer is stored in the field escolha rather than a local, because
                // FormClosed needs it after this event returns.
                escolha = MessageBox.Show(
                "Tem a certeza que deseja sair?", "Mensagem do Sistema",
                 MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                // Only an explicit No cancels. A Yes leaves e.Cancel as it was, and the close goes
                // ahead.
                if (escolha == DialogResult.No)
                {
                    e.Cancel = true;
                }
            }
        }

        #endregion "FECHAR TELA E SISTEMA"



        #region "MUDAR PARA BANCO LOCAL"

        /// <summary>
        /// Switches to the local database for permitted users: after confirmation it launches the
        /// helper program and ends the application.
        /// </summary>
        private void configurarConexãoSQLServerToolStripMenuItem_Click(object sender, EventArgs e)
        {

            BLL.BLLPermissaoUsuario Llang = new BLL.BLLPermissaoUsuario(new DAL.DALConexao(DAL.StringConexao.StringDeConexao));
            System.Data.DataTable Data2002 = new System.Data.DataTable();
            Data2002 = Llang.LocalizarPermissao(Ferramentas.SessaoUsuario.Session.Instance.UsuID, "configurarConexãoSQLServerToolStripMenuItem");

            if (Data2002.Rows.Count <= 0)
            {
                System.Windows.Forms.MessageBox.Show("Atenção.:\n====\n\nVocê não possui permissão para acessar essa função do Sistema !...\n\nContrate o Administrador e Solicite a Permissão !...");
                Data2002.Dispose();
                return;
            }

            if (Convert.ToBoolean(Data2002.Rows[0][4]))
            {
                System.Windows.Forms.MessageBox.Show("Atenção.:\n====\n\nVocê não possui permissão para acessar essa função do Sistema !...\n\nContrate o Administrador e Solicite a Permissão !...");
                Data2002.Dispose();
                return;
            }

            // The answer is kept in the escolha2 field so that FormClosing, raised by the
            // Application.Exit below, lets the form close without asking again.
            this.escolha2 = System.Windows.Forms.MessageBox.Show("ATENÇÃO.:\n======\n\n" +
            "Caso você esteja utilizando o sistema em rede SQL Server, ele será desconectado do servidor e passará a funcionar com o banco de dados local ...\n\n" +
            "Seu Sistema será FECHADO para que a conexão sejá alterada para local !...\n\n" +
            "Você quer fazer isso agora?", "Conexão Local padrão ...", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (escolha2 == DialogResult.Yes)
            {
                // The helper is started before Application.Exit, so it is launched while this
                // application is still running and keeps running after it ends.
                MudarParaBancoLocal();
                Application.Exit();
            }
        }

        /// <summary>
        /// Starts the executable v_localdb.exe from the application's startup folder, or shows a
        /// generic message if that file is missing.
        /// </summary>
        public void MudarParaBancoLocal()
        {
            // Application.StartupPath is the folder of the running executable, so the helper must
            // be installed next to it.
            sCaminhoExecutavel = System.IO.Path.Combine(Application.StartupPath, "v_localdb.exe");

            if (System.IO.File.Exists(sCaminhoExecutavel))
            {
                // Process.Start returns without waiting for the helper to finish. The path field
                // is then cleared to null.
                System.Diagnostics.Process.Start(sCaminhoExecutavel);
                sCaminhoExecutavel = null;
            }

            else
            {
                // When the file is missing, nothing is started, but the caller still calls
                // Application.Exit afterwards.
                Interaction.MsgBox("Alguma coisa deu errado..", MsgBoxStyle.Information, "Mensagem");
            }

        }

        #endregion "MUDAR PARA BANCO LOCAL"



        /// <summary>
        /// Opens the temporary sales quote screen for permitted users and changes the main title
        /// while it is open.
        /// </summary>
        private void orçamentoTemporárioDeVendaToolStripMenuItem_Click(object sender, EventArgs e)
        {

            BLL.BLLPermissaoUsuario Llang = new BLL.BLLPermissaoUsuario(new DAL.DALConexao(DAL.StringConexao.StringDeConexao));
            System.Data.DataTable Data2002 = new System.Data.DataTable();
            Data2002 = Llang.LocalizarPermissao(Ferramentas.SessaoUsuario.Session.Instance.UsuID, "orçamentoTemporárioDeVendaToolStripMenuItem");

            if (Data2002.Rows.Count <= 0)
            {
                System.Windows.Forms.MessageBox.Show("Atenção.:\n====\n\nVocê não possui permissão para acessar a Tela de Orçamento de Vendas (Temporário) !...\n\nContrate o Administrador e Solicite a Permissão !...");
                Data2002.Dispose();
                return;
            }

            if (Convert.ToBoolean(Data2002.Rows[0][4]))
            {
                System.Windows.Forms.MessageBox.Show("Atenção.:\n====\n\nVocê não possui permissão para acessar a Tela de Orçamento de Vendas (Temporário) !...\n\nContrate o Administrador e Solicite a Permissão !...");
                Data2002.Dispose();
                return;
            }

            ControleDeEstoque.frmOrcamentoVenda Orcamento = new ControleDeEstoque.frmOrcamentoVenda();

            // The title is set before ShowDialog and restored after Dispose, so it shows the quote
            // screen's name only while that dialog is open.
            lblTitle.Text = "Orçamento de Vendas";
            Orcamento.ShowDialog();
            Orcamento.Dispose();
            lblTitle.Text = "OS System | Tela Inicial";


            // Focus is moved back to lblLer2 after the dialog. Any exception from that assignment
            // is caught and ignored, so it cannot stop the handler.
            try
            {
                ActiveControl = lblLer2;
            }
            catch { }

        }



        #region "TERMO DE GARANTIA"

        /// <summary>
        /// Opens the second warranty-term model without a permission lookup.
        /// </summary>
        private void modelo02ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmTermoGarantia2 garantia02 = new frmTermoGarantia2();
            garantia02.ShowDialog();
            garantia02.Dispose();
        }

        /// <summary>
        /// Opens the warranty configuration menu for the first model, also without a permission
        /// lookup.
        /// </summary>
        private void modelo01ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmConfGarantiaMenu garantia02 = new frmConfGarantiaMenu();
            garantia02.ShowDialog();
            garantia02.Dispose();
        }

        #endregion "TERMO DE GARANTIA"



        #region "CONTRATO DE PRESTAÇÃO DE SERVIÇO"

        /// <summary>
        /// Opens the service contract editor after the standard permission check under its own menu
        /// key.
        /// </summary>
        private void editarContratoDePrestaçãoDeServiçoToolStripMenuItem_Click(object sender, EventArgs e)
        {

            BLL.BLLPermissaoUsuario Llang = new BLL.BLLPermissaoUsuario(new DAL.DALConexao(DAL.StringConexao.StringDeConexao));
            System.Data.DataTable Data2002 = new System.Data.DataTable();
            Data2002 = Llang.LocalizarPermissao(Ferramentas.SessaoUsuario.Session.Instance.UsuID, "editarContratoDePrestaçãoDeServiçoToolStripMenuItem");

            if (Data2002.Rows.Count <= 0)
            {
                System.Windows.Forms.MessageBox.Show("Atenção.:\n====\n\nVocê não possui permissão para acessar essa função do Sistema !...\n\nContrate o Administrador e Solicite a Permissão !...");
                Data2002.Dispose();
                return;
            }

            if (Convert.ToBoolean(Data2002.Rows[0][4]))
            {
                System.Windows.Forms.MessageBox.Show("Atenção.:\n====\n\nVocê não possui permissão para acessar essa função do Sistema !...\n\nContrate o Administrador e Solicite a Permissão !...");
                Data2002.Dispose();
                return;
            }


            frmContratoPrestacaoServico ContratoPrestacaoServico = new frmContratoPrestacaoServico();
            ContratoPrestacaoServico.ShowDialog();
            ContratoPrestacaoServico.Dispose();
        }

        #endregion "CONTRATO DE PRESTAÇÃO DE SERVIÇO"



        #region "TERMO DE RESPONSABILIDADE"

        /// <summary>
        /// Opens the responsibility term editor after the standard permission check.
        /// </summary>
        private void  editarTermoDeResponsabilidadeToolStripMenuItem_Click(object sender, EventArgs e)
        {

            BLL.BLLPermissaoUsuario Llang = new BLL.BLLPermissaoUsuario(new DAL.DALConexao(DAL.StringConexao.StringDeConexao));
            System.Data.DataTable Data2002 = new System.Data.DataTable();
            Data2002 = Llang.LocalizarPermissao(Ferramentas.SessaoUsuario.Session.Instance.UsuID, "editarTermoDeResponsabilidadeToolStripMenuItem");

            if (Data2002.Rows.Count <= 0)
            {
                System.Windows.Forms.MessageBox.Show("Atenção.:\n====\n\nVocê não possui permissão para acessar essa função do Sistema !...\n\nContrate o Administrador e Solicite a Permissão !...");
                Data2002.Dispose();
                return;
            }

            if (Convert.ToBoolean(Data2002.Rows[0][4]))
            {
                System.Windows.Forms.MessageBox.Show("Atenção.:\n====\n\nVocê não possui permissão para acessar essa função do Sistema !...\n\nContrate o Administrador e Solicite a Permissão !...");
                Data2002.Dispose();
                return;
            }


            frmTermoResponsabilidade Termo = new frmTermoResponsabilidade();
            Termo.ShowDialog();
            Termo.Dispose();
        }

        #endregion "TERMO DE RESPONSABILIDADE"



        #region "ORDEM DE SERVIÇOS AVULSA"

        /// <summary>
        /// Opens the one-off service order screen, used for printing, and then returns focus to
        /// lblLer2 the same guarded way as the quote screen.
        /// </summary>
        private void ordemDeServiçoAvulsaSomenteImpressãoToolStripMenuItem_Click(object sender, EventArgs e)
        {

            BLL.BLLPermissaoUsuario Llang = new BLL.BLLPermissaoUsuario(new DAL.DALConexao(DAL.StringConexao.StringDeConexao));
            System.Data.DataTable Data2002 = new System.Data.DataTable();
            Data2002 = Llang.LocalizarPermissao(Ferramentas.SessaoUsuario.Session.Instance.UsuID, "ordemDeServiçoAvulsaSomenteImpressãoToolStripMenuItem");

            if (Data2002.Rows.Count <= 0)
            {
                System.Windows.Forms.MessageBox.Show("Atenção.:\n====\n\nVocê não possui permissão para acessar a Tela de Ordem de Serviço Avulsa !...\n\nContrate o Administrador e Solicite a Permissão !...");
                Data2002.Dispose();
                return;
            }

            if (Convert.ToBoolean(Data2002.Rows[0][4]))
            {
                System.Windows.Forms.MessageBox.Show("Atenção.:\n====\n\nVocê não possui permissão para acessar a Tela de Ordem de Serviço Avulsa !...\n\nContrate o Administrador e Solicite a Permissão !...");
                Data2002.Dispose();
                return;
            }

            frmOSAvulsa OS = new frmOSAvulsa();
            OS.ShowDialog();
            OS.Dispose();


            try
            {
                ActiveControl = lblLer2;
            }
            catch { }

        }

        #endregion "ORDEM DE SERVIÇOS AVULSA"



        /// <summary>
        /// Opens the help-link dialog with the video playlist, after the standard permission check.
        /// </summary>
        private void canalYouTubeToolStripMenuItem_Click(object sender, EventArgs e)
        {

            BLL.BLLPermissaoUsuario Llang = new BLL.BLLPermissaoUsuario(new DAL.DALConexao(DAL.StringConexao.StringDeConexao));
            System.Data.DataTable Data2002 = new System.Data.DataTable();
            Data2002 = Llang.LocalizarPermissao(Ferramentas.SessaoUsuario.Session.Instance.UsuID, "canalYouTubeToolStripMenuItem");

            if (Data2002.Rows.Count <= 0)
            {
                System.Windows.Forms.MessageBox.Show("Atenção.:\n====\n\nVocê não possui permissão para acessar essa função do Sistema !...\n\nContrate o Administrador e Solicite a Permissão !...");
                Data2002.Dispose();
                return;
            }

            if (Convert.ToBoolean(Data2002.Rows[0][4]))
            {
                System.Windows.Forms.MessageBox.Show("Atenção.:\n====\n\nVocê não possui permissão para acessar essa função do Sistema !...\n\nContrate o Administrador e Solicite a Permissão !...");
                Data2002.Dispose();
                return;
            }

            // Mdd is set to "1" before the help window opens. It is not reset afterwards, unlike the link
            // and title.
            Ferramentas.VariaveisPublicas2.Mdd = "1";
            // The link fields are cleared and then assigned, and cleared again after the dialog
            // closes, as in the other help-link handlers.
            Ferramentas.VariaveisPublicas.LinkLlter = "";
            Ferramentas.VariaveisPublicas.LinkTitulo = "";
            Ferramentas.VariaveisPublicas.LinkTitulo = "Vídeos de Ajuda";
            Ferramentas.VariaveisPublicas.LinkLlter = "https://youtube.com/playlist?list=PLACEHOLDER_PLAYLIST_ID";

            frmLinkAjuda LinkLab = new frmLinkAjuda();
            LinkLab.ShowDialog();
            LinkLab.Dispose();

            Ferramentas.VariaveisPublicas.LinkLlter = "";
            Ferramentas.VariaveisPublicas.LinkTitulo = "";
        }





       /// <summary>
       /// Builds a product model with category and subcategory codes both set to 1 and passes it to
       /// BLLProduto.AlterarNull. Any exception from construction or the call is ignored.
       /// </summary>
       private void AlterNullPro()
       {

            try
            {
                ModeloProduto Prod = new ModeloProduto();
                Prod.CatCod = 1;
                Prod.ScatCod = 1;

                BLL.BLLProduto MostrarDados = new BLL.BLLProduto(new DALConexao(StringConexao.StringDeConexao));
                MostrarDados.AlterarNull(Prod);
            }
            catch {}
       }



        /// <summary>
        /// Opens the dialog for the backup question on exit. That dialog controls the
        /// PerguntaBackup setting read by FormClosed. Afterwards the fornecedor table of the main
        /// data set is reloaded.
        /// </summary>
        private void perguntarSeQuerFazerBackupAoFecharSistemaToolStripMenuItem_Click(object sender, EventArgs e)
        {

            BLL.BLLPermissaoUsuario Llang = new BLL.BLLPermissaoUsuario(new DAL.DALConexao(DAL.StringConexao.StringDeConexao));
            System.Data.DataTable Data2002 = new System.Data.DataTable();
            Data2002 = Llang.LocalizarPermissao(Ferramentas.SessaoUsuario.Session.Instance.UsuID, "perguntarSeQuerFazerBackupAoFecharSistemaToolStripMenuItem");

            if (Data2002.Rows.Count <= 0)
            {
                System.Windows.Forms.MessageBox.Show("Atenção.:\n====\n\nVocê não possui permissão para acessar essa função do Sistema !...\n\nContrate o Administrador e Solicite a Permissão !...");
                Data2002.Dispose();
                return;
            }

            if (Convert.ToBoolean(Data2002.Rows[0][4]))
            {
                System.Windows.Forms.MessageBox.Show("Atenção.:\n====\n\nVocê não possui permissão para acessar essa função do Sistema !...\n\nContrate o Administrador e Solicite a Permissão !...");
                Data2002.Dispose();
                return;
            }


            frmPergunta01 Pergunta01 = new frmPergunta01();
            Pergunta01.ShowDialog();
            Pergunta01.Dispose();

            // Fill runs only after the dialog has been disposed, so it reads data as it stands
            // once the dialog has closed.
            this.fornecedorTableAdapter.Fill(this.dS_ControleDeEstoque.fornecedor);
        }

        /// <summary>
        /// Opens the price lookup screen after the standard permission check, with no state changed
        /// afterwards.
        /// </summary>
        private void pesquisarPreçoDeProdutosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BLL.BLLPermissaoUsuario Llang = new BLL.BLLPermissaoUsuario(new DAL.DALConexao(DAL.StringConexao.StringDeConexao));
            System.Data.DataTable Data2002 = new System.Data.DataTable();
            Data2002 = Llang.LocalizarPermissao(Ferramentas.SessaoUsuario.Session.Instance.UsuID, "pesquisarPreçoDeProdutosToolStripMenuItem");

            if (Data2002.Rows.Count <= 0)
            {
                System.Windows.Forms.MessageBox.Show("Atenção.:\n====\n\nVocê não possui permissão para acessar a Tela de Consulta de Preços !...\n\nContrate o Administrador e Solicite a Permissão !...");
                Data2002.Dispose();
                return;
            }

            if (Convert.ToBoolean(Data2002.Rows[0][4]))
            {
                System.Windows.Forms.MessageBox.Show("Atenção.:\n====\n\nVocê não possui permissão para acessar a Tela de Consulta de Preços !...\n\nContrate o Administrador e Solicite a Permissão !...");
                Data2002.Dispose();
                return;
            }

            frmPesquisarPreco ConsultarPreco = new frmPesquisarPreco();
            ConsultarPreco.ShowDialog();
            ConsultarPreco.Dispose();

        }

        /// <summary>
        /// Opens the help-link dialog for the update history document, using the same set, show and
        /// clear sequence of the shared link fields.
        /// </summary>
        private void históricoDeMelhoriasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BLL.BLLPermissaoUsuario Llang = new BLL.BLLPermissaoUsuario(new DAL.DALConexao(DAL.StringConexao.StringDeConexao));
            System.Data.DataTable Data2002 = new System.Data.DataTable();
            Data2002 = Llang.LocalizarPermissao(Ferramentas.SessaoUsuario.Session.Instance.UsuID, "históricoDeMelhoriasToolStripMenuItem");

            if (Data2002.Rows.Count <= 0)
            {
                System.Windows.Forms.MessageBox.Show("Atenção.:\n====\n\nVocê não possui permissão para acessar essa função do Sistema !...\n\nContrate o Administrador e Solicite a Permissão !...");
                Data2002.Dispose();
                return;
            }

            if (Convert.ToBoolean(Data2002.Rows[0][4]))
            {
                System.Windows.Forms.MessageBox.Show("Atenção.:\n====\n\nVocê não possui permissão para acessar essa função do Sistema !...\n\nContrate o Administrador e Solicite a Permissão !...");
                Data2002.Dispose();
                return;
            }

            Ferramentas.VariaveisPublicas.LinkLlter = "";
            Ferramentas.VariaveisPublicas.LinkTitulo = "";
            Ferramentas.VariaveisPublicas.LinkTitulo = "Histórico de Atualização";
            Ferramentas.VariaveisPublicas.LinkLlter = "https://www.suporte.example/sistema/updates.pdf";

            frmLinkAjuda LinkLab = new frmLinkAjuda();
            LinkLab.ShowDialog();
            LinkLab.Dispose();

            Ferramentas.VariaveisPublicas.LinkLlter = "";
            Ferramentas.VariaveisPublicas.LinkTitulo = "";
        }

        /// <summary>
        /// Opens the item location register and changes the main title while it is open, in the
        /// same way as the quote screen.
        /// </summary>
        private void cadastrarLocalizaçãoItensToolStripMenuItem_Click(object sender, EventArgs e)
        {

            BLL.BLLPermissaoUsuario Llang = new BLL.BLLPermissaoUsuario(new DAL.DALConexao(DAL.StringConexao.StringDeConexao));
            System.Data.DataTable Data2002 = new System.Data.DataTable();
            // Unlike the other handlers, the permission key is the form name "frmLocalizacao"
            // rather than the menu item's name, so permissions for this screen must be stored
            // under that key.
            Data2002 = Llang.LocalizarPermissao(Ferramentas.SessaoUsuario.Session.Instance.UsuID, "frmLocalizacao");

            if (Data2002.Rows.Count <= 0)
            {
                System.Windows.Forms.MessageBox.Show("Atenção.:\n====\n\nVocê não possui permissão para acessar a Tela de Cadastro de Localização de Produtos !...\n\nContrate o Administrador e Solicite a Permissão !...");
                Data2002.Dispose();
                return;
            }

            if (Convert.ToBoolean(Data2002.Rows[0][4]))
            {
                System.Windows.Forms.MessageBox.Show("Atenção.:\n====\n\nVocê não possui permissão para acessar a Tela de Cadastro de Localização de Produtos !...\n\nContrate o Administrador e Solicite a Permissão !...");
                Data2002.Dispose();
                return;
            }

            ControleDeEstoque.frmLocalizacao Orcamento = new ControleDeEstoque.frmLocalizacao();

            // The title is restored after Dispose, and then focus returns to lblLer2 with
            // exceptions ignored.
            lblTitle.Text = "Cadastro de Localização de Itens";
            Orcamento.ShowDialog();
            Orcamento.Dispose();
            lblTitle.Text = "OS System | Tela Inicial";

            try
            {
                ActiveControl = lblLer2;
            }
            catch { }
        }
    }
}
