/*
 * Keeps one text value in conf_sis\LocalBackup.dll beside the executable; Gravar overwrites it
 * with trimmed text and Ler_Arquivo returns it with its lines run together.
 */
using System;
using System.Windows.Forms;
using System.IO;

public class LocalBackupSalvo
{
    static string pasta  = @"\conf_sis\";

    public void Gravar(string pixtexto)
    {
        StreamWriter x = new StreamWriter(Application.StartupPath + pasta + "LocalBackup.dll");
        x.WriteLine(pixtexto.Trim());
        x.Close();
    }
    public string Ler_Arquivo()
    {
        string retorno = "";
        try
        {
            StreamReader dadosCSV = new StreamReader(Application.StartupPath + pasta + "LocalBackup.dll");
            String linha;
            while ((linha = dadosCSV.ReadLine()) != null)
            {
                retorno = retorno + linha;
            }
            dadosCSV.Close();
        }
        catch (Exception erro) { }
        // A read failure, such as a missing file, is caught above, so callers get an empty string
        // instead of an exception.
        return retorno;
    }

}
