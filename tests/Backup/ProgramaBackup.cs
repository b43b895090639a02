/*
 * Gives each test a disposable copy of the backup programs, plus ways to run them and the database
 * server they use. The constructor copies the executables and their support assemblies from the
 * test output folder into a new temp folder. Sub and Conf create the data folders and settings
 * files that the programs read from beside their exe. Rodar runs the driver under mono in that
 * folder and returns its standard output. Iniciar starts a server process on a data folder and
 * waits until it reports that it is listening. Servers are disposed before the folder, and both
 * Dispose methods clear connection pools.
 */
using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Xunit;

namespace ControleDeEstoque.Tests.Backup
{
    /// <summary>
    /// A folder of its own with the two backup programs and the test driver beside them (the
    /// programs keep their files beside the exe: dados, dados_default, conf_sis), and the SQL
    /// Server stand-in started on one of its folders.
    /// </summary>
    public sealed class ProgramaBackup : IDisposable
    {
        /// <summary>
        /// CodeBase is a URI, so it goes through Uri.LocalPath to become a file path.
        /// </summary>
        static readonly string Bin = Path.GetDirectoryName(new Uri(typeof(ProgramaBackup).Assembly.CodeBase).LocalPath);
        /// <summary>
        /// A new GUID per instance keeps the folders of different tests apart.
        /// </summary>
        public readonly string Pasta = Path.Combine(Path.GetTempPath(), "backup_testes_" + Guid.NewGuid().ToString("N"));

        public ProgramaBackup()
        {
            // conf_sis has to exist before Conf writes files into it.
            Directory.CreateDirectory(Path.Combine(Pasta, "conf_sis"));
            foreach (string f in new[] { "Backup.exe", "BackupSQLAlternativo.exe", "BackupDriver.exe", "System.Resources.Extensions.dll",
                "System.Memory.dll", "System.Buffers.dll", "System.Numerics.Vectors.dll", "System.Runtime.CompilerServices.Unsafe.dll" })
                File.Copy(Path.Combine(Bin, f), Path.Combine(Pasta, f));
        }

        /// <summary>
        /// CreateDirectory does nothing when the folder already exists, so calling Sub twice with
        /// the same name returns the same path without error.
        /// </summary>
        public string Sub(string nome) { string p = Path.Combine(Pasta, nome); Directory.CreateDirectory(p); return p; }

        public void Conf(string arquivo, params string[] linhas) { File.WriteAllLines(Path.Combine(Pasta, "conf_sis", arquivo), linhas); }

        /// <summary>Runs one job of a backup program through the driver; returns what it printed.</summary>
        public string Rodar(string job, string pasta = "")
        {
            // pasta is always quoted, even when empty, so the driver always receives the job and a
            // folder argument.
            var info = new ProcessStartInfo("mono", $"\"{Path.Combine(Pasta, "BackupDriver.exe")}\" {job} \"{pasta}\"")
            { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true, WorkingDirectory = Pasta };
            // MONO_IOMAP=all makes Mono match paths without regard to case and treat backslashes
            // as separators, so Windows-style paths resolve.
            info.EnvironmentVariables["MONO_IOMAP"] = "all";
            using (var p = Process.Start(info))
            {
                // Standard error is drained in the background while standard output is read to the
                // end, so neither pipe can fill up and stall the driver.
                var erro = p.StandardError.ReadToEndAsync();
                string saida = p.StandardOutput.ReadToEnd();
                // Waits at most three minutes. A hung driver fails the test, and the message
                // includes what it had printed.
                Assert.True(p.WaitForExit(180000), "driver parado: " + saida);
                // A nonzero exit code fails the test, with both output streams in the message.
                Assert.True(p.ExitCode == 0, saida + erro.Result);
                return saida;
            }
        }

        /// <summary>The stand-in on <paramref name="dados"/> (BD_OS.mdf, created from the schema if missing).</summary>
        public Servidor Iniciar(string dados, string instancia = null) { return new Servidor(dados, instancia); }

        public void Dispose()
        {
            SqlConnection.ClearAllPools();
            // Failures to delete are ignored, so a file that is still locked does not fail a test
            // that has already finished.
            try { Directory.Delete(Pasta, true); } catch (IOException) { } catch (UnauthorizedAccessException) { }
        }

        public sealed class Servidor : IDisposable
        {
            readonly Process processo;
            readonly StringBuilder saida = new StringBuilder();
            public readonly int Porta;
            public string Conexao { get { return $"Data Source=127.0.0.1,{Porta};Initial Catalog=BD_OS;User ID=sa;Password=teste"; } }

            public Servidor(string dados, string instancia)
            {
                // Listening on port 0 lets the system choose a free port. The listener is stopped
                // right away and the port number is handed to the server.
                var l = new TcpListener(IPAddress.Loopback, 0);
                l.Start(); Porta = ((IPEndPoint)l.LocalEndpoint).Port; l.Stop();
                // --instance is added only when a name is given.
                string args = $"\"{Path.Combine(Bin, "SqlServer", "SqlServer.dll")}\" --port {Porta} --data \"{dados}\" --script BD_OS=\"{Path.Combine(Bin, "BD_OS.sql")}\""
                    + (instancia == null ? "" : " --instance " + instancia);
                processo = new Process { StartInfo = new ProcessStartInfo("dotnet", args) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true } };
                var pronto = new ManualResetEventSlim();
                // Both streams share this handler, and their events are raised on separate
                // threads, hence the lock. Null data marks the end of a stream. The first line
                // containing "listening on" releases the wait.
                DataReceivedEventHandler ler = (s, e) => { if (e.Data == null) return; lock (saida) saida.AppendLine(e.Data); if (e.Data.Contains("listening on")) pronto.Set(); };
                processo.OutputDataReceived += ler;
                processo.ErrorDataReceived += ler;
                processo.Start();
                processo.BeginOutputReadLine();
                processo.BeginErrorReadLine();
                // Waits up to 90 seconds. On timeout the process is killed and everything it
                // printed goes into the exception.
                if (!pronto.Wait(90000)) { Dispose(); throw new InvalidOperationException("stand-in não iniciou: " + saida); }
            }

            public object Escalar(string sql)
            {
                using (var cn = new SqlConnection(Conexao))
                using (var cmd = new SqlCommand(sql, cn)) { cn.Open(); return cmd.ExecuteScalar(); }
            }

            public void Dispose()
            {
                SqlConnection.ClearAllPools();
                // InvalidOperationException, for a process that is already gone, is ignored.
                try { if (!processo.HasExited) { processo.Kill(); processo.WaitForExit(10000); } } catch (InvalidOperationException) { }
            }
        }
    }

    /// <summary>
    /// The shared collection name makes xUnit run the two backup test classes one after the other,
    /// never in parallel.
    /// </summary>
    [CollectionDefinition("Backup")]
    public sealed class ColecaoBackup { }
}
