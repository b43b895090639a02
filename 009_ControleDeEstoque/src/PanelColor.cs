namespace ControleDeEstoque
{
    //Enum
    // Qual cor do painel é trocada (irmão de LabelColor, em TelaProcurarProd.cs).
    public enum PanelColor
    {
        BackColor,
        ForeColor
    }
}
