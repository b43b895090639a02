using System;

namespace Modelo
{
    /// <summary>
    /// A product group (table categoria).
    /// </summary>
    public class ModeloCategoriaProduto
    {
        public int CatCod { get; set; }
        public string CatNome { get; set; }
    }
}
