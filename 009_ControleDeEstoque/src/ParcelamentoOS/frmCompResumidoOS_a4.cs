/*
 * Shows an A4 summary of a service order and its installments in a report viewer, and can send it
 * as a PDF through WhatsApp. The constructor stores the order code and the paid and pending
 * totals. Load fills the order, sets the report parameters and swaps in fresh data sources. The
 * WhatsApp button reads the number, client, message and URL prefix from VariaveisPublicas, and
 * renders whatever the viewer holds at that moment.
 */
using ControleDeEstoque.OS_Configuracao;
using DAL;
using Ferramentas;
using Microsoft.Reporting.WinForms;
using System;
using System.Collections.Specialized;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace ControleDeEstoque.ParcelamentoOS
{
    public partial class frmCompResumidoOS_a4 : Form
    {
        int _codigoos;
        string _totParcelado;
        string _totPago;
        string _totPendente;

        public frmCompResumidoOS_a4(int codigoos, string totParcelado, string totPago, string totPendente)
        {
            InitializeComponent();            
            // Sets the height to the main window's stored height minus 4, after
            // InitializeComponent has applied the designer size.
            this.Height = Ferramentas.VariaveisPublicas2.AlturaFormPrincipal - 4;
            _codigoos = codigoos;
            _totParcelado = totParcelado;
            _totPago = totPago;
            _totPendente = totPendente;
        }

        private void frmImprimeSaidaA4_Load(object sender, EventArgs e)
        {
            ReportHelper.BlindarAdapters(RelatorioOSTableAdapter);

            this.RelatorioOSTableAdapter.FillRelatorioPorCodigo(this.DS_ControleDeEstoque.RelatorioOS,_codigoos, 1);

            System.Data.DataTable dt = this.DS_ControleDeEstoque.RelatorioOS.Copy();
            string identificador = "Documento:";
            // Only the first row decides the label. An exact "FÍSICA" or "Física" gives "CPF:",
            // any other value gives "CNPJ:", and with no rows the label stays "Documento:".
            if (dt.Rows.Count > 0)
            {
                string tipoPessoa = Convert.ToString(dt.Rows[0]["cli_tipo"]);
                identificador = (tipoPessoa == "FÍSICA" || tipoPessoa == "Física") ? "CPF:" : "CNPJ:";
            }
            this.reportsaidaA4.LocalReport.SetParameters(new ReportParameter("LabelDocumento", identificador));

            this.reportsaidaA4.LocalReport.SetParameters(new ReportParameter("rotuloTecnico2", RotulosOS.Tecnico));
            this.reportsaidaA4.LocalReport.SetParameters(new ReportParameter("totPago", _totPago));
            this.reportsaidaA4.LocalReport.SetParameters(new ReportParameter("totPendente", _totPendente));

            //Select parcelas            
            this.reportsaidaA4.LocalReport.DataSources.Clear();
            // Replaces the designer-bound sources with the filled table and the installment query;
            // "DataSet1" and "DSParcelas" are the names the embedded report was set up with.
            this.reportsaidaA4.LocalReport.DataSources.Add(new ReportDataSource("DataSet1", (System.Data.DataTable)this.DS_ControleDeEstoque.RelatorioOS));
            System.Data.DataTable selParcelas = new BLL.BLLParcelasOS(new DALConexao(StringConexao.StringDeConexao)).LocalizarCarne(_codigoos);
            this.reportsaidaA4.LocalReport.DataSources.Add(new ReportDataSource("DSParcelas", selParcelas));

            ReportHelper.ConfigurarPadraoBrasil(reportsaidaA4);
            this.reportsaidaA4.RefreshReport();
        }

        private void btnEnviarWhats_Click(object sender, EventArgs e)
        {
            // Informa ao configurador qual é o tipo de impressão 
            VariaveisPublicas.WhatsappTipo = "OrdemServico_";
            OS_Configuracao.frmConfirmarClienteWhatsApp _frm = new OS_Configuracao.frmConfirmarClienteWhatsApp();

            if (_frm.ShowDialog() == DialogResult.OK)
            {
                try
                {                    
                    // The file name uses the shared CodigoOS, not the code passed to this form.
                    // For example, type "OrdemServico_" and code 57 give
                    // Pasta_PDF\OrdemServico_57.pdf, and WriteAllBytes overwrites an existing file
                    // of that name.
                    string codigoFixo = VariaveisPublicas.CodigoOS.ToString();
                    string telefone = VariaveisPublicas.WhatsappNum;
                    string cliente = VariaveisPublicas.WhatsappCliente;

                    string pastaBase = Path.Combine(Application.StartupPath, "Pasta_PDF");
                    if (!Directory.Exists(pastaBase)) { Directory.CreateDirectory(pastaBase); }
                    string caminhoFinal = Path.Combine(pastaBase, $"{VariaveisPublicas.WhatsappTipo}{codigoFixo}.pdf");

                    byte[] bytesPdf = reportsaidaA4.LocalReport.Render("PDF");
                    File.WriteAllBytes(caminhoFinal, bytesPdf);

                    StringCollection paths = new StringCollection();
                    paths.Add(caminhoFinal);
                    // Puts the PDF on the clipboard as a file so the user can paste it into the
                    // chat, since the URL carries only text.
                    Clipboard.SetFileDropList(paths);

                    // Strips every non-digit, so "(12) 3456-7890" becomes "1234567890".
                    string numLimpo = System.Text.RegularExpressions.Regex.Replace(telefone, @"[^\d]", "");
                    string mensagem = $"Olá {cliente},\n {VariaveisPublicas.WhatsappTexto} {codigoFixo}.\n\n";
                    string urlZap = $"{VariaveisPublicas.WhatsappUrl}{numLimpo}&text={Uri.EscapeDataString(mensagem)}";

                    try
                    {
                        // Errors from launching the URL get a configuration hint. Errors from
                        // rendering, writing the file or the clipboard fall to the outer catch.
                        Process.Start(new ProcessStartInfo(urlZap) { UseShellExecute = true });
                    }

                    catch (Exception)
                    {
                        MessageBox.Show("Na tela principal, vá até o menu de configurações/Outras configurações e configure as opções do WhatsApp.");
                    }
                }

                catch (Exception ex)
                {
                    MessageBox.Show("Erro ao processar envio: " + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // After OK, this form closes whether or not sending worked. On cancel only the
                // dialog is disposed.
                _frm.Dispose();
                this.Close();
            }

            else
            {
                _frm.Dispose();
            }
        }
    }
}
