using System.Drawing;
using System.Windows.Forms;

public class CustomPanel : Panel
{
    /// <summary>
    /// Returning the current display origin keeps the scroll position unchanged when a child
    /// control gains focus.
    /// </summary>
    protected override Point ScrollToControl(Control activeControl)
    {
        // Isso vai evitar o scroll ao focar em controles dentro do painel
        return DisplayRectangle.Location;
    }
}
