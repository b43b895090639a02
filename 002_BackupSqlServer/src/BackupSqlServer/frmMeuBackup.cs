/*
 * Zips the folder of order images into an ImagensOS subfolder of a stored backup location, and
 * restores a chosen zip back into the images folder. The constructor and Load read the stored
 * image folder, backup location, backup count and auto flag through the Local_ImagensOS,
 * LocalBackupSalvo, qtdBackup and Auto helpers. Load discards a backup location that no longer
 * exists, and may start a backup by itself when the auto flag reads "sim". Backup and restore run
 * through Task.Run and push progress to the UI thread with Invoke, with the buttons locked
 * meanwhile. After each backup, zips beyond the kept count are deleted, oldest first.
 */
using System;
using System.IO.Compression;
using System.Windows.Forms;


using System.Drawing;

using System.Security.Cryptography;
using System.IO;
using System.Threading;
using System.Threading.Tasks;

using System.Linq;

namespace BackupSqlServer
{
    /// <summary>
    /// Fields carry the resolved paths and settings between the constructor, Load and the click
    /// handlers, and each handler reads them from there rather than asking again.
    /// </summary>
    public class frmMeuBackup : Form
    {
        /// <summary>
        /// Folder of the running executable, joined with PastaPadrao in the constructor to form the
        /// fixed fallback images folder.
        /// </summary>
        string dirPrograma = Path.GetDirectoryName(Application.ExecutablePath);

        string PastaPadrao = "ImagensOS"; // Nome da pasta que deve conter as imagens de O.S dos clientes.
        /// <summary>
        /// Set in the constructor to StartupPath plus "\dados"; Load compares the stored backup
        /// location with it and discards the location when they match.
        /// </summary>
        string PastaBancoDados; // Nome da pasta que deve conter os arquivos do banco de dados SQL SERVER 2014.

        /// <summary>
        /// Filled only by LerLocalBackup_na_dll; when nothing was stored it stays null,
        /// Directory.Exists returns false for it, and Load resets it to an empty string.
        /// </summary>
        string LocalSalvarBackup; // Recuperar o local onde devem ser salvo o arquivo de backup.
        string caminhoPastaImagemOS; // Recuperar o local onde a pasta de imagens deve ser salvar / localizar ...
        string PastaImagensNoSistema; // Caminho fixo e segura no sistema para salvar as imagens de cada OS em caso de problemas, ou na 1ª instalação do sistema.

        private string destinoPasta;
        /// <summary>
        /// How many of the newest zips LimparBackupsAntigos keeps; replaced at Load by a stored
        /// value unless that value is empty or "0", and left unchanged if int.Parse throws.
        /// </summary>
        private int qtdBackupInt = 20;
        private string origemPasta;

        /// <summary>
        /// Text form of the same count, written back through qtdBackup during Load.
        /// </summary>
        string qtdBackupString = "20";
        string nomePasta = "\\conf_sis";
        int qtd = 6;
        string Tipo;

        /// <summary>
        /// tipo is kept for Load, where "restauracao" opens the screen ready to restore instead of
        /// possibly running an automatic backup.
        /// </summary>
        public frmMeuBackup(string tipo)
        {
            InitializeComponent();

            // Both readers write into controls, so they must run after InitializeComponent has
            // created them.
            LerLocalPasta();
            LerLocalBackup_na_dll();

            PastaBancoDados = Application.StartupPath + "\\dados";

            PastaImagensNoSistema = Path.Combine(dirPrograma, PastaPadrao);

            // Bloquear o uso de Alt + F4
            this.KeyPreview = true;
            // KeyPreview lets the form see key presses before the focused control does, so the
            // handler can mark Alt+F4 as handled whichever control has focus.
            this.KeyDown += frmMeuBackup_KeyDown;

            Tipo = tipo;


        }

