/*
 * Loads and saves four free-text lines of carnê settings as a JSON file in a conf_sis folder next
 * to the executable. Both methods use one fixed path and create the folder first if it is missing.
 * Loading returns built-in default texts while no file exists yet, so the defaults reach disk only
 * once a caller saves them. Errors in either method are shown in a message box instead of being
 * thrown.
 */
using ControleDeEstoque.ParcelamentoOS;
using Newtonsoft.Json;
using System;
using System.IO;
using System.Windows.Forms;

namespace ControleDeEstoque.ParcelamentoOS
{
    public static class ConfigCarneManager
    {
        /// <summary>
        /// Resolved once from the application base directory, so the file location does not depend
        /// on the current working directory.
        /// </summary>
        private static string caminhoArquivo = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "conf_sis", "config_carne.json");

        public static ConfiguracaoCarneOS CarregarConfiguracoes()
        {
            try
            {
                string dir = Path.GetDirectoryName(caminhoArquivo);
                if (!Directory.Exists(dir))
                {
                    Directory.CreateDirectory(dir);
                }
                //IF NOT EXISTS RETURN DEFAULT VALUE
                if (!File.Exists(caminhoArquivo))
                {
                    // Only this missing-file case gets the default texts; a file whose content
                    // deserializes to null, or any read error, yields an object with all four
                    // texts null.
                    return new ConfiguracaoCarneOS
                    {
                        TextoLivre0 = "REALIZAR O PAGAMENTO SOMENTE NO ESTABELECIMENTO",
                        TextoLivre1 = "Os pagamentos devem ser realizados preferencialmente dentro do horário bancário.",
                        TextoLivre2 = "Em caso de atraso, haverá incidência de multa de 5% sobre o valor da parcela.",
                        TextoLivre3 = "As formas de pagamento podem ser combinadas diretamente no estabelecimento."

                    };
                }
                //JSON PROCESSING
                string arquivoConteudo = File.ReadAllText(caminhoArquivo);

                // Deserializa o conteúdo do arquivo JSON para a classe ConfiguracaoCarneOS
                return JsonConvert.DeserializeObject<ConfiguracaoCarneOS>(arquivoConteudo) ?? new ConfiguracaoCarneOS();

            }
            catch (Exception ex)
            {
                // The error is reported and swallowed, so callers get an empty object instead of
                // an exception.
                MessageBox.Show("Erro ao ler arquivo do carnê: " + ex.Message);
                return new ConfiguracaoCarneOS();
            }
        }

        /// <summary>
        /// Replaces the whole file with indented JSON of config; a failure only shows a message, so
        /// callers cannot tell whether the save succeeded.
        /// </summary>
        public static void SalvarConfiguracoes(ConfiguracaoCarneOS config)
        {
            try
            {
                string dir = Path.GetDirectoryName(caminhoArquivo);
                if (!Directory.Exists(dir))
                {
                    Directory.CreateDirectory(dir);
                }
                //CONVERTE PARA JSON
                string jsonString = JsonConvert.SerializeObject(config, Formatting.Indented);

                // SALVA O JSON NO ARQUIVO
                File.WriteAllText(caminhoArquivo, jsonString);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao salvar arquivo do carnê: " + ex.Message);
            }
        }
    }
}
