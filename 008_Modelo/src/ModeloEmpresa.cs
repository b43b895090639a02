/*
 * Holds a company's registration, address, contact and footer text plus its logo as raw bytes. The
 * logo comes either from a byte array or from a file path read by CarregaImagem2, which the
 * string-path constructor calls before it sets any text field. Every other member is a plain
 * get/set property with no validation or formatting. The default constructor fills the text fields
 * with empty strings but leaves the logo and the three EmpresaRodape fields null.
 */
using System;
using System.IO;

namespace Modelo
{
    public class ModeloEmpresa
    { 
        private int empresa_cod;
        /// <summary>
        /// Logo image bytes; null until assigned or loaded from a file.
        /// </summary>
        private byte[] empresa_logo;
        private string empresa_slogan;
        private string empresa_descricao;
        private string empresa_cnpj;
        private string empresa_ie;
        private string empresa_rsocial;
        private string empresa_nfantasia;
        private string empresa_endereco;
        private string empresa_numero;
        private string empresa_bairro;
        private string empresa_cidade;
        private string empresa_cep;
        private string empresa_uf;
        private string empresa_telefone;
        private string empresa_celular;
        private string empresa_site;
        /// <summary>
        /// Footer texts, reachable only through their properties; no constructor sets them, so they
        /// start null.
        /// </summary>
        private string empresa_rodapeE;
        private string empresa_rodapeO;
        private string empresa_rodapeS;

        //construtor que instancia os atributos
        public ModeloEmpresa()
        {
            // EmpresaLogo, EmpresaRodapeE, EmpresaRodapeO and EmpresaRodapeS are not assigned
            // here, so they stay null while the other text fields start as empty strings.
            this.EmpresaCod = 0;
            this.EmpresaSlogan = "";
            this.EmpresaDescricao = "";
            this.EmpresaCnpj = "";
            this.EmpresaIe = "";
            this.EmpresaRsocial = "";
            this.EmpresaNfantasia = "";
            this.EmpresaEndereco = "";
            this.EmpresaNumero = "";
            this.EmpresaBairro = "";
            this.EmpresaCidade = "";
            this.EmpresaCep = "";
            this.EmpresaUf = "";
            this.EmpresaTelefone = "";
            this.EmpresaCelular = "";
            this.EmpresaSite = "";
        }

        /// <summary>
        /// Builds the company from a logo file path: the logo is loaded before any text field is
        /// set, so a missing or unreadable file throws out of the constructor and no object is
        /// returned. A null or empty path leaves EmpresaLogo null.
        /// </summary>
        public ModeloEmpresa(int empresacod, string empresalogo, string empresaslogan, string empresadescricao, string empresacnpj, string empresaie, string empresarsocial, string empresanfantasia, string empresaendereco, string empresanumero, string empresabairro, string empresacidade, string empresacep, string empresauf, string empresatelefone, string empresacelular, string empresasite)
        {
            this.EmpresaCod = empresacod;
            this.CarregaImagem2(empresalogo);
            this.EmpresaSlogan = empresaslogan;
            this.EmpresaDescricao = empresadescricao;
            this.EmpresaCnpj = empresacnpj;
            this.EmpresaIe = empresaie;
            this.EmpresaRsocial = empresarsocial;
            this.EmpresaNfantasia = empresanfantasia;
            this.EmpresaEndereco = empresaendereco;
            this.EmpresaNumero = empresanumero;
            this.EmpresaBairro = empresabairro;
            this.EmpresaCidade = empresacidade;
            this.EmpresaCep = empresacep;
            this.EmpresaUf = empresauf;
            this.EmpresaTelefone = empresatelefone;
            this.EmpresaCelular = empresacelular;
            this.EmpresaSite = empresasite;
        }

        /// <summary>
        /// Takes the logo bytes as given; the array reference itself is stored, not a copy, and it
        /// may be null.
        /// </summary>
        public ModeloEmpresa(int empresacod, byte[] empresalogo, string empresaslogan, string empresadescricao, string empresacnpj, string empresaie, string empresarsocial, string empresanfantasia, string empresaendereco, string empresanumero, string empresabairro, string empresacidade, string empresacep, string empresauf, string empresatelefone, string empresacelular, string empresasite)
        {
            this.EmpresaCod = empresacod;
            this.EmpresaLogo = empresalogo;
            this.EmpresaSlogan = empresaslogan;
            this.EmpresaDescricao = empresadescricao;
            this.EmpresaCnpj = empresacnpj;
            this.EmpresaIe = empresaie;
            this.EmpresaRsocial = empresarsocial;
            this.EmpresaNfantasia = empresanfantasia;
            this.EmpresaEndereco = empresaendereco;
            this.EmpresaNumero = empresanumero;
            this.EmpresaBairro = empresabairro;
            this.EmpresaCidade = empresacidade;
            this.EmpresaCep = empresacep;
            this.EmpresaUf = empresauf;
            this.EmpresaTelefone = empresatelefone;
            this.EmpresaCelular = empresacelular;
            this.EmpresaSite = empresasite;
        }

