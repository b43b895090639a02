/*
 * Extension and helper methods that apply Brazilian Portuguese formatting to reports and SQL
 * Server sessions. Both ConfigurarPadraoBrasil variants set the current thread's culture to pt-BR,
 * switch the ReportViewer to print layout at page width and refresh it; the second also forces
 * local processing. BlindarAdapters opens the first adapter's connection, runs SET LANGUAGE
 * Brazilian on it and hands that same connection to every adapter.
 */
using Microsoft.Reporting.WinForms;
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

public static class ReportHelper
{
    public static void ConfigurarPadraoBrasil(this ReportViewer rv)
    {
        // The culture change applies to the whole calling thread, not only this viewer.
        System.Globalization.CultureInfo cultura = new System.Globalization.CultureInfo("pt-BR");
        System.Threading.Thread.CurrentThread.CurrentCulture = cultura;
        System.Threading.Thread.CurrentThread.CurrentUICulture = cultura;

        rv.SetDisplayMode(Microsoft.Reporting.WinForms.DisplayMode.PrintLayout);
        rv.ZoomMode = ZoomMode.PageWidth;

        rv.LocalReport.Refresh();
    }

    public static void ConfigurarPadraoBrasil2(this ReportViewer rv)
    {
        System.Globalization.CultureInfo cultura = new System.Globalization.CultureInfo("pt-BR");
        System.Threading.Thread.CurrentThread.CurrentCulture = cultura;
        System.Threading.Thread.CurrentThread.CurrentUICulture = cultura;

        rv.ProcessingMode = ProcessingMode.Local;
        rv.SetDisplayMode(Microsoft.Reporting.WinForms.DisplayMode.PrintLayout);
        rv.ZoomMode = ZoomMode.PageWidth;

        rv.LocalReport.Refresh();
    }


    public static void BlindarAdapters(params System.ComponentModel.Component[] adapters)
    {
        if (adapters.Length == 0) return;
        try
        {
            // Acessa a conexão do primeiro adapter da lista
            dynamic referencia = adapters[0];
            // Dynamic binding means each component must expose a SqlConnection Connection
            // property. Otherwise a runtime binder exception lands in the catch and the language
            // stays at the server default.
            SqlConnection conn = referencia.Connection;

            if (conn.State != System.Data.ConnectionState.Open) conn.Open();

            // SET LANGUAGE lasts only for this session, which is why every adapter receives this
            // already-open connection. Adapters that fill through an open connection leave it
            // open, so they keep the setting.
            using (SqlCommand cmd = new SqlCommand("SET LANGUAGE Brazilian", conn))
            {
                cmd.ExecuteNonQuery();
            }

            // Aplica a MESMA conexão em todos os adapters
            foreach (dynamic adp in adapters)
            {
                adp.Connection = conn;
            }
        }
        catch (Exception)
        {
            // Caso a conexão falhe, segue com o idioma padrão
        }
    }
}
