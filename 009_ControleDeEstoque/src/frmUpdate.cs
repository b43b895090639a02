/*
 * Runs an updater window: on load it downloads a version string from the address in
 * url.colpl.VersNsite and compares it with Application.ProductVersion. If the remote version is
 * newer and the user accepts, a BackgroundWorker re-checks and fills in the labels while a
 * WebClient downloads the installer. When the download completes, the file is started and the
 * process exits. Every failure path copies VariaveisPublicas.LinkAtualizacao to the clipboard and
 * shows it, so the user can download the update by hand.
 */
using Ferramentas;
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace ControleDeEstoque
{
    public partial class frmUpdate : Form
    {
        public frmUpdate()
        {
            InitializeComponent();
            // Sets the process-wide protocol before any WebClient is created, so every HTTPS
            // request below, and later ones in the process, negotiates TLS 1.2.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
        }
        private void frmUpdate_Load(object sender, EventArgs e)
        {
            // Creates the folder only when it is missing; CreateDirectory also creates any missing
            // parent folders.
            if (!Directory.Exists(url.colpl.FolderName))
            {
                Directory.CreateDirectory(url.colpl.FolderName);
            }

            try
            {
                string urlVersion = url.colpl.VersNsite;
                string newVersion = new WebClient().DownloadString(urlVersion);

                string urlNumVers = url.colpl.VersNsite;
                string versPvr = new WebClient().DownloadString(urlNumVers);
                string versProd = Application.ProductVersion.ToString();

                if (new Version(newVersion) > new Version(versProd))
                {
                    if (MessageBox.Show("Uma nova versão: " + versPvr + " está disponível para download.\r\nDeseja baixa-la agora ?\r\n",
                                        "",
                                        MessageBoxButtons.YesNo,
                                        MessageBoxIcon.Question) == DialogResult.No)
                    {
                        this.Close();
                        return;
                    }
                }
                else if (new Version(newVersion) <= new Version(versProd))
                {
                    MessageBox.Show("Sua versão: " + versPvr + " já está atualizada! ...",
                                    "",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Asterisk);
                    this.Close();
                    return;
                }
            }
            catch
            {
                // Any network or parse failure from the check above ends here; the form then
                // closes and nothing is downloaded.
                Clipboard.SetText(VariaveisPublicas.LinkAtualizacao);
                MessageBox.Show("\n\nO Link:\n\n" + VariaveisPublicas.LinkAtualizacao + "\n\nFoi Copiado com sucesso!\n\n Cole em um navegador de internet de sua preferência e baixe o atualizador ...",
                                            "",
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Asterisk);
                this.Close();
                return;
            }

            try
            {
                // These labels stay hidden until checkUpdate decides, on the worker thread,
                // whether to show them.
                lblNovaVersaoDisponivel.Hide();
                RotuloNovaVersaoDisponivel.Hide();
                // The worker starts before the connectivity probe, so its check runs in parallel
                // with the steps below. RunWorkerAsync throws if the worker is already busy.
                bw_VerificaUpdate.RunWorkerAsync();

                lblVersaoAtual.Text = Application.ProductVersion.ToString();

                // If the probe fails, the method returns with the form still open and no download
                // started.
                if (!CheckForInternetConnection())
                {
                    lblMensagemSuperior.Text = "Você precisa de uma conexão com a internet!";
                    lblNovaVersaoDisponivel.Text = "..........";
                    return;
                }

                WebClient wc = new WebClient();
                wc.DownloadFileCompleted += DownloadArquivoCompleto;
                // The download runs in the background to the path in url.colpl.NomeMsi.
                // DownloadArquivoCompleto is raised when it ends, whether it succeeded or failed.
                wc.DownloadFileAsync(new System.Uri(url.colpl.UrlDown), url.colpl.NomeMsi);
                lblMensagemSuperior.Visible = false;
                lblTop.Visible = true;

            }
            catch
            {
                Clipboard.SetText(VariaveisPublicas.LinkAtualizacao);
                MessageBox.Show("\n\nO Link:\n\n" + VariaveisPublicas.LinkAtualizacao + "\n\nFoi Copiado com sucesso!\n\n Cole em um navegador de internet de sua preferência e baixe o atualizador ...",
                                            "",
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Asterisk);
            }

        }
        /// <summary>
        /// Runs on the worker thread: the first download happens there, and the label updates are
        /// passed through Invoke because controls may only be changed on the UI thread. The second
        /// DownloadString inside the lambda runs on the UI thread.
        /// </summary>
        private void checkUpdate()
        {

            string urlVersion = url.colpl.VersNsite;
            string newVersion = new WebClient().DownloadString(urlVersion);
            string currentVersion = Application.ProductVersion.ToString();

            this.Invoke((Action)(() =>
            {
                if (new Version(newVersion) > new Version(currentVersion))
                {
                    lblMensagemSuperior.Text = "Aguarde o download ser concluido! ...\r\nNão feche essa tela! ...\r\n";
                    lblNovaVersaoDisponivel.Text = new WebClient().DownloadString(urlVersion) + "  >>> Fazendo download ...";
                    lblNovaVersaoDisponivel.Show();
                    RotuloNovaVersaoDisponivel.Show();
                }
                else
                {
                    lblMensagemSuperior.Text = "Sua versão está atualizada.";
                    lblNovaVersaoDisponivel.Hide();
                    RotuloNovaVersaoDisponivel.Hide();
                    return;
                }


            }));


        }

        /// <summary>
        /// Returns true only when a stream to url.colpl.InternetCon opens; any exception, such as a
        /// DNS or HTTP failure, yields false.
        /// </summary>
        public static bool CheckForInternetConnection()
        {
            try
            {
                using (var client = new WebClient())
                {
                    using (client.OpenRead(url.colpl.InternetCon))
                        return true;
                }
            }
            catch
            {
                return false;
            }
        }

        private void DownloadArquivoCompleto(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            try
            {
                // Rethrowing the reported error sends a failed download into the same fallback
                // catch as other errors.
                if (e.Error != null) throw e.Error;
                Process.Start(url.colpl.NomeMsi);
                // Ends the whole process with exit code 1 immediately after handing the installer
                // to Process.Start, so no further form code runs.
                Environment.Exit(1);
            }
            catch
            {
                Clipboard.SetText(VariaveisPublicas.LinkAtualizacao);
                MessageBox.Show("\n\nO Link:\n\n" + VariaveisPublicas.LinkAtualizacao + "\n\nFoi Copiado com sucesso!\n\n Cole em um navegador de internet de sua preferência e baixe o atualizador ...",
                                            "",
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Asterisk);
                this.Close();
            }
        }

        /// <summary>
        /// Exceptions from checkUpdate are caught on the worker thread. The form is closed through
        /// Invoke because it belongs to the UI thread.
        /// </summary>
        private void bw_VerificaUpdate_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                checkUpdate();
            }
            catch
            {
                // Clipboard access needs an STA thread and the worker's thread-pool thread is MTA,
                // so a failure here is ignored and the message is still shown.
                try { Clipboard.SetText(VariaveisPublicas.LinkAtualizacao); }
                catch { }
                MessageBox.Show("\n\nO Link:\n\n" + VariaveisPublicas.LinkAtualizacao + "\n\nFoi Copiado com sucesso!\n\n Cole em um navegador de internet de sua preferência e baixe o atualizador ...",
                                            "",
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Asterisk);
                this.Invoke((Action)this.Close);
            }
        }

        private void bw_VerificaUpdate_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            try
            {
                // Runs on the UI thread after the worker ends; the worker is restarted only when
                // the run is reported as cancelled.
                if (e.Cancelled) bw_VerificaUpdate.RunWorkerAsync();
            }
            catch
            {
                Clipboard.SetText(VariaveisPublicas.LinkAtualizacao);
                MessageBox.Show("\n\nO Link:\n\n" + VariaveisPublicas.LinkAtualizacao + "\n\nFoi Copiado com sucesso!\n\n Cole em um navegador de internet de sua preferência e baixe o atualizador ...",
                                            "",
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Asterisk);
                this.Close();
            }
        }
    }
}
