/*
 * Carries installment data as auto-properties with no constructor, so ParStatus starts null, the
 * numbers at 0 and the date at DateTime.MinValue.
 */
using System;

namespace Modelo
{
    public class ParcelaDTO
    {
        public int OsCod { get; set; }
        public int ParNumero { get; set; }
        public decimal ParValor { get; set; }
        public DateTime ParDataVencimento { get; set; }
        public string ParStatus { get; set; }
        public decimal ParValorPago { get; set; }
    }
}
