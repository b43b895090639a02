namespace Ferramentas
{
    /// <summary>
    /// Marker text that the print forms hand to their reports.
    /// </summary>
    public static class Marcadores
    {
        public static string Marcador02 { get; set; }
    }
}
