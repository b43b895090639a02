/*
 * Previews the service-order report for the order code held in VariaveisPublicas.CodigoOS and can
 * hand it to WhatsApp. Load fills the RelatorioOS table by that code and sets equipment, brand and
 * model parameters from the same shared static class before rendering. The WhatsApp button shows a
 * confirmation dialog. On OK, it reads the number and client name from shared fields, saves the
 * rendered report as a PDF, copies it to the clipboard, opens a chat URL and closes the form.
 */
using Ferramentas;
using System;
using System.Collections.Specialized;
using System.Diagnostics;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace ControleDeEstoque
{
    public partial class frmEntradaRefr1 : Form
    {
        public frmEntradaRefr1()
        {
            InitializeComponent();
            this.Height = VariaveisPublicas2.AlturaFormPrincipal - 4;
        }

        private void frmRelatorioOS_FolhaA4_Load(object sender, EventArgs e)
        {
            ReportHelper.BlindarAdapters(RelatorioOSTableAdapter);
            // The order code comes from shared state, so callers must set it before creating the
            // form; the trailing 1 is passed as it stands.
            this.RelatorioOSTableAdapter.FillRelatorioPorCodigo(this.DS_ControleDeEstoque.RelatorioOS, VariaveisPublicas.CodigoOS, 1);
            reportViewerFolhaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("Equipamento", VariaveisPublicas.Equipamento));
            reportViewerFolhaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("Marca", VariaveisPublicas.Marca));
            reportViewerFolhaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("Modelo", VariaveisPublicas.Modelo));
            ReportHelper.ConfigurarPadraoBrasil(reportViewerFolhaA4);
            this.reportViewerFolhaA4.RefreshReport();
        }

        private void btnEnviarWhats_Click(object sender, EventArgs e)
        {
            // Set before the dialog opens and reused below as the PDF file-name prefix.
            VariaveisPublicas.WhatsappTipo = "OrdemServico_";
            OS_Configuracao.frmConfirmarClienteWhatsApp frm = new OS_Configuracao.frmConfirmarClienteWhatsApp();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Convertendo para string
                    string osNum = VariaveisPublicas.CodigoOS.ToString();
                    string telefone = VariaveisPublicas.WhatsappNum;
                    string nomeCliente = VariaveisPublicas.WhatsappCliente;

                    string caminhoPasta = Path.Combine(Application.StartupPath, "Pasta_PDF");
                    if (!Directory.Exists(caminhoPasta))
                    {
                        Directory.CreateDirectory(caminhoPasta);
                    }

                    // For order 125 the file is Pasta_PDF/OrdemServico_125.pdf under the startup
                    // folder; a later send for the same order overwrites it.
                    string caminhoPDF = Path.Combine(caminhoPasta, $"{VariaveisPublicas.WhatsappTipo}{osNum}.pdf");

                    byte[] bytesPdf = reportViewerFolhaA4.LocalReport.Render("PDF");

                    File.WriteAllBytes(caminhoPDF, bytesPdf);

                    // Putting the file on the clipboard lets it be pasted as an attachment, since
                    // the URL carries only text; the phone number is then stripped to digits, so
                    // (12) 3456-7890 becomes 1234567890.
                    Clipboard.SetFileDropList(new StringCollection { caminhoPDF });

                    // Limpa o número (deixa apenas dígitos)
                    string numeroLimpo = Regex.Replace(telefone, @"[^\d]", "");

                    // Monta a mensagem
                    string mensagem = $"Olá {nomeCliente},\n {VariaveisPublicas.WhatsappTexto} {osNum}.\n\n";

                    // Monta a URL
                    string urlFinal = $"{VariaveisPublicas.WhatsappUrl}{numeroLimpo}&text={Uri.EscapeDataString(mensagem)}";

                    // Abre o WhatsApp
                    try
                    {
                        // Only a failure to launch the URL reaches the inner catch, which points
                        // to the WhatsApp settings instead of the generic error below.
                        Process.Start(new ProcessStartInfo(urlFinal) { UseShellExecute = true });
                    }
                    catch
                    {
                        MessageBox.Show("Na tela principal, vá até o menu de configurações/Outras configurações e configure as opções do WhatsApp.");
                    }
                }
                catch (Exception ex)
                {
                    // Folder, render, write and clipboard failures land here, and the form still
                    // closes afterwards.
                    MessageBox.Show("Erro ao processar envio: " + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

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