        public int EmpresaCod
        {
            get { return empresa_cod; }
            set { empresa_cod = value; }
        }
        /// <summary>
        /// Returns the stored array itself, so changes made through the returned reference change
        /// this object's logo.
        /// </summary>
        public byte[] EmpresaLogo
        {
            get { return empresa_logo; }
            set { empresa_logo = value; }
        }

        /// <summary>
        /// Reads the whole file at ImgCaminho into a new EmpresaLogo array sized from
        /// FileInfo.Length; for example a 2048-byte file yields a 2048-element array, requested in
        /// one Read call. A null or empty path returns early and keeps the current logo. The file
        /// is opened read-only with FileShare.Read, so other readers can open it at the same time.
        /// </summary>
        public void CarregaImagem2(string ImgCaminho)
        {
            try
            {
                if (string.IsNullOrEmpty(ImgCaminho))
                    return;

                System.IO.FileInfo fInfo = new System.IO.FileInfo(ImgCaminho);
                System.IO.FileStream fStream = new System.IO.FileStream(ImgCaminho,
                    System.IO.FileMode.Open,
                    System.IO.FileAccess.Read,
                    System.IO.FileShare.Read);

                // Convert.ToInt32 throws OverflowException for a file longer than int.MaxValue
                // bytes, which the catch below turns into a plain Exception.
                EmpresaLogo = new byte[Convert.ToInt32(fInfo.Length)];
                fStream.Read(EmpresaLogo, 0, Convert.ToInt32(fInfo.Length));
                fStream.Close();
            }
            catch (Exception erro)
            {
                // Any failure, such as a missing file or denied access, is rethrown as a new
                // Exception carrying only the original message, so callers cannot catch it by its
                // specific type.
                throw new Exception(erro.Message.ToString());
            }
        }

        public string EmpresaSlogan
        {
            get { return empresa_slogan; }
            set { empresa_slogan = value; }
        }
        public string EmpresaDescricao
        {
            get { return empresa_descricao; }
            set { empresa_descricao = value; }
        }
        /// <summary>
        /// CNPJ and state registration are kept as the strings given; no format or check-digit
        /// validation happens here.
        /// </summary>
        public string EmpresaCnpj
        {
            get { return empresa_cnpj; }
            set { empresa_cnpj = value; }
        }
        public string EmpresaIe
        {
            get { return empresa_ie; }
            set { empresa_ie = value; }
        }
        public string EmpresaRsocial
        {
            get { return empresa_rsocial; }
            set { empresa_rsocial = value; }
        }
        public string EmpresaNfantasia
        {
            get { return empresa_nfantasia; }
            set { empresa_nfantasia = value; }
        }
        public string EmpresaEndereco
        {
            get { return empresa_endereco; }
            set { empresa_endereco = value; }
        }
        public string EmpresaNumero
        {
            get { return empresa_numero; }
            set { empresa_numero = value; }
        }
        public string EmpresaBairro
        {
            get { return empresa_bairro; }
            set { empresa_bairro = value; }
        }
        public string EmpresaCidade
        {
            get { return empresa_cidade; }
            set { empresa_cidade = value; }
        }
        public string EmpresaCep
        {
            get { return empresa_cep; }
            set { empresa_cep = value; }
        }
        public string EmpresaUf
        {
            get { return empresa_uf; }
            set { empresa_uf = value; }
        }
        public string EmpresaTelefone
        {
            get { return empresa_telefone; }
            set { empresa_telefone = value; }
        }
        public string EmpresaCelular
        {
            get { return empresa_celular; }
            set { empresa_celular = value; }
        }
        public string EmpresaSite
        {
            get { return empresa_site; }
            set { empresa_site = value; }
        }
        public string EmpresaRodapeE
        {
            get { return empresa_rodapeE; }
            set { empresa_rodapeE = value; }
        }
        public string EmpresaRodapeO
        {
            get { return empresa_rodapeO; }
            set { empresa_rodapeO = value; }
        }
        public string EmpresaRodapeS
        {
            get { return empresa_rodapeS; }
            set { empresa_rodapeS = value; }
        }
    }
}
