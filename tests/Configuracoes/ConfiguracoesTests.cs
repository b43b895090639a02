/*
 * Exercises the settings, responsibility-term, spreadsheet-import and update screens by calling
 * their event handlers through reflection rather than clicking controls. Membro reaches a screen's
 * private fields, Clicar invokes a handler by name, and Avisos runs an action while a WinForms
 * timer closes every message box it raises and collects the box's string fields, so the tests can
 * match on the text that was shown. Database results are checked with SQL run through Escalar.
 * AtualizacaoTests starts a separate HTTP server process on a free loopback port, points url.colpl
 * at it, rewrites version.txt before each check and counts the requests in the server's console
 * log.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Security;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using ControleDeEstoque.Tests.Support;
using Xunit;

namespace ControleDeEstoque.Tests.Configuracoes
{
    /// <summary>
    /// Settings, documents, import and update screens driven through their own handlers; the
    /// message boxes they show are closed by a timer.
    /// </summary>
    public class ConfiguracoesTests : BancoDeDadosTeste
    {
        public ConfiguracoesTests(SqlServerFixture bd) : base(bd) { }

        /// <summary>
        /// Walks from the runtime type up through each base type with DeclaredOnly, so a private
        /// field declared on a base class is found too; reflection on the derived type alone does
        /// not return a base class's private fields. Throws MissingMemberException when no type in
        /// the chain declares the name.
        /// </summary>
        private static object Membro(object tela, string nome)
        {
            for (Type t = tela.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo campo = t.GetField(nome, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (campo != null) return campo.GetValue(tela);
            }
            throw new MissingMemberException(tela.GetType().Name, nome);
        }

        /// <summary>
        /// Passes the form itself as sender and EventArgs.Empty, as a WinForms event would, so the
        /// form never has to be shown. Any exception the handler throws arrives wrapped in a
        /// TargetInvocationException.
        /// </summary>
        private static void Clicar(Form tela, string manipulador)
        {
            tela.GetType().GetMethod(manipulador, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .Invoke(tela, new object[] { tela, EventArgs.Empty });
        }

        /// <summary>Runs the action and closes the message boxes it shows; returns their texts.</summary>
        private static string Avisos(Action acao, DialogResult resposta = DialogResult.OK)
        {
            var textos = new StringBuilder();
            // A WinForms timer ticks only while this thread pumps messages. A modal message box
            // runs its own loop, so the tick fires while acao is still blocked inside the call
            // that showed the box.
            var relogio = new System.Windows.Forms.Timer { Interval = 300 };
            relogio.Tick += (s, e) =>
            {
                // Form.ActiveForm is added in case the box is not among OpenForms; Distinct drops
                // it when both give the same form, and ToList takes a snapshot because closing
                // forms changes the collection.
                foreach (Form f in Application.OpenForms.Cast<Form>().Concat(new[] { Form.ActiveForm }).Distinct().ToList())
                    if (f != null && f.GetType().Name.Contains("MessageBox"))
                    {
                        // Every string field of the box's type, public or not, is appended with a
                        // newline. The result therefore mixes the message with whatever else the
                        // box stores, which is why callers only use Contains.
                        foreach (FieldInfo c in f.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public))
                            if (c.FieldType == typeof(string)) textos.Append(c.GetValue(f)).Append('\n');
                        // DialogResult is set before Close so that the call blocked inside the box
                        // returns this answer, which is OK by default.
                        f.DialogResult = resposta;
                        f.Close();
                    }
            };
            relogio.Start();
            // The finally stops and disposes the timer even when acao throws, so no tick is left
            // to fire during a later test.
            try { acao(); } finally { relogio.Stop(); relogio.Dispose(); }
            return textos.ToString();
        }

        [Fact]
        public void LinkDoWhatsAppSalvoVoltaNaTela()
        {
            // Six hex digits of a new Guid make the saved link differ from any value left by an
            // earlier run, so reading it back proves this save.
            string link = "https://api.whatsapp.com/send?phone=" + Guid.NewGuid().ToString("N").Substring(0, 6);
            var tela = new frmConfApiWhatApp();
            // The Load handler is called directly so the screen is filled as opening it would fill
            // it before the text box is changed.
            Clicar(tela, "frmConfApiWhatApp_Load");
            ((TextBox)Membro(tela, "txtLink")).Text = link;
            Assert.Contains("Salvo com Sucesso", Avisos(() => Clicar(tela, "btnSalvar_Click")));

            // A second, fresh instance loads the stored value, so the assert checks what was
            // persisted and not the first form's text box.
            var outra = new frmConfApiWhatApp();
            Clicar(outra, "frmConfApiWhatApp_Load");
            Assert.Equal(link, ((TextBox)Membro(outra, "txtLink")).Text);
            outra.Dispose();
        }

        [Fact]
        public void TermoDeResponsabilidadeEditadoSaiNaImpressao()
        {
            string termo = Unico("Declaro que deixei o equipamento");
            var editor = new frmTermoResponsabilidade();
            Clicar(editor, "frmTermoResponsabilidade_Load");
            ((TextBox)Membro(editor, "txtTexto")).Text = termo;
            // The returned texts are ignored; Avisos is needed here only to close the confirmation
            // box.
            Avisos(() => Clicar(editor, "btnSalvar_Click"));

            var impressao = new frmPerquisaTermoResponsabilidade();
            Clicar(impressao, "frmRelatorioOS_FolhaA4_Load");
            // After the print screen's load handler runs, its GarantiaRefri field is expected to
            // hold exactly the saved term.
            Assert.Equal(termo, Membro(impressao, "GarantiaRefri"));
            impressao.Dispose();
        }

        /// <summary>A minimal .xlsx (inline strings) with one sheet.</summary>
        internal static string Planilha(params string[][] linhas)
        {
            // The archive holds only the sheet part, with no workbook, relationship or
            // content-type entries. A unique file name in the temp folder keeps parallel or
            // repeated runs apart.
            string arquivo = Path.Combine(Path.GetTempPath(), "importar_" + Guid.NewGuid().ToString("N") + ".xlsx");
            using (ZipArchive zip = ZipFile.Open(arquivo, ZipArchiveMode.Create))
            {
                var folha = new StringBuilder("<worksheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\"><sheetData>");
                foreach (string[] l in linhas)
                    folha.Append("<row>").Append(string.Concat(l.Select(v => "<c t=\"inlineStr\"><is><t>" + SecurityElement.Escape(v) + "</t></is></c>"))).Append("</row>");
                folha.Append("</sheetData></worksheet>");
                using (var w = new StreamWriter(zip.CreateEntry("xl/worksheets/sheet1.xml").Open()))
                    w.Write(folha.ToString());
            }
            return arquivo;
        }

        private static string Importar(string arquivo)
        {
            var tela = new frmImportarCliente();
            ((TextBox)Membro(tela, "txtArquivo")).Text = arquivo;
            // The path is typed into the screen's text box first, because the import handler reads
            // the file from there.
            string avisos = Avisos(() => Clicar(tela, "btnImportar_Click"));
            tela.Dispose();
            return avisos;
        }

        [Fact]
        public void ImportaPlanilhaDeTresClientes()
        {
            string prefixo = Unico("Cliente Importado");
            string[] cabecalho = { "Nome", "CPF_CNPJ", "Telefone", "Celular", "Email", "Endereco", "Numero", "Bairro", "Cidade", "Estado", "CEP" };
            // The header plus three clients. Only the first row fills all eleven columns; the
            // other two stop after Celular, so short rows must still be imported.
            string avisos = Importar(Planilha(cabecalho,
                new[] { prefixo + " 1", "111", "", "11911110000", "", "Rua A", "1", "Centro", "Campinas", "SP", "13000-000" },
                new[] { prefixo + " 2", "222", "", "11922220000" },
                new[] { prefixo + " 3", "333", "", "11933330000" }));
            Assert.Contains("3 cadastro(s) importado(s)", avisos);
            // LIKE with prefix + "%" counts exactly the three names "prefix 1" to "prefix 3"
            // created here.
            Assert.Equal(3, Convert.ToInt32(Escalar("select count(*) from cliente where cli_nome like @p0", prefixo + "%")));
            Assert.Equal("Campinas", Escalar("select cli_cidade from cliente where cli_nome = @p0", prefixo + " 1"));
        }

        [Fact]
        public void RecusaPlanilhaComColunaErrada()
        {
            string nome = Unico("Cliente Recusado");
            // The first header is "Cliente" instead of "Nome", which must make the import refuse
            // the sheet; the next line checks that nothing was inserted.
            Assert.Contains("não segue o modelo", Importar(Planilha(new[] { "Cliente", "CPF_CNPJ" }, new[] { nome, "444" })));
            Assert.Equal(0, Convert.ToInt32(Escalar("select count(*) from cliente where cli_nome = @p0", nome)));
        }
    }

    /// <summary>
    /// frmUpdate against the update-server stand-in (stubs/UpdateServer, built to bin/UpdateServer/),
    /// serving version.txt from a temporary folder.
    /// </summary>
    public sealed class AtualizacaoTests : IDisposable
    {
        private readonly Process servidor;
        /// <summary>
        /// xUnit builds a new instance for every test, so each test gets its own folder and its own
        /// server process.
        /// </summary>
        private readonly string pasta = Path.Combine(Path.GetTempPath(), "update_" + Guid.NewGuid().ToString("N"));

        public AtualizacaoTests()
        {
            Directory.CreateDirectory(Path.Combine(pasta, "downloads"));
            // CodeBase gives the URI of the test assembly's location, and UpdateServer.dll is
            // expected in an UpdateServer folder beside it.
            string dll = Path.Combine(Path.GetDirectoryName(new Uri(typeof(AtualizacaoTests).Assembly.CodeBase).LocalPath), "UpdateServer", "UpdateServer.dll");
            // Binding to port 0 makes the OS pick a free port; the listener is stopped right away
            // so that the server process can bind that port.
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int porta = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            // DOTNET_HOST_PATH, when set and pointing to an existing file, names the dotnet host
            // to use; otherwise "dotnet" is resolved from PATH.
            string dotnet = Environment.GetEnvironmentVariable("DOTNET_HOST_PATH");
            if (string.IsNullOrEmpty(dotnet) || !File.Exists(dotnet)) dotnet = "dotnet";
            servidor = Process.Start(new ProcessStartInfo(dotnet, $"\"{dll}\" --port {porta} --pasta \"{pasta}\"") { UseShellExecute = false, RedirectStandardOutput = true });
            // Reading the server's first console line waits until it has started listening, so the
            // screen never asks before the server is up.
            servidor.StandardOutput.ReadLine();

            string endereco = "http://127.0.0.1:" + porta;
            // These static addresses are what frmUpdate uses; every one points at the local
            // server, and the download folder lies inside the temp folder that Dispose deletes.
            url.colpl.VersNsite = endereco + "/downloads/version.txt";
            url.colpl.UrlDown = endereco + "/downloads/Atualizador_OSSystem_Pro.msi";
            url.colpl.InternetCon = endereco + "/";
            url.colpl.FolderName = Path.Combine(pasta, "TempUpdateOS");
            url.colpl.NomeMsi = Path.Combine(url.colpl.FolderName, "updateOSSystem.msi");
        }

        public void Dispose()
        {
            // Kill throws InvalidOperationException when the process has already exited, as it has
            // after the download test killed it.
            try { servidor.Kill(); servidor.WaitForExit(5000); } catch (InvalidOperationException) { }
            try { Directory.Delete(pasta, true); } catch (IOException) { }
        }

        private string Verificar(string versao, bool baixar = false)
        {
            // The server reads the file on each request, so rewriting it before each check changes
            // the version served.
            File.WriteAllText(Path.Combine(pasta, "downloads", "version.txt"), versao);
            string textos = "";
            var relogio = new System.Windows.Forms.Timer { Interval = 300 };
            relogio.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Concat(new[] { Form.ActiveForm }).Distinct().ToList())
                    if (f != null && f.GetType().Name.Contains("MessageBox"))
                    {
                        foreach (FieldInfo c in f.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public))
                            if (c.FieldType == typeof(string)) textos += c.GetValue(f) + "\n";
                        // "Sim" to the download question when baixar is set; else "Não", so nothing is downloaded or run.
                        f.DialogResult = baixar ? DialogResult.Yes : DialogResult.No;
                        f.Close();
                    }
            };
            relogio.Start();
            try
            {
                // As the menu's "Atualizar Sistema" opens it.
                var tela = new frmUpdate();
                // ShowDialog blocks until the screen closes; its modal message loop is what lets
                // the timer's ticks fire.
                tela.ShowDialog();
                tela.Dispose();
            }
            finally { relogio.Stop(); relogio.Dispose(); }
            return textos;
        }

        [Fact]
        public void EncontraVersaoNovaEVersaoIgual()
        {
            string atual = Application.ProductVersion;
            var v = new Version(atual);
            string nova = new Version(v.Major, v.Minor, v.Build + 1).ToString();
            Assert.Contains("Uma nova versão: " + nova + " está disponível", Verificar(nova));
            Assert.Contains("Sua versão: " + atual + " já está atualizada", Verificar(atual));
            // Older than 1.0.0, with a part of two digits.
            Assert.Contains("já está atualizada", Verificar("0.9.10"));
        }

        [Fact]
        public void DownloadQueFalha_AvisaEVerificaAVersaoUmaVezSo()
        {
            // The installer is not on the server.
            Assert.Contains("Foi Copiado com sucesso", Verificar("9.0.0", baixar: true));
            // The pause lets the last requests reach the server log before the process is killed;
            // ReadToEnd then returns the rest of its output.
            Thread.Sleep(1000);
            servidor.Kill();
            // The server prints one "METHOD /path status" line per request, and the startup line
            // was already read in the constructor, so only request lines remain.
            string pedidos = servidor.StandardOutput.ReadToEnd();
            // Two reads as the screen opens, two by its check of the new version.
            Assert.Equal(4, pedidos.Split('\n').Count(l => l.StartsWith("GET /downloads/version.txt")));
        }
    }
}
