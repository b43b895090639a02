namespace Modelo
{
    /// <summary>
    /// Registro da data de expiração (criptografada) do período de demonstração.
    /// </summary>
    public class corDTO
    {
        public string Tempo_cor { get; set; }
    }
}
