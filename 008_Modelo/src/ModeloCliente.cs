using System;

namespace Modelo
{
    /// <summary>
    /// A client (table cliente).
    /// </summary>
    public class ModeloCliente
    {
        public int CliCod { get; set; }
        public string CliNome { get; set; }
        public string CliNomeFantasia { get; set; }
        public string CliCpfCnpj { get; set; }
        public string CliRgIe { get; set; }
        public string CliRsocial { get; set; }
        public string CliTipo { get; set; }
        public string CliCep { get; set; }
        public string CliEndereco { get; set; }
        public string CliBairro { get; set; }
        public string CliFone { get; set; }
        public string CliCel { get; set; }
        public string CliWhats { get; set; }
        public string CliEmail { get; set; }
        public string CliEndNumero { get; set; }
        public string CliCidade { get; set; }
        public string CliEstado { get; set; }
        public string ClidataAniv { get; set; }
        public string CliMes { get; set; }
    }
}
