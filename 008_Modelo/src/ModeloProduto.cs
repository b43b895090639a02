using System;

namespace Modelo
{
    /// <summary>
    /// A product in stock (table produto).
    /// </summary>
    public class ModeloProduto
    {
        public int ProCod { get; set; }
        public string ProNome { get; set; }
        public string ProDescricao { get; set; }
        public byte[] ProFoto { get; set; }
        public decimal ProValorPago { get; set; }
        public decimal ProValorVenda { get; set; }
        public decimal ProQtde { get; set; }
        public int UmedCod { get; set; }
        public int CatCod { get; set; }
        public int ScatCod { get; set; }
    }
}
