/*
 * Shows a report of one service order and can send it by WhatsApp. On load, the RelatorioOS table
 * is filled for the shared Ferramentas.VariaveisPublicas.CodigoOS and the viewer is refreshed. The
 * button renders that same LocalReport to PDF, saves it under Pasta_PDF, puts the file on the
 * clipboard and opens a WhatsApp link built from the shared VariaveisPublicas fields, so Load must
 * have filled the data before a click.
 */
using Microsoft.Reporting.WinForms;
using System;
using System.Collections.Specialized;
using System.Diagnostics;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace ControleDeEstoque
{
    public partial class frmEntradaRefr1Cinza : Form
    {
        public frmEntradaRefr1Cinza()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so this height replaces the designer's client size;
            // the designer's MaximumSize of 1920x1080 still caps it.
            this.Height = Ferramentas.VariaveisPublicas2.AlturaFormPrincipal - 04;
        }

        private void frmRelatorioOS_FolhaA4_Load(object sender, EventArgs e)
        {
            ReportHelper.BlindarAdapters(RelatorioOSTableAdapter);

            // ClearBeforeFill is true, so earlier rows are dropped and the table holds only this
            // order's rows, which reach the report as the dtEmpresa source.
            this.RelatorioOSTableAdapter.FillRelatorioPorCodigo(this.DS_ControleDeEstoque.RelatorioOS, Ferramentas.VariaveisPublicas.CodigoOS, 1);

            ReportHelper.ConfigurarPadraoBrasil(reportViewerFolhaA4);

            this.reportViewerFolhaA4.RefreshReport();
        }

        private void btnEnviarWhats_Click(object sender, EventArgs e)
        {
            // Set before the dialog opens and used again as the PDF name prefix: order 57 gives
            // "OrdemServico_57.pdf".
            Ferramentas.VariaveisPublicas.WhatsappTipo = "OrdemServico_";

            OS_Configuracao.frmConfirmarClienteWhatsApp frm = new OS_Configuracao.frmConfirmarClienteWhatsApp();
            // Only OK goes on; the phone, name, text and URL read below all come from shared
            // VariaveisPublicas fields.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    string os = Ferramentas.VariaveisPublicas.CodigoOS.ToString();
                    string telCliente = Ferramentas.VariaveisPublicas.WhatsappNum;
                    string nomeCliente = Ferramentas.VariaveisPublicas.WhatsappCliente;

                    string pastaPDF = Path.Combine(Application.StartupPath, "Pasta_PDF");
                    if (!Directory.Exists(pastaPDF))
                    {
                        Directory.CreateDirectory(pastaPDF);
                    }

                    string filePath = Path.Combine(pastaPDF, $"{Ferramentas.VariaveisPublicas.WhatsappTipo}{os}.pdf");
                    // Render returns the whole PDF in memory, and WriteAllBytes replaces any
                    // earlier file with the same order number.
                    byte[] bytes = this.reportViewerFolhaA4.LocalReport.Render("PDF");
                    File.WriteAllBytes(filePath, bytes);

                    // Coloca o arquivo na área de transferência
                    var fileList = new StringCollection();
                    fileList.Add(filePath);
                    // The PDF is placed on the clipboard as a file drop list, so it can be pasted
                    // as a file.
                    Clipboard.SetFileDropList(fileList);

                    // Limpa o telefone do cliente 
                    string telefoneLimpo = Regex.Replace(telCliente, @"[^\d]", "");
                    string mensagem = $"Olá {nomeCliente},\n {Ferramentas.VariaveisPublicas.WhatsappTexto} {os}.\n\n";
                    // Only the digits of the phone are kept, so "(11) 98765-4321" becomes
                    // "11987654321"; the message is escaped so its line breaks and accents survive
                    // in the query.
                    string url = $"{Ferramentas.VariaveisPublicas.WhatsappUrl}{telefoneLimpo}&text={Uri.EscapeDataString(mensagem)}";
                    // Adicionando tratamento de exceções
                    try
                    {
                        // Any failure to open the link is reported as missing WhatsApp settings,
                        // and the form still closes below.
                        Process.Start(new ProcessStartInfo(url) { UseShellExecute = true });
                    }
                    catch
                    {
                        MessageBox.Show("Na tela principal, vá até o menu de configurações/Outras configurações e configure as opções do WhatsApp.");
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Erro ao processar envio: " + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                frm.Dispose();
                // Closes after every OK attempt, even a failed one; Cancel only disposes the
                // dialog and keeps the report open.
                this.Close();
            }
            else
            {
                frm.Dispose();
            }
        }
    }
}