        /// <summary>
        /// Runs when the form loads and again from lblLimpar_Click. Order: read and rewrite the
        /// backup count, validate and show the backup location, show the mode radios, then branch
        /// on Tipo and the auto flag, and last fill in the fixed images folder when no path is
        /// known.
        /// </summary>
        private void frmMeuBackup_Load(object sender, EventArgs e)
        {

            //  *******   Atualiza o tempo do Status Bar ***********
            Thread.Sleep(2000); // (3000 = 3seg.)

            // Shown only while a backup or restore is running.
            progressBar1.Visible = false;

            checkBox1.Checked = false;

            btnRestaurarImagens.Enabled = false;   // Habilitar quando estiver marcado o check box1.

            LerLocalqtdBackup_na_dll();
            // Writes back the count just read (or the default "20"); that method then reads it
            // again, so qtdBackupInt stays in step with what was stored.
            SalvarLocalQTDBackup_na_dll(); // --

            // -----------------
            try
            {
                // Directory.Exists returns false for null, empty or removed paths, so a location
                // that was never stored or has since gone missing is cleared here.
                if (Directory.Exists(LocalSalvarBackup) == false)
                {
                    LimpaLocalBackup_na_dll();
                }
            }
            catch
            {
            }

            // Runs outside the try above, so an exception from LimpaLocalBackup_na_dll here
            // reaches the caller.
            if (LocalSalvarBackup == PastaBancoDados)
            {
                LimpaLocalBackup_na_dll();
            }

            // ---------------------------
            txtCaminhoBackupzip.Text = LocalSalvarBackup;

            // The mode radios make sense only once a backup location exists. Setting a radio in
            // LerAutoSimNao_na_dll raises CheckedChanged, and those handlers write their flag
            // again.
            if (txtCaminhoBackupzip.Text == "")
            {
                rbManual.Visible = false;
                rbAuto.Visible = false;
            }
            else
            {
                rbManual.Visible = true;
                rbAuto.Visible = true;

                LerAutoSimNao_na_dll();
            }

            // --------------
            Auto dr = new Auto();

            // Same flag that LerAutoSimNao_na_dll read; "sim" triggers the backup below.
            string SessionId = dr.Ler_Arquivo();

            // Opção de restauração de bakup status bar ...
            if (Tipo == "restauracao")
            {
                // Ticking the box enables the restore button through checkBox1_CheckedChanged. The
                // return also skips the fallback steps for the images folder.
                checkBox1.Checked = true;

                return;
            }
            else
            {

                if (SessionId == "sim")
                {
                    // Calls the async void handler directly. It runs on this thread up to its
                    // first await, then Load continues; in automatic mode the handler closes the
                    // form once the backup ends.
                    this.btnBaccupImagens_Click(sender, e);  // Executar o backup automaticamente !!
                }
            }

            // -------------------
            if ((txtCaminhoBackupzip.Text == "") ||
                (txtCaminhoBackupzip.Text == string.Empty) ||
                (txtCaminhoBackupzip.Text == null))
            {
                // With no backup location, the images folder falls back to the fixed folder under
                // the executable, and that path is stored through Local_ImagensOS; any failure
                // there is ignored.
                txtLocal_Pasta_Imagens.Text = PastaImagensNoSistema;
                txtLocal_Pasta_Imagens.Refresh();

                try
                {
                    // Ganrantir que seja todas as imagens que serão salvas a partir de agora a localização
                    // fixa no sistema será essa.
                    Local_ImagensOS dfg = new Local_ImagensOS();

                    dfg.Gravar(PastaImagensNoSistema);
                }
                catch
                {
                }
            }

            // ----------------------------------------
            if ((txtLocal_Pasta_Imagens.Text == "") ||
                (txtLocal_Pasta_Imagens.Text == string.Empty) ||
                (txtLocal_Pasta_Imagens.Text == null))
            {
                // Same fallback when no images folder path was read in the constructor, for
                // example on a first run.
                txtLocal_Pasta_Imagens.Text = PastaImagensNoSistema;
                txtLocal_Pasta_Imagens.Refresh();

                try
                {
                    // Ganrantir que seja todas as imagens que serão salvas a partir de agora a localização
                    // fixa no sistema será essa.
                    Local_ImagensOS dfg = new Local_ImagensOS();

                    dfg.Gravar(PastaImagensNoSistema);
                }
                catch
                {
                }
            }
        }
        private void frmMeuBackup_KeyDown(object sender, KeyEventArgs e)
        {
            // Bloquear Alt + F4
            if (e.Alt && e.KeyCode == Keys.F4)
            {
                // With KeyPreview on, marking the event handled stops the form from seeing Alt+F4
                // as a close request.
                e.Handled = true; // Cancela o evento
            }
        }
        /// <summary>
        /// Clears the stored backup location and switches the stored mode to manual, then reruns
        /// Load so every control reflects the new state.
        /// </summary>
        private void lblLimpar_Click(object sender, EventArgs e)
        {
            lblStatus.Text = "";

            LimpaLocalBackup_na_dll();
            SalvarAutoNao_na_dll();

            // Rerunning Load also repeats its 2-second sleep and the read and write of the backup
            // count.
            frmMeuBackup_Load(sender, e);
        }

        private void rbManual_CheckedChanged(object sender, EventArgs e)
        {
            // Runs whenever the radio changes state, unchecked as well as checked, and writes
            // "nao" each time.
            SalvarAutoNao_na_dll();
        }

