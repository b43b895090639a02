namespace url
{
    /// <summary>
    /// Static settings shared across the whole process; a change through any setter is seen by
    /// every later reader, and nothing here synchronizes access between threads.
    /// </summary>
    public class colpl
    {
        /// <summary>
        /// The setting EnderecoAtualizacao (appSettings of the program's .config), when present,
        /// replaces the server of the addresses below and keeps their paths; without it the fixed
        /// addresses stay. It must come first: the fields below are initialized in this order.
        /// </summary>
        static string enderecoAtualizacao = System.Configuration.ConfigurationManager.AppSettings["EnderecoAtualizacao"];
        static string Endereco(string padrao)
        {
            if (string.IsNullOrEmpty(enderecoAtualizacao))
                return padrao;
            string caminho = new System.Uri(padrao).AbsolutePath;
            return enderecoAtualizacao.TrimEnd('/') + caminho;
        }

        static string internetcon = Endereco("https://www.google.com.br/");
        public static string InternetCon
        {
            get { return internetcon; }
            set { internetcon = value; }
        }
        static string urlDown = Endereco("https://updates.example/downloads/Atualizador_OSSystem_Pro.msi");
        public static string UrlDown
        {
            get { return urlDown; }
            set { urlDown = value; }
        }
        static string folderName = @"C:\TempUpdateOS";
        public static string FolderName
        {
            get { return folderName; }
            set { folderName = value; }
        }

        /// <summary>
        /// Full path that repeats FolderName; setting FolderName does not update this value, so
        /// both must be changed together.
        /// </summary>
        static string nomeMsi = @"C:\TempUpdateOS\updateOSSystem.msi";
        public static string NomeMsi
        {
            get { return nomeMsi; }
            set { nomeMsi = value; }
        }

        static string versNsite = Endereco(@"https://updates.example/downloads/version.txt");
        public static string VersNsite
        {
            get { return versNsite; }
            set { versNsite = value; }
        }
    }
}
