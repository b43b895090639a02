/*
 * Holds one process-wide string flag, FecharConfigurarServidor, in the static field fechar.
 */
namespace BackupSqlServer
{
    public static class VariaveisPublicas
    {
        /// <summary>
        /// Starts as an empty string until some caller assigns it.
        /// </summary>
        private static string fechar = "";

        /// <summary>
        /// usada no form de Configurar Servidor. obs. estou travando para não sair sem ter trocado o servidor
        /// </summary>
        public static string FecharConfigurarServidor
        {
            get
            {
              return fechar;
            }
            set
            {
                fechar = value;
            }
        }
    }
}