        private void rbAuto_CheckedChanged(object sender, EventArgs e)
        {
            // Runs on both check and uncheck and writes "sim" each time.
            SalvarAutoSim_na_dll();
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {

            // Retorno para o Main ...
            this.Close();

        }

        // --------------------------------------------------------
        // Baccup da Pasta de Imagens de O.S (ImagensOS) inicio ...
        // --------------------------------------------------------
        private async void btnBaccupImagens_Click(object sender, EventArgs e)
        {
            // Verificar se a pasta de origem esta nula para pedir para selecionar nova origem !!

            // Origem ...
            if ((txtLocal_Pasta_Imagens.Text == "") ||
                (txtLocal_Pasta_Imagens.Text == string.Empty) ||
                (txtLocal_Pasta_Imagens.Text == null))
            {
                // An empty source or destination ends the click without a message; this also
                // covers the automatic call from Load.
                return;
            }

            // Destino ...
            if ((txtCaminhoBackupzip.Text == "") ||
                (txtCaminhoBackupzip.Text == string.Empty) ||
                (txtCaminhoBackupzip.Text == null))
            {
                return;
            }

            // Criar a pasta ImagensOS no destino ...
            string PastaDestino = txtCaminhoBackupzip.Text + "\\" + PastaPadrao;

            // Criar a pasta no destino ...
            if (!Directory.Exists(PastaDestino))
            {
                // Backups go into an ImagensOS subfolder of the chosen location, created on first
                // use.
                Directory.CreateDirectory(PastaDestino);
            }

            destinoPasta = PastaDestino;
            //
            origemPasta = txtLocal_Pasta_Imagens.Text;

            // ---------
            if ((string.IsNullOrEmpty(txtLocal_Pasta_Imagens.Text)) ||
                (string.IsNullOrEmpty(destinoPasta)))
            {
                return;
            }

            string origem = origemPasta;
            string destino = PastaDestino;

            // The destination was just created, so this mostly catches a missing source folder.
            // The images folder is then reset to the fixed folder and stored, and the user is told
            // to click again so the next run uses that folder.
            if (!Directory.Exists(origem) || !Directory.Exists(destino))
            {
                MessageBox.Show("Pronto, agora clique novamente em Fazer Backup!", "",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);

                txtLocal_Pasta_Imagens.Text = PastaImagensNoSistema;
                txtLocal_Pasta_Imagens.Refresh();

                try
                {
                    // Ganrantir que seja todas as imagens que serão salvas a partir de agora a localização
                    // fixa no sistema será essa.
                    Local_ImagensOS dfg = new Local_ImagensOS();

                    dfg.Gravar(PastaImagensNoSistema);
                }
                catch
                {
                }

                return;
            }

            // Iniciar barra de progresso ...
            progressBar1.Visible = true;
            // All action controls are locked so no second backup or restore can start while the
            // worker runs.
            progressBar1.Value = 0;
            checkBox1.Enabled = false;
            btnRestaurarImagens.Enabled = false;

            btnBaccupImagens.Enabled = false;

            lblStatus.Text = "Iniciando backup da Pasta de Imagens de O.S...";

            try
            {
                // Executar o backup em background ...
                await Task.Run(() =>
                {
                    // The worker updates controls through Invoke, which waits for the UI thread;
                    // that thread is free because this handler is suspended at the await.
                    CriarBackupImagensOS(origem, destino);
                });

                // Finaliza ...
                progressBar1.Value = 100;

                // An exception thrown in the worker is rethrown at the await, so this success text
                // appears only after a clean run.
                lblStatus.Text = "✅ Backup da pasta de imagens concluído com sucesso!";
            }
            catch (Exception)
            {

                lblStatus.Text = "❌ Erro durante o backup!";
            }
            finally
            {
                checkBox1.Enabled = true;
                // The restore button stays disabled even when checkBox1 is still ticked, because
                // CheckedChanged fires only on a change; the box must be toggled again.
                btnRestaurarImagens.Enabled = false;

                // Habilitar botões ...
                btnBaccupImagens.Enabled = true;

                // Finalizar barra ...
                progressBar1.Value = 0;
                progressBar1.Visible = false;
            }

            // Se foi clicado em back up automático dispose principal !!
            if (rbAuto.Checked)
            {
                // In automatic mode the form closes after the run, whether it succeeded or failed.
                Close();
            }
        }

        /// <summary>
        /// Restores into the folder shown in txtLocal_Pasta_Imagens. The file dialog starts in the
        /// ImagensOS subfolder of the backup location when one is set, and cancelling the dialog
        /// changes nothing.
        /// </summary>
        private async void btnRestaurarImagens_Click(object sender, EventArgs e)
        {
            string PastaOrigem = txtLocal_Pasta_Imagens.Text;

            // Diretório onde estar localizado os bakup feitos de imagens em zip ...
            string PastaDestino = txtCaminhoBackupzip.Text + "\\" + PastaPadrao;

            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                if (txtCaminhoBackupzip.Text != "")
                {
                    // Define o diretório em que o arquivo abrirá inicialmente
                    openFileDialog.InitialDirectory = PastaDestino;
                }

                DialogResult resultado = MessageBox.Show("Selecione o arquivo .Zip de backup de imagens para restaurar!",
                    "",
                 MessageBoxButtons.OK,
                 MessageBoxIcon.Information);

                // Define título e filtro de tipo ZIP ...
                openFileDialog.Title = "Selecione o arquivo de backup (.zip)";
                // Filter limits the dialog to .zip files.
                openFileDialog.Filter = "Arquivos ZIP (*.zip)|*.zip";

                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {

                    // Iniciar barra de progresso ...
                    progressBar1.Visible = true;
                    progressBar1.Value = 0;
                    checkBox1.Enabled = false;
                    btnRestaurarImagens.Enabled = false;

                    btnBaccupImagens.Enabled = false;

                    lblStatus.Text = "Iniciando restauração das pastas de imagens de O.S...";


                    // Caminho do arquivo .zip que foi selecionado
                    string arquivoZip = openFileDialog.FileName;

                    // sobrescrever is always true on this path, so files already present are
                    // replaced.
                    try
                    {
                        // Sobrescrever os arquivos
                        bool sobrescrever = true;

                        // Executar a restauração em background ...
                        await Task.Run(() =>
                        {
                            // Chama sua função de restauração
                            RestaurarBackupImagensOS(arquivoZip, PastaOrigem, sobrescrever);
                        });

                        // Finaliza ...
                        progressBar1.Value = 100;

                        lblStatus.Text = "✅ Restauração da pasta de imagens concluída com sucesso!";


                        // Shown only when the worker returned without an exception; skipped files
                        // do not count as a failure.
                        MessageBox.Show("Backup restaurado com sucesso!",
                            "Sucesso",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information);

                    }
                    catch (Exception ex)
                    {
                        lblStatus.Text = "❌ Erro durante a restauração!";

                        MessageBox.Show(
                            $"Erro ao restaurar backup:\n{ex.Message}",
                            "Erro",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error

                        );
                    }
                    finally
                    {
                        checkBox1.Enabled = true;
                        // As after a backup, the restore button is left disabled until checkBox1
                        // is toggled again.
                        btnRestaurarImagens.Enabled = false;

                        // Habilitar botões ...
                        btnBaccupImagens.Enabled = true;

                        // Finalizar barra ...
                        progressBar1.Value = 0;
                        progressBar1.Visible = false;

                    }

                }
            }
        }
        /// <summary>
        /// checkBox1 is the only control that enables the restore button. The backup and restore
        /// flows turn the button off afterwards, and Load ticks the box in restore mode.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox1.Checked)
            {
                btnRestaurarImagens.Enabled = true;
            }
            else
            {
                btnRestaurarImagens.Enabled = false;
            }
        }

