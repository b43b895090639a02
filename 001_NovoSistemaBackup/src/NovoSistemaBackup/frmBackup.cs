/*
 * Backs up, restores and resets a database stored as two files, BD_OS.mdf and BD_OS_log.ldf, in
 * the "dados" folder under the application's startup path. The backup folder is kept in
 * Settings.Default.strLocalBackupBancoDeDadosOSSystem; a backup copies both files into it and then
 * zips that folder into a sibling "-ZipadoPorData" folder. A restore copies both files back from
 * the saved folder or from a folder picked for one use (PastaBackup), and a reset copies them from
 * "dados_default". After a successful operation, frmBackup_Load is called again to re-read the
 * setting into txtCaminhoDB and to enable or disable the reset button. Most failures clear the
 * setting and the path fields, so the next action asks for a folder again.
 */
using System;
using System.Windows.Forms;
using System.IO.Compression;
using OSSystemBackup;
using OSSystemBackup.Properties;


namespace NovoSistemaBackup
{
    public partial class frmBackup : System.Windows.Forms.Form
    {
        /// <summary>
        /// Answer to the Yes/No confirmation in button1_Click; the reset goes ahead only when it is
        /// Yes.
        /// </summary>
        public DialogResult mess;

        /// <summary>
        /// Only builds the controls; the setting is read into the text box later, by
        /// frmBackup_Load, which the designer wires to the Load event.
        /// </summary>
        public frmBackup()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Source paths of the live data and log files, filled in by the backup handler once both
        /// files are found. Every path that resets the backup folder also clears them.
        /// </summary>
        public String caminhoBancoDados = "";
        public String caminhoLogBancoDados = "";

        /// <summary>
        /// Folder picked in btnOutroBk_Click. It is cleared when the restore from it ends, whether
        /// it succeeds or fails.
        /// </summary>
        public String PastaBackup = "";
        /// <summary>
        /// Source paths used by the two restore handlers, set only after both backup files are
        /// confirmed to exist in the chosen folder.
        /// </summary>
        public String localUltimoBKBD = "";
        public String localUltimoBKlog = "";

        /// <summary>
        /// Paths of the empty database files in "dados_default", set by button1_Click before it
        /// asks for confirmation.
        /// </summary>
        public String caminhoBancoLimpo = "";
        public String caminhoLogBancoLimpo = "";

        public String sCaminhoExecutavel = "";

        /// <summary>
        /// Taken once, when the form instance is created, not at the time of each backup.
        /// </summary>
        public DateTime dataatual = System.DateTime.Now;
        
