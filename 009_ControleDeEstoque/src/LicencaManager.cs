/*
 * Stores the license state in a signed file and checks connectivity. Salvar serializes a
 * LicencaLocal to JSON, Base64-encodes it, signs the Base64 text with GerarHash and writes both as
 * a small JSON package. Ler reverses this and deletes the file whenever the package is incomplete,
 * the signature differs or anything throws, returning null so callers treat the license as absent.
 * GerarHash is also used by ApiService for config.dat, so both files depend on the same key.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;

/// <summary>
/// UltimaValidacao is compared with the current time to trigger the 24-hour API recheck.
/// </summary>
public class LicencaLocal
{
    public string Status { get; set; }          // ativo | bloqueado
    public DateTime UltimaValidacao { get; set; }
}

public class LicencaManager
{
    

    // ========== CAMINHO SEGURO ==========
    private string ObterCaminhoArquivo()
    {
        string pasta = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
            "OSSystem"
        );

        // CreateDirectory does nothing when the folder already exists, so it can run on every
        // call.
        Directory.CreateDirectory(pasta);
        return Path.Combine(pasta, "licenca.dat");
    }

    // ========== HASH ==========
    public string GerarHash(string texto)
    {
        // Computes HMAC-SHA256 keyed with the UTF-8 bytes of font_log.Pronto.chseq, returning the
        // 32-byte MAC as a 44-character Base64 string. Changing the key invalidates every existing
        // licenca.dat and config.dat.
        using (var sha = new HMACSHA256(Encoding.UTF8.GetBytes(font_log.Pronto.chseq)))
        {
            byte[] hash = sha.ComputeHash(Encoding.UTF8.GetBytes(texto));
            return Convert.ToBase64String(hash);
        }
    }

    // ========== SALVAR ==========
    public void Salvar(LicencaLocal licenca)
    {
        string caminho = ObterCaminhoArquivo();

        string json = JsonConvert.SerializeObject(licenca);
        string base64 = Convert.ToBase64String(Encoding.UTF8.GetBytes(json));
        // The signature covers the Base64 text rather than the raw JSON, so Ler can verify it
        // before decoding anything.
        string assinatura = GerarHash(base64);

        Dictionary<string, string> pacote = new Dictionary<string, string>
        {
            { "dados", base64 },
            { "assinatura", assinatura }
        };

        // Hidden and System must be cleared first, because File.WriteAllText fails on an existing
        // hidden file.
        if (File.Exists(caminho))
        {
            File.SetAttributes(caminho, FileAttributes.Normal);
        }

        File.WriteAllText(caminho, JsonConvert.SerializeObject(pacote));
        File.SetAttributes(caminho, FileAttributes.Hidden | FileAttributes.System);
    }

    // ========== LER ==========
    public LicencaLocal Ler()
    {
        string caminho = ObterCaminhoArquivo();

        try
        {
            if (!File.Exists(caminho))
                return null;

            string conteudo = File.ReadAllText(caminho);
            // LicencaPacote mirrors the dados and assinatura keys written by Salvar.
            LicencaPacote pacote = JsonConvert.DeserializeObject<LicencaPacote>(conteudo);

            if (pacote == null || string.IsNullOrEmpty(pacote.dados) || string.IsNullOrEmpty(pacote.assinatura))
            {
                if (File.Exists(caminho))
                    File.Delete(caminho);

                return null;
            }

            string assinaturaCalculada = GerarHash(pacote.dados);

            // A mismatch means the file is not what Salvar wrote with this key. It is removed, so
            // the next run must revalidate online.
            if (pacote.assinatura != assinaturaCalculada)
            {
                if (File.Exists(caminho))
                    File.Delete(caminho);

                return null;
            }

            byte[] bytes = Convert.FromBase64String(pacote.dados);
            string json = Encoding.UTF8.GetString(bytes);

            return JsonConvert.DeserializeObject<LicencaLocal>(json);
        }
        catch
        {
            // Invalid Base64, bad JSON and I/O errors also delete the file. A failing delete is
            // ignored, so Ler still returns null.
            try
            {
                if (File.Exists(caminho))
                    File.Delete(caminho);
            }
            catch
            {
            }

            return null;
        }
    }

    // ========== INTERNET ==========
    public bool TemInternet2()
    {
        // Returns true if a fixed public HTTPS page opens and false on any exception. It blocks
        // the caller for up to WebClient's default timeout.
        try
        {
            using (var client = new WebClient())
            {
                using (client.OpenRead("https://google.com"))
                {
                    return true;
                }
            }
        }
        catch
        {
            return false;
        }
    }


   

    /// <summary>
    /// Returns true only for a 2xx reply from urlBase within 3 seconds. ResponseHeadersRead
    /// finishes once headers arrive, so the body is not downloaded.
    /// </summary>
    public async Task<bool> TemInternet(string urlBase)
    {
        try
        {
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            using (var client = new System.Net.Http.HttpClient())
            {
                client.Timeout = TimeSpan.FromSeconds(3);
                var resposta = await client.GetAsync(urlBase, System.Net.Http.HttpCompletionOption.ResponseHeadersRead);
                return resposta.IsSuccessStatusCode;
            }
        }
        catch
        {
            return false;
        }
    }


}

/// <summary>
/// Wire format of licenca.dat. The property names must match the dictionary keys Salvar writes.
/// </summary>
public class LicencaPacote
{
    public string dados { get; set; }
    public string assinatura { get; set; }
}
