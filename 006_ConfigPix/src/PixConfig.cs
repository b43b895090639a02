/*
 * Keeps ChavePix as indented JSON in pixconfig.json under the app's base directory: Carregar reads
 * it, first creating it with an empty key if absent, and Salvar overwrites it.
 */
using System;
using System.IO;
using Newtonsoft.Json;

namespace ConfigPix
{
    public class PixConfig
    {
        /// <summary>
        /// Shared by Carregar and Salvar, so both use one file.
        /// </summary>
        private static string caminho = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "pixconfig.json");

        public string ChavePix { get; set; }

        public static PixConfig Carregar()
        {
            if (!File.Exists(caminho))
            {
                var config = new PixConfig { ChavePix = "" };
                // Writing the default now lets later loads read it instead of recreating it.
                File.WriteAllText(caminho, JsonConvert.SerializeObject(config, Formatting.Indented));
                return config;
            }
            string json = File.ReadAllText(caminho);
            return JsonConvert.DeserializeObject<PixConfig>(json);
        }
        public  void Salvar()
        {
            File.WriteAllText(caminho, JsonConvert.SerializeObject(this, Formatting.Indented));
        }
    }
}
