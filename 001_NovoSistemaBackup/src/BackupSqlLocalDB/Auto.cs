/*
 * Keeps one text value in conf_sis\AutoBackup.dll beside the executable: Gravar overwrites the
 * file with the trimmed text, and Ler_Arquivo reads it back.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace BackupSqlLocalDB {
    class Auto {
        static string pasta = @"\conf_sis\";

        public void Gravar(string pixtexto)
        {
            StreamWriter x =new StreamWriter(Application.StartupPath + pasta + "AutoBackup.dll");
            x.WriteLine(pixtexto.Trim());
            x.Close();
        }
        public string Ler_Arquivo()
        {
            string retorno = "";
            try{
                StreamReader dadosCSV = new StreamReader(Application.StartupPath + pasta+"AutoBackup.dll");
                String linha;
                // Lines are joined without separators, so lines "a" and "b" give "ab", and any
                // read error returns an empty string.
                while ((linha = dadosCSV.ReadLine()) != null){
                    retorno = retorno + linha ;
                }
                dadosCSV.Close();
            }
            catch (Exception erro){}
            return retorno;
        }
       
    }
}
