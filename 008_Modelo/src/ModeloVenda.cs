using System;

namespace Modelo
{
    /// <summary>
    /// A sale (table venda).
    /// </summary>
    public class ModeloVenda
    {
        public int VenCod { get; set; }
        public DateTime VenData { get; set; }
        public string VenNfiscal { get; set; }
        public decimal VenTotal { get; set; }
        public int VenNparcelas { get; set; }
        public string VenStatus { get; set; }
        public int CliCod { get; set; }
        public int TpaCod { get; set; }
        public int VenAvista { get; set; }
        public decimal VenValorRecebido { get; set; }
        public decimal VenValorDesconto { get; set; }
        public decimal VenPorcentualDesconto { get; set; }
        public decimal VenComDesconto { get; set; }
        public decimal VenTroco { get; set; }
    }
}
