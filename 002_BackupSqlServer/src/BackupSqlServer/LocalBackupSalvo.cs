/*
 * Stores one text value in LocalBackupSQL.dll inside the conf_sis folder under the application's
 * startup directory, and reads it back. Gravar replaces the file's contents with the trimmed text.
 * Ler_Arquivo joins its lines and returns an empty string if the file cannot be read.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace BackupSqlServer
{
    class LocalBackupSalvo
    {
        private static string pasta = @"\conf_sis\";

        public void Gravar(string pixtexto)
        {

            StreamWriter arquivo = new StreamWriter(Application.StartupPath + pasta + "LocalBackupSQL.dll");

            arquivo.WriteLine(pixtexto.Trim());

            arquivo.Close();
        }

        public string Ler_Arquivo()
        {
            string Linha = "";

            try
            {
                StreamReader arq = new StreamReader(Application.StartupPath + pasta + "LocalBackupSQL.dll");
                string str = "";

                while ((str = arq.ReadLine()) != null)
                {
                    // Lines are joined without separators, so a file holding "a" and "b" on two
                    // lines reads back as "ab".
                    Linha = Linha + str;
                }

                arq.Close();
            }
            catch (Exception)
            {

            }
            return Linha;
        }//fim do Ler Arquivo
    }
}
