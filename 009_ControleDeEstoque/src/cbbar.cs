namespace ControleDeEstoque
{
    /// <summary>
    /// Uma etiqueta da folha de códigos de barras (frmCodigoBarras6_110, DataSet1 do relatório
    /// Rel06CodigoBarras110mm).
    /// </summary>
    public class cbbar
    {
        public string Codigo { get; set; }
        public string Produto { get; set; }
        public decimal Valor { get; set; }
    }
}
