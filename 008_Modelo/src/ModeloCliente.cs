/*
 * Carries one client record between the screens and the data layer as plain fields behind get/set
 * properties. The constructor puts 0 in the code and "" in every text property, so a freshly built
 * object holds no null until a caller assigns one. The properties neither trim nor check their
 * values. No field depends on another, so any order of assignment gives the same object.
 */
namespace Modelo
{
    /// <summary>
    /// A client (table cliente). Every field except the code is plain text, the birthday and its
    /// month included.
    /// </summary>
    public class ModeloCliente
    {
        /// <summary>
        /// Starts at 0 from the constructor, and nothing in this class changes it afterwards.
        /// </summary>
        private int cli_cod;
        private string cli_nome;
        private string cli_nomefantasia;
        private string cli_cpfcnpj;
        private string cli_rgie;
        private string cli_rsocial;
        private string cli_tipo;
        private string cli_cep;
        private string cli_endereco;
        private string cli_bairro;
        private string cli_fone;
        private string cli_cel;
        /// <summary>
        /// Backs the property CliWhats; the property name differs from the field name.
        /// </summary>
        private string cli_whatsapp;
        private string cli_email;
        private string cli_endnumero;
        private string cli_cidade;
        private string cli_estado;
        /// <summary>
        /// Stored as text, so any string is accepted and no date format is checked here.
        /// </summary>
        private string cli_dataaniv;
        /// <summary>
        /// Independent of cli_dataaniv: setting ClidataAniv does not update this field. Keeping the
        /// month in step with the birthday is left to the caller.
        /// </summary>
        private string cli_mes;

        /// <summary>
        /// Code 0 and "" in every text field, so an unfilled field is saved as empty text.
        /// </summary>
        public ModeloCliente()
        {
            // The constructor assigns through the properties; because they are plain accessors,
            // this has the same effect as setting the fields directly.
            this.CliCod = 0;
            this.CliNome = "";
            this.CliNomeFantasia = "";
            this.CliCpfCnpj = "";
            this.CliRgIe = "";
            this.CliRsocial = "";
            this.CliTipo = "";
            this.CliCep = "";
            this.CliEndereco = "";
            this.CliBairro = "";
            this.CliFone = "";
            this.CliCel = "";
            this.CliWhats = "";
            this.CliEmail = "";
            this.CliEndNumero = "";
            this.CliCidade = "";
            this.CliEstado = "";
            this.ClidataAniv = "";
            this.CliMes = "";
        }

        public int CliCod
        {
            get { return cli_cod; }
            set { cli_cod = value; }
        }

        /// <summary>
        /// Like every property in this class, this is a bare accessor. Null or text of any length
        /// is stored as given, so the "" default lasts only until the property is assigned.
        /// </summary>
        public string CliNome
        {
            get { return cli_nome; }
            set { cli_nome = value; }
        }

        public string CliNomeFantasia
        {
            get { return cli_nomefantasia; }
            set { cli_nomefantasia = value; }
        }

        public string CliCpfCnpj
        {
            get { return cli_cpfcnpj; }
            set { cli_cpfcnpj = value; }
        }

        public string CliRgIe
        {
            get { return cli_rgie; }
            set { cli_rgie = value; }
        }

        public string CliRsocial
        {
            get { return cli_rsocial; }
            set { cli_rsocial = value; }
        }

        public string CliTipo
        {
            get { return cli_tipo; }
            set { cli_tipo = value; }
        }

        public string CliCep
        {
            get { return cli_cep; }
            set { cli_cep = value; }
        }

        public string CliEndereco
        {
            get { return cli_endereco; }
            set { cli_endereco = value; }
        }

        public string CliBairro
        {
            get { return cli_bairro; }
            set { cli_bairro = value; }
        }

        public string CliFone
        {
            get { return cli_fone; }
            set { cli_fone = value; }
        }

        public string CliCel
        {
            get { return cli_cel; }
            set { cli_cel = value; }
        }

        public string CliWhats
        {
            get { return cli_whatsapp; }
            set { cli_whatsapp = value; }
        }

        public string CliEmail
        {
            get { return cli_email; }
            set { cli_email = value; }
        }

        public string CliEndNumero
        {
            get { return cli_endnumero; }
            set { cli_endnumero = value; }
        }

        public string CliCidade
        {
            get { return cli_cidade; }
            set { cli_cidade = value; }
        }

        public string CliEstado
        {
            get { return cli_estado; }
            set { cli_estado = value; }
        }

        /// <summary>
        /// Keep the spelling ClidataAniv exactly as written when reading or setting this value.
        /// </summary>
        public string ClidataAniv
        {
            get { return cli_dataaniv; }
            set { cli_dataaniv = value; }
        }

        /// <summary>
        /// Nothing here derives the month from ClidataAniv; both properties hold whatever the
        /// caller put in.
        /// </summary>
        public string CliMes
        {
            get { return cli_mes; }
            set { cli_mes = value; }
        }
    }
}
