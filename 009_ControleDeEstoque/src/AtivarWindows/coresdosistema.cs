using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;

namespace AtivarWindows
{
    /// <summary>
    /// Período de demonstração: sua duração, a data da rede, a criptografia da data de
    /// expiração gravada no banco e a mensagem que frmCadastroC mostra.
    /// </summary>
    public static class coresdosistema
    {
        // Dias de demonstração contados a partir do primeiro início.
        public static int Expirado { get; set; } = 30;

        // Maior número de dias restantes aceito; acima disso a data gravada não é válida.
        public static int Fixdias { get; set; } = 30;

        public static string Expiramsg { get; set; } = "";

        public static string Mensagemcriptografada { get; set; } = "";

        private static readonly byte[] chave = SHA256.Create().ComputeHash(Encoding.UTF8.GetBytes("OSSystem|coresdosistema"));
        private static readonly byte[] vetor = MD5.Create().ComputeHash(Encoding.UTF8.GetBytes("OSSystem|cores"));

        public static string Encrypt(string texto)
        {
            using (var aes = Aes.Create())
            using (var saida = new MemoryStream())
            {
                using (var cripto = new CryptoStream(saida, aes.CreateEncryptor(chave, vetor), CryptoStreamMode.Write))
                {
                    byte[] dados = Encoding.UTF8.GetBytes(texto);
                    cripto.Write(dados, 0, dados.Length);
                }
                return Convert.ToBase64String(saida.ToArray());
            }
        }

        public static string Decrypt(string texto)
        {
            using (var aes = Aes.Create())
            using (var entrada = new MemoryStream(Convert.FromBase64String(texto)))
            using (var cripto = new CryptoStream(entrada, aes.CreateDecryptor(chave, vetor), CryptoStreamMode.Read))
            using (var leitor = new StreamReader(cripto, Encoding.UTF8))
            {
                return leitor.ReadToEnd();
            }
        }

        /// <summary>
        /// Data e hora de um servidor NTP; lança exceção se a rede não responder.
        /// </summary>
        public static DateTime GetNetworkTime()
        {
            byte[] ntpData = new byte[48];
            ntpData[0] = 0x1B;

            IPAddress[] enderecos = Dns.GetHostEntry("pool.ntp.org").AddressList;
            using (var socket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp))
            {
                socket.ReceiveTimeout = 3000;
                socket.SendTimeout = 3000;
                socket.Connect(new IPEndPoint(enderecos[0], 123));
                socket.Send(ntpData);
                socket.Receive(ntpData);
            }

            ulong intPart = (ulong)ntpData[40] << 24 | (ulong)ntpData[41] << 16 | (ulong)ntpData[42] << 8 | ntpData[43];
            ulong fractPart = (ulong)ntpData[44] << 24 | (ulong)ntpData[45] << 16 | (ulong)ntpData[46] << 8 | ntpData[47];
            ulong milissegundos = (intPart * 1000) + ((fractPart * 1000) / 0x100000000L);

            return new DateTime(1900, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddMilliseconds((long)milissegundos).ToLocalTime();
        }
    }
}