        /// <summary>
        /// Runs on a worker thread, and every control change goes through Invoke. The zip name
        /// carries the time down to the second, so two runs within the same second produce the same
        /// name, and FileMode.Create overwrites the earlier zip.
        /// </summary>
        private void CriarBackupImagensOS(string pastaOrigem, string pastaDestino)
        {
            string nomeArquivoZip = $"BackupImagensOS_{DateTime.Now:yyyyMMdd_HHmmss}.zip";
            string caminhoCompleto = Path.Combine(pastaDestino, nomeArquivoZip);

            // Atualiza mensagem ...
            this.Invoke((Action)(() =>
            {
                lblStatus.Text = "Analisando arquivos...";
                progressBar1.Value = 5;
            }));

            // Includes files in every subfolder. An empty source folder still yields a zip file
            // with no entries.
            var arquivos = Directory.GetFiles(pastaOrigem, "*", SearchOption.AllDirectories);

            // Total de bytes a copiar ...
            long totalBytes = arquivos.Sum(f => new FileInfo(f).Length);
            long bytesCopiados = 0;

            using (FileStream fsOut = new FileStream(caminhoCompleto, FileMode.Create))
            using (ZipArchive zip = new ZipArchive(fsOut, ZipArchiveMode.Create))
            {
                foreach (string arquivo in arquivos)
                {
                    // Removes the source prefix plus one separator to get the entry path. Source
                    // C:\App\ImagensOS with file C:\App\ImagensOS\12\a.jpg gives entry 12\a.jpg,
                    // which keeps the subfolder layout for restore.
                    string caminhoRelativo = arquivo.Substring(pastaOrigem.Length + 1);
                    var entry = zip.CreateEntry(caminhoRelativo, CompressionLevel.Optimal);

                    using (Stream saida = entry.Open())
                    using (FileStream fsIn = new FileStream(arquivo, FileMode.Open, FileAccess.Read))
                    {
                        // Copies in 1 MiB chunks and reports progress after each chunk.
                        byte[] buffer = new byte[1024 * 1024];
                        int bytesLidos;

                        while ((bytesLidos = fsIn.Read(buffer, 0, buffer.Length)) > 0)
                        {

                            saida.Write(buffer, 0, bytesLidos);

                            bytesCopiados += bytesLidos;

                            // Maps the copied fraction onto 10 to 90: 50 MB of 200 MB gives 0.25 ×
                            // 80 + 10 = 30. The Min below holds the bar at 90 if files grew after
                            // being measured.
                            int progresso = (int)((bytesCopiados / (double)totalBytes) * 80) + 10;
                            // Atualiza a barra do WinForms ...
                            this.Invoke((Action)(() =>
                            {
                                progressBar1.Value = Math.Min(progresso, 90);
                                lblStatus.Text = $"Compactando: {FormatarTamanho(bytesCopiados)} / {FormatarTamanho(totalBytes)}";
                            }));

                        }
                    }
                }
            }

            // Atualizar mensagem !
            this.Invoke((Action)(() =>
            {
                lblStatus.Text = "Limpando backups antigos...";
                progressBar1.Value = 90;
            }));


            // Apagar bakup antigo ...
            LimparBackupsAntigos(pastaDestino, qtdBackupInt);

            // Atualizar mensagem inal!
            this.Invoke((Action)(() =>
            {
                lblStatus.Text = "Finalizando backup da pasta de imagens...";
                progressBar1.Value = 95;
            }));

            // Holds the worker 300 ms on the 95% status before the caller sets 100 and then hides
            // the bar.
            Thread.Sleep(300);
        }


