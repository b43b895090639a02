/*
 * Prints a service order sheet for the order code stored in VariaveisPublicas.CodigoOS and lets
 * the user send it by WhatsApp. On load, the form fills the RelatorioOS table through the
 * designer's table adapter and sets the attendant, equipment and technician parameters before
 * refreshing. The WhatsApp button opens a confirmation form. After an OK, it renders the current
 * report to a PDF in a Pasta_PDF folder, puts that file on the clipboard and opens a chat link
 * built from the shared WhatsApp settings.
 */
using System;
using System.Windows.Forms;
using Ferramentas;
using Microsoft.Reporting.WinForms;
using System.IO;
using System.Collections.Specialized;
using System.Diagnostics;
using System.Text.RegularExpressions;
using ControleDeEstoque.OS_Configuracao;

namespace ControleDeEstoque
{
    public partial class frmOsServico2Refri : Form
    {
        public frmOsServico2Refri()
        {
            InitializeComponent();
            // The form height is the main window's stored height minus 4, which replaces the
            // designer height.
            this.Height = VariaveisPublicas2.AlturaFormPrincipal - 4;
        }

        private void frmImprimeA4ViaCli_Load(object sender, EventArgs e)
        {
            // The adapter is passed to ReportHelper.BlindarAdapters before the fill, so that setup
            // is in place when the query runs.
            ReportHelper.BlindarAdapters(RelatorioOSTableAdapter);
            // Fills the table behind the designer's DataSet1 binding source for the current order
            // code; ClearBeforeFill is set, so rows from any earlier fill are replaced.
            this.RelatorioOSTableAdapter.FillRelatorioPorCodigo(this.DS_ControleDeEstoque.RelatorioOS, VariaveisPublicas.CodigoOS, 1);
            rvFolhaA4SoCli.LocalReport.SetParameters(new ReportParameter("RecebeAtendente", VariaveisPublicas.strAtendente));
            rvFolhaA4SoCli.LocalReport.SetParameters(new ReportParameter("RecebeEquipamento", VariaveisPublicas.Equipamento));
            rvFolhaA4SoCli.LocalReport.SetParameters(new ReportParameter("RecebeMarca", VariaveisPublicas.Marca));
            rvFolhaA4SoCli.LocalReport.SetParameters(new ReportParameter("RecebeModelo", VariaveisPublicas.Modelo));
            rvFolhaA4SoCli.LocalReport.SetParameters(new ReportParameter("RecebeTecnico", VariaveisPublicas.Tecnico));
            // The technician label is passed twice, once upper-cased and once unchanged.
            rvFolhaA4SoCli.LocalReport.SetParameters(new ReportParameter("rotuloTecnico", RotulosOS.Tecnico.ToUpper()));
            rvFolhaA4SoCli.LocalReport.SetParameters(new ReportParameter("rotuloTecnico2", RotulosOS.Tecnico));
            ReportHelper.ConfigurarPadraoBrasil(rvFolhaA4SoCli);
            rvFolhaA4SoCli.RefreshReport();
        }

        private void btnEnviarWhats_Click(object sender, EventArgs e)
        {
            // The prefix is set before the confirmation form opens and later starts the file name;
            // for example, order code 42 gives OrdemServico_42.pdf.
            VariaveisPublicas.WhatsappTipo = "OrdemServico_";

            // Abre a tela para confirmar o número
            var frmConfirma = new frmConfirmarClienteWhatsApp();
            // Only an OK result goes on to send; the phone number and customer name are read from
            // shared fields after the dialog closes.
            if (frmConfirma.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // 1) Gera o PDF local com o mesmo layout do ReportViewer
                    string codigo = VariaveisPublicas.CodigoOS.ToString();
                    string numero = VariaveisPublicas.WhatsappNum;
                    string clienteNome = VariaveisPublicas.WhatsappCliente;

                    // Monta o caminho da pasta no formato desejado
                    string baseDir = System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "Pasta_PDF");

                    // Garante que a pasta exista
                    if (!System.IO.Directory.Exists(baseDir))
                    {
                        System.IO.Directory.CreateDirectory(baseDir);
                    }

                    // Every send for the same order writes to the same path, and WriteAllBytes
                    // overwrites the earlier file.
                    string pdfPath = System.IO.Path.Combine(
                        baseDir,
                        $"{VariaveisPublicas.WhatsappTipo}{codigo}.pdf");


                    // Renderiza com o motor do ReportViewer
                    var warnings = rvFolhaA4SoCli.LocalReport.Render("PDF");
                    // The variable holds the PDF bytes rendered from the report as Load filled it,
                    // so the file matches what is on screen.
                    System.IO.File.WriteAllBytes(pdfPath, warnings);

                    // 2) Já deixa o arquivo pronto na área de transferência (CTRL+V no chat)
                    var pasta = new System.Collections.Specialized.StringCollection { pdfPath };
                    // Putting the file on the clipboard as a drop list lets it be pasted straight
                    // into the chat.
                    System.Windows.Forms.Clipboard.SetFileDropList(pasta);

                    // Removes every non-digit character; for example, +55 (11) 9999-0000 becomes
                    // 551199990000.
                    string numeroSo = System.Text.RegularExpressions.Regex.Replace(numero, @"[^\d]", "");
                    string msg =
    $"Olá {clienteNome},\n" +
    $" {VariaveisPublicas.WhatsappTexto} {codigo}.\n\n";

                    // The digits are appended directly to the configured prefix, followed by the
                    // escaped message as the text value, so the prefix must supply everything that
                    // comes before the number.
                    string url = $"{VariaveisPublicas.WhatsappUrl}{numeroSo}&text={Uri.EscapeDataString(msg)}";

                    try
                    {
                        // UseShellExecute hands the URL to the system's default handler; any
                        // failure to launch is treated as missing WhatsApp settings.
                        Process.Start(new ProcessStartInfo(url) { UseShellExecute = true });
                    }
                    catch
                    {
                        MessageBox.Show("Na tela principal, vá até o menu de configurações/Outras configurações e configure as opções do WhatsApp.");
                    }
                }
                catch (Exception ex)
                {
                    // Errors from rendering, writing the file or using the clipboard end up here;
                    // the form still closes afterwards.
                    MessageBox.Show("Erro ao processar envio: " + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                // After an OK, the dialog is disposed and this form closes, whether or not the
                // send worked.
                frmConfirma.Dispose();
                this.Close();
                return;
            }

            // On cancel, only the dialog is disposed and this form stays open.
            frmConfirma.Dispose();
        }
    }
}
