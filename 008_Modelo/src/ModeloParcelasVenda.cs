using System;

namespace Modelo
{
    /// <summary>
    /// An instalment of a sale (table parcelasvenda).
    /// </summary>
    public class ModeloParcelasVenda
    {
        public int PveCod { get; set; }
        public int VenCod { get; set; }
        public decimal PveValor { get; set; }
        public DateTime PveDatapagto { get; set; }
        public DateTime PveDatavecto { get; set; }
    }
}
