using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace BackupDriver
{
    /// <summary>
    /// Runs one job of a backup program through its own screens and prints the modal windows
    /// it opened ("tela: NAME"). Usage: BackupDriver JOB [FOLDER].
    /// </summary>
    static class Program
    {
        static int Main(string[] args)
        {
            string job = args[0], pasta = args.Length > 1 ? args[1] : "";
            Func<Form, bool> responder = null;
            Action acao;
            switch (job)
            {
                case "backup-local": acao = () => Clicar001(pasta, "btnEscolherLocalBackup", null); break;
                case "restaurar-local": acao = () => Clicar001(pasta, "btnRestaurar", null); break;
                case "restaurar-outro": acao = () => Clicar001("", "btnOutroBk", pasta); break;
                case "restaurar-outro-apos-errada":
                    // First a folder without the pair (the program's own), then the folder dialog
                    // of the second click answered with FOLDER.
                    acao = () => Clicar001("", "btnOutroBk", Application.StartupPath, 2);
                    responder = f =>
                    {
                        if (f.GetType().Name != "DialogForm") return false;
                        var frm = Application.OpenForms.OfType<NovoSistemaBackup.frmBackup>().Single();
                        ((FolderBrowserDialog)typeof(NovoSistemaBackup.frmBackup).GetField("FolderBrowser", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(frm)).SelectedPath = pasta;
                        Telas.Responder(f, DialogResult.OK);
                        return true;
                    };
                    break;
                case "resetar-local":
                    acao = () => Clicar001(pasta, "button1", null);
                    responder = f =>
                    {
                        if (!(f is NovoSistemaBackup.frmImputeBox)) return false;
                        Telas.Todos(f).OfType<TextBox>().Single().Text = "DELETAR DADOS";
                        ((Button)f.AcceptButton).PerformClick();
                        return true;
                    };
                    break;
                case "sql":
                    // The SQL Server program as the main menu starts it; a configuration screen
                    // is left with its close button.
                    acao = () => Application.Run(new BackupSqlServer.frmBackup());
                    responder = f =>
                    {
                        if (f is BackupSqlServer.frmMeuBackup) return true;
                        if (!(f is BackupSqlServer.frmConfigurarServidor)) return false;
                        Telas.Controle<Button>(f, "btnFechar").PerformClick();
                        return true;
                    };
                    break;
                case "fechar-local":
                    // Backup.exe as its Main starts it, left with its close button.
                    acao = () => Rodar(new NovoSistemaBackup.frmBackup(), f => Telas.Controle<Button>(f, "button2").PerformClick());
                    break;
                case "fechar-sql":
                    // The SQL Server program's screen closed as its window's close does (it refuses),
                    // then left with its close button.
                    acao = () => Rodar(new BackupSqlServer.frmBackup(), f =>
                    {
                        f.Close();
                        Console.WriteLine("aberta: " + (f.Visible && !f.IsDisposed));
                        Telas.Controle<Button>(f, "btnFechar").PerformClick();
                    });
                    break;
                default: throw new ArgumentException(job);
            }
            foreach (string tela in Telas.Rodar(acao, responder)) Console.WriteLine("tela: " + tela);
            return 0;
        }

        /// <summary>Runs the screen as a program's Main does and, once shown, does <paramref name="fechar"/>.</summary>
        static void Rodar(Form frm, Action<Form> fechar)
        {
            frm.Shown += (s, e) => frm.BeginInvoke(fechar, frm);
            Application.Run(frm);
        }

        /// <summary>Opens Backup.exe's screen with its backup folder set and clicks one button.</summary>
        static void Clicar001(string pastaBackup, string botao, string outraPasta, int cliques = 1)
        {
            Type tipo = typeof(NovoSistemaBackup.frmBackup).Assembly.GetType("OSSystemBackup.Properties.Settings");
            object config = tipo.GetProperty("Default", BindingFlags.Static | BindingFlags.Public).GetValue(null);
            tipo.GetProperty("strLocalBackupBancoDeDadosOSSystem").SetValue(config, pastaBackup);
            tipo.GetMethod("Save").Invoke(config, null);

            var frm = new NovoSistemaBackup.frmBackup();
            if (outraPasta != null) frm.PastaBackup = outraPasta;
            frm.Show();
            Application.DoEvents();
            for (int i = 0; i < cliques; i++) Telas.Controle<Button>(frm, botao).PerformClick();
            if (!frm.IsDisposed) frm.Dispose();
        }
    }
}
