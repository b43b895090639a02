/*
 * Runs SQL Server backup and restore for a single database from one form. On load it reads stored
 * settings (backup folder, how many backups to keep, automatic or manual mode) and a five-line
 * connection file, then opens a test connection and starts a countdown timer that keeps the
 * buttons disabled until it ends. Backup and restore each build a connection string to master,
 * start an async BackupManager call, and race it against a two-second delay; if no real progress
 * has arrived by then, a simulated progress bar runs instead. After a backup, the oldest .bak
 * files beyond the kept count are deleted. The handlers share state through fields such as
 * LocalSalvarBackup, banco and qtdBackupInt, so Load has to fill them before the buttons are used.
 */
using System;
using System.Data.SqlClient; // Necessário para usar SqlConnection
using System.Drawing;
using System.IO; // Necessário para usar o StreamReader, para ler conexaoConfig.ini
using System.IO.Compression;
using System.Windows.Forms;
using System.Data.Sql;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using System.Data;

namespace BackupSqlServer
{
    public partial class frmBackup : Form
    {
        #region Declarando as variáveis
        /// <summary>
        /// Kept as a field so btnPasta_Click can preset SelectedPath from the text box each time
        /// the dialog reopens.
        /// </summary>
        private FolderBrowserDialog dialogorigem = new FolderBrowserDialog();
        /// <summary>
        /// Used only in Load to test the credentials and then closed; backup and restore connect
        /// through BackupManager with BuildConnectionString instead.
        /// </summary>
        SqlConnection conn;
        /// <summary>
        /// Built in Load with banco as the catalog, unlike BuildConnectionString, which always
        /// targets master.
        /// </summary>
        string conexao = "";
        /// <summary>
        /// Read in Load as UTF-8 text, one value per line: server, instance, database, user and
        /// password, in that order.
        /// </summary>
        string arquivoConexao = Application.StartupPath + "\\conf_sis\\ConfCon.dll";

        /// <summary>
        /// These five are filled from the connection file; a line missing at the end of the file
        /// leaves null, and LimpaVariaveis sets all of them to empty, which is the first-run case
        /// Load tests for.
        /// </summary>
        string servidor;
        string instancia;
        string banco;
        string user;
        string senha;
        /// <summary>
        /// Empty string means no backup folder is chosen; Load and btnBackup_Click compare against
        /// "", and LerLocalBackupImagens also writes into this same field.
        /// </summary>
        string LocalSalvarBackup;
        /// <summary>
        /// Text form of the retention count; "20" is the fallback LerLocalqtdBackup_na_dll uses
        /// whenever the stored value is missing or invalid.
        /// </summary>
        string qtdBackupString = "20";
        /// <summary>
        /// Number of newest .bak files LimparBackupsAntigos keeps; it is 0 until
        /// LerLocalqtdBackup_na_dll runs, which Load calls first.
        /// </summary>
        int qtdBackupInt;
        string PastaPadrao = "ImagensOS";
        /// <summary>
        /// Full path of the images folder beside the executable; assigned in the constructor, and
        /// Load stores it through Local_ImagensOS when no backup folder is shown.
        /// </summary>
        string PastaImagensNoSistema;
        FolderBrowserDialog dialogorigem2 = new FolderBrowserDialog();
        OpenFileDialog ArquivoZip = new OpenFileDialog();
        string dirPrograma = Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);
        /// <summary>
        /// Countdown for TimerAguarde, decremented before it is displayed: starting at 6, the first
        /// tick shows 5 and the timer stops on the sixth tick, at 0; the tick handler then resets
        /// it to 5 for later countdowns.
        /// </summary>
        int qtd = 6;

        #endregion

        /// <summary>
        /// InitializeComponent has to run first because the later steps touch controls; the restore
        /// button starts grey to match its disabled designer state, and checkBox1 switches both
        /// colour and state.
        /// </summary>
        public frmBackup()
        {
            InitializeComponent();
            LerLocalPasta();
            btnRestaurar.BackColor = Color.Gray;
            PastaImagensNoSistema = Path.Combine(dirPrograma, PastaPadrao);
        }

        #region Eventos ou Métodos do Programa

        //Fechando a tela ...
        private void btnFechar_Click(object sender, System.EventArgs e)
        {
            // The form is disposed rather than closed because frmTelaBackup_FormClosing cancels
            // ordinary close requests unless VariaveisPublicas.FecharConfigurarServidor is
            // "Fechar".
            this.Dispose();
        }