        /// <summary>
        /// Runs on a worker thread. It extracts every entry under pastaDestino and refuses any
        /// entry that would resolve outside that folder.
        /// </summary>
        private void RestaurarBackupImagensOS(string arquivoZip, string pastaDestino, bool sobrescreverArquivos)
        {
            this.Invoke((Action)(() =>
            {
                lblStatus.Text = "Analisando conteúdo do backup...";
                progressBar1.Value = 5;
            }));

            if (!Directory.Exists(pastaDestino))
                Directory.CreateDirectory(pastaDestino);

            // Caminho completo da pasta de destino, usado para manter a extração dentro dela ...
            string pastaBase = Path.GetFullPath(pastaDestino);
            // The trailing separator keeps the prefix check from matching a sibling folder. With
            // base C:\x\ImagensOS\, the entry ../ImagensOS2/a.jpg resolves to
            // C:\x\ImagensOS2\a.jpg, which fails StartsWith.
            if (!pastaBase.EndsWith(Path.DirectorySeparatorChar.ToString()))
                pastaBase += Path.DirectorySeparatorChar;

            // Primeiro, obter o total de bytes para calcular o progresso ..
            long totalBytes = 0;
            long bytesExtraidos = 0;

            // The zip is opened twice: once to sum the uncompressed sizes for progress, then again
            // to extract.
            using (FileStream zipStreamProbe = new FileStream(arquivoZip, FileMode.Open, FileAccess.Read))
            using (ZipArchive zipProbe = new ZipArchive(zipStreamProbe, ZipArchiveMode.Read))
            {
                totalBytes = zipProbe.Entries.Sum(e => e.Length);
            }

            using (FileStream zipStream = new FileStream(arquivoZip, FileMode.Open, FileAccess.Read))
            using (ZipArchive zip = new ZipArchive(zipStream, ZipArchiveMode.Read))
            {
                foreach (ZipArchiveEntry entry in zip.Entries)
                {
                    string destino = Path.GetFullPath(Path.Combine(pastaBase, entry.FullName));

                    // One escaping entry stops the whole restore with an IOException. Files
                    // extracted before it stay in place.
                    if (!destino.StartsWith(pastaBase, StringComparison.OrdinalIgnoreCase))
                        throw new IOException($"O item '{entry.FullName}' do backup está fora da pasta de destino.");

                    // Criar subpastas
                    string dir = Path.GetDirectoryName(destino);
                    if (!string.IsNullOrEmpty(dir))
                        Directory.CreateDirectory(dir);

                    // An entry with an empty Name is a folder entry, so only its folders are
                    // created by the step above.
                    if (!string.IsNullOrEmpty(entry.Name))
                    {
                        // A file that cannot be deleted, for example because it is in use, is
                        // skipped and keeps its old contents. Its bytes are never counted, so the
                        // bar can finish below 95.
                        if (File.Exists(destino))
                        {
                            // Se não for para sobrescrever, ignora este arquivo
                            if (!sobrescreverArquivos)
                                continue;

                            // Tenta apagar antes de extrair
                            try
                            {
                                File.Delete(destino);
                            }
                            catch
                            {
                                // Se estiver em uso, ignora
                                continue;
                            }
                        }

                        // A folder with the same name as the file is removed recursively before
                        // the write; a failure there is ignored.
                        if (Directory.Exists(destino) && sobrescreverArquivos)
                        {
                            try
                            {
                                Directory.Delete(destino, true);
                            }
                            catch { }
                        }

                        using (Stream input = entry.Open())
                        using (FileStream output = new FileStream(destino, FileMode.Create, FileAccess.Write))
                        {
                            byte[] buffer = new byte[1024 * 1024];
                            int bytesLidos;
                            while ((bytesLidos = input.Read(buffer, 0, buffer.Length)) > 0)
                            {
                                output.Write(buffer, 0, bytesLidos);
                                bytesExtraidos += bytesLidos;

                                // Maps the extracted fraction onto 5 to 95: 30 MB of 60 MB gives
                                // 0.5 × 90 + 5 = 50.
                                int progresso = (int)((bytesExtraidos / (double)totalBytes) * 90) + 5; // vai de 5 → 95%

                                // Atualiza a barra do WinForms ...
                                this.Invoke((Action)(() =>
                                {
                                    progressBar1.Value = Math.Min(progresso, 95);
                                    lblStatus.Text = $"Extraindo: {FormatarTamanho(bytesExtraidos)} / {FormatarTamanho(totalBytes)}";
                                }));

                            }
                        }
                    }
                }
            }

            // Atualizar mensagem !
            this.Invoke((Action)(() =>
            {
                lblStatus.Text = "Finalizando restauração...";
                progressBar1.Value = 95;
            }));
            Thread.Sleep(300);
        }

        /// <summary>
        /// Divides by 1024 until the value drops below 1024 or reaches TB. 1536 gives 1.5 KB, 0
        /// gives 0 B, and the decimal separator follows the current culture.
        /// </summary>
        private string FormatarTamanho(long bytes)
        {
            string[] tamanhos = { "B", "KB", "MB", "GB", "TB" };
            double tamanho = bytes;
            int i = 0;

            while (tamanho >= 1024 && i < tamanhos.Length - 1)
            {
                tamanho /= 1024d;
                i++;
            }

            return $"{tamanho:0.##} {tamanhos[i]}";
        }
        // --------------------------------------------------------
        // Baccup da Pasta de Imagens de O.S (ImagensOS) final ...
        // --------------------------------------------------------

