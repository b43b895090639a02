namespace ControleDeEstoque
{
    /// <summary>
    /// Segunda lista de itens do mesmo documento (DataSet2 do relatório), ao lado de
    /// OrcamentoVendaTemp (DataSet1): as mesmas colunas.
    /// </summary>
    public class OrcamentoVendaTempP : OrcamentoVendaTemp
    {
    }
}