        //Abrindo ou Carregando as informações que já foram salvas ...
        private void frmTelaBackup_Load(object sender, EventArgs e)
        {
            // Sets both txtLocalBackup and LocalSalvarBackup when a stored folder exists; when
            // none is stored, both keep their current values.
            LerLocalBackup(); // Lendo caminho de onde vai salvar o Backup ...
            LerLocalqtdBackup_na_dll(); //Lendo a quantidade que receberá via txt que está na dll, para poder definir fixo e para após salvar esse backup, deletar outros que estiver mais antigos ...
            // Writes the count just read back to storage and re-reads it, so a stored "abc" or "0"
            // first becomes "20" in memory and is then saved as 20.
            SalvarLocalQTDBackup_na_dll();
            LerAutoSimNao_na_dll();

            //Para forçar que o cliente defina a pasta para fazer o Backup ...
            if (txtLocalBackup.Text == "")
            {
                rbManual.Visible = false;
                rbAuto.Visible = false;
            }
            else
            {
                rbManual.Visible = true;
                rbAuto.Visible = true;
                LerAutoSimNao_na_dll(); //Lendo se é para Backup manual ou auto ...
            }

            //Lendo a dll da conexão ...
            try
            {
                // ReadLine returns null past the end of the file, so a short file leaves the later
                // fields null; a missing or unreadable file is swallowed and the fields keep their
                // previous values.
                StreamReader f = new StreamReader(arquivoConexao, System.Text.Encoding.UTF8);
                servidor = f.ReadLine();
                instancia = f.ReadLine();
                banco = f.ReadLine();
                user = f.ReadLine();
                senha = f.ReadLine();
                f.Close();
            }
            catch { }

            //Definindo se vai abrir ou fechar configurações de servidor ...
            if (VariaveisPublicas.FecharConfigurarServidor == "Fechar")
            {
                this.Dispose();
                return;
            }

            //Caso o backup selecionado ou definido tenha sido apagado da pasta original, o sistema irá definir para vazio, pois não consegue localizar esse mesmo backup, ou seja, foi apagado de lá ...
            if (!Directory.Exists(LocalSalvarBackup))
            {
                LocalSalvarBackup = "";
                // Runs before the text box is cleared because SalvarLocalBackup returns early on
                // an empty text box; in this order the stale path still in the box lets the empty
                // value reach storage.
                SalvarLocalBackup(); //Salvando esse mesmo backup ...
                txtLocalBackup.Text = ""; //Definindo em branco o caminho do backup ...
            }

            //Aumentando a área da barra vermelha de aguarde ...
            progressBar.Width = this.Width;

            //Testando conexão ...
            try
            {
                // String concatenation turns null fields into empty text, so a short connection
                // file still yields a string, and the open below then fails.
                conexao = ("Data Source=" + servidor + "\\" + instancia + ";Initial Catalog=" + banco + ";User ID=" + user + ";Password=" + senha + "" ?? "");
                conn = new SqlConnection(conexao);
                // Open throws on wrong credentials, an unknown database or an unreachable server,
                // which sends control to the catch block that clears the settings and shows the
                // server configuration dialog.
                conn.Open();

                if (LocalSalvarBackup == "")
                {
                    btnBackup.Enabled = false;
                    btnRestaurar.Enabled = false;
                    txtLocalBackup.Text = "";
                }

                //Caso todas as conexões estiverem zeradas (cliente usando o programa pela 1ª vez), irá abrir a tela de Configurações de servidor, para que a pessoa digite o login, senha, etc ...
                if (servidor == "" && instancia == "" && banco == "" && user == "" && senha == "")
                {
                    frmConfigurarServidor tela = new frmConfigurarServidor();
                    tela.ShowDialog();
                    tela.Dispose();
                }

                txtLocalBackup.Text = LocalSalvarBackup; //Mostra no campo de texto, se houver, o caminho de onde será enviado o Backup ...
                conn.Close(); // Fechando a conexão ...
                // The countdown disables every action button until it reaches 0, so nothing can
                // start during the wait.
                IniciaTimerAguarde(); //Iniciando mensagem para o usuário aguardar alguns segundos, pois o sistema está terminando de fechar anteriores (caso exista) com o mesmo objeto ...
            }
            catch
            {
                // Wipes the in-memory settings and the stored backup folder, shows the
                // configuration dialog, then reruns Load to read the file again; each further
                // failure nests one more Load call, and after each one returns, the buttons are
                // disabled and the text box cleared again.
                LimpaVariaveis();
                frmConfigurarServidor tela = new frmConfigurarServidor();
                tela.ShowDialog();
                tela.Dispose();
                this.frmTelaBackup_Load(sender, e);
                btnBackup.Enabled = false;
                btnRestaurar.Enabled = false;
                txtLocalBackup.Text = "";
            }

            // When no backup folder is shown, the images folder path beside the executable is
            // stored through Local_ImagensOS; any failure is ignored.
            if (txtLocalBackup.Text == "" || txtLocalBackup.Text == String.Empty || txtLocalBackup.Text == null)
            {
                try
                {
                    Local_ImagensOS ObjetoLocal = new Local_ImagensOS();
                    ObjetoLocal.Gravar(PastaImagensNoSistema);
                }
                catch
                {
                }
            }

        }

