// Stand-in for the report viewer library (Microsoft.Reporting.WinForms), not the real one: a
// renderer is not rebuilt. The control shows a plain listing of the report (its name, its
// parameters and the rows of its data sources); only the members the program calls exist.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    public enum DisplayMode { Normal, PrintLayout }

    public enum ZoomMode { FullPage, PageWidth, Percent }

    public enum ProcessingMode { Local, Remote }

    public class ReportViewer : UserControl
    {
        private readonly TextBox vista;

        public ReportViewer()
        {
            LocalReport = new LocalReport();
            LocalReport.Atualizado += (s, e) => Mostrar();
            vista = new TextBox
            {
                Multiline = true,
                ReadOnly = true,
                WordWrap = false,
                ScrollBars = ScrollBars.Both,
                Dock = DockStyle.Fill,
                BackColor = Color.White,
                Font = new Font(FontFamily.GenericMonospace, 9f),
            };
            Controls.Add(vista);
        }

        public LocalReport LocalReport { get; }

        public ProcessingMode ProcessingMode { get; set; }
        public ZoomMode ZoomMode { get; set; }
        public int ZoomPercent { get; set; } = 100;
        public int DocumentMapWidth { get; set; }
        public bool ShowBackButton { get; set; } = true;
        public bool ShowFindControls { get; set; } = true;
        public bool ShowRefreshButton { get; set; } = true;
        public bool ShowStopButton { get; set; } = true;
        public bool ShowZoomControl { get; set; } = true;

        public void SetDisplayMode(DisplayMode mode) => Mostrar();

        public void RefreshReport() => Mostrar();

        private void Mostrar()
        {
            vista.Text = string.Join(Environment.NewLine, LocalReport.Listagem());
            vista.Select(0, 0);
        }
    }
}
