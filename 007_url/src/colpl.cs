namespace url
{
    /// <summary>
    /// Static settings shared across the whole process; a change through any setter is seen by
    /// every later reader, and nothing here synchronizes access between threads.
    /// </summary>
    public class colpl
    {
        static string internetcon = "https://www.google.com.br/";
        public static string InternetCon
        {
            get { return internetcon; }
            set { internetcon = value; }
        }
        static string urlDown = "https://updates.example/downloads/Atualizador_OSSystem_Pro.msi";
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

        static string versNsite = @"https://updates.example/downloads/version.txt";
        public static string VersNsite
        {
            get { return versNsite; }
            set { versNsite = value; }
        }
    }
}