        private void SalvarLocalBackup_na_dll()
        {
            try
            {
                // The check reads the text box, but the value written is the LocalSalvarBackup
                // field. A null field throws on Trim, and the catch swallows that.
                if (txtCaminhoBackupzip.Text == "")
                {
                    return;
                }

                LocalBackupSalvo dll = new LocalBackupSalvo();

                dll.Gravar(LocalSalvarBackup.Trim());
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Clears the field, the stored value and the text box together so all three agree; there
        /// is no try here.
        /// </summary>
        private void LimpaLocalBackup_na_dll()
        {
            LocalSalvarBackup = "";

            LocalBackupSalvo dll = new LocalBackupSalvo();

            dll.Gravar(LocalSalvarBackup.Trim());

            txtCaminhoBackupzip.Text = "";

        }

        private void LerLocalBackup_na_dll()
        {
            try
            {
                LocalBackupSalvo acessa = new LocalBackupSalvo();
                string bd_resp_bkp = acessa.Ler_Arquivo();

                // An empty stored value leaves both the text box and the field as they were.
                if (bd_resp_bkp == "")
                {
                    return;
                }

                txtCaminhoBackupzip.Text = bd_resp_bkp;

                LocalSalvarBackup = bd_resp_bkp;
            }
            catch (Exception)
            {
            }
        }

        private void SalvarAutoSim_na_dll()
        {
            try
            {
                Auto dll = new Auto();

                // "sim" is the exact value that Load and LerAutoSimNao_na_dll test for automatic
                // mode.
                dll.Gravar("sim");
            }
            catch (Exception)
            {
            }
        }

        private void SalvarAutoNao_na_dll()
        {
            try
            {
                Auto dll = new Auto();

                dll.Gravar("nao");
            }
            catch (Exception)
            {
            }
        }
        private void LerAutoSimNao_na_dll()
        {
            try
            {
                Auto acessa = new Auto();
                string bd_resp_bkp = acessa.Ler_Arquivo();

                if (bd_resp_bkp == "")
                {
                    return;
                }

                // "sim" selects automatic; any other non-empty value selects manual. An empty
                // value keeps the designer default, where rbManual is checked.
                if (bd_resp_bkp == "sim")
                {
                    rbAuto.Checked = true;
                }
                else if (bd_resp_bkp == "nao")
                {
                    rbManual.Checked = true;
                }
                else
                {
                    rbManual.Checked = true;
                }
            }
            catch (Exception)
            {
            }
        }

        private void SalvarLocalQTDBackup_na_dll()
        {
            try
            {
                // An empty value or "0" is never stored, so a count of zero cannot reach
                // LimparBackupsAntigos through this path.
                if ((qtdBackupString == "") ||
                   (qtdBackupString == "0") ||
                   (qtdBackupString == null) ||
                   (qtdBackupString == string.Empty))
                {
                    return;
                }

                qtdBackup dll = new qtdBackup();

                dll.Gravar(qtdBackupString.Trim());
            }
            catch (Exception)
            {
            }

            // Rereads the value so qtdBackupInt matches what was just stored.
            LerLocalqtdBackup_na_dll();
        }

        private void LerLocalqtdBackup_na_dll()
        {
            try
            {
                qtdBackup acessa = new qtdBackup();
                string bd_resp_bkp = acessa.Ler_Arquivo();

                if ((bd_resp_bkp == "") ||
                   (bd_resp_bkp == "0") ||
                   (bd_resp_bkp == null) ||
                   (bd_resp_bkp == string.Empty))
                {
                    return;
                }

                // The string is assigned before parsing. On non-numeric text int.Parse throws,
                // qtdBackupString keeps that text and qtdBackupInt keeps its earlier value.
                qtdBackupString = bd_resp_bkp;

                if (qtdBackupString != "")
                {
                    qtdBackupInt = int.Parse(qtdBackupString);
                }
                else
                {
                    qtdBackupString = "20";
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Locks every action control; HabilitaInicio is its counterpart.
        /// </summary>
        private void DesabilitaInicio()
        {
            checkBox1.Enabled = false;
            rbManual.Enabled = false;
            rbAuto.Enabled = false;
            btnBaccupImagens.Enabled = false;
            btnRestaurarImagens.Enabled = false;
        }

        private void HabilitaInicio()
        {
            checkBox1.Enabled = true;
            rbManual.Enabled = true;
            rbAuto.Enabled = true;

            btnBaccupImagens.Enabled = true;
            // Restore stays off here too, so only checkBox1 can turn it on.
            btnRestaurarImagens.Enabled = false;
        }

        // Limpar backUps de imagens de OS antigos ...
        private void LimparBackupsAntigos(string pastaDestino, int quantidadeParaManter)
        {
            // Looks only at *.zip files directly in the folder, newest creation time first. Skip
            // keeps the first n, so with 23 zips and 20 to keep, the 3 oldest are deleted.
            var backups = new DirectoryInfo(pastaDestino)
                   .GetFiles("*.zip")
                   .OrderByDescending(f => f.CreationTime) // mais recentes primeiro
                   .ToList();

            if (backups.Count > quantidadeParaManter)
            {
                // Pega os que excedem a quantidade permitida
                var paraApagar = backups.Skip(quantidadeParaManter);

                foreach (var arquivo in paraApagar)
                {
                    try
                    {
                        // A zip that cannot be deleted stays, so the folder can briefly hold more
                        // than the count.
                        arquivo.Delete();
                    }
                    catch
                    {
                        // Se der erro (ex: arquivo em uso), só ignora
                    }
                }
            }
        }

        // --------------------------------

        private void LerLocalPasta()
        {
            /// O banco de dados e a pasta de imagens de OS sempre ficaram
            /// no mesmo caminho no sistema! Por exemplo: C:\\SistemaOld

            // Primeiro vamos recuperar o caminho onde ficar salva a pasta de imagens dos Clientes ...
            try
            {
                Local_ImagensOS acessa = new Local_ImagensOS();
                // An empty stored value leaves the label empty, which makes Load fall back to the
                // fixed folder.
                string ebd_resp_bkp = acessa.Ler_Arquivo();

                if (ebd_resp_bkp == "")
                {
                    return;
                }

                caminhoPastaImagemOS = ebd_resp_bkp;

                txtLocal_Pasta_Imagens.Text = caminhoPastaImagemOS;

            }
            catch (Exception)
            {
            }
        }

        // --------------------------------
        // Componentes da tela ...
        // --------------------------------

        private System.ComponentModel.IContainer components;
        private Label lblStatus;
        internal GroupBox GroupBox1;
        private ToolTip toolTip1;
        /// <summary>
        /// The images folder is shown in a Label, so only code can change it.
        /// </summary>
        private Label txtLocal_Pasta_Imagens;
        private PictureBox pictureBox2;
        private Label label4;
        private Label label5;
        private Button btnRestaurarImagens;
        private Button btnBaccupImagens;
        internal Button btnFechar;
        /// <summary>
        /// Read-only, so the backup location is set only by code.
        /// </summary>
        private TextBox txtCaminhoBackupzip;
        private Label lblMensagem;
        private ProgressBar progressBar1;
        private CheckBox checkBox1;
        private Label label1;
        private RadioButton rbAuto;
        private RadioButton rbManual;
        private Panel panel1;

        protected override void Dispose(bool disposing)
        {
            // components holds the ToolTip created with it in InitializeComponent, so this
            // releases it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both radio buttons start disabled with rbManual checked, and their CheckedChanged
        /// handlers are attached after those values are set, so the designer defaults write
        /// nothing.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMeuBackup));
            this.lblStatus = new Label();
            this.GroupBox1 = new GroupBox();
            this.panel1 = new Panel();
            this.rbManual = new RadioButton();
            this.rbAuto = new RadioButton();
            this.checkBox1 = new CheckBox();
            this.progressBar1 = new ProgressBar();
            this.txtLocal_Pasta_Imagens = new Label();
            this.btnRestaurarImagens = new Button();
            this.btnBaccupImagens = new Button();
            this.pictureBox2 = new PictureBox();
            this.label5 = new Label();
            this.label4 = new Label();
            this.toolTip1 = new ToolTip(this.components);
            this.btnFechar = new Button();
            this.txtCaminhoBackupzip = new TextBox();
            this.lblMensagem = new Label();
            this.label1 = new Label();
            this.GroupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // lblStatus
            // 
            this.lblStatus.BackColor = Color.Transparent;
            this.lblStatus.Font = new Font("Century Gothic", 15.75F);
            this.lblStatus.ForeColor = Color.FromArgb(0, 64, 64);
            this.lblStatus.Location = new Point(9, 184);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new Size(747, 24);
            this.lblStatus.TabIndex = 178;
            this.lblStatus.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // GroupBox1
            // 
            this.GroupBox1.Controls.Add(this.panel1);
            this.GroupBox1.Controls.Add(this.checkBox1);
            this.GroupBox1.Controls.Add(this.progressBar1);
            this.GroupBox1.Controls.Add(this.lblStatus);
            this.GroupBox1.Controls.Add(this.txtLocal_Pasta_Imagens);
            this.GroupBox1.Controls.Add(this.btnRestaurarImagens);
            this.GroupBox1.Controls.Add(this.btnBaccupImagens);
            this.GroupBox1.Controls.Add(this.pictureBox2);
            this.GroupBox1.Controls.Add(this.label5);
            this.GroupBox1.Controls.Add(this.label4);
            this.GroupBox1.Location = new Point(11, 72);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.Size = new Size(759, 232);
            this.GroupBox1.TabIndex = 208;
            this.GroupBox1.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rbManual);
            this.panel1.Controls.Add(this.rbAuto);
            this.panel1.Location = new Point(20, 122);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(10, 27);
            this.panel1.TabIndex = 196;
            // 
            // rbManual
            // 
            this.rbManual.AutoSize = true;
            this.rbManual.Checked = true;
            this.rbManual.Enabled = false;
            this.rbManual.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.rbManual.Location = new Point(141, 13);
            this.rbManual.Name = "rbManual";
            this.rbManual.Size = new Size(67, 19);
            this.rbManual.TabIndex = 183;
            this.rbManual.TabStop = true;
            this.rbManual.Text = "Manual";
            this.rbManual.UseVisualStyleBackColor = true;
            this.rbManual.CheckedChanged += new EventHandler(this.rbManual_CheckedChanged);
            // 
            // rbAuto
            // 
            this.rbAuto.AutoSize = true;
            this.rbAuto.Enabled = false;
            this.rbAuto.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.rbAuto.Location = new Point(9, 13);
            this.rbAuto.Name = "rbAuto";
            this.rbAuto.Size = new Size(86, 19);
            this.rbAuto.TabIndex = 184;
            this.rbAuto.Text = "Automático";
            this.rbAuto.UseVisualStyleBackColor = true;
            this.rbAuto.CheckedChanged += new EventHandler(this.rbAuto_CheckedChanged);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new Point(491, 122);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new Size(15, 14);
            this.checkBox1.TabIndex = 195;
            this.toolTip1.SetToolTip(this.checkBox1, "Habilitar botão de restaurar ...");
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new EventHandler(this.checkBox1_CheckedChanged);
            // 
            // progressBar1
            // 
            this.progressBar1.Dock = DockStyle.Bottom;
            this.progressBar1.Location = new Point(3, 206);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new Size(753, 23);
            this.progressBar1.TabIndex = 192;
            // 
            // txtLocal_Pasta_Imagens
            // 
            this.txtLocal_Pasta_Imagens.BackColor = Color.Transparent;
            this.txtLocal_Pasta_Imagens.BorderStyle = BorderStyle.FixedSingle;
            this.txtLocal_Pasta_Imagens.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtLocal_Pasta_Imagens.Location = new Point(69, 42);
            this.txtLocal_Pasta_Imagens.Name = "txtLocal_Pasta_Imagens";
            this.txtLocal_Pasta_Imagens.Size = new Size(684, 54);
            this.txtLocal_Pasta_Imagens.TabIndex = 193;
            // 
            // btnRestaurarImagens
            // 
            this.btnRestaurarImagens.BackColor = Color.FromArgb(40, 40, 60);
            this.btnRestaurarImagens.Cursor = Cursors.Hand;
            this.btnRestaurarImagens.FlatAppearance.BorderSize = 0;
            this.btnRestaurarImagens.FlatAppearance.MouseOverBackColor = Color.FromArgb(0, 150, 136);
            this.btnRestaurarImagens.FlatStyle = FlatStyle.Flat;
            this.btnRestaurarImagens.Font = new Font("Microsoft Sans Serif", 12F);
            this.btnRestaurarImagens.ForeColor = Color.White;
            this.btnRestaurarImagens.Image = ((Image)(resources.GetObject("btnRestaurarImagens.Image")));
            this.btnRestaurarImagens.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnRestaurarImagens.Location = new Point(450, 101);
            this.btnRestaurarImagens.Name = "btnRestaurarImagens";
            this.btnRestaurarImagens.Size = new Size(303, 56);
            this.btnRestaurarImagens.TabIndex = 190;
            this.btnRestaurarImagens.TabStop = false;
            this.btnRestaurarImagens.Text = "Restaurar Backup Imagens OS";
            this.btnRestaurarImagens.TextAlign = ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btnRestaurarImagens, "Restaurar imagens na pasta de imagens do sistema.");
            this.btnRestaurarImagens.UseVisualStyleBackColor = false;
            this.btnRestaurarImagens.Click += new EventHandler(this.btnRestaurarImagens_Click);
            // 
            // btnBaccupImagens
            // 
            this.btnBaccupImagens.BackColor = Color.FromArgb(40, 40, 60);
            this.btnBaccupImagens.Cursor = Cursors.Hand;
            this.btnBaccupImagens.FlatAppearance.BorderSize = 0;
            this.btnBaccupImagens.FlatAppearance.MouseOverBackColor = Color.FromArgb(0, 150, 136);
            this.btnBaccupImagens.FlatStyle = FlatStyle.Flat;
            this.btnBaccupImagens.Font = new Font("Microsoft Sans Serif", 12F);
            this.btnBaccupImagens.ForeColor = Color.White;
            this.btnBaccupImagens.Image = ((Image)(resources.GetObject("btnBaccupImagens.Image")));
            this.btnBaccupImagens.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnBaccupImagens.Location = new Point(69, 101);
            this.btnBaccupImagens.Name = "btnBaccupImagens";
            this.btnBaccupImagens.Size = new Size(347, 56);
            this.btnBaccupImagens.TabIndex = 189;
            this.btnBaccupImagens.TabStop = false;
            this.btnBaccupImagens.Text = "Backup Imagens OS";
            this.btnBaccupImagens.UseVisualStyleBackColor = false;
            this.btnBaccupImagens.Click += new EventHandler(this.btnBaccupImagens_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new Point(20, 42);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new Size(45, 54);
            this.pictureBox2.TabIndex = 192;
            this.pictureBox2.TabStop = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Century Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new Point(69, 17);
            this.label5.Name = "label5";
            this.label5.Size = new Size(290, 20);
            this.label5.TabIndex = 187;
            this.label5.Text = "Localização FIXA da pasta ImagensOS";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Century Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = Color.Red;
            this.label4.Location = new Point(416, 17);
            this.label4.Name = "label4";
            this.label4.Size = new Size(329, 20);
            this.label4.TabIndex = 187;
            this.label4.Text = "[ Atenção.: Nunca altere essa localização. ]";
            // 
            // btnFechar
            // 
            this.btnFechar.BackColor = Color.DarkRed;
            this.btnFechar.Cursor = Cursors.Hand;
            this.btnFechar.FlatAppearance.BorderColor = Color.Gray;
            this.btnFechar.FlatAppearance.MouseOverBackColor = Color.Firebrick;
            this.btnFechar.FlatStyle = FlatStyle.Flat;
            this.btnFechar.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.ForeColor = Color.White;
            this.btnFechar.Image = ((Image)(resources.GetObject("btnFechar.Image")));
            this.btnFechar.Location = new Point(718, 11);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new Size(47, 47);
            this.btnFechar.TabIndex = 205;
            this.btnFechar.TabStop = false;
            this.toolTip1.SetToolTip(this.btnFechar, "Fechar Tela ...");
            this.btnFechar.UseVisualStyleBackColor = false;
            this.btnFechar.Click += new EventHandler(this.btnFechar_Click);
            // 
            // txtCaminhoBackupzip
            // 
            this.txtCaminhoBackupzip.BackColor = SystemColors.GradientInactiveCaption;
            this.txtCaminhoBackupzip.BorderStyle = BorderStyle.FixedSingle;
            this.txtCaminhoBackupzip.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtCaminhoBackupzip.Location = new Point(14, 333);
            this.txtCaminhoBackupzip.Multiline = true;
            this.txtCaminhoBackupzip.Name = "txtCaminhoBackupzip";
            this.txtCaminhoBackupzip.ReadOnly = true;
            this.txtCaminhoBackupzip.Size = new Size(753, 26);
            this.txtCaminhoBackupzip.TabIndex = 200;
            this.txtCaminhoBackupzip.TabStop = false;
            this.toolTip1.SetToolTip(this.txtCaminhoBackupzip, "Caminho onde foi salvo o último backup.");
            // 
            // lblMensagem
            // 
            this.lblMensagem.BackColor = Color.Transparent;
            this.lblMensagem.Font = new Font("Century Gothic", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblMensagem.ForeColor = Color.Green;
            this.lblMensagem.Location = new Point(8, 16);
            this.lblMensagem.Name = "lblMensagem";
            this.lblMensagem.Size = new Size(688, 36);
            this.lblMensagem.TabIndex = 201;
            this.lblMensagem.Text = "Backup da pasta de Imagens de O.S";
            this.lblMensagem.TextAlign = ContentAlignment.MiddleCenter;
            this.lblMensagem.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Century Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(14, 312);
            this.label1.Name = "label1";
            this.label1.Size = new Size(294, 20);
            this.label1.TabIndex = 213;
            this.label1.Text = "Local onde está sendo salvo o backup";
            // 
            // frmMeuBackup
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.InactiveCaption;
            this.ClientSize = new Size(781, 363);
            this.ControlBox = false;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.GroupBox1);
            this.Controls.Add(this.btnFechar);
            this.Controls.Add(this.lblMensagem);
            this.Controls.Add(this.txtCaminhoBackupzip);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMeuBackup";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Tela de backup e restauração da pasta ImagensOS ...";
            this.Load += new EventHandler(this.frmMeuBackup_Load);
            this.KeyDown += new KeyEventHandler(this.frmMeuBackup_KeyDown);
            this.GroupBox1.ResumeLayout(false);
            this.GroupBox1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
