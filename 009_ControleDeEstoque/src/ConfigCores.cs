/*
 * Holds app-wide colours, fonts and sizes, including DataGridView styling, as mutable public
 * static fields. Any code reading them after a change sees the new value.
 */
using System.Drawing;

public class ConfigCores
{
    // === Definir as variáveis e os valores =========
    public static Color CorPrimaria = Color.FromArgb(64, 64, 64);
    public static Color CorEntrada = Color.AliceBlue;
    public static Color CorSaida = Color.White;
    public static Font FontePadrao = new Font("Century Gothic", 12, FontStyle.Regular);

    /// <summary>
    /// Grid background and alternating-row colours. The selection colours repeat those of the
    /// default cell style below.
    /// </summary>
    public static Color dgv_BackgroundColor = Color.FromArgb(238, 241, 252);
    public static Color dgv_AlternaCoresBackColor = Color.FromArgb(215, 224, 239);
    public static Color dgv_AlternaCoresForeColor = Color.FromArgb(64, 64, 64);
    public static Color dgv_AlternaCoresSelectionBackColor = Color.FromArgb(124, 153, 203);
    public static Color dgv_AlternaCoresSelectionForeColor = Color.FromArgb(254, 254, 254);

    public static Color dgv_DefaultCellStyleBackColor = Color.White;
    public static Color dgv_DefaultCellStyleForeColor = Color.Black;
    public static Color dgv_DefaultCellStyleSelectionBackColor = Color.FromArgb(124, 153, 203);
    public static Color dgv_DefaultCellStyleSelectionForeColor = Color.FromArgb(254, 254, 254);

    public static Color dgv_GridColor = Color.LightBlue;

    /// <summary>
    /// These fonts are created once at type initialization and shared, so disposing one would break
    /// every other user of it.
    /// </summary>
    public static Font dgv_FonteCabecalho = new Font("Century Gothic", 11.25F, FontStyle.Regular);
    public static Font dgv_FonteConteudo = new Font("Century Gothic", 11.25F, FontStyle.Regular);

    /// <summary>
    /// Header and row heights in pixels.
    /// </summary>
    public static int dgv_AlturaCabecalho = 30;
    public static int dgv_AlturaLinha = 25;
}
