/*
 * Encrypts and decrypts strings with TripleDES in ECB mode and PKCS7 padding, using a key that
 * PegaChave builds from _Chave. Criptografa turns UTF-8 text into Base64 ciphertext, and
 * Decriptografa reverses that. Both methods catch every exception and return an error message
 * string instead of throwing, so callers always get a string back.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace BackupSqlServer
{
    /// <summary>
    /// Responsavel por criptografar e Descriptografar
    /// </summary>
    public static class util_dados
    {
        private static string _Chave = "CHAVE_AQUI";

        /// <summary>
        /// Metodo responsável por padronizar a chave de criptografia e Decriptografia
        /// </summary>
        /// <param name="password"></param>
        /// <returns></returns>
        private static byte[] PegaChave(string password)
        {
            string chave = null;
            // A 24-byte key is the three-key TripleDES size. A 10-character ASCII password gets 14
            // trailing spaces, and a longer one is cut to its first 24 characters.
            if (Encoding.UTF8.GetByteCount(password) < 24)
            {
                chave = password.PadRight(24, ' ');
            }
            else
            {
                chave = password.Substring(0, 24);
            }

            return Encoding.UTF8.GetBytes(chave);
        }

        /// <summary>
        /// Criptografa a quantidade fornecida com uma chave
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string Criptografa(string str)
        {
            try
            {
                ICryptoTransform criptoTransform = new TripleDESCryptoServiceProvider { 
                    Mode = CipherMode.ECB,
                    Key = PegaChave(_Chave), 
                    Padding = PaddingMode.PKCS7 }
                    .CreateEncryptor();

                var valor = Encoding.UTF8.GetBytes(str);

                // Every call creates a new encryptor with the same key, so equal inputs always
                // give equal Base64 output.
                return Convert.ToBase64String(criptoTransform.TransformFinalBlock(valor, 0, valor.Length));
            }
            catch (Exception ex)
            {
                // This message comes back as the return value, in the same place where ciphertext
                // would be.
                return ("Erro ao criptografar!" + ex.Message);
            }
        }

        /// <summary>
        /// Decriptografa a quantidade fornecida
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string Decriptografa(string str)
        {
            try
            {
                ICryptoTransform criptoTransform = new TripleDESCryptoServiceProvider { 
                    Mode = CipherMode.ECB,
                    Key = PegaChave(_Chave),
                    Padding = PaddingMode.PKCS7 }
                    .CreateDecryptor();

                // Input that is not valid Base64 throws here, and the catch turns it into the
                // error text.
                var valor = Convert.FromBase64String(str);

                return Encoding.UTF8.GetString(criptoTransform.TransformFinalBlock(valor, 0, valor.Length));
            }
            catch (Exception ex)
            {
                return ("Erro ao descriptografar!" + ex.Message);
            }
        }
    }
}
