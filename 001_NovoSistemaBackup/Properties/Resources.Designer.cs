namespace OSSystemBackup.Properties
{
    /// <summary>
    /// Imagens dos botões do Backup.exe (Resources.resx).
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources()
        {
        }

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("OSSystemBackup.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static global::System.Drawing.Bitmap cross_out
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("cross_out", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap definirpasta
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("definirpasta", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap pendrive
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("pendrive", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap @remove
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("remove", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap restaurebase
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("restaurebase", resourceCulture))); }
        }
    }
}