        /// <summary>
        /// Runs from the timer tick on the UI thread, so the two-second Sleep freezes the form
        /// before an automatic backup starts.
        /// </summary>
        private void PosAguarde(object sender, EventArgs e)
        {
            System.Threading.Thread.Sleep(2000);

            if (rbAuto.Checked == true)
            {
                btnBackup_Click(sender, e);
            }
        }
        // Botão para FAZER Backup do banco de dados ...
        private async void btnBackup_Click(object sender, EventArgs e)
        {
            // With no folder chosen, the user is sent to the folder picker instead of starting a
            // backup.
            if (string.IsNullOrWhiteSpace(txtLocalBackup.Text))
            {
                MessageBox.Show("Selecione um local para salvar o Backup ...", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                btnPasta_Click(sender, e);
                return;
            }


            // Refreshes the folder from storage; an empty stored value leaves LocalSalvarBackup as
            // it was, so the test below uses the in-memory folder.
            LerLocalBackup(); //Lendo caminho de onde será salvo o backup ...
            if (LocalSalvarBackup != "")
            {


                try
                {
                    if (string.IsNullOrWhiteSpace(txtLocalBackup.Text))
                    {
                        MessageBox.Show("Escolha o caminho do arquivo de backup primeiro.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    // monta connection string a partir dos campos já carregados (servidor, instancia, banco, user, senha)
                    string connString = BuildConnectionString();

                    // prepara UI
                    progressBar.Value = 0;
                    // Progress is shown in Blocks style by default;
                    // SimulateProgressWhileTaskRunsAsync may switch it to Marquee later.
                    progressBar.Style = ProgressBarStyle.Blocks; // determinate visual (será substituído por marquee se necessário)
                    AppendLog("Iniciando backup...");

                    // desabilita interface enquanto executa
                    btnRestaurar.Enabled = false;
                    // Every action is disabled while the backup runs; each exit path below enables
                    // them again except restore, which only checkBox1 or a folder pick re-enables.
                    btnBackup.Enabled = false;
                    btnPasta.Enabled = false;
                    checkBox1.Enabled = false;
                    btnQuantidade.Enabled = false;
                    lblLimpar.Enabled = false;

                    // flag para detectar se progresso real foi reportado
                    bool progressReceived = false;

                    // Progress<int> created here captures the UI synchronization context, so this
                    // callback runs on the UI thread and may touch the bar; values are clamped, so
                    // 130 shows 100 and -5 shows 0, while the log shows the raw number.
                    var progress = new Progress<int>(p =>
                    {
                        // Reports are posted asynchronously, so this flag can still be false at
                        // the two-second check even if the manager has already reported.
                        progressReceived = true;
                        // garante que a barra é determinate aqui (quando recebemos progresso real)
                        if (progressBar.Style != ProgressBarStyle.Blocks)
                            progressBar.Style = ProgressBarStyle.Blocks;

                        progressBar.Value = Math.Max(0, Math.Min(100, p));
                        AppendLog(string.Format("Progresso: {0}%", p));
                    });

                    // cria caminho completo do backup
                    string timestamp = DateTime.Now.ToString("yyyyMMdd_HHmmss");
                    // The name carries the local time to the second, so two backups started within
                    // the same second get the same file name.
                    string backupFile = txtLocalBackup.Text.Trim() + $"\\BD_OS_backup_{timestamp}.bak";

                    // The manager is disposed only after every await below finishes, including the
                    // simulation.
                    using (var manager = new BackupManager(connString))
                    {
                        var sw = Stopwatch.StartNew();

                        // dispara o backup e imediatamente um delay de 2000 ms para checar se é método rápido
                        var backupTask = manager.BackupDatabaseAsync(banco, backupFile, progress);
                        // Two seconds is the wait before deciding whether real progress is coming.
                        var delayTask = Task.Delay(2000); // ajustável

                        // Returns whichever finishes first without cancelling the other; the
                        // backup keeps running if the delay wins.
                        var firstFinished = await Task.WhenAny(backupTask, delayTask);

                        // Se o delay terminou primeiro E NÃO recebemos progresso real E backup ainda não finalizou
                        // → transformaremos a barra em "indeterminada" para dar feedback visual.
                        if (firstFinished == delayTask && !progressReceived && !backupTask.IsCompleted)
                        {
                            AppendLog("Operação rápida detectada — ativando simulação visual.");

                            // inicia a simulação (ela irá monitorar backupTask.IsCompleted)
                            var simTask = SimulateProgressWhileTaskRunsAsync(backupTask, simDurationMs: 4500);

                            // espera o backup terminar
                            await backupTask;

                            // aguarda a simulação terminar (ela será finalizada quando backupTask.IsCompleted)
                            await simTask;
                        }
                        else
                        {
                            // ou o progresso real chegou ou o backup terminou cedo (sem ser rápido suspeito)
                            await backupTask;
                        }

                        sw.Stop();
                    }

                    AppendLog("Limpando backups mais antigos.");
                    // Runs only after the backup task has completed without throwing; a failure
                    // skips straight to the catch block and no files are deleted.
                    LimparBackupsAntigos(txtLocalBackup.Text, qtdBackupInt);

                    AppendLog("Backup finalizado com sucesso.");

                    //Controle para fazer o backup automático ...
                    if (rbAuto.Checked == true)
                    {
                        // In automatic mode, the images copy form runs modally straight after the
                        // backup, and the backup form then disposes itself.
                        frmMeuBackup ObjetoBackup = new frmMeuBackup("");
                        ObjetoBackup.ShowDialog();
                        ObjetoBackup.Dispose();
                        AppendLog("Fechando a tela automáticamente.");
            
                        this.Dispose(); //Fechar a tela para que reabra com a etapa definida como Restauração
                    }

                    // reabilita e finaliza UI
                    btnRestaurar.Enabled = false;
                    // Restore stays disabled after a backup; the other controls return to the
                    // state they had before the run.
                    btnBackup.Enabled = true;
                    btnPasta.Enabled = true;
                    checkBox1.Enabled = true;
                    btnQuantidade.Enabled = true;
                    lblLimpar.Enabled = true;
                    progressBar.Value = 0;

                    if (rbManual.Checked == true)
                    {
                        MessageBox.Show("Backup finalizado com sucesso..", "::", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                        // Offers the same images copy that automatic mode runs without asking,
                        // passing an empty argument as the automatic path does.
                        DialogResult result = MessageBox.Show("Deseja já fazer uma cópia da pasta de imagens junto com esse backup?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (result == DialogResult.Yes)
                        {
                            frmMeuBackup ObjetoBackup = new frmMeuBackup("");
                            ObjetoBackup.ShowDialog();
                            ObjetoBackup.Dispose();

                            DialogResult result2 = MessageBox.Show("Deseja fechar essa tela agora?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (result2 == DialogResult.Yes)
                            {
                                this.Dispose(); //Fechar a tela para que reabra com a etapa definida como Restauração
                            }
                            else
                            {
                                progressBar.Value = 0;
                            }
                        }

                    }



                }
                catch (Exception ex)
                {
                    // Also catches exceptions from the awaited backup task, including those thrown
                    // inside BackupManager.
                    AppendLog("Algo deu errado.");
                    MessageBox.Show("Backup não realizado.", "Erro: " + ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    btnRestaurar.Enabled = false;
                    btnBackup.Enabled = true;
                    btnPasta.Enabled = true;
                    checkBox1.Enabled = true;
                    btnQuantidade.Enabled = true;
                    lblLimpar.Enabled = true;
                    progressBar.Value = 0;

                }
            }
            else
            {
                // Reached when neither the text box nor storage gave a folder; the controls are
                // enabled so the user can choose one.
                btnRestaurar.Enabled = false;
                btnBackup.Enabled = true;
                btnPasta.Enabled = true;
                checkBox1.Enabled = true;
                btnQuantidade.Enabled = true;
                lblLimpar.Enabled = true;
            }
        }

        // Método que controla a exclusão de backups que excederem a quantia definida pelo cliente ...
        private void LimparBackupsAntigos(string pastaDestino, int quantidadeParaManter)
        {
            // Obtém todos os arquivos .bak na pasta
            var arquivos = new DirectoryInfo(pastaDestino)
                                .GetFiles("*.bak")
                                .OrderByDescending(f => f.CreationTime)
                                .ToList();

            // Se tiver mais arquivos do que o desejado, apaga os excedentes
            if (arquivos.Count > quantidadeParaManter)
            {
                // Files are sorted newest first by creation time, so Skip keeps the first N; for
                // example, 23 files with a count of 20 delete the three oldest. Only *.bak files
                // directly in the folder are counted.
                var arquivosParaApagar = arquivos.Skip(quantidadeParaManter);

                foreach (var arquivo in arquivosParaApagar)
                {
                    try
                    {
                        // A file that cannot be deleted, for example because it is locked, is
                        // skipped silently, and the loop moves on to the next one.
                        arquivo.Delete();
                    }
                    catch
                    {
                    }
                }
            }
        }

        //Restaurando o backup
        private async void btnRestaurar_Click(object sender, EventArgs e)
        {
            //Definindo o tipo do arquivo que será restaurado ...
            openFileDialog.Filter = "Backup Files|*.bak";
            // The name is reset first because ShowDialog's result is not checked; an empty name
            // after the dialog is how a cancel is detected.
            openFileDialog.FileName = "";

            //Escolher caminho para restaurar o Backup ...
            if (txtLocalBackup.Text != "")
            {
                // Opens the dialog in the backup folder so the newest files are easy to find.
                openFileDialog.InitialDirectory = txtLocalBackup.Text; //Abrir no local definido de onde pega o backup ...
                btnRestaurar.Enabled = false;
                // Restore is disabled while the dialog is open; both cancel paths enable it again
                // together with the other controls.
                openFileDialog.ShowDialog(); //Carregar o caminho selecionado ...
                if (openFileDialog.FileName == "")
                {
                    btnRestaurar.Enabled = true;
                    btnBackup.Enabled = true;
                    btnPasta.Enabled = true;
                    checkBox1.Enabled = true;
                    btnQuantidade.Enabled = true;
                    lblLimpar.Enabled = true;
                    return;
                }
            }
            else
            {
                btnRestaurar.Enabled = false;
                openFileDialog.ShowDialog(); //Carregar o caminho selecionado ...
                if (openFileDialog.FileName == "")
                {
                    btnRestaurar.Enabled = true;
                    btnBackup.Enabled = true;
                    btnPasta.Enabled = true;
                    checkBox1.Enabled = true;
                    btnQuantidade.Enabled = true;
                    lblLimpar.Enabled = true;
                    return;
                }
            }

            string backupFile = openFileDialog.FileName;
            // Connects to master, as backup does; the target database name goes to
            // RestoreDatabaseAsync separately.
            string connString = BuildConnectionString();
            // prepara UI
            progressBar.Value = 0;
            progressBar.Style = ProgressBarStyle.Blocks; // determinate visual (será substituído por marquee se necessário)
            AppendLog("Iniciando restauração...");

            // desabilita interface enquanto executa
            btnRestaurar.Enabled = false;
            btnBackup.Enabled = false;
            btnPasta.Enabled = false;
            checkBox1.Enabled = false;
            btnQuantidade.Enabled = false;
            lblLimpar.Enabled = false;

            // flag para detectar se progresso real foi reportado
            bool progressReceived = false;

            // Same clamping and UI-thread behaviour as the backup progress callback.
            var progress = new Progress<int>(p =>
            {
                progressReceived = true;
                // garante que a barra é determinate aqui (quando recebemos progresso real)
                if (progressBar.Style != ProgressBarStyle.Blocks)
                    progressBar.Style = ProgressBarStyle.Blocks;

                progressBar.Value = Math.Max(0, Math.Min(100, p));
                AppendLog(string.Format("Progresso: {0}%", p));
            });

            // Only the restore itself is inside the try; the success steps after it run outside,
            // so their errors are not caught here.
            try
            {
            using (var manager = new BackupManager(connString))
            {
                var sw = Stopwatch.StartNew();

                // dispara a restauração e imediatamente um delay de 2000 ms para checar se é método rápido
                var restoreTask = manager.RestoreDatabaseAsync(banco, backupFile, progress);
                // Same two-second decision point as in backup.
                var delayTask = Task.Delay(2000); // ajustável

                // WhenAny lets the delay finish first without cancelling the restore, which keeps
                // running in the background.
                var firstFinished = await Task.WhenAny(restoreTask, delayTask);

                // Se o delay terminou primeiro E NÃO recebemos progresso real E a restauração ainda não finalizou
                // → transformaremos a barra em "indeterminada" para dar feedback visual.
                if (firstFinished == delayTask && !progressReceived && !restoreTask.IsCompleted)
                {
                    AppendLog("Operação rápida detectada — ativando simulação visual.");

                    // inicia a simulação (ela irá monitorar restoreTask.IsCompleted)
                    var simTask = SimulateProgressWhileTaskRunsAsync(restoreTask, simDurationMs: 4500);

                    // espera a restauração terminar
                    await restoreTask;

                    // aguarda a simulação terminar (ela será finalizada quando restoreTask.IsCompleted)
                    await simTask;
                }
                else
                {
                    // ou o progresso real chegou ou a restauração terminou cedo (sem ser rápido suspeito)
                    await restoreTask;
                }

                sw.Stop();
            }
            }
            catch (Exception ex)
            {
                AppendLog("Algo deu errado.");
                MessageBox.Show("Restauração não realizada.", "Erro: " + ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                btnRestaurar.Enabled = true;
                btnBackup.Enabled = true;
                btnPasta.Enabled = true;
                checkBox1.Enabled = true;
                btnQuantidade.Enabled = true;
                lblLimpar.Enabled = true;
                progressBar.Value = 0;
                return;
            }

            // Reached only when the restore task completed without throwing, because the catch
            // returns early.
            AppendLog("Restauração finalizada com sucesso.");

            //Controle para fazer o backup automático ...
            if (rbAuto.Checked == true)
            {
                // Automatic mode passes "restauracao" so the images form runs its restore step,
                // then the backup form disposes itself.
                frmMeuBackup ObjetoBackup = new frmMeuBackup("restauracao");
                ObjetoBackup.ShowDialog();
                ObjetoBackup.Dispose();
                AppendLog("Fechando a tela automáticamente.");

                this.Dispose(); //Fechar a tela para que reabra com a etapa definida como Restauração
            }

            // reabilita e finaliza UI
            btnRestaurar.Enabled = false;
            btnBackup.Enabled = true;
            btnPasta.Enabled = true;
            checkBox1.Enabled = true;
            btnQuantidade.Enabled = true;
            lblLimpar.Enabled = true;
            progressBar.Value = 0;
            if (rbManual.Checked == true)
            {
                MessageBox.Show("Restauração finalizada com sucesso.", "::", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                // The manual path asks first and then uses the same images restore call that
                // automatic mode runs without asking.
                DialogResult result = MessageBox.Show("Deseja já restaurar o backup da pasta de imagens para a pasta ImagensOS do sistema?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                    {
                    frmMeuBackup ObjetoBackup = new frmMeuBackup("restauracao");
                    ObjetoBackup.ShowDialog();
                    ObjetoBackup.Dispose();

                    DialogResult result2 = MessageBox.Show("Deseja fechar essa tela agora?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (result2 == DialogResult.Yes)
                        {
                        this.Dispose(); //Fechar a tela para que reabra com a etapa definida como Restauração
                    }
                    else
                        {
                        progressBar.Value = 0;
                    }
                }
	
            }

        }

        private void picLogo_Click(object sender, EventArgs e)
        {

        }

        //Método para salvar onde está o caminho da pasta de backup ...
        private void SalvarLocalBackup()
        {
            // Returns without writing when the text box is empty, and otherwise writes
            // LocalSalvarBackup, not the box text; callers must set the field and leave the box
            // non-empty, as ProcessarPastaSelecionada does.
            try
            {
                //Salvar o caminho da última pasta usada ...
                if (txtLocalBackup.Text == "")
                {
                    return;
                }

                LocalBackupSalvo d = new LocalBackupSalvo();
                d.Gravar(LocalSalvarBackup.Trim());
            }
            catch (Exception)
            {
            }
        }

        //Leitura dos arquivos que está no txt na dll ...
        private void LerLocalBackup()
        {
            // Exceptions, including a missing store, are swallowed, and the text box and field
            // keep their previous values.
            try
            {
                //Carrega o arquivo txt dentro da dll de onde foi salvo o caminho da pasta do backup  ...
                LocalBackupSalvo d = new LocalBackupSalvo();
                string ler = d.Ler_Arquivo();

                //Caso o txt da dll esteja vazio, não fazer nada ...
                if (ler == "")
                {
                    return;
                }

                //Caso tenha algo, carregar na variável para uso ...
                txtLocalBackup.Text = ler;
                LocalSalvarBackup = ler;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Clears every connection field and the stored folder; storage is written directly because
        /// SalvarLocalBackup would return early once the text box is empty.
        /// </summary>
        private void LimpaVariaveis()
        {
            LocalSalvarBackup = "";
            servidor = "";
            instancia = "";
            banco = "";
            user = "";
            senha = "";
            txtLocalBackup.Text = "";
            LocalBackupSalvo d = new LocalBackupSalvo();
            d.Gravar(LocalSalvarBackup.Trim());
        }

        //Fechando o sistema ...
        private void frmTelaBackup_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only the "Fechar" flag lets a close go ahead; every other close request is
            // cancelled, so the form is removed by Dispose instead.
            if (VariaveisPublicas.FecharConfigurarServidor == "Fechar")
            {
                //Fecha o sistema quando vier de configurar servidor (ou seja, 1ª vez que o cliente usar o programa do Backup): esta é a tela principal, fechá-la encerra o programa ...
            }
            else
            {
                e.Cancel = true;
            }
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // This checkbox is the only shown control that enables restore after the countdown;
            // its colour follows the enabled state.
            if (checkBox1.Checked == false)
            {
                btnRestaurar.BackColor = Color.Gray;
                btnRestaurar.Enabled = false;
            }
            else
            {
                // The same dark colour the designer gives the other action buttons.
                btnRestaurar.BackColor = Color.FromArgb(40, 40, 60);
                btnRestaurar.Enabled = true;
            }
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {

        }

        //Verificar onde está o caminho de onde será salvo as Imagens da pasta ImagensOS da raiz do sistema
        private void LerLocalBackupImagens()
        {
            // Writes the stored images path into LocalSalvarBackup, the field that otherwise holds
            // the backup folder.
            try
            {
                //Carrega o arquivo txt dentro da dll de onde foi salvo o caminho da pasta do backup  ...
                Local_ImagensOS d = new Local_ImagensOS();
                string ler = d.Ler_Arquivo();

                //Caso o txt da dll esteja vazio, não fazer nada ...
                if (ler == "")
                {
                    return;
                }

                //Caso tenha algo, carregar na variável para uso ...
                LocalSalvarBackup = ler;
            }
            catch (Exception)
            {
            }
        }

        private void ExcluirTodasPastas(string pasta)
        {
            // DirectoryInfo.Delete with no arguments removes only empty folders; a non-empty
            // subfolder throws and ends the loop, and only the top level is visited.
            DirectoryInfo directoryInfo = new DirectoryInfo(pasta);
            foreach (DirectoryInfo direct in directoryInfo.GetDirectories())
            {
                direct.Delete();
            }
        }

        private void LerLocalqtdBackup_na_dll()
        {
            try
            {
                // Carrega o conteúdo (esperado um único número) da dll
                qtdBackup objeto = new qtdBackup();
                // An empty or missing value fails TryParse and falls back to 20.
                string leitura = objeto.Ler_Arquivo(); // ex: "20"

                // Tenta converter para inteiro
                int quantidade;
                // Values that parse but are zero or negative also fall back: "15" gives 15, while
                // "0", "-3" and "abc" give 20.
                if (int.TryParse(leitura, out quantidade) && quantidade > 0)
                {
                    qtdBackupString = leitura;
                    qtdBackupInt = quantidade;
                }
                else
                {
                    // Se não houver arquivo ou for inválido, usa padrão 20
                    qtdBackupString = "20";
                    qtdBackupInt = 20;
                }

                // Atualiza o texto do botão como string
                btnQuantidade.Text = qtdBackupString;
            }
            catch (Exception)
            {
            }
        }

        private void btnQuantidade_Click(object sender, EventArgs e)
        {
            frmImpuBoxQuantidade tela = new frmImpuBoxQuantidade();
            tela.ShowDialog();
            // Re-reads storage after the dialog closes, so whatever the dialog stored, or the
            // fallback 20, is shown and used.
            LerLocalqtdBackup_na_dll();
        }

        private void rbManual_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires both when a radio is checked and when it is unchecked, so
            // switching mode raises both handlers, each writing its own value.
            SalvarAutoNao_na_dll();
        }

        private void rbAuto_CheckedChanged(object sender, EventArgs e)
        {
            SalvarAutoSim_na_dll();
        }

        private void SalvarAutoSim_na_dll()
        {
            try
            {
                Auto d = new Auto();
                // Lowercase "sim" is the exact text LerAutoSimNao_na_dll and TimerAguarde_Tick
                // compare against.
                d.Gravar("sim");
            }
            catch (Exception)
            {
            }
        }

        private void SalvarAutoNao_na_dll()
        {
            try
            {
                Auto d = new Auto();
                // Lowercase "nao" is the exact text that selects manual mode on reading.
                d.Gravar("nao");
            }
            catch (Exception)
            {
            }
        }

        //Carregar se for Automático ou Manual ...
        private void LerAutoSimNao_na_dll()
        {
            try
            {
                //Carrega o arquivo txt dentro da dll de onde foi salvo o caminho da pasta do backup  ...
                Auto d = new Auto();
                string ler = d.Ler_Arquivo();

                //Caso o txt da dll esteja vazio, não fazer nada ...
                if (ler == "")
                {
                    // An empty stored value leaves the radios as the designer set them, with
                    // manual checked.
                    return;
                }

                //Caso tenha algo, carregar na variável para uso ...
                if (ler == "sim")
                {
                    rbAuto.Checked = true;
                }
                else if (ler == "nao")
                {
                    // Any value other than "sim" or an empty string, including one edited by hand,
                    // selects manual mode.
                    rbManual.Checked = true;
                }
                else
                {
                    //Caso a pessoa mexa no arquivo, defino o padrão de para ela fazer manualmente ...
                    rbManual.Checked = true;
                }

            }
            catch (Exception)
            {
            }
        }

        public void TesteZipGrande()
        {
            string pastaOrigem = @"C:\MinhaPastaDeOrigem";
            string arquivoDestino = @"C:\MinhaPastaDeDestino\arquivo.zip";

            try
            {
                // Apaga o arquivo de destino se ele já existir
                if (File.Exists(arquivoDestino))
                {
                    // The old archive is removed first because ZipFile.CreateFromDirectory throws
                    // IOException when the destination file already exists.
                    File.Delete(arquivoDestino);
                }

                // Cria o arquivo ZIP com nível de compressão ótimo
                ZipFile.CreateFromDirectory(pastaOrigem, arquivoDestino, CompressionLevel.Optimal, false);
                // The false argument puts the folder's contents at the root of the archive rather
                // than under a top-level folder entry.
                lblStatus.Text = "Pasta zipada com sucesso!";
            }
            catch (IOException ioEx)
            {
                // ERRO DE IO COMUM EM ARQUIVOS GRANDES
                lblStatus.Text = $"Ocorreu um erro de I/O: {ioEx.Message}";
            }
            catch (Exception ex)
            {
                lblStatus.Text = $"Ocorreu um erro inesperado: {ex.Message}";
            }
        }

        // ---------------- Helpers ----------------

        private string BuildConnectionString()
        {
            // The builder escapes values that contain semicolons or quotes, unlike the
            // concatenation Load uses for its test connection.
            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder();
            builder.DataSource = servidor + "\\" + instancia;
            builder.UserID = user;
            builder.Password = senha;
            // The catalog is master because SQL Server cannot restore a database while this
            // connection is using it; backup reuses the same string.
            builder.InitialCatalog = "master";
            builder.IntegratedSecurity = false;
            builder.MultipleActiveResultSets = false;
            // The 30-second timeout applies to opening the connection, not to the backup or
            // restore command.
            builder.ConnectTimeout = 30;
            return builder.ToString();
        }

        /// <summary>
        /// Simula progresso de 0-100 na ProgressBar enquanto operationTask não completar
        /// e, se ainda não terminou, passa para o modo marquee até o fim real.
        /// Se operation termina antes, a simulação é encerrada imediatamente (respeita fim real).
        /// </summary>
        private async Task SimulateProgressWhileTaskRunsAsync(Task operationTask, int simDurationMs)
        {
            // Errors from operationTask are logged here and not rethrown; the caller sees the same
            // exception through its own await.
            try
            {
                // Garante o modo blocks para a simulação
                progressBar.Style = ProgressBarStyle.Blocks;

                // Também inicia um incremento visual gradual até simDuration/total visual duration
                int steps = 100;
                // With 4500 ms over 100 steps each step waits 45 ms; the 101 passes of the loop
                // take about 4.5 s, and short durations are floored at 10 ms per step, so 500 ms
                // gives 10 ms, not 5.
                int delay = Math.Max(10, simDurationMs / steps);
                for (int i = 0; i <= steps; i++)
                {
                    // se operation já completou, aborta a simulação imediatamente
                    if (operationTask.IsCompleted)
                    {
                        // Termina bruscamente a progressBar
                        // mas só depois que o backup terminar realmente
                        progressBar.Value = 100;
                        // A completed task jumps the bar to 100, although the finally block below
                        // resets it to 0 straight away.
                        AppendLog("Operação concluída.");
                        break;
                    }

                    // atualiza a barra determinate levemente (simulação)
                    progressBar.Value = i;
                    // Logs every step, so a full simulation adds about a hundred lines to the
                    // list.
                    AppendLog($"... {i}%");
                    await Task.Delay(delay);
                }

                // fase final: se ainda não terminou, mostra animação contínua até actual conclusion
                if (!operationTask.IsCompleted)
                {
                    // mantém marquee ativo até operação terminar
                    progressBar.Style = ProgressBarStyle.Marquee;
                    // Marquee ignores Value, so the bar keeps moving until the operation ends,
                    // however long that takes.
                    progressBar.MarqueeAnimationSpeed = 30;
                    AppendLog("... Finalizando.");
                    // await operação real para garantir estado final
                    await operationTask;
                }

                // caso operação tenha terminado durante fase final, sai do loop normalmente
            }
            catch (Exception ex)
            {
                AppendLog("Erro na conclusão: " + ex.Message);
            }
            finally
            {
                // restaura para modo blocks pronto para próximo uso
                if (!this.IsDisposed)
                {
                    // Guarded by IsDisposed because automatic mode can dispose the form while this
                    // task is still running.
                    progressBar.Style = ProgressBarStyle.Blocks;
                    progressBar.Value = 0;
                }
            }
        }

        private void AppendLog(string text)
        {
            // garante thread-safe (caso este método seja chamado de fora da UI thread)
            if (this.InvokeRequired)
            {
                // Invoke is synchronous, so a worker-thread caller waits until the line is added;
                // the recursive call then runs on the UI thread and skips this branch.
                this.Invoke(new Action(() => AppendLog(text)));
                return;
            }

            // Each entry gets a local timestamp in the list.
            lstLog.Items.Add($"[{DateTime.Now:yyyy-MM-dd HH:mm:ss}] {text}");
            // Setting TopIndex to the last item keeps the newest entry visible as the list grows.
            lstLog.TopIndex = lstLog.Items.Count - 1;
        }

        private void SalvarLocalQTDBackup_na_dll()
        {
            // Valida valor antes de gravar
            if (!int.TryParse(qtdBackupString, out int quantidade) || quantidade <= 0)
            {
                // Invalid or non-positive text writes nothing, and the count is not re-read
                // either.
                return;
            }

            try
            {
                qtdBackup objeto = new qtdBackup();
                // Writes the parsed number, not the raw text, so "020" is stored as 20.
                objeto.Gravar(quantidade.ToString()); // grava apenas o número
            }
            catch (Exception ex)
            {
                MessageBox.Show($"Erro ao gravar: {ex.Message}");
            }
            // The re-read is what updates qtdBackupInt and the button text after a successful
            // write.
            LerLocalqtdBackup_na_dll();
        }

        private void IniciaTimerAguarde()
        {
            // TimerAguarde ticks every 1000 ms, so the countdown text changes once a second.
            TimerAguarde.Enabled = true;
            // lblMensagem and lblMensagem2 occupy the same place, so one is hidden whenever the
            // other shows.
            lblMensagem.Visible = true;
            btnBackup.Enabled = false;
            checkBox1.Enabled = false;
            btnRestaurar.Enabled = false;
            btnPasta.Enabled = false;
            lblMensagem2.Visible = false;
            btnQuantidade.Enabled = false;
            lblLimpar.Enabled = false;
        }

        private void TimerAguarde_Tick(object sender, EventArgs e)
        {
            // qtd is decremented before it is shown, so the first tick after a reset to 5 displays
            // 4.
            qtd--;
            lblMensagem.Text = "Aguarde " + qtd.ToString() + " segundos, o sistema está terminando de fechar ...";
            if (qtd == 0)
            {
                TimerAguarde.Enabled = false;
                lblMensagem.Visible = false;
                // Reset for the next countdown, which Load starts again when it reruns, for
                // example from lblLimpar_Click.
                qtd = 5;
                if (rbAuto.Checked == true)
                {
                    // Automatic mode keeps backup and the checkbox disabled because the backup
                    // will start by itself below.
                    btnBackup.Enabled = false;
                }

                if (rbManual.Checked == true)
                {
                    btnBackup.Enabled = true;
                }

                if (rbAuto.Checked == true)
                {
                    checkBox1.Enabled = false;
                }

                if (rbManual.Checked == true)
                {
                    checkBox1.Enabled = true;
                }

                btnRestaurar.Enabled = false;
                btnPasta.Enabled = true;
                lblMensagem2.Visible = true;
                btnQuantidade.Enabled = true;

                //Informativo que só deve aparecer quando tiver LocalBackup..
                if (txtLocalBackup.Text == "")
                {
                    lblLimpar.Enabled = false;
                }
                else
                {
                    lblLimpar.Enabled = true;
                }

                // Whatever the test above chose, lblLimpar ends enabled here.
                lblLimpar.Enabled = true;

                Auto objetoAuto = new Auto();
                string atobackup = objetoAuto.Ler_Arquivo();
                // Uses the stored mode rather than the radios, and requires a folder in the text
                // box before PosAguarde starts the backup.
                if (!string.IsNullOrWhiteSpace(txtLocalBackup.Text) && atobackup == "sim")
                {
                    PosAguarde(sender, e);
                }
        }

        }

        private void LerLocalPasta()
        {
            try
            {
                //Carrega o arquivo txt dentro da dll de onde foi salvo o caminho da pasta do backup  ...
                Local_ImagensOS d = new Local_ImagensOS();
                // An empty stored value returns at once and nothing is written.
                string ler = d.Ler_Arquivo();

                //Caso o txt da dll esteja vazio, não fazer nada ...
                if (ler == "")
                {
                    return;
                }

                //Caso tenha algo, carregar na variável para uso ...
                if (!Directory.Exists(ler))
                {
                    // A stored images path that no longer exists is replaced with the folder
                    // beside the executable; a failed write is ignored.
                    try
                    {
                        Local_ImagensOS ObjetoLocal = new Local_ImagensOS();
                        ObjetoLocal.Gravar(PastaImagensNoSistema);
                    }
                    catch
                    {
                    }
                }

            }
            catch (Exception)
            {
            }
        }

        private void lblLimpar_Click(object sender, EventArgs e)
        {
            DialogResult resposta = MessageBox.Show("Tem certeza que quer limpar o caminho da pasta de backup?", "Confirme...", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (resposta == DialogResult.Yes) // se sim ...
                {
                lblMensagem2.Visible = false;
                lblStatus.Text = "";
                // Clears the stored folder and forces manual mode before Load reruns, so Load
                // hides the radios and leaves backup and restore disabled.
                LimpaLocalBackup_na_dll();
                SalvarAutoNao_na_dll();
                // Rerunning Load also restarts the countdown and repeats the connection test.
                this.frmTelaBackup_Load(sender, e);

            }
        }

        private void LimpaLocalBackup_na_dll()
        {
            LocalSalvarBackup = "";
            LocalBackupSalvo d = new LocalBackupSalvo();
            // Storage is written directly because SalvarLocalBackup would return early once the
            // text box is cleared.
            d.Gravar(LocalSalvarBackup.Trim());
            txtLocalBackup.Text = "";
        }

        private void btnPasta_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(txtLocalBackup.Text))
            {
                dialogorigem.SelectedPath = txtLocalBackup.Text;
            }

            bool caminhoValido = false;

            // The dialog keeps reopening until a valid folder is picked or the user cancels; a
            // cancel reruns Load and leaves this method.
            while (!caminhoValido)
            {
                if (dialogorigem.ShowDialog() == DialogResult.OK)
                {
                    string path = dialogorigem.SelectedPath;

                    // CASO A PASTA TENHA ESPAÇO
                    if (Path.GetFileName(path).Contains(" "))
                    {
                        MessageBox.Show("Obs.: O NOME da pasta de backup NÃO pode ter espaços.", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        continue;
                    }

                    caminhoValido = true;
                    ProcessarPastaSelecionada(path);
                }
                else
                {
                    frmTelaBackup_Load(sender, e);
                    return;
                }
            }
        }

        private void ProcessarPastaSelecionada(string path)
        {
            // The field and the text box are both set before SalvarLocalBackup, which tests the
            // box and writes the field.
            LocalSalvarBackup = path;
            txtLocalBackup.Text = LocalSalvarBackup;
            SalvarLocalBackup();
            btnBackup.Enabled = true;
            btnRestaurar.Enabled = true;

            try
            {
                // Both the Portuguese and the English name of the Everyone group are tried; icacls
                // runs hidden and /T applies the full-control grant to everything under the
                // folder.
                foreach (string grupo in new[] { "Todos", "Everyone" })
                {
                    // Process.Start returns without waiting for icacls to finish, and a failing
                    // icacls does not throw here; only a failure to start it reaches the catch.
                    System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("icacls", $"\"{path}\" /grant {grupo}:F /T") { WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden });
                }
                // A fixed half-second pause on the UI thread before the success message; it does
                // not wait for icacls to exit.
                System.Threading.Thread.Sleep(500);

                MessageBox.Show("Agora sim! Clique no botão para fazer o backup ...", "Sucesso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                rbManual.Visible = true;
                rbAuto.Visible = true;
            }
            catch (Exception ex)
            {
                // Reached only when a process cannot be started; the folder has already been saved
                // and the buttons enabled at that point.
                MessageBox.Show("Erro ao definir permissões: " + ex.Message);
            }
        }


        #endregion
    }
}
