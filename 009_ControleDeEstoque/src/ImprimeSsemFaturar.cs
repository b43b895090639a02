/*
 * Shows a service-order report for the order number held in VariaveisPublicas.CodigoOS and can
 * send it to a customer over WhatsApp. On load, the RelatorioOS rows for that order are fetched
 * and report parameters are set from shared static values and from uppercased label texts, and
 * then the report is drawn. The WhatsApp button opens a confirmation dialog. On OK, it renders the
 * same report to a PDF in a Pasta_PDF folder beside the executable, puts that file on the
 * clipboard as a file drop, and opens a URL built from the configured prefix, the phone digits and
 * an encoded greeting. The static values must be set before the form opens, and the click relies
 * on the data and parameters that load supplied.
 */
using System;
using System.Windows.Forms;
using Ferramentas;

namespace ControleDeEstoque
{
    public partial class ImprimeSsemFaturar : Form
    {
        public ImprimeSsemFaturar()
        {
            InitializeComponent();
            // Replaces the designer height with the main form's height minus 4, so a main form 700
            // pixels tall gives this form a height of 696.
            this.Height = VariaveisPublicas2.AlturaFormPrincipal - 4;
        }
        private void frmImprimeSaida_Load(object sender, EventArgs e)
        {
            ReportHelper.BlindarAdapters(RelatorioOSTableAdapter);
            // ClearBeforeFill is true on this adapter, so each fill replaces the RelatorioOS rows
            // instead of adding to them.
            this.RelatorioOSTableAdapter.FillRelatorioPorCodigo(this.DS_ControleDeEstoque.RelatorioOS, VariaveisPublicas.CodigoOS, 1);

            // Each call sets one parameter, and every name must match a parameter declared in the
            // embedded rdlc. All of them must be set before RefreshReport for the values to
            // appear.
            rvSaida.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("RecebeAtendente", VariaveisPublicas.strAtendente));
            rvSaida.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("RecebeEquipamento", VariaveisPublicas.Equipamento));
            rvSaida.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("RecebeMarca", VariaveisPublicas.Marca));
            rvSaida.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("RecebeModelo", VariaveisPublicas.Modelo));
            rvSaida.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("RecebeTecnico", VariaveisPublicas.Tecnico));

            // ToUpper uses the current culture. Any label left null here throws a
            // NullReferenceException during load.
            rvSaida.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloEquipamento", RotulosOS.Equipamento.ToUpper()));
            rvSaida.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloMarca", RotulosOS.Marca.ToUpper()));
            rvSaida.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloModelo", RotulosOS.Modelo.ToUpper()));
            rvSaida.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloNserie", RotulosOS.Nserie.ToUpper()));
            rvSaida.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloVoltagem", RotulosOS.Voltagem.ToUpper()));
            rvSaida.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloAcessorio", RotulosOS.Acessorio.ToUpper()));
            rvSaida.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloDefeitoRelatado", RotulosOS.DefeitoRelatado.ToUpper()));
            rvSaida.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloObsGeral", RotulosOS.ObsGeral.ToUpper()));
            rvSaida.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloTecnico", RotulosOS.Tecnico.ToUpper()));

            ReportHelper.ConfigurarPadraoBrasil(rvSaida);
            // Called last, so the report draws with both the filled rows and every parameter
            // already in place.
            rvSaida.RefreshReport();
        }

        private void btnEnviarWhats_Click(object sender, EventArgs e)
        {
            // Set before the dialog opens, and reused below as the PDF file-name prefix. For
            // example, order 152 is saved as OrdemServico_152.pdf.
            VariaveisPublicas.WhatsappTipo = "OrdemServico_";
            var frm = new OS_Configuracao.frmConfirmarClienteWhatsApp();
            // The recipient number, name, text and URL prefix are read from VariaveisPublicas only
            // on OK. On any other result, the dialog is disposed and nothing is sent.
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                try
                {
                    string numeroOS = VariaveisPublicas.CodigoOS.ToString();

                    string numDestino = VariaveisPublicas.WhatsappNum;
                    string nomeCliente = VariaveisPublicas.WhatsappCliente;

                    // The folder is resolved against the executable's directory, not the current
                    // working directory.
                    string pastaDestino = System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "Pasta_PDF");


                    if (!System.IO.Directory.Exists(pastaDestino))
                    {
                        System.IO.Directory.CreateDirectory(pastaDestino);
                    }

                    // The name depends only on the prefix and the order number, so sending the
                    // same order again overwrites the earlier PDF.
                    string caminhoCompleto = System.IO.Path.Combine(pastaDestino, $"{VariaveisPublicas.WhatsappTipo}{numeroOS}.pdf");

                    // RENDERIZA ARQUIVO PDF
                    byte[] renderizado = this.rvSaida.LocalReport.Render("PDF");

                    // SALVA ARQUIVO PDF NO SISTEMA
                    System.IO.File.WriteAllBytes(caminhoCompleto, renderizado);

                    // COLA O PDF NO COPIA E COLA
                    System.Windows.Forms.Clipboard.SetFileDropList(new System.Collections.Specialized.StringCollection { caminhoCompleto });

                    // WHATSAPP
                    string numLimpo = System.Text.RegularExpressions.Regex.Replace(numDestino, @"[^\d]", "");
                    // Greets the customer by name and ends with the order number, with \n line
                    // breaks that the URL encoding below preserves.
                    string textoPadrao = $"Olá {nomeCliente},\n {VariaveisPublicas.WhatsappTexto} {numeroOS}.\n\n";
                    // numLimpo keeps only digits, so "(11) 98765-4321" becomes "11987654321".
                    // EscapeDataString percent-encodes spaces, accents and each \n (as %0A) so the
                    // text survives as one query value.
                    string url = $"{VariaveisPublicas.WhatsappUrl}{numLimpo}&text={Uri.EscapeDataString(textoPadrao)}";

                    try
                    {
                        // UseShellExecute = true hands the URL to the system's default handler. A
                        // failure to launch is caught by the inner catch and shows the
                        // configuration hint instead of the generic error.
                        System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(url) { UseShellExecute = true });
                    }
                    catch
                    {
                        MessageBox.Show("Na tela principal, vá até o menu de configurações/Outras configurações e configure as opções do WhatsApp.");
                    }
                }
                catch (System.Exception ex)
                {
                    // Catches failures from rendering, writing the file or setting the clipboard.
                    // The dialog is still disposed and the form still closes afterwards.
                    System.Windows.Forms.MessageBox.Show("Erro ao processar envio: " + ex.Message, "Erro", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
                // Runs whether or not sending succeeded, so confirming in the dialog always ends
                // with this form closed.
                frm.Dispose();
                this.Close();

            }
            else
            {
                frm.Dispose();
            }

        }
    }
}
