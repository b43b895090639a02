using System;
using System.Security.Cryptography;
using System.Text;

namespace DAL
{
    /// <summary>
    /// Dados do registro do sistema e do período de demonstração: a chave do registro do
    /// Windows onde fica a marca de bloqueio, a tabela onde fica a data de expiração
    /// criptografada (lida por corBLL.LoadForm) e se o sistema está registrado (Sim_ok).
    /// </summary>
    public static class cor_ativa
    {
        // Registrado: só fica true quando o serviço de licenças responde "ativo".
        public static bool Sim_ok { get; set; }

        // Data de expiração criptografada, como está na tabela; "" se não houver.
        public static string Criptado { get; set; } = "";

        public static string Ref_Software { get; set; } = "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Themes\\Personalize";

        // Subchave que marca o período de demonstração como encerrado.
        public static string Ref_BloqueiaTrial { get; set; } = "AppSync";

        public static string Cor { get; set; } = "EnableAppSync";

        public static string Setvalor { get; set; } = "0x0000001";

        public static string CarregaTable()
        {
            return "tblConfCor";
        }

        public static string Criptografa(string texto)
        {
            using (var sha = SHA256.Create())
            {
                return Convert.ToBase64String(sha.ComputeHash(Encoding.UTF8.GetBytes(texto)));
            }
        }
    }
}
