/*
 * Plain data row with four settable properties: an int, a decimal, a DateTime and a string.
 */
using System;

namespace ControleDeEstoque
{
    public class ParcelasGrid
    {
        public int NumeroParcela { get; set; }
        public decimal ValorParcela { get; set; }
        public DateTime DataVencimento { get; set; }
        public string status { get; set; }
    }
}