        /// <summary>
        /// Makes a backup. The outer if splits on whether the saved folder is the live "dados"
        /// folder. Both branches then make sure a folder is chosen, check that both live files
        /// exist, overwrite both files in the backup folder, refresh the form and zip the folder.
        /// They differ in their catch blocks: the first branch clears the folder without telling
        /// the user, and the second shows an error before clearing it.
        /// </summary>
        private void btnEscolherLocalBackup_Click(object sender, EventArgs e)
        {
            // A backup folder equal to the live data folder would copy the files onto themselves,
            // so this branch drops that setting first and then asks for a new folder.
            if (Settings.Default.strLocalBackupBancoDeDadosOSSystem == Application.StartupPath + "\\dados")
            {
                Settings.Default.strLocalBackupBancoDeDadosOSSystem = "";
                // Reset returns every user setting to its default and Save persists that, so this
                // clears more than the one path assigned on the line above.
                Settings.Default.Reset();
                Settings.Default.Save();

                caminhoBancoDados = "";
                caminhoLogBancoDados = "";
                txtCaminhoDB.Text = "";

                // Holds only when the default value of the setting is empty; otherwise the dialog
                // is skipped and the backup targets whatever the default is.
                if (Settings.Default.strLocalBackupBancoDeDadosOSSystem == "")
                {
                    MessageBox.Show("Escolha uma pasta onde você vai salvar seu Backup do Banco de Dados!", "",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);

                    // Cancelling the dialog ends the click with nothing copied and the folder left
                    // cleared.
                    if (FolderBrowser.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        Settings.Default.strLocalBackupBancoDeDadosOSSystem = this.FolderBrowser.SelectedPath;
                        txtCaminhoDB.Text = Settings.Default.strLocalBackupBancoDeDadosOSSystem;

                        // Same guard as above, applied to the newly chosen folder: the "dados"
                        // folder is refused again and every setting is reset.
                        if (txtCaminhoDB.Text == Application.StartupPath + "\\dados")
                        {
                            MessageBox.Show("Essa pasta não pode ser selecionada porque é nela que está seu banco de dados!\n\nSelecione uma pasta onde você vai salvar o seu Backup do Banco de Dados!", "",
                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                            Settings.Default.strLocalBackupBancoDeDadosOSSystem = "";
                            Settings.Default.Reset();
                            Settings.Default.Save();

                            caminhoBancoDados = "";
                            caminhoLogBancoDados = "";
                            txtCaminhoDB.Text = "";

                            return;
                        }
                        else
                        {
                            // The chosen folder is persisted only after it passes the "dados"
                            // check.
                            Settings.Default.Save();
                        }
                    }
                    else
                    {
                        return;
                    }
                }

                // The non-short-circuit & runs both File.Exists calls. Either file missing stops
                // the backup before anything is deleted in the destination.
                if (System.IO.File.Exists(Application.StartupPath.ToString() + "\\\\dados\\\\BD_OS.mdf") &
                    System.IO.File.Exists(Application.StartupPath.ToString() + "\\\\dados\\\\BD_OS_log.ldf"))
                {
                    caminhoBancoDados = Application.StartupPath.ToString() + "\\\\dados\\\\BD_OS.mdf";
                    caminhoLogBancoDados = Application.StartupPath.ToString() + "\\\\dados\\\\BD_OS_log.ldf";
                }
                else
                {
                    MessageBox.Show("ATENÇÃO:\n\nAlguma coisa deu errado ao tentar fazer o Backup.\n\n" +
                        "COMO VERIFICAR SE ESTÁ ERRADO?\n\n" +
                        "1º - Verifique se a pasta onde estava sendo feito o backup ainda existe ou se não foi movida" +
                        " ou renomeada, se não encontrar a pasta, escolha uma outra pasta para salvar seu backup." +
                        "\n\n2º - Clique com o botão direito do mouse no atalho do sistema que está na área de trabalho " +
                        "e clique em abrir local do arquivo, localize a pasta que está com o nome de dados e abre ela," +
                        "\n caso tenha dois arquivos dentro da pasta, está tudo certo com o banco de dados," +
                        "\n Se dentro da pasta tiver somente um arquivo ou vazia, provavelmente seu banco de dados" +
                        " foi excluido ou movido para outro local de seu computador.", ""
                        , MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                try
                {
                    // File.Copy without an overwrite flag throws when the target exists, so any
                    // old copy is deleted first. If the copy then fails, the destination is left
                    // without that file.
                    if (System.IO.File.Exists(Settings.Default.strLocalBackupBancoDeDadosOSSystem + "\\\\BD_OS.mdf"))
                    {
                        System.IO.File.Delete(Settings.Default.strLocalBackupBancoDeDadosOSSystem + "\\\\BD_OS.mdf");
                    }

                    System.IO.File.Copy(caminhoBancoDados, Settings.Default.strLocalBackupBancoDeDadosOSSystem + "\\\\BD_OS.mdf");

                    if (System.IO.File.Exists(Settings.Default.strLocalBackupBancoDeDadosOSSystem + "\\\\BD_OS_log.ldf"))
                    {
                        System.IO.File.Delete(Settings.Default.strLocalBackupBancoDeDadosOSSystem + "\\\\BD_OS_log.ldf");
                    }

                    System.IO.File.Copy(caminhoLogBancoDados, Settings.Default.strLocalBackupBancoDeDadosOSSystem + "\\\\BD_OS_log.ldf");

                    // The wait dialog is modal, so the refresh, zip and success message wait until
                    // it is closed.
                    Aguarde tt = new Aguarde();
                    tt.ShowDialog();

                    // Re-reads the saved folder into txtCaminhoDB and enables the reset button now
                    // that a folder is set.
                    frmBackup_Load(sender, e);

                    // Zipping runs only after both files have been copied, so each archive holds
                    // the pair from this backup.
                    CompactarArquivos();

                    MessageBox.Show("Backup realizado com sucesso!", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch
                {
                    // Any failure while deleting, copying, showing the wait dialog or zipping
                    // lands here. This branch shows no message; it only clears the folder setting
                    // and the path fields.
                    Settings.Default.strLocalBackupBancoDeDadosOSSystem = "";
                    Settings.Default.Reset();
                    Settings.Default.Save();

                    caminhoBancoDados = "";
                    caminhoLogBancoDados = "";
                    txtCaminhoDB.Text = "";
                }
            }
            else
            {
                // Normal path: a folder other than "dados" is saved, or none is. The steps match
                // the branch above; only an empty setting triggers the folder dialog.
                if (Settings.Default.strLocalBackupBancoDeDadosOSSystem == "")
                {
                    MessageBox.Show("Escolha uma pasta onde você vai salvar seu Backup do Banco de Dados!", "",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);

                    if (FolderBrowser.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        Settings.Default.strLocalBackupBancoDeDadosOSSystem = this.FolderBrowser.SelectedPath;
                        txtCaminhoDB.Text = Settings.Default.strLocalBackupBancoDeDadosOSSystem;

                        if (txtCaminhoDB.Text == Application.StartupPath + "\\dados")
                        {
                            MessageBox.Show("Essa pasta não pode ser selecionada porque é nela que está seu banco de dados!\n\nSelecione uma pasta onde você vai salvar o seu Backup do Banco de Dados!", "",
                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                            Settings.Default.strLocalBackupBancoDeDadosOSSystem = "";
                            Settings.Default.Reset();
                            Settings.Default.Save();

                            caminhoBancoDados = "";
                            caminhoLogBancoDados = "";
                            txtCaminhoDB.Text = "";

                            return;
                        }
                        else
                        {
                            Settings.Default.Save();
                        }
                    }
                    else
                    {
                        return;
                    }
                }

                // Both live files must exist before the backup folder is touched; either one
                // missing shows the help text and returns.
                if (System.IO.File.Exists(Application.StartupPath.ToString() + "\\\\dados\\\\BD_OS.mdf") &
                    System.IO.File.Exists(Application.StartupPath.ToString() + "\\\\dados\\\\BD_OS_log.ldf"))
                {
                    caminhoBancoDados = Application.StartupPath.ToString() + "\\\\dados\\\\BD_OS.mdf";
                    caminhoLogBancoDados = Application.StartupPath.ToString() + "\\\\dados\\\\BD_OS_log.ldf";
                }
                else
                {
                    MessageBox.Show("ATENÇÃO:\n\nAlguma coisa deu errado ao tentar fazer o Backup.\n\n" +
                        "COMO VERIFICAR SE ESTÁ ERRADO?\n\n" +
                        "1º - Verifique se a pasta onde estava sendo feito o backup ainda existe ou se não foi movida" +
                        " ou renomeada, se não encontrar a pasta, escolha uma outra pasta para salvar seu backup." +
                        "\n\n2º - Clique com o botão direito do mouse no atalho do sistema que está na área de trabalho " +
                        "e clique em abrir local do arquivo, localize a pasta que está com o nome de dados e abre ela," +
                        "\n caso tenha dois arquivos dentro da pasta, está tudo certo com o banco de dados," +
                        "\n Se dentro da pasta tiver somente um arquivo ou vazia, provavelmente seu banco de dados" +
                        " foi excluido ou movido para outro local de seu computador.", ""
                        , MessageBoxButtons.OK, MessageBoxIcon.Stop);

                    return;
                }

                try
                {
                    if (System.IO.File.Exists(Settings.Default.strLocalBackupBancoDeDadosOSSystem + "\\\\BD_OS.mdf"))
                    {
                        System.IO.File.Delete(Settings.Default.strLocalBackupBancoDeDadosOSSystem + "\\\\BD_OS.mdf");
                    }

                    System.IO.File.Copy(caminhoBancoDados, Settings.Default.strLocalBackupBancoDeDadosOSSystem + "\\\\BD_OS.mdf");

                    if (System.IO.File.Exists(Settings.Default.strLocalBackupBancoDeDadosOSSystem + "\\\\BD_OS_log.ldf"))
                    {
                        System.IO.File.Delete(Settings.Default.strLocalBackupBancoDeDadosOSSystem + "\\\\BD_OS_log.ldf");
                    }

                    System.IO.File.Copy(caminhoLogBancoDados, Settings.Default.strLocalBackupBancoDeDadosOSSystem + "\\\\BD_OS_log.ldf");

                    Aguarde tt = new Aguarde();
                    tt.ShowDialog();

                    frmBackup_Load(sender, e);

                    CompactarArquivos();
                    
                    MessageBox.Show("Backup realizado com sucesso!", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch
                {
                    // Unlike the first branch, this catch tells the user before clearing the
                    // folder, so the next backup asks for a new one.
                    MessageBox.Show("ATENÇÃO:\n\nAlguma coisa deu errado ao tentar fazer o Backup.\n\n" +
                        "COMO VERIFICAR SE ESTÁ ERRADO?\n\n" +
                        "1º - Verifique se a pasta onde estava sendo feito o backup ainda existe ou se não foi movida" +
                        " ou renomeada, se não encontrar a pasta, escolha uma outra pasta para salvar seu backup." +
                        "\n\n2º - Clique com o botão direito do mouse no atalho do sistema que está na área de trabalho " +
                        "e clique em abrir local do arquivo, localize a pasta que está com o nome de dados e abre ela," +
                        "\n caso tenha dois arquivos dentro da pasta, está tudo certo com o banco de dados," +
                        "\n Se dentro da pasta tiver somente um arquivo ou vazia, provavelmente seu banco de dados" +
                        " foi excluido ou movido para outro local de seu computador.", "", MessageBoxButtons.OK,
                        MessageBoxIcon.Stop);
                    Settings.Default.strLocalBackupBancoDeDadosOSSystem = "";
                    Settings.Default.Reset();
                    Settings.Default.Save();

                    caminhoBancoDados = "";
                    caminhoLogBancoDados = "";
                    txtCaminhoDB.Text = "";
                }
            }
        }

        /// <summary>
        /// Zips the whole backup folder into "&lt;backup
        /// folder&gt;-ZipadoPorData\&lt;timestamp&gt;_bk_OSSystem.zip", giving each backup a dated
        /// archive. It does nothing when no backup folder is set. Failures are swallowed, and the
        /// status label is reset on both success and failure.
        /// </summary>
        private void CompactarArquivos()
        {           
            if (Settings.Default.strLocalBackupBancoDeDadosOSSystem != "")
            {
                try
                {
                    // The archive folder is a sibling named by appending a suffix to the backup
                    // path, not a subfolder. This keeps the archives out of the folder being
                    // zipped.
                    if (System.IO.Directory.Exists(Settings.Default.strLocalBackupBancoDeDadosOSSystem + "-ZipadoPorData") == false)
                    {
                        System.IO.Directory.CreateDirectory(Settings.Default.strLocalBackupBancoDeDadosOSSystem + "-ZipadoPorData");
                    }
                }
                catch { }
            }
            else { return; }

            // DateTime.ToString() uses the current culture, so the separators depend on the
            // machine. The replacements below swap each of them for "-".
            String TimeDataArquivo = System.DateTime.Now.ToString();

            try
            {
                lblAguarde.Text = "Compactando arquivos desse backup e renomeando com a data atual ...";

                // Start 1 and count -1 make Strings.Replace replace every occurrence with a binary
                // comparison. For example, the pattern "dd/MM/yyyy HH:mm:ss" becomes
                // "dd-MM-yyyy-HH-mm-ss" after the three replacements.
                TimeDataArquivo = Microsoft.VisualBasic.Strings.Replace(TimeDataArquivo, "/", "-", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);
                TimeDataArquivo = Microsoft.VisualBasic.Strings.Replace(TimeDataArquivo, ":", "-", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);
                TimeDataArquivo = Microsoft.VisualBasic.Strings.Replace(TimeDataArquivo, " ", "-", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);

                // Two backups with the same timestamp text map to the same archive name, and the
                // check below then replaces the older archive.
                var caminhoCompactado = Settings.Default.strLocalBackupBancoDeDadosOSSystem + "-ZipadoPorData\\" + TimeDataArquivo + "_bk_OSSystem.zip";

                // ZipFile.CreateFromDirectory throws when the destination file already exists, so
                // any archive of the same name is deleted first.
                if (System.IO.File.Exists(caminhoCompactado))
                {
                    System.IO.File.Delete(caminhoCompactado);
                }

                 // Everything in the backup folder is archived, not only the two database files,
                 // so any other files placed there are included too.
                 ZipFile.CreateFromDirectory(Settings.Default.strLocalBackupBancoDeDadosOSSystem, caminhoCompactado);



                 // Puts back the placeholder underline the designer gives this label, so the
                 // status text lasts only while the zip runs.
                 lblAguarde.Text = "___________________________________________________________________";
            }          
            catch
            {
                lblAguarde.Text = "___________________________________________________________________";
            }
        }



        /// <summary>
        /// Copies both live database files from "dados" into a "pt" folder under the startup path.
        /// It does nothing when either live file is missing, and any I/O exception is swallowed.
        /// </summary>
        private void btnEscolherLoca()
        {
            if (System.IO.File.Exists(Application.StartupPath.ToString() + "\\\\dados\\\\BD_OS.mdf") &
                    System.IO.File.Exists(Application.StartupPath.ToString() + "\\\\dados\\\\BD_OS_log.ldf"))
            {
                try
                {
                    // The data file is deleted and re-copied when present, or copied directly when
                    // not. In both cases the "pt" copy ends up matching the live file.
                    if (System.IO.File.Exists(Application.StartupPath.ToString() + "\\\\pt\\\\BD_OS.mdf"))
                    {
                        System.IO.File.Delete(Application.StartupPath.ToString() + "\\\\pt\\\\BD_OS.mdf");
                        System.IO.File.Copy(Application.StartupPath.ToString() + "\\\\dados\\\\BD_OS.mdf",
                            Application.StartupPath.ToString() + "\\\\pt\\\\BD_OS.mdf");
                    }
                    else
                    {
                        System.IO.File.Copy(Application.StartupPath.ToString() + "\\\\dados\\\\BD_OS.mdf",
                            Application.StartupPath.ToString() + "\\\\pt\\\\BD_OS.mdf");
                    }

                    if (System.IO.File.Exists(Application.StartupPath.ToString() + "\\\\pt\\\\BD_OS_log.ldf"))
                    {
                        System.IO.File.Delete(Application.StartupPath.ToString() + "\\\\pt\\\\BD_OS_log.ldf");
                    }

                    // The file was just deleted if it existed, so this test normally finds it
                    // absent and the copy runs. The empty else leaves an existing file in place.
                    if (System.IO.File.Exists(Application.StartupPath.ToString() + "\\\\pt\\\\BD_OS_log.ldf")
                       == false)
                    {
                        System.IO.File.Copy(Application.StartupPath.ToString() + "\\\\dados\\\\BD_OS_log.ldf",
                       Application.StartupPath.ToString() + "\\\\pt\\\\BD_OS_log.ldf");
                    }
                    else
                    {

                    }
                }
                catch { }
            }
            else
            {
                return;
            }
        }

        /// <summary>
        /// Restores from the saved backup folder by overwriting the live "dados" files with the
        /// copies found there. It refuses to run when no folder is shown or when the folder is
        /// "dados" itself.
        /// </summary>
        private void btnRestaurar_Click(object sender, EventArgs e)
        {
            // The text box mirrors the saved setting through frmBackup_Load, so an empty box means
            // no backup folder is on record.
            if (txtCaminhoDB.Text == "")
            {
                MessageBox.Show("Realize um Backup primeiro, ou restaure de outro local!", "", MessageBoxButtons.OK, MessageBoxIcon.Information);

                return;
            }

            // Restoring from "dados" would copy the live files onto themselves, so the setting is
            // dropped and the restore refused.
            if (Settings.Default.strLocalBackupBancoDeDadosOSSystem == Application.StartupPath + "\\dados")
            {
                MessageBox.Show("Realize um Backup primeiro, ou Restaure de outro local, onde você salvou seu Backup!", "",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);

                Settings.Default.strLocalBackupBancoDeDadosOSSystem = "";
                Settings.Default.Reset();
                Settings.Default.Save();

                caminhoBancoDados = "";
                caminhoLogBancoDados = "";
                txtCaminhoDB.Text = "";

                return;
            }
            else
            {

            }

            // Both backup files must exist; a half backup is refused before any live file is
            // deleted.
            if (System.IO.File.Exists(Settings.Default.strLocalBackupBancoDeDadosOSSystem + "\\\\BD_OS.mdf") &
                    System.IO.File.Exists(Settings.Default.strLocalBackupBancoDeDadosOSSystem + "\\\\BD_OS_log.ldf"))
            {
                localUltimoBKBD = Settings.Default.strLocalBackupBancoDeDadosOSSystem + "\\\\BD_OS.mdf";
                localUltimoBKlog = Settings.Default.strLocalBackupBancoDeDadosOSSystem + "\\\\BD_OS_log.ldf";
            }
            else
            {
                MessageBox.Show("ATENÇÃO:\n\nAlguma coisa deu errado ao tentar restaurar o Backup.\n\n" +
                        "COMO VERIFICAR SE ESTÁ ERRADO?\n\n" +
                        " - Verifique se a pasta onde foi feito o último backup ainda existe ou se não foi movida" +
                        " ou renomeada!", "", MessageBoxButtons.OK, MessageBoxIcon.Stop);

                return;
            }
            
            try
            {
                // Each live file is deleted before its copy, because File.Copy does not overwrite.
                // A failure after a delete leaves that live file missing until a later restore
                // succeeds.
                if (System.IO.File.Exists(Application.StartupPath.ToString() + "\\\\dados\\\\BD_OS.mdf"))
                {
                    System.IO.File.Delete(Application.StartupPath.ToString() + "\\\\dados\\\\BD_OS.mdf");
                }

                System.IO.File.Copy(localUltimoBKBD,
                            Application.StartupPath.ToString() + "\\\\dados\\\\BD_OS.mdf");

                if (System.IO.File.Exists(Application.StartupPath.ToString() + "\\\\dados\\\\BD_OS_log.ldf"))
                {
                    System.IO.File.Delete(Application.StartupPath.ToString() + "\\\\dados\\\\BD_OS_log.ldf");
                }

                System.IO.File.Copy(localUltimoBKlog,
                       Application.StartupPath.ToString() + "\\\\dados\\\\BD_OS_log.ldf");

                // Modal wait dialog shown after both files are in place; the success message and
                // refresh follow when it closes.
                Aguarde tt = new Aguarde();
                tt.ShowDialog();

                MessageBox.Show("Base de dados Restaurada com sucesso!", "", MessageBoxButtons.OK, MessageBoxIcon.Information);

                // Re-reads the setting so the text box and reset button reflect the folder just
                // used.
                frmBackup_Load(sender, e);                
            }
            catch
            {
                // Besides the message, the saved backup folder is cleared, so the next restore
                // needs a new backup or a folder chosen by hand.
                MessageBox.Show("ATENÇÃO:\n\nAlguma coisa deu errado ao tentar restaurar o Backup.\n\n" +
                        "COMO VERIFICAR SE ESTÁ ERRADO?\n\n" +
                        " - Verifique se a pasta onde foi feito o último backup ainda existe ou se não foi movida" +
                        " ou renomeada!", "", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                Settings.Default.strLocalBackupBancoDeDadosOSSystem = "";
                Settings.Default.Reset();
                Settings.Default.Save();

                caminhoBancoDados = "";
                caminhoLogBancoDados = "";
                txtCaminhoDB.Text = "";
            }
        }

        /// <summary>
        /// Syncs the form with the saved backup folder, and other handlers call it to refresh the
        /// form after they change things. A folder that no longer exists or equals "dados" is
        /// dropped. Then txtCaminhoDB shows the setting, and the reset button is enabled only when
        /// a folder is set.
        /// </summary>
        private void frmBackup_Load(object sender, EventArgs e)
        {
            // Directory.Exists returns false for an empty string, so an empty setting also goes
            // through this reset, which is harmless. Exceptions here are swallowed so that loading
            // the form never fails.
            try { if (!System.IO.Directory.Exists(Settings.Default.strLocalBackupBancoDeDadosOSSystem)) { Settings.Default.strLocalBackupBancoDeDadosOSSystem = ""; Settings.Default.Reset(); Settings.Default.Save(); caminhoBancoDados = ""; caminhoLogBancoDados = ""; txtCaminhoDB.Text = ""; } } catch { }

            // The live data folder is never kept as a backup target; finding it here resets the
            // setting.
            if (Settings.Default.strLocalBackupBancoDeDadosOSSystem == Application.StartupPath + "\\dados")
            {
                Settings.Default.strLocalBackupBancoDeDadosOSSystem = "";
                Settings.Default.Reset();
                Settings.Default.Save();

                caminhoBancoDados = "";
                caminhoLogBancoDados = "";
                txtCaminhoDB.Text = "";
            }
            else
            {

            }

            // After the two checks above, the text box holds either an existing folder other than
            // "dados" or an empty string.
            txtCaminhoDB.Text = Settings.Default.strLocalBackupBancoDeDadosOSSystem;

            // button1 is the database reset. It stays disabled until a backup folder is set, so a
            // reset cannot be reached before a folder exists.
            if (txtCaminhoDB.Text == "")
            {
                button1.Enabled = false;
                return;
            }
            else
            {
                button1.Enabled = true;
            }
        }

        /// <summary>
        /// Lets the user pick or change the backup folder without making a backup. The new folder
        /// is saved only when it is not "dados"; otherwise every setting is reset.
        /// </summary>
        private void btnAlterarLocal_Click(object sender, EventArgs e)
        {
            // When "dados" is shown, the setting is cleared before the dialog opens, so cancelling
            // leaves no folder at all. In the else branch, cancelling keeps the existing folder.
            if (txtCaminhoDB.Text == Application.StartupPath + "\\dados")
            {
                Settings.Default.strLocalBackupBancoDeDadosOSSystem = "";
                Settings.Default.Reset();
                Settings.Default.Save();

                caminhoBancoDados = "";
                caminhoLogBancoDados = "";
                txtCaminhoDB.Text = "";

                MessageBox.Show("Escolha uma pasta onde você vai salvar seu Backup do Banco de Dados!", "", MessageBoxButtons.OK, MessageBoxIcon.Information);

                // The chosen path goes into the setting and the text box before the check, and it
                // is persisted only in the else branch below.
                if (FolderBrowser.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    Settings.Default.strLocalBackupBancoDeDadosOSSystem = this.FolderBrowser.SelectedPath;
                    txtCaminhoDB.Text = Settings.Default.strLocalBackupBancoDeDadosOSSystem;

                    if (txtCaminhoDB.Text == Application.StartupPath + "\\dados")
                    {
                        MessageBox.Show("Essa pasta não pode ser selecionada porque é nela que está seu banco de dados!\n\nSelecione uma pasta onde você vai salvar o seu Backup do Banco de Dados!", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                        Settings.Default.strLocalBackupBancoDeDadosOSSystem = "";
                        Settings.Default.Reset();
                        Settings.Default.Save();

                        caminhoBancoDados = "";
                        caminhoLogBancoDados = "";
                        txtCaminhoDB.Text = "";

                        return;
                    }
                    else
                    {
                        Settings.Default.Save();

                        return;
                    }
                }
            }
            else
            {
                // Same dialog and "dados" check as above, but the current folder is not cleared
                // first.
                MessageBox.Show("Escolha uma pasta onde você vai salvar seu Backup do Banco de Dados!", "", MessageBoxButtons.OK, MessageBoxIcon.Information);

                if (FolderBrowser.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    Settings.Default.strLocalBackupBancoDeDadosOSSystem = this.FolderBrowser.SelectedPath;
                    txtCaminhoDB.Text = Settings.Default.strLocalBackupBancoDeDadosOSSystem;

                    if (txtCaminhoDB.Text == Application.StartupPath + "\\dados")
                    {
                        MessageBox.Show("Essa pasta não pode ser selecionada porque é nela que está seu banco de dados!\n\nSelecione uma pasta onde você vai salvar o seu Backup do Banco de Dados!", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                        Settings.Default.strLocalBackupBancoDeDadosOSSystem = "";
                        Settings.Default.Reset();
                        Settings.Default.Save();

                        caminhoBancoDados = "";
                        caminhoLogBancoDados = "";
                        txtCaminhoDB.Text = "";

                        return;
                    }
                    else
                    {
                        Settings.Default.Save();
                    }
                }
            }
        }

        /// <summary>
        /// Restores from a folder chosen for this one restore, such as a removable drive, and does
        /// not change the saved backup folder. Both files must be present; then the live "dados"
        /// files are overwritten and PastaBackup is cleared.
        /// </summary>
        private void btnOutroBk_Click(object sender, EventArgs e)
        {
            // A saved folder equal to "dados" is dropped first, matching the rule applied in
            // frmBackup_Load.
            if (Settings.Default.strLocalBackupBancoDeDadosOSSystem == Application.StartupPath + "\\dados")
            {
                Settings.Default.strLocalBackupBancoDeDadosOSSystem = "";
                Settings.Default.Reset();
                Settings.Default.Save();

                caminhoBancoDados = "";
                caminhoLogBancoDados = "";
                txtCaminhoDB.Text = "";
            }
            else
            {

            }

            // PastaBackup is cleared after every restore, successful or failed, so the next click
            // asks for a folder again.
            if (PastaBackup == "")
            {
                MessageBox.Show("Localize seu Backup para Restaura-lo na Base de Dados!", "",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);

                if (FolderBrowser.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // Picking the live data folder would restore the files onto themselves, so it
                    // is refused and PastaBackup stays empty.
                    if (FolderBrowser.SelectedPath == Application.StartupPath + "\\dados")
                    {
                        MessageBox.Show("Você selecionou a pasta onde está o banco de dados do sistema.\n\nLocalize a pasta onde você fez seu último Backup!",
                            "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    else
                    {
                        PastaBackup = this.FolderBrowser.SelectedPath;
                    }
                }
            }

            // Both files must be in the chosen folder. If either is missing, PastaBackup is
            // emptied and nothing in "dados" is touched.
            if (System.IO.File.Exists(PastaBackup + "\\\\BD_OS.mdf") &
                    System.IO.File.Exists(PastaBackup + "\\\\BD_OS_log.ldf"))
            {
                localUltimoBKBD = PastaBackup + "\\\\BD_OS.mdf";
                localUltimoBKlog = PastaBackup + "\\\\BD_OS_log.ldf";
            }
            else
            {
                MessageBox.Show("ATENÇÃO:\n\nAlguma coisa deu errado ao tentar restaurar o Backup.\n\n" +
                        "COMO VERIFICAR SE ESTÁ ERRADO?\n\n" +
                        " - Verifique se dentro da pasta que você está selecinando possue 2 arquivos dentro dela, caso tenha somente 1 arquivo é porque seu backup foi feito de forma incorreta ou foi deletado o outro arquivo por engano!." +
                        "\n\n Tente restaurar outro backup de outra data que você tenha salvo que esteja completo!", "", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                // Emptied so the next click opens the folder dialog again instead of retrying the
                // same folder.
                PastaBackup = "";
                return;
            }

            try
            {
                if (System.IO.File.Exists(Application.StartupPath.ToString() + "\\\\dados\\\\BD_OS.mdf"))
                {
                    System.IO.File.Delete(Application.StartupPath.ToString() + "\\\\dados\\\\BD_OS.mdf");
                }

                // As in btnRestaurar_Click, the delete must come before the copy, because
                // File.Copy does not overwrite an existing live file.
                System.IO.File.Copy(localUltimoBKBD,
                            Application.StartupPath.ToString() + "\\\\dados\\\\BD_OS.mdf");

                if (System.IO.File.Exists(Application.StartupPath.ToString() + "\\\\dados\\\\BD_OS_log.ldf"))
                {
                    System.IO.File.Delete(Application.StartupPath.ToString() + "\\\\dados\\\\BD_OS_log.ldf");
                }

                System.IO.File.Copy(localUltimoBKlog,
                       Application.StartupPath.ToString() + "\\\\dados\\\\BD_OS_log.ldf");

                Aguarde tt = new Aguarde();
                tt.ShowDialog();

                MessageBox.Show("Base de dados Restaurada com sucesso!", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                frmBackup_Load(sender, e);

                // Cleared on success as well, so a chosen folder is used for one restore only.
                PastaBackup = "";
            }
            catch
            {
                MessageBox.Show("ATENÇÃO:\n\nAlguma coisa deu errado ao tentar restaurar o Backup.\n\n" +
                        "COMO VERIFICAR SE ESTÁ ERRADO?\n\n1º - Verifique se dentro da pasta que você está selecinando possue 2 arquivos dentro dela, caso tenha somente 1 arquivo é porque seu backup foi feito de forma incorreta ou foi deletado o outro arquivo por engano!." +
                        "\n\n Tente restaurar outro backup de outra data que você tenha salvo que esteja completo!", "", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                // On failure, the saved backup folder is also reset, together with the one-time
                // folder.
                PastaBackup = "";
                Settings.Default.strLocalBackupBancoDeDadosOSSystem = "";
                Settings.Default.Reset();
                Settings.Default.Save();

                caminhoBancoDados = "";
                caminhoLogBancoDados = "";
                txtCaminhoDB.Text = "";
            }
        }

        /// <summary>
        /// Resets the database by replacing both live "dados" files with the empty copies in
        /// "dados_default". It requires both template files, a Yes to the confirmation, and the
        /// text "DELETAR DADOS" in Global.BguardaInformacao after frmImputeBox closes. On success,
        /// it clears the backup folder and disposes this form.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // Template files are checked before the user is asked anything, so a missing template
            // never reaches the confirmation.
            if (System.IO.File.Exists(Application.StartupPath.ToString() + "\\\\dados_default\\\\BD_OS.mdf") &
                    System.IO.File.Exists(Application.StartupPath.ToString() + "\\\\dados_default\\\\BD_OS_log.ldf"))
            {
                caminhoBancoLimpo = Application.StartupPath.ToString() + "\\\\dados_default\\\\BD_OS.mdf";
                caminhoLogBancoLimpo = Application.StartupPath.ToString() + "\\\\dados_default\\\\BD_OS_log.ldf";
            }
            else
            {
                MessageBox.Show("ATENÇÃO:\n\nAlguma coisa está errado com seu banco de dados.\n\n" +
                        "COMO VERIFICAR SE ESTÁ ERRADO?\n\nClique com o botão direito do mouse no atalho do sistema que está na área de trabalho e clique em abrir local do arquivo, localize a pasta que está com o nome de dados_default e abre ela,\n caso tenha dois arquivos dentro da pasta, está tudo certo com o reset,\n Se dentro da pasta tiver somente um arquivo ou vazia, provavelmente está faltando um arquivo para que o reset funcione." +
                        "\n\nEntre em contato com o suporte, para que seja resolvido essa questão do reset!", "", MessageBoxButtons.OK, MessageBoxIcon.Stop);

                return;
            }

            // First of two confirmations; No returns with nothing changed.
            mess = MessageBox.Show("ATENÇÃO!! Essa ação vai apagar todas informações gravadas em seu banco de dados...!" +
                "\n\nVocê tem certeza que quer fazer um Reset em seu banco de dados?", "Reset do Banco de Dados...",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (mess == System.Windows.Forms.DialogResult.Yes)
            {                
                // Second confirmation: the code reads Global.BguardaInformacao after this dialog
                // closes and disposes the dialog before checking it.
                frmImputeBox tet = new frmImputeBox();
                tet.ShowDialog();
                tet.Dispose();

                // The comparison is exact and case-sensitive; any other value returns and leaves
                // the database as it was.
                if (Global.BguardaInformacao == "DELETAR DADOS")
                {
                    try
                    {
                        if (System.IO.File.Exists(Application.StartupPath.ToString() + "\\\\dados\\\\BD_OS.mdf"))
                        {
                            System.IO.File.Delete(Application.StartupPath.ToString() + "\\\\dados\\\\BD_OS.mdf");
                        }

                        // Same delete-then-copy order as the restore handlers, because File.Copy
                        // does not overwrite the live file.
                        System.IO.File.Copy(caminhoBancoLimpo,
                                    Application.StartupPath.ToString() + "\\\\dados\\\\BD_OS.mdf");

                        if (System.IO.File.Exists(Application.StartupPath.ToString() + "\\\\dados\\\\BD_OS_log.ldf"))
                        {
                            System.IO.File.Delete(Application.StartupPath.ToString() + "\\\\dados\\\\BD_OS_log.ldf");
                        }

                        System.IO.File.Copy(caminhoLogBancoLimpo,
                               Application.StartupPath.ToString() + "\\\\dados\\\\BD_OS_log.ldf");


                        Aguarde tt = new Aguarde();
                        tt.ShowDialog();

                        MessageBox.Show("Banco de dados resetado com sucesso!", "",
                            MessageBoxButtons.OK, MessageBoxIcon.Information);

                        // Clears the saved backup folder and refreshes the controls, so after a
                        // reset the form starts with no backup folder.
                        lblLimpar_Click(sender, e);
                        // The form is disposed here, but execution still reaches the assignment
                        // after the if, which touches only the static Global field.
                        this.Dispose();
                    }
                    catch
                    {
                        Settings.Default.strLocalBackupBancoDeDadosOSSystem = "";
                        Settings.Default.Reset();
                        Settings.Default.Save();

                        caminhoBancoDados = "";
                        caminhoLogBancoDados = "";
                        txtCaminhoDB.Text = "";
                    }
                }
                else
                {
                    return;
                }
            }
            else
            {
                return;
            }
            // Reached only after the copy attempt, whether it succeeded or failed. It empties the
            // shared field so a later reset must be confirmed again; the early returns leave it as
            // it was.
            Global.BguardaInformacao = "";
        }

        /// <summary>
        /// Forgets the backup folder: every setting is reset and saved, the cached paths are
        /// cleared, and frmBackup_Load then disables the reset button.
        /// </summary>
        private void lblLimpar_Click(object sender, EventArgs e)
        {
            Settings.Default.strLocalBackupBancoDeDadosOSSystem = "";
            Settings.Default.Reset();
            Settings.Default.Save();

            caminhoBancoDados = "";
            caminhoLogBancoDados = "";
            txtCaminhoDB.Text = "";

            // Reloading applies the rule that the reset button stays off while no folder is set.
            frmBackup_Load(sender, e);
        }

        /// <summary>
        /// The form has no control box, so this button is its close control. Application.Exit ends
        /// the whole application, not only this form.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }
    }
}
