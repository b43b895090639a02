using System.Drawing;

namespace FormularioPersonalizado
{
    /// <summary>
    /// Cores do tema da tela principal (FormMainMenu.corInicial), usadas também pelas telas
    /// que ela abre.
    /// </summary>
    public static class ThemeColor
    {
        public static Color PrimaryColor { get; set; } = Color.FromArgb(0, 80, 200);
        public static Color SecondaryColor { get; set; } = Color.FromArgb(0, 60, 150);
    }
}
