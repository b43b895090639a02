/*
 * Keeps a list of status-to-color pairs in an indented JSON file under conf_sis beside the
 * executable, always reading or rewriting the whole list. Load and save errors are shown in a
 * message box rather than thrown. A missing or unreadable file loads as an empty list. Removal
 * loads, filters and saves back only when something changed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;
using System.Windows.Forms;

namespace ControleDeEstoque.OS_Status
{
    // Modelo da Cor
    public class StatusCorConfig
    {
        public int StatusId { get; set; }
        public string CorHex { get; set; } // Ex: "#FF0000"
    }

    // Gerenciador das cores de status (leitura e gravação em JSON)
    public static class ConfigCorManager
    {
        // Pasta e Arquivo
        private static string caminhoArquivo = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "conf_sis", "config_cores.json");

        public static List<StatusCorConfig> CarregarConfiguracoes()
        {
            try
            {
                if (!File.Exists(caminhoArquivo))
                {
                    return new List<StatusCorConfig>(); // Retorna lista vazia se não existir
                }

                string jsonString = File.ReadAllText(caminhoArquivo);
                // A file whose content deserializes to null, such as the literal null, also gives
                // an empty list.
                return JsonConvert.DeserializeObject<List<StatusCorConfig>>(jsonString) ?? new List<StatusCorConfig>();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao ler arquivo de cores: " + ex.Message);
                return new List<StatusCorConfig>();
            }
        }

        public static void SalvarConfiguracoes(List<StatusCorConfig> lista)
        {
            try
            {
                string jsonString = JsonConvert.SerializeObject(lista, Newtonsoft.Json.Formatting.Indented);
                // Replaces the whole file with the given list.
                File.WriteAllText(caminhoArquivo, jsonString);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao salvar arquivo de cores: " + ex.Message);
            }
        }

        public static void RemoverCorPorId(int idStatus)
        {
            var lista = CarregarConfiguracoes();
            // Every entry with that id is removed, so two entries for status 3 give removidos 2.
            int removidos = lista.RemoveAll(x => x.StatusId == idStatus);
            // Skipping the save when nothing matched also keeps a failed load's empty list from
            // overwriting the file.
            if (removidos > 0)
            {
                SalvarConfiguracoes(lista);
            }
        }
    }
}
