/*
 * Shows a sale's installment booklet in a report viewer and can send it as a PDF through a
 * WhatsApp link. Load and the Configurar button both read the four booklet free texts and rebuild
 * the report from the company header and the sale's installments. Both then copy the bound
 * conf_whatsapp setting into VariaveisPublicas.WhatsappUrl. The WhatsApp button uses that URL
 * prefix: it publishes the sale in shared static fields and asks a confirmation dialog for the
 * client. It then renders the displayed report to a PDF, puts the file on the clipboard and opens
 * the link with a message.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using BLL;
using ControleDeEstoque.OS_Configuracao;
using ControleDeEstoque.ParcelamentoOS;
using DAL;
using Ferramentas;
using Microsoft.Reporting.WinForms;

namespace ControleDeEstoque.ParcelamentoVenda
{
    public partial class frmCarneParcelasVenda_a4 : Form
    {
        private int _venCodigo;
        private DateTime _dataParcelamento;

        /// <summary>
        /// Report parameters obs0 to obs3. They stay null until CarregarTextosNoRelatorio runs,
        /// which must come before CarregarRelatorio.
        /// </summary>
        private string txt00, txt01, txt02, txt03;

        public frmCarneParcelasVenda_a4(int codigoselecionado, DateTime dataparcelamento)
        {
            InitializeComponent();
            this.Height = Ferramentas.VariaveisPublicas2.AlturaFormPrincipal - 4;
            _venCodigo = codigoselecionado;
            _dataParcelamento = dataparcelamento;
            // Filled before Load, so txtWatsapp, bound to conf_whatsapp, has data when Load copies
            // its text.
            this.tblConfGeralTableAdapter.Fill(this.dS_ControleDeEstoque.tblConfGeral);
        }

        private void frmComprovanteVenda_a4_Load(object sender, EventArgs e)
        {
            CarregarTextosNoRelatorio();
            CarregarRelatorio();

            Ferramentas.VariaveisPublicas.WhatsappUrl = txtWatsapp.Text;
        }

        private void CarregarRelatorio()
        {
            try
            {
                DALConexao cx = new DALConexao(StringConexao.StringDeConexao);
                BLLEmpresa bLLEmpresa = new BLLEmpresa(cx);
                BLLParcelasVenda codigo = new BLLParcelasVenda(cx);

                // The header row comes from the company with code 1. The table is added under
                // DSCabecalho, the name the report's dataset must carry.
                DataTable dt = bLLEmpresa.LocalizarEmpresaPorCod(1);
                var dt_lista = codigo.LocalizarCarne(_venCodigo);
   
                reportViewer1.LocalReport.DataSources.Clear();
                reportViewer1.LocalReport.SetParameters(new ReportParameter("DataParcelamento", _dataParcelamento.ToString()));
                reportViewer1.LocalReport.SetParameters(new ReportParameter("obs0", txt00));
                reportViewer1.LocalReport.SetParameters(new ReportParameter("obs1", txt01));
                reportViewer1.LocalReport.SetParameters(new ReportParameter("obs2", txt02));
                reportViewer1.LocalReport.SetParameters(new ReportParameter("obs3", txt03));

                reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSCabecalho", dt));
                reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSParcelas", dt_lista));

                ReportHelper.ConfigurarPadraoBrasil(reportViewer1);
                this.reportViewer1.RefreshReport();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao gerar comprovante: " + ex.Message);
            }
        }

        private void btnEnviarWhats_Click(object sender, EventArgs e)
        {
            // These shared statics are set before the dialog opens, and CodigoVenda is reset to 0
            // on both exits below.
            VariaveisPublicas.WhatsappTipo = "Venda_";
            VariaveisPublicas.CodigoVenda = _venCodigo;

            using (var frmConfirmar = new frmConfirmarClienteWhatsApp())
            {
                if (frmConfirmar.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        string pasta = _venCodigo.ToString();
                        string numero = VariaveisPublicas.WhatsappNum;
                        string nome = VariaveisPublicas.WhatsappCliente;

                        // PDFs go to a Pasta_PDF folder beside the executable, which is created on
                        // first use.
                        string caminhoPasta = Path.Combine(Application.StartupPath, "Pasta_PDF");
                        if (!Directory.Exists(caminhoPasta))
                        {
                            Directory.CreateDirectory(caminhoPasta);
                        }

                        // Example: sale 42 gives Venda_42.pdf, and a later send for the same sale
                        // overwrites it.
                        string caminhoPDF = Path.Combine(caminhoPasta, $"{VariaveisPublicas.WhatsappTipo}{pasta}.pdf");

                        // Renders what the viewer currently holds, so the latest texts from
                        // Configurar are included.
                        byte[] pdfBytes = reportViewer1.LocalReport.Render("PDF");
                        File.WriteAllBytes(caminhoPDF, pdfBytes);

                        StringCollection files = new StringCollection();
                        files.Add(caminhoPDF);
                        // Places the PDF on the clipboard as a file so it can be pasted into the
                        // chat, since the link carries only text.
                        Clipboard.SetFileDropList(files);

                        // Keeps only digits: "(11) 98765-4321" becomes "11987654321".
                        string numeroFormatado = Regex.Replace(numero, @"[^\d]", "");

                        string mensagem = $"Olá {nome},\n {VariaveisPublicas.WhatsappTexto} {pasta}.\n\n";
                        // The number is appended straight to the configured prefix, followed by
                        // &text= and the escaped message, so the prefix must end where the number
                        // belongs.
                        string url = $"{VariaveisPublicas.WhatsappUrl}{numeroFormatado}&text={Uri.EscapeDataString(mensagem)}";

                        // A failure to open the link is taken as missing WhatsApp settings and
                        // only shows a hint. Errors before this point go to the outer catch.
                        try
                        {
                            System.Diagnostics.Process.Start(new ProcessStartInfo(url)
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
                        MessageBox.Show("Erro ao processar envio: " + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                    // After OK the form closes whether or not sending succeeded; on cancel it
                    // stays open.
                    Ferramentas.VariaveisPublicas.CodigoVenda = 0;
                    frmConfirmar.Dispose();
                    this.Close();
                    return;
                }
                else
                {
                    Ferramentas.VariaveisPublicas.CodigoVenda = 0;
                    frmConfirmar.Dispose();
                }
            }
        }

        private void CarregarTextosNoRelatorio()
        {
            ConfiguracaoCarneOS cfgCarne = ConfigCarneManager.CarregarConfiguracoes();

            txt00 = cfgCarne.TextoLivre0;
            txt01 = cfgCarne.TextoLivre1;
            txt02 = cfgCarne.TextoLivre2;
            txt03 = cfgCarne.TextoLivre3;
        }

        private void btnConfigurar_Click(object sender, EventArgs e)
        {
            using (var frm = new frmConfiguraTextos())
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    CarregarTextosNoRelatorio();     // carrega variáveis
                    CarregarRelatorio();             // recarrega o ReportViewer

                    Ferramentas.VariaveisPublicas.WhatsappUrl = txtWatsapp.Text;
                }
            }
        }
    }
}
