/*
 * Shows the service-order entry sheet as an embedded RDLC report and can send it over WhatsApp. On
 * load, the order whose code is in Ferramentas.VariaveisPublicas.CodigoOS is filled into the
 * RelatorioOS table that the designer binds to the report's DataSet1. The shared static values for
 * attendant, equipment and labels are then passed as report parameters before the report renders.
 * The WhatsApp button confirms the recipient in a dialog, writes the rendered report to a PDF
 * under the startup folder, puts that file on the clipboard and opens a link built from the
 * configured URL, the phone digits and an escaped message. Both paths read shared static state
 * that must be set before this form opens.
 */
using DAL;
using Microsoft.Reporting.WinForms;
using System;
using System.Collections.Specialized;
using System.Diagnostics;
using System.IO;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace ControleDeEstoque
{
    public partial class frmEntradaEtiqueta : Form
    {

        public frmEntradaEtiqueta()
        {
            InitializeComponent();
            // Runs after InitializeComponent because that call sets ClientSize; setting Height
            // earlier would be overwritten. The form ends up 4 pixels shorter than the stored
            // main-form height.
            this.Height = Ferramentas.VariaveisPublicas2.AlturaFormPrincipal - 4;
        }

        private void frmRelatorioOS_FolhaA4_Load(object sender, EventArgs e)
        {
            // The adapter goes through ReportHelper before its first query. ClearBeforeFill, set
            // in the designer, drops rows from any earlier fill, so the table holds only this
            // order.
            ReportHelper.BlindarAdapters(RelatorioOSTableAdapter);
            this.RelatorioOSTableAdapter.FillRelatorioPorCodigo(this.DS_ControleDeEstoque.RelatorioOS, Ferramentas.VariaveisPublicas.CodigoOS, 1); // 1 para Entrada  

            // All parameters are set before RefreshReport so that the first render already uses
            // them.
            reportViewerFolhaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("RecebeAtendente", Ferramentas.VariaveisPublicas.strAtendente));
            reportViewerFolhaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("RecebeEquipamento", Ferramentas.VariaveisPublicas.Equipamento));
            reportViewerFolhaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("RecebeMarca", Ferramentas.VariaveisPublicas.Marca));
            reportViewerFolhaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("RecebeModelo", Ferramentas.VariaveisPublicas.Modelo));
            reportViewerFolhaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("CheckEntrada", Ferramentas.VariaveisPublicas.CheckEntrada));
            //Rotulos
            reportViewerFolhaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloEquipamento", Ferramentas.RotulosOS.Equipamento.ToUpper()));
            // Label texts come from Ferramentas.RotulosOS and are upper-cased for the sheet; a
            // null label would throw here, before the report is refreshed.
            reportViewerFolhaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloMarca", Ferramentas.RotulosOS.Marca.ToUpper()));
            reportViewerFolhaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloModelo", Ferramentas.RotulosOS.Modelo.ToUpper()));
            reportViewerFolhaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloNserie", Ferramentas.RotulosOS.Nserie.ToUpper()));
            reportViewerFolhaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloNf", Ferramentas.RotulosOS.Nf.ToUpper()));
            reportViewerFolhaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloVoltagem", Ferramentas.RotulosOS.Voltagem.ToUpper()));
            reportViewerFolhaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloAcessorio", Ferramentas.RotulosOS.Acessorio.ToUpper()));
            reportViewerFolhaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloDefeitoRelatado", Ferramentas.RotulosOS.DefeitoRelatado.ToUpper()));
            reportViewerFolhaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloObsGeral", Ferramentas.RotulosOS.ObsGeral.ToUpper()));            
            // Applied after every parameter and before RefreshReport, so the render that follows
            // uses it.
            ReportHelper.ConfigurarPadraoBrasil(reportViewerFolhaA4);

            // Renderiza o relatório
            this.reportViewerFolhaA4.RefreshReport();
        }

        private void btnEnviarWhats_Click(object sender, EventArgs e)
        {
            // Set before the dialog opens, and reused below as the PDF file-name prefix.
            Ferramentas.VariaveisPublicas.WhatsappTipo = "OrdemServico_";
            var conversaForm = new ControleDeEstoque.OS_Configuracao.frmConfirmarClienteWhatsApp();
            // ShowDialog blocks until the dialog closes. Only OK continues, and the phone and name
            // used afterwards are read from shared static fields.
            var result = conversaForm.ShowDialog();

            if (result == DialogResult.OK)
            {

                try
                {
                    string codigo = Ferramentas.VariaveisPublicas.CodigoOS.ToString();
                    string telCliente = Ferramentas.VariaveisPublicas.WhatsappNum;
                    string nomeCliente = Ferramentas.VariaveisPublicas.WhatsappCliente;

                    // The folder is created on first use. For order 42 the file is
                    // Pasta_PDF\OrdemServico_42.pdf under the startup path, and each send
                    // overwrites it.
                    string caminhoDistribo = Path.Combine(Application.StartupPath, "Pasta_PDF");
                    if (!Directory.Exists(caminhoDistribo))
                    {
                        Directory.CreateDirectory(caminhoDistribo);
                    }
                    string caminho = Path.Combine(caminhoDistribo, $"{Ferramentas.VariaveisPublicas.WhatsappTipo}{codigo}.pdf");

                    // Renders what the viewer's LocalReport currently holds, so the data and
                    // parameters set in Load end up in the PDF.
                    byte[] pdfBytes = this.reportViewerFolhaA4.LocalReport.Render("PDF");

                    File.WriteAllBytes(caminho, pdfBytes);

                    // Copia o arquivo PDF para a área de transferência
                    StringCollection filesToCopy = new StringCollection();
                    filesToCopy.Add(caminho);
                    // The path, not the bytes, goes on the clipboard as a file drop list, so
                    // pasting into a file-aware target adds the PDF itself.
                    Clipboard.SetFileDropList(filesToCopy);


                    // 3. Montar link do WhatsApp
                    string numeroFormatado = Regex.Replace(telCliente, "[^\\d]", ""); // sem espaços ou símbolos
                    // The phone was stripped to digits just above, e.g. "(11) 98765-4321" becomes
                    // "11987654321". The message greets the client, then appends the configured
                    // text and the order code.
                    string mensagem = $"Olá {nomeCliente},\n " +
                        $"{Ferramentas.VariaveisPublicas.WhatsappTexto} {codigo}.\n\n";


                    // The digits follow WhatsappUrl directly and the message goes in a text query
                    // parameter. EscapeDataString keeps line breaks, spaces and accents intact in
                    // the link.
                    string linkWhats = $"{Ferramentas.VariaveisPublicas.WhatsappUrl}{numeroFormatado}&text={Uri.EscapeDataString(mensagem)}";

                    // A launch failure gets its own hint to configure WhatsApp instead of the
                    // generic error message below.
                    try
                    {
                        // Abrir WhatsApp Web
                        Process.Start(new ProcessStartInfo(linkWhats)
                        {
                            UseShellExecute = true
                        });

                    }
                    catch
                    {
                        MessageBox.Show("Na tela principal, vá até o menu de configurações/Outras configurações e configure as opções do WhatsApp.");
                    }

                }
                catch (Exception ex)
                {
                    // Errors from rendering, writing the file, the clipboard or the regex land
                    // here.
                    MessageBox.Show($"Erro ao processar envio: {ex.Message}", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                // On the OK path the form closes whether or not the send succeeded; on cancel it
                // stays open.
                conversaForm.Dispose();
                this.Close();
            }
            else
            {
                conversaForm.Dispose();
            }
        }
    }
}
