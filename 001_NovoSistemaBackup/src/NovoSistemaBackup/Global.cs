namespace NovoSistemaBackup
{
    /// <summary>
    /// Guarda o texto digitado no frmImputeBox para a tela de backup conferir.
    /// </summary>
    public static class Global
    {
        public static string BguardaInformacao { get; set; } = "";
    }
}
