namespace Modelo
{
    /// <summary>
    /// Linha de undmedida: a localização do produto no estoque (DALProduto.ListarComTop100Localizacao).
    /// </summary>
    public class ModeloUnidadeMedida
    {
        public int UmedCod { get; set; }
        public string UmedNome { get; set; } = "";
    }
}
