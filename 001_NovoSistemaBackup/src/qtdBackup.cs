/*
 * Stores one text value in conf_sis\qtdBackup.dll beside the executable and reads it back; each
 * Gravar call replaces the earlier content.
 */
using System;
using System.Windows.Forms;
using System.IO;

public class qtdBackup
{
    static string pasta = @"\conf_sis\";
    public void Gravar(string pixtexto)
    {
        StreamWriter x = new StreamWriter(Application.StartupPath + pasta + "qtdBackup.dll");
        // Leading and trailing whitespace is dropped, so "  5 " is stored and read back as "5".
        x.WriteLine(pixtexto.Trim());
        x.Close();
    }
    public string Ler_Arquivo()
    {
        string retorno = "";
        try
        {
            StreamReader dadosCSV = new StreamReader(Application.StartupPath + pasta + "qtdBackup.dll");
            String linha;
            while ((linha = dadosCSV.ReadLine()) != null)
            {
                retorno = retorno + linha;
            }
            dadosCSV.Close();
        }
        catch (Exception erro) { }
        return retorno;
    }

}
