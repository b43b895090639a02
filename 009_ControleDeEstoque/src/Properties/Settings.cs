namespace ControleDeEstoque.Properties {
    
    // Este arquivo acompanha o Settings.Designer.cs gerado.
    // Sob o Mono, o provedor de configurações local (1) não lê a cadeia de conexão da seção
    // connectionStrings do arquivo .config, como o .NET Framework faz, e (2) grava vazias, ao
    // salvar, as configurações que ainda estão com o valor padrão. Os dois manipuladores abaixo
    // fazem o mesmo que o .NET Framework já faz; lá eles não mudam nada.
    internal sealed partial class Settings {
        
        public Settings() {
            this.SettingsLoaded += this.SettingsLoadedEventHandler;
            this.SettingsSaving += this.SettingsSavingEventHandler;
        }
        
        private void SettingsLoadedEventHandler(object sender, global::System.Configuration.SettingsLoadedEventArgs e) {
            global::System.Configuration.ConnectionStringSettings conexao = global::System.Configuration.ConfigurationManager.ConnectionStrings["ControleDeEstoque.Properties.Settings.BD_ControleDeEstoqueConnectionString"];
            if (conexao != null && conexao.ConnectionString != this.BD_ControleDeEstoqueConnectionString) {
                this["BD_ControleDeEstoqueConnectionString"] = conexao.ConnectionString;
            }
        }
        
        private void SettingsSavingEventHandler(object sender, global::System.ComponentModel.CancelEventArgs e) {
            foreach (global::System.Configuration.SettingsPropertyValue valor in this.PropertyValues) {
                if (!valor.IsDirty) {
                    valor.PropertyValue = valor.PropertyValue;
                }
            }
        }
    }
}
