/*
 * Shows an A4 service-order/quote report on screen and can send it as a PDF over WhatsApp. The
 * designer binds the viewer's "DataSet1" to the RelatorioOS table of DS_ControleDeEstoque and
 * loads the embedded Report_FolhaA4OrcamentoP.rdlc. On Load, the adapter fills that table for
 * VariaveisPublicas.CodigoOS, report parameters are copied from the static VariaveisPublicas and
 * RotulosOS fields, and the report is refreshed, so those fields must be set before the form is
 * shown. The WhatsApp button renders the loaded report to a PDF, copies it to the clipboard and
 * opens a chat URL built from VariaveisPublicas values read after a confirmation dialog returns
 * OK.
 */
using System;
using System.IO;
using System.Windows.Forms;


namespace ControleDeEstoque
{
    public partial class frmOrcamentoA4P : Form
    {
        public frmOrcamentoA4P()
        {
            InitializeComponent();
            // Runs after InitializeComponent so it overrides the designer's height, keeping the
            // form 4 pixels shorter than the main form; the designer's MaximumSize of 1920x1080
            // still caps the result.
            this.Height = Ferramentas.VariaveisPublicas2.AlturaFormPrincipal - 4;

        }

        private void frmImprimeA4ViaCli_Load(object sender, EventArgs e)
        {

            ReportHelper.BlindarAdapters(RelatorioOSTableAdapter);
            // The designer sets ClearBeforeFill, so this replaces any rows already in RelatorioOS
            // instead of appending. It must run before RefreshReport so the report shows this
            // order's rows.
            this.RelatorioOSTableAdapter.FillRelatorioPorCodigo(this.DS_ControleDeEstoque.RelatorioOS, Ferramentas.VariaveisPublicas.CodigoOS, 1);

            // Each parameter name passed to SetParameters must match one declared in the report
            // definition, and its value is read from static fields at the moment Load runs.
            rvFolhaA4SoCli.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("RecebeAtendente", Ferramentas.VariaveisPublicas.strAtendente));

