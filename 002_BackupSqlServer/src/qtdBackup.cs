/*
 * Saves and loads one text value in qtdBackup.dll inside the conf_sis folder next to the
 * executable. Gravar overwrites the file with the trimmed value.
 */
using System;
using System.IO;
using System.Windows.Forms;

    public class qtdBackup
    {
        static string pasta = @"\conf_sis\";

        public void Gravar(string pixtexto)
        {
            // Throws if the conf_sis folder does not exist.
            StreamWriter vTexto = new StreamWriter(Application.StartupPath + @pasta + "qtdBackup.dll");
            vTexto.WriteLine(pixtexto.Trim());
            vTexto.Close();

        }

        public string Ler_Arquivo()
        {
            string linha = "";
            try
            {
                StreamReader vLe = new StreamReader(Application.StartupPath + @pasta + "qtdBackup.dll");
                string texto;
                while ((texto = vLe.ReadLine()) != null)
                {

                    // Lines are joined with no separator, so the single line written by Gravar
                    // comes back without its newline.
                    linha = linha + texto;

                }
                vLe.Close();
            }
            catch (Exception)
            {
            }
            return linha;

        }
    }
