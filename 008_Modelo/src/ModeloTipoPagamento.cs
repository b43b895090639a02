using System;

namespace Modelo
{
    /// <summary>
    /// A payment type (table tipopagamento).
    /// </summary>
    public class ModeloTipoPagamento
    {
        public int TpaCod { get; set; }
        public string TpaNome { get; set; }
    }
}
