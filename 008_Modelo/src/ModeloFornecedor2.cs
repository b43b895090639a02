/*
 * Holds one fornecedor2 row as a code plus thirteen text fields, all exposed through plain get/set
 * properties. The constructor fills the code with 0 and every text with "". A reader that finds no
 * record can therefore hand back a fresh object, and callers tell it apart by its ForCod. The
 * properties do no validation or conversion, so whatever text a field carries, caption or company
 * data, passes through unchanged.
 */
namespace Modelo
{
    /// <summary>
    /// A row of fornecedor2. The table is used as a settings store: record 1 holds the OS field
    /// captions and the company texts the prints use, record 2 the certificate name.
    /// </summary>
    public class ModeloFornecedor2
    {
        /// <summary>
        /// Record number of the settings row. Test it for 0 before using the texts: a not-found
        /// object still shows "" in every text field, which looks like real but empty settings.
        /// </summary>
        private int for_cod;
        private string for_nome;
        private string for_cnpj;
        private string for_ie;
        private string for_rsocial;
        private string for_cep;
        private string for_endereco;
        private string for_bairro;
        private string for_fone;
        private string for_cel;
        private string for_email;
        private string for_endnumero;
        private string for_cidade;
        private string for_estado;

        /// <summary>
        /// Code 0 and "" in every text field; a ForCod of 0 means "not found".
        /// </summary>
        public ModeloFornecedor2()
        {
            this.ForCod = 0;
            this.ForNome = "";
            this.ForCnpj = "";
            this.ForIe = "";
            this.ForRsocial = "";
            this.ForCep = "";
            this.ForEndereco = "";
            this.ForBairro = "";
            this.ForFone = "";
            this.ForCel = "";
            this.ForEmail = "";
            this.ForEndNumero = "";
            this.ForCidade = "";
            this.ForEstado = "";
        }

        /// <summary>
        /// Every property here is a bare accessor with no trimming, length limit or null check.
        /// Assigning null replaces the "" default.
        /// </summary>
        public int ForCod
        {
            get { return for_cod; }
            set { for_cod = value; }
        }

        public string ForNome
        {
            get { return for_nome; }
            set { for_nome = value; }
        }

        public string ForCnpj
        {
            get { return for_cnpj; }
            set { for_cnpj = value; }
        }

        public string ForIe
        {
            get { return for_ie; }
            set { for_ie = value; }
        }

        public string ForRsocial
        {
            get { return for_rsocial; }
            set { for_rsocial = value; }
        }

        public string ForCep
        {
            get { return for_cep; }
            set { for_cep = value; }
        }

        public string ForEndereco
        {
            get { return for_endereco; }
            set { for_endereco = value; }
        }

        public string ForBairro
        {
            get { return for_bairro; }
            set { for_bairro = value; }
        }

        public string ForFone
        {
            get { return for_fone; }
            set { for_fone = value; }
        }

        public string ForCel
        {
            get { return for_cel; }
            set { for_cel = value; }
        }

        public string ForEmail
        {
            get { return for_email; }
            set { for_email = value; }
        }

        public string ForEndNumero
        {
            get { return for_endnumero; }
            set { for_endnumero = value; }
        }

        public string ForCidade
        {
            get { return for_cidade; }
            set { for_cidade = value; }
        }

        public string ForEstado
        {
            get { return for_estado; }
            set { for_estado = value; }
        }
    }
}
