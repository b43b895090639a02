/*
 * Plain data holder with one integer code, one byte array and string fields for a company's
 * registration, address, contact data and three footer texts. It has no behavior, so any mapping
 * from database columns is done by its callers.
 */
namespace DAL
{
    public class CabecalhoRelatorio
    {
        public int EmpresaCod { get; set; }
        /// <summary>
        /// Raw image bytes; no image format is checked or enforced here.
        /// </summary>
        public byte[] EmpresaLogo { get; set; }
        public string EmpresaCnpj { get; set; }
        public string EmpresaSlogan { get; set; }
        public string EmpresaDescricao { get; set; }
        public string EmpresaIe { get; set; }
        public string EmpresaRsocial { get; set; }
        public string EmpresaNfantasia { get; set; }
        public string EmpresaEndereco { get; set; }
        public string EmpresaNumero { get; set; }
        public string EmpresaBairro { get; set; }
        public string EmpresaCidade { get; set; }
        public string EmpresaCep { get; set; }
        public string EmpresaUf { get; set; }
        public string EmpresaTelefone { get; set; }
        public string EmpresaCelular { get; set; }
        public string EmpresaSite { get; set; }
        public string EmpresaRodapeE { get; set; }
        public string EmpresaRodapeO { get; set; }
        public string EmpresaRodapeS { get; set; }

    }

}
