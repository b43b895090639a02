/*
 * Saves one text value to p_imgOS.dll in the conf_sis folder beside the application and reads it
 * back. Gravar overwrites the file with the trimmed text. Ler_Arquivo joins all lines with no
 * separator and returns an empty string on any read error, such as a missing file.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace ControleDeEstoque.ImagensOS
{
    class Local_ImagensOS
    {
        static string pasta = "\\conf_sis\\"; 
        public static System.Drawing.Image ImagemTemp { get; set; } 

        public void Gravar( string pixtexto)
        {
            // The conf_sis folder must already exist, and errors here are not caught.
            StreamWriter TR = new StreamWriter(Application.StartupPath+ pasta +"p_imgOS.dll");
            TR.WriteLine(pixtexto.Trim());
            TR.Close();
        }
        
        public string Ler_Arquivo()
        {
            string texto_lido="";
            try
            {
                StreamReader TR = new StreamReader(Application.StartupPath + pasta + "p_imgOS.dll");
                string Progresso;

                while ((Progresso = TR.ReadLine()) != null)
                {
                    texto_lido = texto_lido + Progresso;
                }

                TR.Close();
            }
            catch (Exception)
            {
            }

            return texto_lido;
        }

    }

}
