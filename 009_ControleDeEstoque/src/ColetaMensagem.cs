/*
 * Saves one trimmed text to a file under the application's startup folder and reads it back as a
 * single string. Writing replaces earlier content; reading joins all lines without separators.
 */
namespace ControleDeEstoque
{
    using System;
    using System.IO;
    using System.Windows.Forms;

    internal class ColetaMensagem
    {
        private static string pasta = @"\conf_sis\";

        public void Gravar(string pixtexto)
        {
            // Overwrites the file rather than appending to it.
            StreamWriter writer = new StreamWriter(Application.StartupPath + pasta + @"coletaMensagem.dll");
            writer.WriteLine(pixtexto.Trim());
            writer.Close();
        }

        public string Ler_Arquivo()
        {
            string str = "";
            try
            {
                StreamReader reader = new StreamReader(Application.StartupPath + pasta + @"coletaMensagem.dll");
                string str2 = reader.ReadLine();
                while (str2 != null)
                {
                    str = str + str2;
                    str2 = reader.ReadLine();
                }
                reader.Close();
            }
            catch (Exception)
            {
            }
            // Stays empty when the file is missing or any read error occurs.
            return str;
        }
    }
}
