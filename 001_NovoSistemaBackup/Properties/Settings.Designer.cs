namespace OSSystemBackup.Properties
{
    /// <summary>
    /// Configurações do usuário do Backup.exe: a pasta onde é salvo o backup do banco de dados.
    /// </summary>
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string strLocalBackupBancoDeDadosOSSystem
        {
            get
            {
                return ((string)(this["strLocalBackupBancoDeDadosOSSystem"]));
            }
            set
            {
                this["strLocalBackupBancoDeDadosOSSystem"] = value;
            }
        }
    }
}
