/*
 * Checks the file-copy backup program from start to finish. Each test gets its own program folder,
 * puts one marked client row into the database under dados, runs a driver job, and then starts a
 * server on the resulting folder to read the row back. The marker row is found by cli_cel = '1',
 * so Nome can read it after any backup, restore or reset.
 */
using System;
using System.IO;
using Xunit;

namespace ControleDeEstoque.Tests.Backup
{
    /// <summary>Backup.exe: copies of dados\BD_OS.mdf and BD_OS_log.ldf, the files the stand-in keeps.</summary>
    [Collection("Backup")]
    public class BackupLocalTests : IDisposable
    {
        /// <summary>
        /// Each test gets a new instance of this class, so every test has its own program folder,
        /// and Dispose deletes it afterwards.
        /// </summary>
        readonly ProgramaBackup p = new ProgramaBackup();
        readonly string dados, backup;

        public BackupLocalTests()
        {
            dados = p.Sub("dados");
            backup = p.Sub("MeuBackup");
            // The server is stopped right after the insert, before any job touches the database
            // files.
            using (var s = p.Iniciar(dados)) s.Escalar("insert into cliente (cli_nome, cli_cel) values ('Cliente Backup Local', '1')");
        }

        public void Dispose() { p.Dispose(); }

        /// <summary>
        /// max() always returns exactly one value. With no matching row it is NULL, and
        /// Convert.ToString turns DBNull into "", which the reset test expects.
        /// </summary>
        static string Nome(ProgramaBackup.Servidor s) { return Convert.ToString(s.Escalar("select max(cli_nome) from cliente where cli_cel = '1'")); }

        [Fact]
        public void Backup_CopiaOBancoParaAPastaEscolhidaEZipa()
        {
            p.Rodar("backup-local", backup);

            Assert.True(File.Exists(Path.Combine(backup, "BD_OS_log.ldf")));
            // The zip goes into a sibling folder named after the backup folder with -ZipadoPorData
            // added to the end.
            Assert.Single(Directory.GetFiles(backup + "-ZipadoPorData", "*_bk_OSSystem.zip"));
            using (var s = p.Iniciar(backup)) Assert.Equal("Cliente Backup Local", Nome(s));
        }

        /// <summary>
        /// The last backup, another folder, and another folder after one without the pair (the
        /// program's own; the folder dialog of the second click is answered with the backup).
        /// </summary>
        [Theory]
        [InlineData("restaurar-local")]
        [InlineData("restaurar-outro")]
        [InlineData("restaurar-outro-apos-errada")]
        public void Restaurar_DevolveALinhaAlteradaDepoisDoBackup(string job)
        {
            p.Rodar("backup-local", backup);
            // The change is made after the backup, so only a restore from that backup can bring
            // the original name back.
            using (var s = p.Iniciar(dados)) s.Escalar("update cliente set cli_nome = 'Alterado' where cli_cel = '1'");

            p.Rodar(job, backup);

            using (var s = p.Iniciar(dados)) Assert.Equal("Cliente Backup Local", Nome(s));
        }

        [Fact]
        public void BotaoFechar_EncerraOPrograma()
        {
            p.Rodar("fechar-local");
        }

        [Fact]
        public void Reset_ConfirmadoComDeletarDados_VoltaAoBancoLimpo()
        {
            // Starting a server on dados_default makes it create the clean database there. The
            // reset is then expected to copy it byte for byte onto dados.
            using (var s = p.Iniciar(p.Sub("dados_default"))) s.Escalar("select 1");

            string telas = p.Rodar("resetar-local", backup);

            Assert.Contains("tela: frmImputeBox", telas);
            Assert.Equal(File.ReadAllBytes(Path.Combine(p.Pasta, "dados_default", "BD_OS.mdf")), File.ReadAllBytes(Path.Combine(dados, "BD_OS.mdf")));
            // An empty string means the marker row is gone, because max over zero rows gives NULL.
            using (var s = p.Iniciar(dados)) Assert.Equal("", Nome(s));
        }
    }
}
