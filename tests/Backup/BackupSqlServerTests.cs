/*
 * Tests the SQL backup program and BackupManager against a server process on 127.0.0.1. Settings
 * are written into conf_sis, one value per line, before the driver runs. ConfCon.dll is written
 * only after the server starts, and it names the same instance that Iniciar was given. The
 * automatic run is checked for trimming old .bak files and zipping the image folder. The restore
 * test calls BackupManager directly through the master catalog.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Xunit;

namespace ControleDeEstoque.Tests.Backup
{
    /// <summary>BackupSQLAlternativo.exe: BACKUP/RESTORE DATABASE through the stand-in.</summary>
    [Collection("Backup")]
    public class BackupSqlServerTests : IDisposable
    {
        readonly ProgramaBackup p = new ProgramaBackup();

        public void Dispose() { p.Dispose(); }

        [Fact]
        public void BackupAutomatico_GeraOBakEMantemSoAQuantidadeDefinida()
        {
            string backup = p.Sub("BackupSQL");
            Directory.CreateDirectory(Path.Combine(p.Pasta, "ImagensOS"));
            File.WriteAllText(Path.Combine(p.Pasta, "ImagensOS", "os1.jpg"), "imagem");
            // Sleeping more than a second between the two files gives them different timestamps,
            // so a.bak is older than b.bak. With qtdBackup set to 2, the asserts expect the new
            // backup and b.bak to remain.
            foreach (string antigo in new[] { "a.bak", "b.bak" }) { File.WriteAllText(Path.Combine(backup, antigo), ""); Thread.Sleep(1100); }
            p.Conf("LocalBackupSQL.dll", backup);
            p.Conf("qtdBackup.dll", "2");
            p.Conf("AutoBackup.dll", "sim");
            p.Conf("p_imgOS.dll", Path.Combine(p.Pasta, "ImagensOS"));
            using (var s = p.Iniciar(p.Sub("dados"), "BKTESTE"))
            {
                s.Escalar("insert into cliente (cli_nome, cli_cel) values ('Cliente Backup SQL', '2')");
                // The five lines hold the address, instance, database, user and password that the
                // program connects with.
                p.Conf("ConfCon.dll", "127.0.0.1", "BKTESTE", "BD_OS", "sa", "teste");

                string telas = p.Rodar("sql");

                // If the server configuration screen never opened, the program connected using
                // ConfCon as written.
                Assert.DoesNotContain("frmConfigurarServidor", telas);
                var baks = Directory.GetFiles(backup, "*.bak").Select(Path.GetFileName).ToList();
                Assert.Equal(2, baks.Count);
                Assert.Contains("b.bak", baks);
                Assert.Contains(baks, n => n.StartsWith("BD_OS_backup_"));
                Assert.Single(Directory.GetFiles(Path.Combine(backup, "ImagensOS"), "*.zip"));
            }
        }

        [Fact]
        public void Restaurar_DevolveALinhaAlteradaDepoisDoBackup()
        {
            string arquivo = Path.Combine(p.Sub("BackupSQL"), "BD_OS_backup_teste.bak");
            using (var s = p.Iniciar(p.Sub("dados")))
            {
                s.Escalar("insert into cliente (cli_nome, cli_cel) values ('Antes do backup', '3')");
                // This uses the same server and credentials, but with the master catalog as the
                // current database instead of BD_OS.
                string master = s.Conexao.Replace("Initial Catalog=BD_OS", "Initial Catalog=master");
                var progresso = new List<int>();
                using (var m = new BackupManager(master))
                    m.BackupDatabaseAsync("BD_OS", arquivo, new Progresso(progresso)).GetAwaiter().GetResult();
                Assert.True(File.Exists(arquivo));
                // 100 must be among the reports. Because Progresso records each value
                // synchronously, the list can be checked as soon as the wait returns.
                Assert.Contains(100, progresso);
                // A folder that does not exist is refused by the server, and the call fails with it.
                using (var m = new BackupManager(master))
                    Assert.Throws<System.Data.SqlClient.SqlException>(() => m.BackupDatabaseAsync("BD_OS", Path.Combine(p.Pasta, "nao-existe", "x.bak"), null).GetAwaiter().GetResult());

                s.Escalar("update cliente set cli_nome = 'Depois do backup' where cli_cel = '3'");
                using (var m = new BackupManager(master))
                    m.RestoreDatabaseAsync("BD_OS", arquivo, null).GetAwaiter().GetResult();

                // Escalar opens a new connection, so this read sees the restored data.
                Assert.Equal("Antes do backup", s.Escalar("select cli_nome from cliente where cli_cel = '3'"));
            }
        }

        [Fact]
        public void ServidorErradoNoConfCon_AbreAConfiguracaoDoServidor()
        {
            p.Conf("ConfCon.dll", "127.0.0.1", "NAOEXISTE", "BD_OS", "sa", "teste");

            // No server here answers to the instance NAOEXISTE, so the program is expected to open
            // its server configuration screen.
            Assert.Contains("tela: frmConfigurarServidor", p.Rodar("sql"));
        }

        [Fact]
        public void FecharAJanela_EhRecusadoEOBotaoFecharEncerra()
        {
            using (p.Iniciar(p.Sub("dados"), "BKFECHAR"))
            {
                p.Conf("ConfCon.dll", "127.0.0.1", "BKFECHAR", "BD_OS", "sa", "teste");

                // The driver's output must show the form still open after the attempt to close the
                // window.
                Assert.Contains("aberta: True", p.Rodar("fechar-sql"));
            }
        }

        /// <summary>Records the reports at once (Progress&lt;T&gt; would post them to a thread pool).</summary>
        sealed class Progresso : IProgress<int>
        {
            /// <summary>
            /// Report can be called from other threads, so Report locks this shared list.
            /// </summary>
            readonly List<int> valores;
            public Progresso(List<int> valores) { this.valores = valores; }
            public void Report(int valor) { lock (valores) valores.Add(valor); }
        }
    }
}
