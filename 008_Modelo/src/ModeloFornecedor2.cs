using System;

namespace Modelo
{
    /// <summary>
    /// A row of fornecedor2: record 1 holds the company texts the prints use.
    /// </summary>
    public class ModeloFornecedor2
    {
        public int ForCod { get; set; }
        public string ForNome { get; set; }
        public string ForRsocial { get; set; }
        public string ForIe { get; set; }
        public string ForCnpj { get; set; }
        public string ForCep { get; set; }
        public string ForEndereco { get; set; }
        public string ForBairro { get; set; }
        public string ForFone { get; set; }
        public string ForCel { get; set; }
        public string ForEmail { get; set; }
        public string ForEndNumero { get; set; }
        public string ForCidade { get; set; }
        public string ForEstado { get; set; }
    }
}
