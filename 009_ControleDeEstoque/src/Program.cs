using Ferramentas;
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace ControleDeEstoque
{
    internal static class Program
    {
        /// <summary>
        /// Returns true both when the file is absent and when it cannot be loaded for reflection,
        /// so callers cannot tell the two cases apart.
        /// </summary>
        public static bool IsDllCorrupted(string dllPath)
        {
            if (!File.Exists(dllPath))
            {
                // Se o arquivo não existir, é tratado como corrompido.
                return true;
            }

            // Reflection-only loading reads metadata without running code from the file; any
            // exception counts as damage.
            try
            {
                // Tenta carregar a assembly em um contexto seguro apenas para leitura de metadados
                Assembly.ReflectionOnlyLoadFrom(dllPath);
                return false; // Se carregou, a assembly é válida
            }
            catch
            {
                // Se falhar, a assembly é considerada corrompida
                return true;
            }
        }

        /// <summary>
        /// Ponto de entrada principal para a aplicação.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Habilita os protocolos TLS 1.0, 1.1 e 1.2
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;

            // Inicia Configuração Regional pt-BR
            System.Globalization.CultureInfo customCulture = new System.Globalization.CultureInfo("pt-BR", false);
            System.Globalization.CultureInfo.DefaultThreadCurrentCulture = customCulture;
            System.Globalization.CultureInfo.DefaultThreadCurrentUICulture = customCulture;
            // The Default* settings cover threads created later; the running thread was started
            // before them and needs its own culture set.
            System.Threading.Thread.CurrentThread.CurrentCulture = customCulture;
            System.Threading.Thread.CurrentThread.CurrentUICulture = customCulture;
            // Termina Configuração Regional pt-BR

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);


            // Verificação de integridade da DLL antes de qualquer chamada que a use
            string dllPath = Path.Combine(Application.StartupPath, VersaoSistema.Conter00);
            // Both file names come from VersaoSistema, so this check runs before the splash form
            // is created.
            string Path0 = Path.Combine(Application.StartupPath, VersaoSistema.Conter);

            string[] pathsParaVerificar = { dllPath, Path0 };

            foreach (string path in pathsParaVerificar)
            {
                if (IsDllCorrupted(path))
                {
                    // Stops at the first path that fails, so only one message is shown even when
                    // both files are bad; the text comes from util_msg (this program).
                    MessageBox.Show(util_msg.msg_2Ler6,
                                    "ATENÇÃO",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);

                    // Returning from Main ends the program without opening any form.
                    return;
                }
            }

            Application.Run(new frmSplash());
        }
    }
}
