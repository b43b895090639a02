namespace ControleDeEstoque.Properties {
    /// <summary>
    ///   Uma classe de recurso de tipo de alta segurança, para pesquisar cadeias de caracteres localizadas etc.
    /// </summary>
    // Esta classe foi gerada automaticamente pela classe StronglyTypedResourceBuilder
    // através de uma ferramenta como ResGen ou Visual Studio.
    // Para adicionar ou remover um associado, edite o arquivo .ResX e execute ResGen novamente
    // com a opção /str ou recrie o projeto do VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Retorna a instância de ResourceManager armazenada em cache usada por essa classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("ControleDeEstoque.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Substitui a propriedade CurrentUICulture do thread atual para todas as
        ///   pesquisas de recursos que usam essa classe de recurso de tipo de alta segurança.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap Abort {
            get {
                object obj = ResourceManager.GetObject("Abort", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap Abort24 {
            get {
                object obj = ResourceManager.GetObject("Abort24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap abri_aba {
            get {
                object obj = ResourceManager.GetObject("abri_aba", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap abrir64 {
            get {
                object obj = ResourceManager.GetObject("abrir64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap add {
            get {
                object obj = ResourceManager.GetObject("add", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap add24 {
            get {
                object obj = ResourceManager.GetObject("add24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap add48 {
            get {
                object obj = ResourceManager.GetObject("add48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap AddEstoque {
            get {
                object obj = ResourceManager.GetObject("AddEstoque", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap adds_n_48 {
            get {
                object obj = ResourceManager.GetObject("adds_n_48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap adicionar_24 {
            get {
                object obj = ResourceManager.GetObject("adicionar-24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap adicionar_32 {
            get {
                object obj = ResourceManager.GetObject("adicionar-32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap Alterar {
            get {
                object obj = ResourceManager.GetObject("Alterar", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap arrow30 {
            get {
                object obj = ResourceManager.GetObject("arrow30", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap arrow64 {
            get {
                object obj = ResourceManager.GetObject("arrow64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap avulso_20 {
            get {
                object obj = ResourceManager.GetObject("avulso_20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap backup_24 {
            get {
                object obj = ResourceManager.GetObject("backup_24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap backuprestore {
            get {
                object obj = ResourceManager.GetObject("backuprestore", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap barCodtemp {
            get {
                object obj = ResourceManager.GetObject("barCodtemp", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap bgSplash {
            get {
                object obj = ResourceManager.GetObject("bgSplash", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap binoclo {
            get {
                object obj = ResourceManager.GetObject("binoclo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap binoclo24 {
            get {
                object obj = ResourceManager.GetObject("binoclo24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap branco {
            get {
                object obj = ResourceManager.GetObject("branco", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap C {
            get {
                object obj = ResourceManager.GetObject("C", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap cadeado_24 {
            get {
                object obj = ResourceManager.GetObject("cadeado_24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap calc_32 {
            get {
                object obj = ResourceManager.GetObject("calc_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap cancell_n_48 {
            get {
                object obj = ResourceManager.GetObject("cancell_n_48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap cargos_24 {
            get {
                object obj = ResourceManager.GetObject("cargos_24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap carrinho {
            get {
                object obj = ResourceManager.GetObject("carrinho", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap cart_135 {
            get {
                object obj = ResourceManager.GetObject("cart_135", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap chart_24 {
            get {
                object obj = ResourceManager.GetObject("chart_24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap check_128 {
            get {
                object obj = ResourceManager.GetObject("check_128", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap check_24 {
            get {
                object obj = ResourceManager.GetObject("check_24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap check_24_ {
            get {
                object obj = ResourceManager.GetObject("check_24_", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap check_241 {
            get {
                object obj = ResourceManager.GetObject("check_241", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap check48 {
            get {
                object obj = ResourceManager.GetObject("check48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap cli48 {
            get {
                object obj = ResourceManager.GetObject("cli48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap cliente_16 {
            get {
                object obj = ResourceManager.GetObject("cliente_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap cliente_24 {
            get {
                object obj = ResourceManager.GetObject("cliente_24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap cliente_24_n {
            get {
                object obj = ResourceManager.GetObject("cliente_24_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap clone {
            get {
                object obj = ResourceManager.GetObject("clone", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap Close_ {
            get {
                object obj = ResourceManager.GetObject("Close_", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap close48 {
            get {
                object obj = ResourceManager.GetObject("close48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap clouse32 {
            get {
                object obj = ResourceManager.GetObject("clouse32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap color_24 {
            get {
                object obj = ResourceManager.GetObject("color_24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap configura_24 {
            get {
                object obj = ResourceManager.GetObject("configura_24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap contas_sangria_24_n {
            get {
                object obj = ResourceManager.GetObject("contas_sangria_24_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap cross_out {
            get {
                object obj = ResourceManager.GetObject("cross_out", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap delEstoque {
            get {
                object obj = ResourceManager.GetObject("delEstoque", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap delEstoque1 {
            get {
                object obj = ResourceManager.GetObject("delEstoque1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap delete24 {
            get {
                object obj = ResourceManager.GetObject("delete24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap Delete48 {
            get {
                object obj = ResourceManager.GetObject("Delete48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap DeleteRed20 {
            get {
                object obj = ResourceManager.GetObject("DeleteRed20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap DeleteRed20b {
            get {
                object obj = ResourceManager.GetObject("DeleteRed20b", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap dolar24 {
            get {
                object obj = ResourceManager.GetObject("dolar24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap dolar48 {
            get {
                object obj = ResourceManager.GetObject("dolar48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap dow_48 {
            get {
                object obj = ResourceManager.GetObject("dow_48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap edit {
            get {
                object obj = ResourceManager.GetObject("edit", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap edit1 {
            get {
                object obj = ResourceManager.GetObject("edit1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap edit24 {
            get {
                object obj = ResourceManager.GetObject("edit24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap Editar_48_os {
            get {
                object obj = ResourceManager.GetObject("Editar_48_os", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap editar_os_faturada_48_os {
            get {
                object obj = ResourceManager.GetObject("editar_os_faturada_48_os", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap EditarGrid30 {
            get {
                object obj = ResourceManager.GetObject("EditarGrid30", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap entok {
            get {
                object obj = ResourceManager.GetObject("entok", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap entok1 {
            get {
                object obj = ResourceManager.GetObject("entok1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap entrada {
            get {
                object obj = ResourceManager.GetObject("entrada", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap equipamento {
            get {
                object obj = ResourceManager.GetObject("equipamento", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap equipamento_24_n {
            get {
                object obj = ResourceManager.GetObject("equipamento_24_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap Excel_24 {
            get {
                object obj = ResourceManager.GetObject("Excel_24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap excluir_48_os {
            get {
                object obj = ResourceManager.GetObject("excluir_48_os", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap excluir24 {
            get {
                object obj = ResourceManager.GetObject("excluir24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap exibir_24 {
            get {
                object obj = ResourceManager.GetObject("exibir_24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap fechar_aba {
            get {
                object obj = ResourceManager.GetObject("fechar_aba", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap Fexar64 {
            get {
                object obj = ResourceManager.GetObject("Fexar64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap finalizada_os {
            get {
                object obj = ResourceManager.GetObject("finalizada_os", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap finalizarvenda35 {
            get {
                object obj = ResourceManager.GetObject("finalizarvenda35", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap finalizarvenda48 {
            get {
                object obj = ResourceManager.GetObject("finalizarvenda48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap fluxo_os {
            get {
                object obj = ResourceManager.GetObject("fluxo_os", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap fluxo_os_24 {
            get {
                object obj = ResourceManager.GetObject("fluxo_os_24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap fotofull {
            get {
                object obj = ResourceManager.GetObject("fotofull", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap fun_48 {
            get {
                object obj = ResourceManager.GetObject("fun_48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap funcionario_24_n {
            get {
                object obj = ResourceManager.GetObject("funcionario_24_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap fundo_cad_inic {
            get {
                object obj = ResourceManager.GetObject("fundo_cad_inic", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap fundo_log {
            get {
                object obj = ResourceManager.GetObject("fundo_log", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap g_24 {
            get {
                object obj = ResourceManager.GetObject("g_24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap garantia24 {
            get {
                object obj = ResourceManager.GetObject("garantia24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap help2 {
            get {
                object obj = ResourceManager.GetObject("help2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap historico {
            get {
                object obj = ResourceManager.GetObject("historico", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap hotmart_200 {
            get {
                object obj = ResourceManager.GetObject("hotmart_200", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap I {
            get {
                object obj = ResourceManager.GetObject("I", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap if_cashbox_45016 {
            get {
                object obj = ResourceManager.GetObject("if_cashbox_45016", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap if_Config_49237 {
            get {
                object obj = ResourceManager.GetObject("if_Config_49237", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap if_configuration_17345 {
            get {
                object obj = ResourceManager.GetObject("if_configuration_17345", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap if_configuration_edit_17346 {
            get {
                object obj = ResourceManager.GetObject("if_configuration_edit_17346", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap informacao_24 {
            get {
                object obj = ResourceManager.GetObject("informacao_24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap InformacaoIcon64 {
            get {
                object obj = ResourceManager.GetObject("InformacaoIcon64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap insert20 {
            get {
                object obj = ResourceManager.GetObject("insert20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap insert20b {
            get {
                object obj = ResourceManager.GetObject("insert20b", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap kiwify_200 {
            get {
                object obj = ResourceManager.GetObject("kiwify_200", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap limp {
            get {
                object obj = ResourceManager.GetObject("limp", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap limpar48 {
            get {
                object obj = ResourceManager.GetObject("limpar48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap link_48 {
            get {
                object obj = ResourceManager.GetObject("link_48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap localizar {
            get {
                object obj = ResourceManager.GetObject("localizar", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap logo {
            get {
                object obj = ResourceManager.GetObject("logo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap lupa_25e {
            get {
                object obj = ResourceManager.GetObject("lupa_25e", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap marca_24_n {
            get {
                object obj = ResourceManager.GetObject("marca_24_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap marca16 {
            get {
                object obj = ResourceManager.GetObject("marca16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap maximiza {
            get {
                object obj = ResourceManager.GetObject("maximiza", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap maximiza1 {
            get {
                object obj = ResourceManager.GetObject("maximiza1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap menu_invisivel {
            get {
                object obj = ResourceManager.GetObject("menu_invisivel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap menu_sup {
            get {
                object obj = ResourceManager.GetObject("menu_sup", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap menu_visivel {
            get {
                object obj = ResourceManager.GetObject("menu_visivel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap minimize {
            get {
                object obj = ResourceManager.GetObject("minimize", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap minimize1 {
            get {
                object obj = ResourceManager.GetObject("minimize1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap ml_200 {
            get {
                object obj = ResourceManager.GetObject("ml_200", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap modelo {
            get {
                object obj = ResourceManager.GetObject("modelo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap modelo_24_n {
            get {
                object obj = ResourceManager.GetObject("modelo_24_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap money_icon32 {
            get {
                object obj = ResourceManager.GetObject("money_icon32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap money48 {
            get {
                object obj = ResourceManager.GetObject("money48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap nova_os {
            get {
                object obj = ResourceManager.GetObject("nova_os", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap Novo {
            get {
                object obj = ResourceManager.GetObject("Novo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap ocultar_24 {
            get {
                object obj = ResourceManager.GetObject("ocultar_24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap open {
            get {
                object obj = ResourceManager.GetObject("open", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap open_48 {
            get {
                object obj = ResourceManager.GetObject("open_48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap open_64 {
            get {
                object obj = ResourceManager.GetObject("open_64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap orcamento24_png {
            get {
                object obj = ResourceManager.GetObject("orcamento24_png", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap os_24 {
            get {
                object obj = ResourceManager.GetObject("os_24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap os_24b {
            get {
                object obj = ResourceManager.GetObject("os_24b", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap os_faturada24 {
            get {
                object obj = ResourceManager.GetObject("os_faturada24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap p_24 {
            get {
                object obj = ResourceManager.GetObject("p_24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap page48 {
            get {
                object obj = ResourceManager.GetObject("page48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap PaperMoney {
            get {
                object obj = ResourceManager.GetObject("PaperMoney", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap pendente_24 {
            get {
                object obj = ResourceManager.GetObject("pendente_24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap pendente_os {
            get {
                object obj = ResourceManager.GetObject("pendente_os", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap pendente48 {
            get {
                object obj = ResourceManager.GetObject("pendente48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap pesquisa48 {
            get {
                object obj = ResourceManager.GetObject("pesquisa48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap pesquisar_48_os {
            get {
                object obj = ResourceManager.GetObject("pesquisar_48_os", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap pesquisar_os {
            get {
                object obj = ResourceManager.GetObject("pesquisar_os", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap pesquisar_os_24 {
            get {
                object obj = ResourceManager.GetObject("pesquisar_os_24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap pesquisar64 {
            get {
                object obj = ResourceManager.GetObject("pesquisar64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap printer32 {
            get {
                object obj = ResourceManager.GetObject("printer32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap printer48 {
            get {
                object obj = ResourceManager.GetObject("printer48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap product_48 {
            get {
                object obj = ResourceManager.GetObject("product_48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap produt_20 {
            get {
                object obj = ResourceManager.GetObject("produt_20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap produto_24_n {
            get {
                object obj = ResourceManager.GetObject("produto_24_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap receber_24 {
            get {
                object obj = ResourceManager.GetObject("receber_24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap recebimento_24_ {
            get {
                object obj = ResourceManager.GetObject("recebimento_24_", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap rede24 {
            get {
                object obj = ResourceManager.GetObject("rede24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap Refresh48 {
            get {
                object obj = ResourceManager.GetObject("Refresh48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap registro_24 {
            get {
                object obj = ResourceManager.GetObject("registro_24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap relatorio_24 {
            get {
                object obj = ResourceManager.GetObject("relatorio_24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap remove48 {
            get {
                object obj = ResourceManager.GetObject("remove48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap s {
            get {
                object obj = ResourceManager.GetObject("s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap s_24 {
            get {
                object obj = ResourceManager.GetObject("s_24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap sair_24 {
            get {
                object obj = ResourceManager.GetObject("sair_24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap Salvar1 {
            get {
                object obj = ResourceManager.GetObject("Salvar1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap save2 {
            get {
                object obj = ResourceManager.GetObject("save2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap save32 {
            get {
                object obj = ResourceManager.GetObject("save32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap save48 {
            get {
                object obj = ResourceManager.GetObject("save48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap save48_os {
            get {
                object obj = ResourceManager.GetObject("save48_os", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap sb {
            get {
                object obj = ResourceManager.GetObject("sb", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap search {
            get {
                object obj = ResourceManager.GetObject("search", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap search_19 {
            get {
                object obj = ResourceManager.GetObject("search_19", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap search_25 {
            get {
                object obj = ResourceManager.GetObject("search_25", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap search48 {
            get {
                object obj = ResourceManager.GetObject("search48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap service_01 {
            get {
                object obj = ResourceManager.GetObject("service_01", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap service2 {
            get {
                object obj = ResourceManager.GetObject("service2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap servico_20 {
            get {
                object obj = ResourceManager.GetObject("servico_20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap servico_24_n {
            get {
                object obj = ResourceManager.GetObject("servico_24_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap situacao_os_24_n {
            get {
                object obj = ResourceManager.GetObject("situacao_os_24_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap sualogo {
            get {
                object obj = ResourceManager.GetObject("sualogo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap timer {
            get {
                object obj = ResourceManager.GetObject("timer", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap top_os676_83 {
            get {
                object obj = ResourceManager.GetObject("top_os676_83", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap update_24 {
            get {
                object obj = ResourceManager.GetObject("update_24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap user {
            get {
                object obj = ResourceManager.GetObject("user", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap User_24_n {
            get {
                object obj = ResourceManager.GetObject("User_24_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap User_48 {
            get {
                object obj = ResourceManager.GetObject("User_48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap user_sup {
            get {
                object obj = ResourceManager.GetObject("user_sup", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap vendas_24 {
            get {
                object obj = ResourceManager.GetObject("vendas_24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap vendas_32_nnn {
            get {
                object obj = ResourceManager.GetObject("vendas_32_nnn", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap videos_64 {
            get {
                object obj = ResourceManager.GetObject("videos_64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap wahatsapp {
            get {
                object obj = ResourceManager.GetObject("wahatsapp", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado.
        /// </summary>
        internal static System.Drawing.Bitmap youtube_24 {
            get {
                object obj = ResourceManager.GetObject("youtube_24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
