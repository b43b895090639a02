/*
 * Handles the main menu's click events for the registration screens, receivables, cash report,
 * company settings, backups, printer, API and connection settings, warranty terms and color
 * settings. Every click handler first asks BLLPermissaoUsuario, through a new DALConexao on
 * StringConexao.StringDeConexao, for the logged-in user's permission row under a screen or
 * menu-item key. It stops with a message when that row is missing or its fifth column is true.
 * Handlers that pass open a modal dialog, many showing its name in lblTitle while it runs and
 * restoring the home title and focus afterwards. The backup commands confirm, launch an executable
 * from the startup folder and exit the application, and the connection handler switches menu items
 * depending on whether the chosen connection string names LocalDB. State is shared through form
 * fields such as escolha2, sCaminhoExecutavel and timerRegistroUso and through the static classes
 * VariaveisPublicas and VariaveisPublicas2.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using BLL;
using DAL;
using Ferramentas;
using Ferramentas.SessaoUsuario;
using Microsoft.VisualBasic;
using ControleDeEstoque;
namespace FormularioPersonalizado
{
    public partial class FormMainMenu : Form
    {
        /// <summary>
        /// Opens the equipment brand screen as a modal dialog once the current user passes the
        /// permission check. The handlers below repeat this check-then-open shape and differ in
        /// lookup key, message text, title and dialog class.
        /// </summary>
        private void marcaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // StringConexao.StringDeConexao is read when the menu item is clicked, and a fresh
            // DALConexao is built from it for this one lookup rather than being kept on the form.
            var objBllPermissao = new BLLPermissaoUsuario(new DALConexao(StringConexao.StringDeConexao));
            var dt = new DataTable();
            // The lookup key is the literal text "frmMarcaEqui" paired with the logged-in user's
            // id from Session.Instance. The string is passed as written, so renaming the form
            // class does not change which permission row is searched for.
            dt = objBllPermissao.LocalizarPermissao(Session.Instance.UsuID, "frmMarcaEqui");

            // No matching row means no permission was recorded for this screen, and the handler
            // refuses access instead of opening the screen by default.
            if (dt.Rows.Count <= 0)
            {
                MessageBox.Show(
                    "Atenção.:\n====\n\nVocê não possui permissão para acessar a Tela de Cadastro de Marcas !...\n\nContrate o Administrador e Solicite a Permissão !...");
                dt.Dispose();
                return;
            }

            // Only the first row is read, and its fifth column (index 4) works as a block flag. A
            // value that converts to true, for example 1 or true, denies access with the same
            // message as a missing row; only a false value lets the handler continue.
            if (Convert.ToBoolean(dt.Rows[0][4]))
            {
                MessageBox.Show(
                    "Atenção.:\n====\n\nVocê não possui permissão para acessar a Tela de Cadastro de Marcas !...\n\nContrate o Administrador e Solicite a Permissão !...");
                dt.Dispose();
                return;
            }

            // Sets the shared static VariaveisPublicas2.CodigoTelaCadastros to 0 before the dialog
            // is created, so anything reading it while the brand screen is open starts from 0
            // rather than from a value left by an earlier screen.
            VariaveisPublicas2.CodigoTelaCadastros = 0;

            var open = new ControleDeEstoque.frmMarcaEqui();
            // The header label shows the open screen's name while the dialog runs. ShowDialog
            // blocks this handler until the dialog closes, after which the dialog is disposed and
            // the home title is put back.
            lblTitle.Text = "Marca de Equipamento";
            open.ShowDialog();
            open.Dispose();

            lblTitle.Text = "OS System | Tela Inicial";
            // Focus returns to lblLer2. Any exception from this assignment is caught and ignored,
            // so a focus problem after the dialog has closed never reaches the user.
            try
            {
                ActiveControl = lblLer2;
            }
            catch
            {
            }
        }
        /// <summary>
        /// Same flow as the brand handler for the equipment model screen, keyed by "frmModeloEqui".
        /// It also resets CodigoTelaCadastros to 0 before opening.
        /// </summary>
        private void modeloToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var objBllPermissao = new BLLPermissaoUsuario(new DALConexao(StringConexao.StringDeConexao));
            var dt = new DataTable();
            dt = objBllPermissao.LocalizarPermissao(Session.Instance.UsuID, "frmModeloEqui");

            if (dt.Rows.Count <= 0)
            {
                MessageBox.Show(
                    "Atenção.:\n====\n\nVocê não possui permissão para acessar a Tela de Cadastro de Modelos !...\n\nContrate o Administrador e Solicite a Permissão !...");
                dt.Dispose();
                return;
            }

            if (Convert.ToBoolean(dt.Rows[0][4]))
            {
                MessageBox.Show(
                    "Atenção.:\n====\n\nVocê não possui permissão para acessar a Tela de Cadastro de Modelos !...\n\nContrate o Administrador e Solicite a Permissão !...");
                dt.Dispose();
                return;
            }

            VariaveisPublicas2.CodigoTelaCadastros = 0;

            var open = new ControleDeEstoque.frmModeloEqui();
            lblTitle.Text = "Modelo de Equipamento";
            open.ShowDialog();
            open.Dispose();

            lblTitle.Text = "OS System | Tela Inicial";
            try
            {
                ActiveControl = lblLer2;
            }
            catch
            {
            }
        }
        /// <summary>
        /// Service order status screen keyed by "frmStatusOS". Unlike the brand, model and service
        /// handlers it does not touch VariaveisPublicas2.CodigoTelaCadastros, so whatever value the
        /// last screen set remains in place.
        /// </summary>
        private void situaçãoDeOrdemDeServiçoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var objBllPermissao = new BLLPermissaoUsuario(new DALConexao(StringConexao.StringDeConexao));
            var dt = new DataTable();
            dt = objBllPermissao.LocalizarPermissao(Session.Instance.UsuID, "frmStatusOS");

            if (dt.Rows.Count <= 0)
            {
                MessageBox.Show(
                    "Atenção.:\n====\n\nVocê não possui permissão para acessar a Tela de Cadastro de Situações de OS !...\n\nContrate o Administrador e Solicite a Permissão !...");
                dt.Dispose();
                return;
            }

            if (Convert.ToBoolean(dt.Rows[0][4]))
            {
                MessageBox.Show(
                    "Atenção.:\n====\n\nVocê não possui permissão para acessar a Tela de Cadastro de Situações de OS !...\n\nContrate o Administrador e Solicite a Permissão !...");
                dt.Dispose();
                return;
            }

            // The dialog is constructed only after both checks pass, so a refused user never
            // causes the form to be created.
            var open = new ControleDeEstoque.frmStatusOS();
            lblTitle.Text = "Situação de Ordem de Serviço";
            open.ShowDialog();
            open.Dispose();

            lblTitle.Text = "OS System | Tela Inicial";
            try
            {
                ActiveControl = lblLer2;
            }
            catch
            {
            }
        }
        /// <summary>
        /// Payment type screen keyed by "frmCadastroTipoPagamento". While it is open, the title
        /// label reads as receiving methods.
        /// </summary>
        private void tipoDePagamentoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var objBllPermissao = new BLLPermissaoUsuario(new DALConexao(StringConexao.StringDeConexao));
            var dt = new DataTable();
            dt = objBllPermissao.LocalizarPermissao(Session.Instance.UsuID, "frmCadastroTipoPagamento");

            if (dt.Rows.Count <= 0)
            {
                MessageBox.Show(
                    "Atenção.:\n====\n\nVocê não possui permissão para acessar a Tela de Cadastro de Tipos de Recebimentos !...\n\nContrate o Administrador e Solicite a Permissão !...");
                dt.Dispose();
                return;
            }

            if (Convert.ToBoolean(dt.Rows[0][4]))
            {
                MessageBox.Show(
                    "Atenção.:\n====\n\nVocê não possui permissão para acessar a Tela de Cadastro de Tipos de Recebimentos !...\n\nContrate o Administrador e Solicite a Permissão !...");
                dt.Dispose();
                return;
            }

            var open = new ControleDeEstoque.frmCadastroTipoPagamento();
            lblTitle.Text = "Formas de Recebimento";
            open.ShowDialog();
            open.Dispose();

            lblTitle.Text = "OS System | Tela Inicial";
            try
            {
                ActiveControl = lblLer2;
            }
            catch
            {
            }
        }
        /// <summary>
        /// Product group screen keyed by "frmCategoria". It follows the same check, title, dialog
        /// and focus sequence without resetting CodigoTelaCadastros.
        /// </summary>
        private void cadastrarGrupoDeProdutoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var objBllPermissao = new BLLPermissaoUsuario(new DALConexao(StringConexao.StringDeConexao));
            var dt = new DataTable();
            dt = objBllPermissao.LocalizarPermissao(Session.Instance.UsuID, "frmCategoria");

            if (dt.Rows.Count <= 0)
            {
                MessageBox.Show(
                    "Atenção.:\n====\n\nVocê não possui permissão para acessar a Tela de Cadastro de Grupos de Produtos !...\n\nContrate o Administrador e Solicite a Permissão !...");
                dt.Dispose();
                return;
            }

            if (Convert.ToBoolean(dt.Rows[0][4]))
            {
                MessageBox.Show(
                    "Atenção.:\n====\n\nVocê não possui permissão para acessar a Tela de Cadastro de Grupos de Produtos !...\n\nContrate o Administrador e Solicite a Permissão !...");
                dt.Dispose();
                return;
            }

            var open = new ControleDeEstoque.frmCategoria();
            lblTitle.Text = "Cadastro de Grupo de Produto";
            open.ShowDialog();
            open.Dispose();

            lblTitle.Text = "OS System | Tela Inicial";
            try
            {
                ActiveControl = lblLer2;
            }
            catch
            {
            }
        }
        /// <summary>
        /// Product subgroup screen keyed by "frmCadastroSubCategoria". Like the group handler, it
        /// leaves CodigoTelaCadastros unchanged.
        /// </summary>
        private void cadastrarSubgrupoDeProdutoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var objBllPermissao = new BLLPermissaoUsuario(new DALConexao(StringConexao.StringDeConexao));
            var dt = new DataTable();
            dt = objBllPermissao.LocalizarPermissao(Session.Instance.UsuID, "frmCadastroSubCategoria");

            if (dt.Rows.Count <= 0)
            {
                MessageBox.Show(
                    "Atenção.:\n====\n\nVocê não possui permissão para acessar a Tela de Cadastro de SubGrupos de Produtos !...\n\nContrate o Administrador e Solicite a Permissão !...");
                dt.Dispose();
                return;
            }

            if (Convert.ToBoolean(dt.Rows[0][4]))
            {
                MessageBox.Show(
                    "Atenção.:\n====\n\nVocê não possui permissão para acessar a Tela de Cadastro de SubGrupos de Produtos !...\n\nContrate o Administrador e Solicite a Permissão !...");
                dt.Dispose();
                return;
            }

            var open = new ControleDeEstoque.frmCadastroSubCategoria();
            lblTitle.Text = "Cadastro de Subgrupo de Produto";
            open.ShowDialog();
            open.Dispose();

            lblTitle.Text = "OS System | Tela Inicial";
            try
            {
                ActiveControl = lblLer2;
            }
            catch
            {
            }
        }
        /// <summary>
        /// Service screen keyed by "frmServico". Like the brand and model handlers, it resets
        /// CodigoTelaCadastros to 0 before opening.
        /// </summary>
        private void serviçoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var objBllPermissao = new BLLPermissaoUsuario(new DALConexao(StringConexao.StringDeConexao));
            var dt = new DataTable();
            dt = objBllPermissao.LocalizarPermissao(Session.Instance.UsuID, "frmServico");

            if (dt.Rows.Count <= 0)
            {
                MessageBox.Show(
                    "Atenção.:\n====\n\nVocê não possui permissão para acessar a Tela de Cadastro de Serviços !...\n\nContrate o Administrador e Solicite a Permissão !...");
                dt.Dispose();
                return;
            }

            if (Convert.ToBoolean(dt.Rows[0][4]))
            {
                MessageBox.Show(
                    "Atenção.:\n====\n\nVocê não possui permissão para acessar a Tela de Cadastro de Serviços !...\n\nContrate o Administrador e Solicite a Permissão !...");
                dt.Dispose();
                return;
            }

            VariaveisPublicas2.CodigoTelaCadastros = 0;

            var open = new ControleDeEstoque.frmServico();
            lblTitle.Text = "Cadastro de Serviço";
            open.ShowDialog();
            open.Dispose();

            lblTitle.Text = "OS System | Tela Inicial";
            try
            {
                ActiveControl = lblLer2;
            }
            catch
            {
            }
        }





        /// <summary>
        /// Opens the installment receivables screen. From here on the lookup keys are menu-item
        /// names such as "recebimentoToolStripMenuItem" rather than form class names, so permission
        /// rows for these functions are looked up under those names.
        /// </summary>
        private void recebimentoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var objBllPermissao = new BLLPermissaoUsuario(new DALConexao(StringConexao.StringDeConexao));
            var dt = new DataTable();
            dt = objBllPermissao.LocalizarPermissao(Session.Instance.UsuID, "recebimentoToolStripMenuItem");

            if (dt.Rows.Count <= 0)
            {
                MessageBox.Show(
                    "Atenção.:\n====\n\nVocê não possui permissão para acessar a Tela de Recebimentos de Parcelas !...\n\nContrate o Administrador e Solicite a Permissão !...");
                dt.Dispose();
                return;
            }

            if (Convert.ToBoolean(dt.Rows[0][4]))
            {
                MessageBox.Show(
                    "Atenção.:\n====\n\nVocê não possui permissão para acessar a Tela de Recebimentos de Parcelas !...\n\nContrate o Administrador e Solicite a Permissão !...");
                dt.Dispose();
                return;
            }

            // The using block disposes the dialog even if ShowDialog throws. The title is not
            // changed before opening and is only set back to the home text once the dialog
            // returns.
            using (var open = new ControleDeEstoque.ParcelamentoVenda.frmParcelasVendasAReceber())
            {
                open.ShowDialog();
                lblTitle.Text = "OS System | Tela Inicial";
            }
            try
            {
                ActiveControl = lblLer2;
            }
            catch
            {
            }
        }
        /// <summary>
        /// Cash report screen keyed by the accented menu-item name as written. This handler
        /// restores the title but does not move focus back to lblLer2.
        /// </summary>
        private void relatórioCaixaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var objBllPermissao = new BLLPermissaoUsuario(new DALConexao(StringConexao.StringDeConexao));
            var dt = new DataTable();
            dt = objBllPermissao.LocalizarPermissao(Session.Instance.UsuID, "relatórioCaixaToolStripMenuItem");

            if (dt.Rows.Count <= 0)
            {
                MessageBox.Show(
                    "Atenção.:\n====\n\nVocê não possui permissão para acessar a Tela de Relatório do Caixa !...\n\nContrate o Administrador e Solicite a Permissão !...");
                dt.Dispose();
                return;
            }

            if (Convert.ToBoolean(dt.Rows[0][4]))
            {
                MessageBox.Show(
                    "Atenção.:\n====\n\nVocê não possui permissão para acessar a Tela de Relatório do Caixa !...\n\nContrate o Administrador e Solicite a Permissão !...");
                dt.Dispose();
                return;
            }

            var open = new ControleDeEstoque.frmConsultaCaixa();
            lblTitle.Text = "Relatório ...";
            open.ShowDialog();
            open.Dispose();

            lblTitle.Text = "OS System | Tela Inicial";
        }
        /// <summary>
        /// Opens the company settings screen, then refreshes the main form from the company record
        /// and starts a usage timer.
        /// </summary>
        private void configuraçõesEmpresaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The connection is kept in objConn2 because both the permission lookup and BLLEmpresa
            // below are built on this same object.
            var objConn2 = new DALConexao(StringConexao.StringDeConexao);
            var objBllPermissao = new BLLPermissaoUsuario(objConn2);
            var dt = new DataTable();
            dt = objBllPermissao.LocalizarPermissao(Session.Instance.UsuID, "configuraçõesEmpresaToolStripMenuItem");

            if (dt.Rows.Count <= 0)
            {
                MessageBox.Show(
                    "Atenção.:\n====\n\nVocê não possui permissão para acessar a Tela de Configuração da Empresa !...\n\nContrate o Administrador e Solicite a Permissão !...");
                dt.Dispose();
                return;
            }

            if (Convert.ToBoolean(dt.Rows[0][4]))
            {
                MessageBox.Show(
                    "Atenção.:\n====\n\nVocê não possui permissão para acessar a Tela de Configuração da Empresa !...\n\nContrate o Administrador e Solicite a Permissão !...");
                dt.Dispose();
                return;
            }

            var objBLLEmpresa = new BLLEmpresa(objConn2);
            var open = new ControleDeEstoque.frmConfEmp();
            open.ShowDialog();
            // After the modal dialog closes, its codigo field selects the record that
            // CarregaModeloEmpresa loads. The field is read before Dispose, and the slogan and
            // description labels are then overwritten with that record's values.
            var objModelo = objBLLEmpresa.CarregaModeloEmpresa(open.codigo);
            lblSlogaPrincipal.Text = objModelo.EmpresaSlogan;
            lblDescricaoPrincipal.Text = objModelo.EmpresaDescricao;
            open.Dispose();
            // leArquivo2 and v_coresdosistema2 run again here, the same pair the color settings
            // handler calls after an OK result.
            leArquivo2();
            v_coresdosistema2();
            // A new Timer with a 5000 ms interval, one tick every 5 seconds, is assigned to
            // timerRegistroUso with TimerRegistroUso_Tick attached and then started. This happens
            // on every pass that gets this far, including when the settings dialog was closed
            // without changes.
            timerRegistroUso = new Timer();
            timerRegistroUso.Interval = 5000;
            timerRegistroUso.Tick += TimerRegistroUso_Tick;
            timerRegistroUso.Start();
        }
    
        /// <summary>
        /// Launches Backup.exe from the application's startup folder as a separate process.
        /// Path.Combine joins folder and file, so a startup path of C:\App gives C:\App\Backup.exe.
        /// When the file exists it is started without waiting and the path field is cleared;
        /// otherwise a generic information box is shown and nothing is started.
        /// </summary>
        public void PRealizaBackup()
        {
            sCaminhoExecutavel = Path.Combine(Application.StartupPath, "Backup.exe");
            if (File.Exists(sCaminhoExecutavel))
            {
                Process.Start(sCaminhoExecutavel);
                sCaminhoExecutavel = null;
            }
            else
            {
                var resposta = Interaction.MsgBox("Alguma coisa deu errado..", MsgBoxStyle.Information, "Mensagem");
            }
        }
        /// <summary>
        /// Local backup command. After the permission check it asks for confirmation, because the
        /// application closes as soon as the backup program has been launched.
        /// </summary>
        private void realizarBackupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var objBllPermissao = new BLLPermissaoUsuario(new DALConexao(StringConexao.StringDeConexao));
            var dt = new DataTable();
            dt = objBllPermissao.LocalizarPermissao(Session.Instance.UsuID, "realizarBackupToolStripMenuItem");

            if (dt.Rows.Count <= 0)
            {
                MessageBox.Show(
                    "Atenção.:\n====\n\nVocê não possui permissão para acessar essa função do Sistema !...\n\nContrate o Administrador e Solicite a Permissão !...");
                dt.Dispose();
                return;
            }

            // A blocked row stops the handler here, before the confirmation box, so a refused user
            // never sees the backup prompt.
            if (Convert.ToBoolean(dt.Rows[0][4]))
            {
                MessageBox.Show(
                    "Atenção.:\n====\n\nVocê não possui permissão para acessar essa função do Sistema !...\n\nContrate o Administrador e Solicite a Permissão !...");
                dt.Dispose();
                return;
            }
            
            // The answer is stored in the form field escolha2, which the SQL backup handler also
            // overwrites.
            escolha2 = MessageBox.Show("ATENÇÃO.:\n=====\n\nPara Fazer um Backup, o Sistema OS System será FECHADO !...\n\nVocê quer fazer o Backup agora ? ...", "Backup (Local)...",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (escolha2 == DialogResult.Yes)
            {
                // Application.Exit is requested after PRealizaBackup returns, including when only
                // the information box was shown. A backup process that was started runs
                // independently of this one.
                PRealizaBackup();
                Application.Exit();
            }
            else
            {
                return;
            }
        }
        /// <summary>
        /// SQL backup command. It uses the same confirm-then-exit flow as the local backup, but
        /// launches through PRealizaBackupSQL.
        /// </summary>
        private void backupBancoDeDadosSQLServerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var objBllPermissao = new BLLPermissaoUsuario(new DALConexao(StringConexao.StringDeConexao));
            var dt = new DataTable();
            dt = objBllPermissao.LocalizarPermissao(Session.Instance.UsuID, "backupBancoDeDadosSQLServerToolStripMenuItem");

            if (dt.Rows.Count <= 0)
            {
                MessageBox.Show(
                    "Atenção.:\n====\n\nVocê não possui permissão para acessar essa função do Sistema !...\n\nContrate o Administrador e Solicite a Permissão !...");
                dt.Dispose();
                return;
            }

            if (Convert.ToBoolean(dt.Rows[0][4]))
            {
                MessageBox.Show(
                    "Atenção.:\n====\n\nVocê não possui permissão para acessar essa função do Sistema !...\n\nContrate o Administrador e Solicite a Permissão !...");
                dt.Dispose();
                return;
            }

            // Only a Yes answer goes on to launch and exit; any other result returns and leaves
            // the application running.
            escolha2 = MessageBox.Show("ATENÇÃO.:\n=====\n\nPara Fazer um Backup, o Sistema OS System será FECHADO !...\n\nVocê quer fazer o Backup agora ? ...", "Backup (SQL) ...",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (escolha2 == DialogResult.Yes)
            {
                PRealizaBackupSQL();
                Application.Exit();
            }
            else
            {
                return;
            }
        }
        /// <summary>
        /// Same launch logic as PRealizaBackup, but for BackupSQLAlternativo.exe. It shares the
        /// sCaminhoExecutavel field, which is cleared after a successful start and keeps the path
        /// when the file is missing.
        /// </summary>
        public void PRealizaBackupSQL()
        {
            sCaminhoExecutavel = Path.Combine(Application.StartupPath, "BackupSQLAlternativo.exe");
            if (File.Exists(sCaminhoExecutavel))
            {
                Process.Start(sCaminhoExecutavel);
                sCaminhoExecutavel = null;
            }
            else
            {
                var resposta = Interaction.MsgBox("Alguma coisa deu errado..", MsgBoxStyle.Information, "Mensagem");
            }
        }
        /// <summary>
        /// Opens the printer selection screen after the check keyed by the full menu-item name. The
        /// title label and focus are not changed.
        /// </summary>
        private void configurarVisualizaçãoDeImpressãoPadrãoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var objBllPermissao = new BLLPermissaoUsuario(new DALConexao(StringConexao.StringDeConexao));
            var dt = new DataTable();
            dt = objBllPermissao.LocalizarPermissao(Session.Instance.UsuID,
                "configurarVisualizaçãoDeImpressãoPadrãoToolStripMenuItem");

            if (dt.Rows.Count <= 0)
            {
                MessageBox.Show(
                    "Atenção.:\n====\n\nVocê não possui permissão para acessar essa função do Sistema !...\n\nContrate o Administrador e Solicite a Permissão !...");
                dt.Dispose();
                return;
            }

            if (Convert.ToBoolean(dt.Rows[0][4]))
            {
                MessageBox.Show(
                    "Atenção.:\n====\n\nVocê não possui permissão para acessar essa função do Sistema !...\n\nContrate o Administrador e Solicite a Permissão !...");
                dt.Dispose();
                return;
            }

            var open = new ControleDeEstoque.frmEscolherImpressora();
            open.ShowDialog();
            open.Dispose();
        }
        /// <summary>
        /// Opens frmConfApiWhatApp after the check keyed by
        /// "alterarApiDoWhatsAppToolStripMenuItem", then disposes it once the modal dialog returns.
        /// </summary>
        private void alterarApiDoWhatsAppToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var objBllPermissao = new BLLPermissaoUsuario(new DALConexao(StringConexao.StringDeConexao));
            var dt = new DataTable();
            dt = objBllPermissao.LocalizarPermissao(Session.Instance.UsuID, "alterarApiDoWhatsAppToolStripMenuItem");

            if (dt.Rows.Count <= 0)
            {
                MessageBox.Show(
                    "Atenção.:\n====\n\nVocê não possui permissão para acessar essa função do Sistema !...\n\nContrate o Administrador e Solicite a Permissão !...");
                dt.Dispose();
                return;
            }

            if (Convert.ToBoolean(dt.Rows[0][4]))
            {
                MessageBox.Show(
                    "Atenção.:\n====\n\nVocê não possui permissão para acessar essa função do Sistema !...\n\nContrate o Administrador e Solicite a Permissão !...");
                dt.Dispose();
                return;
            }

            var open = new ControleDeEstoque.frmConfApiWhatApp();
            open.ShowDialog();
            open.Dispose();
        }
        /// <summary>
        /// Opens the SQL connection settings screen, then enables or disables the backup and
        /// connection menu items to match the connection string chosen there.
        /// </summary>
        private void configurarCaminhoDeBackupSQLServerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // When cor_ativa.Sim_ok is false, util_msg.msg_rede is shown and the handler returns
            // before any database lookup. This is the only handler here that can refuse without
            // consulting permissions.
            if (!cor_ativa.Sim_ok) { MessageBox.Show(ControleDeEstoque.util_msg.msg_rede, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); return; }
            var objBllPermissao = new BLLPermissaoUsuario(new DALConexao(StringConexao.StringDeConexao));
            var dt = new DataTable();
            dt = objBllPermissao.LocalizarPermissao(Session.Instance.UsuID, "configurarCaminhoDeBackupSQLServerToolStripMenuItem");

            if (dt.Rows.Count <= 0)
            {
                MessageBox.Show(
                    "Atenção.:\n====\n\nVocê não possui permissão para acessar essa função do Sistema !...\n\nContrate o Administrador e Solicite a Permissão !...");
                dt.Dispose();
                return;
            }

            if (Convert.ToBoolean(dt.Rows[0][4]))
            {
                MessageBox.Show(
                    "Atenção.:\n====\n\nVocê não possui permissão para acessar essa função do Sistema !...\n\nContrate o Administrador e Solicite a Permissão !...");
                dt.Dispose();
                return;
            }

            var open = new ControleDeEstoque.frmConfConexaoSQL();
            open.ShowDialog();
            open.Dispose();

            //Se a pessoa Escolher a conexão do SQL Server LOCAL/PADRÃO, então oculta o Backup SQL e Abilita o Backup Local
            //=================================================================================================================================
            if (VariaveisPublicas.ConfDataSourseTemp.Contains("Data Source=(LocalDB)"))
            {
                // Reached when VariaveisPublicas.ConfDataSourseTemp contains "Data
                // Source=(LocalDB)". Contains compares case-sensitively, so each spelling is
                // tested separately: Data Source=(LocalDB), Data Source=(localdb),
                // Server=(localdb) and server=(localdb). Any match turns off SQL backup and
                // connection configuration and turns on local backup. For example, Data
                // Source=(localdb)\Instancia matches the second test.
                backupBancoDeDadosSQLServerToolStripMenuItem.Enabled = false;
                realizarBackupToolStripMenuItem.Enabled = true;
                configurarConexãoSQLServerToolStripMenuItem.Enabled = false;
            }
            else if (VariaveisPublicas.ConfDataSourseTemp.Contains("Data Source=(localdb)"))
            {
                backupBancoDeDadosSQLServerToolStripMenuItem.Enabled = false;
                realizarBackupToolStripMenuItem.Enabled = true;
                configurarConexãoSQLServerToolStripMenuItem.Enabled = false;
            }
            else if (VariaveisPublicas.ConfDataSourseTemp.Contains("Server=(localdb)"))
            {
                backupBancoDeDadosSQLServerToolStripMenuItem.Enabled = false;
                realizarBackupToolStripMenuItem.Enabled = true;
                configurarConexãoSQLServerToolStripMenuItem.Enabled = false;
            }
            else if (VariaveisPublicas.ConfDataSourseTemp.Contains("server=(localdb)"))
            {
                backupBancoDeDadosSQLServerToolStripMenuItem.Enabled = false;
                realizarBackupToolStripMenuItem.Enabled = true;
                configurarConexãoSQLServerToolStripMenuItem.Enabled = false;
            }
            else
            {
                // None of the four markers matched, so SQL backup and connection configuration are
                // enabled and local backup is disabled. For example, Data Source=.\SQLEXPRESS
                // lands here.
                backupBancoDeDadosSQLServerToolStripMenuItem.Enabled = true;
                realizarBackupToolStripMenuItem.Enabled = false;
                configurarConexãoSQLServerToolStripMenuItem.Enabled = true;
            }
            // When VariaveisPublicas.intPergunta holds the text "fechar2", the application exits
            // right after the menu items have been updated.
            if (VariaveisPublicas.intPergunta == "fechar2")
            {
                Application.Exit();
            }
            //=================================================================================================================================

            //Se a conexão é LOCAL, então o OS System só pode realizar BACKUP LOCAL
            if (VariaveisPublicas.ConfDataSourseTemp.Contains("Data Source=(LocalDB)"))
            {
                // Runs only when no exit was requested above. It applies the same four marker
                // tests and sets the same three menu states.
                backupBancoDeDadosSQLServerToolStripMenuItem.Enabled = false;
                realizarBackupToolStripMenuItem.Enabled = true;
                configurarConexãoSQLServerToolStripMenuItem.Enabled = false;
            }

            //Se a conexão é LOCAL, então o OS System só pode realizar BACKUP LOCAL
            else if (VariaveisPublicas.ConfDataSourseTemp.Contains("Data Source=(localdb)"))
            {
                backupBancoDeDadosSQLServerToolStripMenuItem.Enabled = false;
                realizarBackupToolStripMenuItem.Enabled = true;
                configurarConexãoSQLServerToolStripMenuItem.Enabled = false;
            }

            else if (VariaveisPublicas.ConfDataSourseTemp.Contains("Server=(localdb)"))
            {
                backupBancoDeDadosSQLServerToolStripMenuItem.Enabled = false;
                realizarBackupToolStripMenuItem.Enabled = true;
                configurarConexãoSQLServerToolStripMenuItem.Enabled = false;
            }
            else if (VariaveisPublicas.ConfDataSourseTemp.Contains("server=(localdb)"))
            {
                backupBancoDeDadosSQLServerToolStripMenuItem.Enabled = false;
                realizarBackupToolStripMenuItem.Enabled = true;
                configurarConexãoSQLServerToolStripMenuItem.Enabled = false;
            }
            else
            {
                backupBancoDeDadosSQLServerToolStripMenuItem.Enabled = true;
                realizarBackupToolStripMenuItem.Enabled = false;
                configurarConexãoSQLServerToolStripMenuItem.Enabled = true;

            }
        }
        /// <summary>
        /// Looks up the permission under "protegerInformaçõesDeConexãoToolStripMenuItem" and shows
        /// the refusal message when the row is missing or its block flag is true.
        /// </summary>
        private void protegerInformaçõesDeConexãoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var objBllPermissao = new BLLPermissaoUsuario(new DALConexao(StringConexao.StringDeConexao));
            var dt = new DataTable();
            dt = objBllPermissao.LocalizarPermissao(Session.Instance.UsuID, "protegerInformaçõesDeConexãoToolStripMenuItem");

            if (dt.Rows.Count <= 0)
            {
                MessageBox.Show(
                    "Atenção.:\n====\n\nVocê não possui permissão para acessar essa função do Sistema !...\n\nContrate o Administrador e Solicite a Permissão !...");
                dt.Dispose();
                return;
            }

            if (Convert.ToBoolean(dt.Rows[0][4]))
            {
                MessageBox.Show(
                    "Atenção.:\n====\n\nVocê não possui permissão para acessar essa função do Sistema !...\n\nContrate o Administrador e Solicite a Permissão !...");
                dt.Dispose();
                return;
            }
        }
        /// <summary>
        /// Opens frmTermoGarantia2 after the check keyed by "garantiaToolStripMenuItem". It leaves
        /// the title label and focus unchanged.
        /// </summary>
        private void garantiaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var objBllPermissao = new BLLPermissaoUsuario(new DALConexao(StringConexao.StringDeConexao));
            var dt = new DataTable();
            dt = objBllPermissao.LocalizarPermissao(Session.Instance.UsuID, "garantiaToolStripMenuItem");

            if (dt.Rows.Count <= 0)
            {
                MessageBox.Show(
                    "Atenção.:\n====\n\nVocê não possui permissão para acessar essa função do Sistema !...\n\nContrate o Administrador e Solicite a Permissão !...");
                dt.Dispose();
                return;
            }

            if (Convert.ToBoolean(dt.Rows[0][4]))
            {
                MessageBox.Show(
                    "Atenção.:\n====\n\nVocê não possui permissão para acessar essa função do Sistema !...\n\nContrate o Administrador e Solicite a Permissão !...");
                dt.Dispose();
                return;
            }


            var open = new ControleDeEstoque.frmTermoGarantia2();
            open.ShowDialog();
            open.Dispose();

        }
        /// <summary>
        /// Opens frmCoresPadrao after the check keyed by "registrarSistemaToolStripMenuItem". The
        /// using block disposes the dialog when it returns.
        /// </summary>
        private void registrarSistemaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var objBllPermissao = new BLLPermissaoUsuario(new DALConexao(StringConexao.StringDeConexao));
            var dt = new DataTable();
            dt = objBllPermissao.LocalizarPermissao(Session.Instance.UsuID, "registrarSistemaToolStripMenuItem");

            if (dt.Rows.Count <= 0)
            {
                MessageBox.Show(
                    "Atenção.:\n====\n\nVocê não possui permissão para acessar essa função do Sistema !...\n\nContrate o Administrador e Solicite a Permissão !...");
                dt.Dispose();
                return;
            }

            if (Convert.ToBoolean(dt.Rows[0][4]))
            {
                MessageBox.Show(
                    "Atenção.:\n====\n\nVocê não possui permissão para acessar essa função do Sistema !...\n\nContrate o Administrador e Solicite a Permissão !...");
                dt.Dispose();
                return;
            }

            using (var open = new ControleDeEstoque.frmCoresPadrao())
            {
                // CARREGA FORMULARIO DE COR DO SISTEMA E RECARREGA AS FUNCAO DAS COR DO SISTEMA.
                if (open.ShowDialog() == DialogResult.OK)
                {
                    // Reloading happens only on an OK result. Closing the dialog any other way
                    // leaves the main form's current appearance unchanged.
                    leArquivo2();
                    v_coresdosistema2();
                }
            }
        }
    }
}
