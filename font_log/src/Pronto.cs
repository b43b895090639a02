using System;
using System.Security.Cryptography;
using System.Text;

namespace font_log
{
    public static class Pronto
    {
        // Chave do HMAC que assina o registro local da licença (LicencaManager.GerarHash).
        public static string chseq = "OSSystem|font_log|licenca";

        /// <summary>
        /// Identificador desta máquina, enviado ao serviço de licenças como machine_id.
        /// </summary>
        public static string ObterProduto()
        {
            string maquina = Environment.MachineName + "|" + Environment.ProcessorCount + "|" + Environment.OSVersion.Platform;
            using (var sha = SHA256.Create())
            {
                byte[] hash = sha.ComputeHash(Encoding.UTF8.GetBytes(maquina.ToUpperInvariant()));
                return BitConverter.ToString(hash, 0, 16).Replace("-", "");
            }
        }
    }
}
