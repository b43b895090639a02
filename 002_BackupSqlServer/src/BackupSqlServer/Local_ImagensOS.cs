/*
 * Stores one text value in p_imgOS.dll inside the conf_sis folder under the startup directory, and
 * reads it back the same way. ImagemTemp is a static Image that all instances share, and neither
 * file method uses it.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace BackupSqlServer
{
    class Local_ImagensOS
    {
        private static string pasta = @"\conf_sis\";
        public static Image ImagemTemp { get; set; }

        public void Gravar(string pixtexto)
        {

            StreamWriter arquivo = new StreamWriter(Application.StartupPath + pasta + "p_imgOS.dll");

            // WriteLine adds a newline, which Ler_Arquivo drops when joining lines. The round trip
            // therefore returns the trimmed text.
            arquivo.WriteLine(pixtexto.Trim());

            arquivo.Close();
        }

        public string Ler_Arquivo()
        {
            string Linha = "";

            try
            {
                StreamReader arq = new StreamReader(Application.StartupPath + pasta + "p_imgOS.dll");
                string str = "";

                while ((str = arq.ReadLine()) != null)
                {
                    Linha = Linha + str;
                }

                arq.Close();
            }
            catch (Exception)
            {

            }
            // The result is empty when the file is missing or any read error is caught.
            return Linha;
        }
    }
}
