/*
 * Talks to the licensing web API and keeps a signed local registration timestamp. VerificarStatus
 * asks the server for a machine's situation and turns failures into a reply whose status is
 * "erro". ExecutarFluxoLicenciamento combines that reply with LicencaManager's signed license file
 * to decide whether the program may run. RegistrarUso posts a usage record and, only on HTTP 200,
 * writes a timestamp signed with LicencaManager.GerarHash to config.dat, which JaRegistrouHoje
 * later verifies. Network and file errors are swallowed, so callers only ever see false, null or
 * the "erro" marker.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using Newtonsoft.Json;

/// <summary>
/// Shape of the status API's JSON reply. VerificarStatus also fills status with "erro" when the
/// call fails. situacao is compared against "ativo", "bloqueado" and "cancelado".
/// </summary>
public class ApiResposta
{
    public string status { get; set; }
    public string cliente { get; set; }
    public string situacao { get; set; }
}

public class ApiService
{
    public string baseUrl = "https://mibetia.example/api/";


    // Caminho do arquivo que guarda a data de registro
    private string caminhoArquivo = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "config.dat");

    /// <summary>
    /// Returns a reply with status "erro" on timeout (5 s), network failure, bad JSON or a non-2xx
    /// status, since GetResponse throws for those. It returns null when the body deserializes to
    /// null, for example an empty body.
    /// </summary>
    public ApiResposta VerificarStatus(string machineId, string serial)
    {
        try
        {
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            string url = $"{baseUrl}api_status.php?machine_id={machineId}&serial={serial}";

            var request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "GET";
            request.Timeout = 5000;

            using (var response = (HttpWebResponse)request.GetResponse())
            using (var stream = response.GetResponseStream())
            using (var reader = new StreamReader(stream))
            {
                string json = reader.ReadToEnd();
                var resposta = Newtonsoft.Json.JsonConvert.DeserializeObject<ApiResposta>(json);
                return resposta;
            }
        }
        catch
        {
            return new ApiResposta { status = "erro" };
        }
    }


    /// <summary>
    /// Any failure is swallowed, including non-2xx replies that make GetResponse throw. The
    /// registration date is saved only when the reply is 200 OK.
    /// </summary>
    public void RegistrarUso(string machineid, string nome, string serial, string conexao)
    {
        try
        {
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

            string url = $"{baseUrl}api_registrar.php";
            string post = $"machine_id={machineid}&nome={nome}&serial={serial}&conexao={conexao}";

            byte[] postBytes = Encoding.UTF8.GetBytes(post);
            var request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "POST";
            request.ContentType = "application/x-www-form-urlencoded";
            request.ContentLength = postBytes.Length;
            request.Timeout = 10000;

            using (var stream = request.GetRequestStream())
            {
                stream.Write(postBytes, 0, postBytes.Length);
            }

            using (var response = (HttpWebResponse)request.GetResponse())
            {
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    SalvarDataRegistro();
                }
            }
        }
        catch
        {
        }
    }

    /// <summary>
    /// Writes "yyyy-MM-dd HH:mm:ss|signature", where the signature is the HMAC of that exact date
    /// text, so JaRegistrouHoje can recompute and compare it. Errors are ignored.
    /// </summary>
    private void SalvarDataRegistro()
    {
        var lm = new LicencaManager();
        try
        {
            string dataStr = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            string hash = lm.GerarHash(dataStr); // Assina a data

            // The Hidden attribute left by the previous write is cleared first, because
            // File.WriteAllText fails on an existing hidden file.
            if (File.Exists(caminhoArquivo))
                File.SetAttributes(caminhoArquivo, FileAttributes.Normal);

            File.WriteAllText(caminhoArquivo, $"{dataStr}|{hash}");

            // Opcional: Esconde o arquivo no Windows para o cliente não mexer
            File.SetAttributes(caminhoArquivo, FileAttributes.Hidden);
        }
        catch { }
    }

    /// <summary>
    /// Returns true only when config.dat splits into exactly two parts, the signature matches the
    /// date text and that date is under 24 hours old. For example, saved at 08:00 yesterday and
    /// checked at 09:00 today gives 25 h, so false. A missing or unreadable file also gives false.
    /// </summary>
    public bool JaRegistrouHoje()
    {
        var lm = new LicencaManager();
        try
        {
            if (!File.Exists(caminhoArquivo)) return false;

            string conteudo = File.ReadAllText(caminhoArquivo);
            string[] partes = conteudo.Split('|');

            if (partes.Length == 2)
            {
                string data = partes[0];
                string hash = partes[1];

                // SE A ASSINATURA ESTIVER ERRADA, O ARQUIVO FOI ALTERADO
                if (lm.GerarHash(data) != hash)
                    return false;

                DateTime ultimo;
                if (DateTime.TryParse(data, out ultimo))
                {
                    return (DateTime.Now - ultimo).TotalHours < 24;
                }
            }
        }
        catch
        {
        }
        return false;
    }


    /// <summary>
    /// The API is consulted when there is no valid local license, when it is blocked, or when an
    /// active one was last validated more than 24 hours ago. An "ativo" reply, or a
    /// "bloqueado"/"cancelado" reply, is saved and decides at once. Any other outcome (null,
    /// "erro", unknown situation) falls back to the local record. So an active license validated 30
    /// hours ago still passes while the API is unreachable.
    /// </summary>
    public bool ExecutarFluxoLicenciamento(LicencaManager licencaManager, string serial)
    {
        var resultado = licencaManager.Ler();

        bool deveVerificarApi =
            resultado == null ||
            resultado.Status == "bloqueado" ||
            (resultado.Status == "ativo" &&
             (DateTime.Now - resultado.UltimaValidacao).TotalHours > 24);

        if (deveVerificarApi)
        {
            // primeira execução → precisa internet
            // bloqueado → precisa confirmar
            if (!licencaManager.TemInternet2() && resultado != null && resultado.Status == "bloqueado")
                return false;

            var apiRespostaNova = VerificarStatus(font_log.Pronto.ObterProduto(), serial);

            if (apiRespostaNova != null && apiRespostaNova.status != "erro")
            {
                if (apiRespostaNova.situacao == "ativo")
                {
                    // Saving resets UltimaValidacao, so the next API check is at least 24 hours
                    // away.
                    licencaManager.Salvar(new LicencaLocal
                    {
                        Status = "ativo",
                        UltimaValidacao = DateTime.Now
                    });
                    return true;
                }
                else if (apiRespostaNova.situacao == "bloqueado" ||
                         apiRespostaNova.situacao == "cancelado")
                {
                    licencaManager.Salvar(new LicencaLocal
                    {
                        Status = "bloqueado",
                        UltimaValidacao = DateTime.Now
                    });
                    return false;
                }
            }
        }

        // Reached when no check was needed or the API gave no decisive answer.
        if (resultado != null && resultado.Status == "ativo")
            return true;


        return false;
    }


}