            rvFolhaA4SoCli.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("RecebeEquipamento", Ferramentas.VariaveisPublicas.Equipamento));
            rvFolhaA4SoCli.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("RecebeMarca", Ferramentas.VariaveisPublicas.Marca));
            rvFolhaA4SoCli.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("RecebeModelo", Ferramentas.VariaveisPublicas.Modelo));
            rvFolhaA4SoCli.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("RecebeTecnico",Ferramentas.VariaveisPublicas.Tecnico));
            rvFolhaA4SoCli.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("CheckOrcamento", Ferramentas.VariaveisPublicas.CheckOrcamento));

            // Labels are upper-cased before display, so a null label in RotulosOS would throw here
            // and stop the handler before the report is refreshed.
            rvFolhaA4SoCli.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter
            ("rotuloEquipamento", Ferramentas.RotulosOS.Equipamento.ToUpper()));
            rvFolhaA4SoCli.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter
            ("rotuloMarca", Ferramentas.RotulosOS.Marca.ToUpper()));
            rvFolhaA4SoCli.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter
            ("rotuloModelo", Ferramentas.RotulosOS.Modelo.ToUpper()));
            rvFolhaA4SoCli.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter
            ("rotuloNserie", Ferramentas.RotulosOS.Nserie.ToUpper()));
            rvFolhaA4SoCli.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter
            ("rotuloNf", Ferramentas.RotulosOS.Nf.ToUpper()));
            rvFolhaA4SoCli.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter
            ("rotuloVoltagem", Ferramentas.RotulosOS.Voltagem.ToUpper()));
            rvFolhaA4SoCli.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter
            ("rotuloAcessorio", Ferramentas.RotulosOS.Acessorio.ToUpper()));
            rvFolhaA4SoCli.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter
            ("rotuloDefeitoRelatado", Ferramentas.RotulosOS.DefeitoRelatado.ToUpper()));
            rvFolhaA4SoCli.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter
            ("rotuloTecnico", Ferramentas.RotulosOS.Tecnico.ToUpper()));
            // rotuloTecnico2 gets the technician label with its original casing, unlike
            // rotuloTecnico above.
            rvFolhaA4SoCli.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter
            ("rotuloTecnico2", Ferramentas.RotulosOS.Tecnico));



            ReportHelper.ConfigurarPadraoBrasil(rvFolhaA4SoCli);
            // Refresh comes last so the viewer renders with the filled table and every parameter
            // already set.
            this.rvFolhaA4SoCli.RefreshReport();
        }

        private void btnEnviarWhats_Click(object sender, EventArgs e)
        {
            // Set before the dialog opens and later used as the prefix of the PDF file name.
            Ferramentas.VariaveisPublicas.WhatsappTipo = "OrdemServico_";
            ControleDeEstoque.OS_Configuracao.frmConfirmarClienteWhatsApp f
                = new ControleDeEstoque.OS_Configuracao.frmConfirmarClienteWhatsApp();
            // Only an OK result sends anything; any other result just disposes the dialog and
            // leaves this form open.
            if (f.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    string numOS = Ferramentas.VariaveisPublicas.CodigoOS.ToString();
                    string numWhats = Ferramentas.VariaveisPublicas.WhatsappNum;
                    string nomeCliente = Ferramentas.VariaveisPublicas.WhatsappCliente;

                    // 1. Definir pasta de saída
                    string pastaWhats = Path.Combine(Application.StartupPath, "Pasta_PDF");
                    // The output folder lives under the executable's directory and is created on
                    // first use.
                    if (!Directory.Exists(pastaWhats))
                    {
                        Directory.CreateDirectory(pastaWhats);
                    }

                    // 2. Montar Caminho COMPLETO e Gerar PDF
                    string pathCompleto = Path.Combine(pastaWhats, $"{Ferramentas.VariaveisPublicas.WhatsappTipo}{numOS}.pdf");

                    // The PDF comes from the viewer already loaded in Load, so it carries the same
                    // rows and parameters shown on screen.
                    Microsoft.Reporting.WinForms.ReportViewer reportViewer1 = rvFolhaA4SoCli;

                    byte[] bytes = reportViewer1.LocalReport.Render("PDF");

                    // Example: CodigoOS 42 gives Pasta_PDF\OrdemServico_42.pdf; WriteAllBytes
                    // overwrites an earlier file for the same order.
                    File.WriteAllBytes(pathCompleto, bytes);



                    // Placing the path on the clipboard as a file drop list lets the user paste
                    // the PDF into the chat as an attachment.
                    System.Collections.Specialized.StringCollection filesToCopy = new System.Collections.Specialized.StringCollection();
                    filesToCopy.Add(pathCompleto);
                    Clipboard.SetFileDropList(filesToCopy);

                    // 4. Preparar Mensagem e Enviar
                    string whatsApp = System.Text.RegularExpressions.Regex.Replace(numWhats, "[^\\d]", "");
                    // The number above keeps only digits, so "+55 (11) 9999-0000" becomes
                    // "551199990000", which the URL appends directly to WhatsappUrl before
                    // "&text=".
                    string texto = $"Olá {nomeCliente},\n {Ferramentas.VariaveisPublicas.WhatsappTexto} {numOS}.\n\n";

                    // Usa a URL da variável pública + EscapeDataString para garantir que quebras de linha (\n) funcionem no Zap
                    string url = $"{Ferramentas.VariaveisPublicas.WhatsappUrl}{whatsApp}&text={Uri.EscapeDataString(texto)}";

                    // A failure to launch the URL is caught here and shown as a configuration
                    // hint, so it never reaches the outer error message.
                    try
                    {
                        System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(url) { UseShellExecute = true });
                    }
                    catch
                    {
                        System.Windows.Forms.MessageBox.Show("Na tela principal, vá até o menu de configurações/Outras configurações" +
                            " e configure as opções do WhatsApp.");
                    }
                }
                catch (Exception ex)
                {
                    // Errors from rendering, writing the file or setting the clipboard end up
                    // here, and the message is skipped.
                    System.Windows.Forms.MessageBox.Show("Erro ao processar envio: " + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // Reached after success or either error, so after an OK the dialog is disposed and
                // this form always closes.
                f.Dispose();
                this.Close();
            }
            else f.Dispose();
        }
    }
}
