/*
 * Builds an installment report for one service order in a ReportViewer, combining company header
 * data, the order's installment rows, the installment date and four free-text notes.
 * CarregarTextosNoRelatorio must run before CarregarRelatorio because the report parameters
 * obs0–obs3 read the txt fields it fills; Load and the configuration dialog both keep that order.
 * The WhatsApp button renders the current report to PDF, puts the file on the clipboard and opens
 * a URL built from values that a confirmation dialog leaves in VariaveisPublicas.
 */
using BLL;
using ControleDeEstoque.OS_Configuracao;
using DAL;
using Ferramentas;
using Microsoft.Reporting.WinForms;
using System;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace ControleDeEstoque.ParcelamentoOS
{
    public partial class frmCarneParcelasOS_a4 : Form
    {
        /// <summary>
        /// Fills tblConfGeral here so txtWatsapp, which is data-bound to conf_whatsapp, already
        /// holds a value when Load copies it into VariaveisPublicas.WhatsappUrl.
        /// </summary>
        public frmCarneParcelasOS_a4(int codigoselecionado, DateTime dataparcelamento)
        {
            InitializeComponent();
            Height = VariaveisPublicas2.AlturaFormPrincipal - 4;
            _osCodigo = codigoselecionado;
            _dataParcelamento = dataparcelamento;
            tblConfGeralTableAdapter.Fill(dS_ControleDeEstoque.tblConfGeral);
        }

        private void frmComprovanteVenda_a4_Load(object sender, EventArgs e)
        {
            // If this ran second, obs0–obs3 would receive null because txt00–txt03 are not set
            // yet.
            CarregarTextosNoRelatorio();
            CarregarRelatorio();
            // This text is used later as the prefix of the WhatsApp URL.
            VariaveisPublicas.WhatsappUrl = txtWatsapp.Text;
        }

        private void CarregarRelatorio()
        {
            // Clears the designer-bound data sources and replaces them with DataTables fetched
            // now; any failure is shown in a message box instead of being thrown.
            try
            {
                // 1. Inicializar ambas as classes DAL e BLL
                DALConexao conx = new DALConexao(StringConexao.StringDeConexao);
                // The header always comes from company code 1.
                BLLEmpresa BLLemp = new BLLEmpresa(conx);
                BLLParcelasOS vendaParcelada = new BLLParcelasOS(conx);

                // 2. Obter DataTables
                DataTable dtEmpresa = BLLemp.LocalizarEmpresaPorCod(1);
                DataTable dtVendas = vendaParcelada.LocalizarCarne(_osCodigo);

                // 3. Configurar parâmetros (títulos)                
                reportViewer1.LocalReport.DataSources.Clear();

                // Passes the date as text in the default DateTime.ToString format of the current
                // culture.
                reportViewer1.LocalReport.SetParameters(new ReportParameter("DataParcelamento", _dataParcelamento.ToString()));               

                reportViewer1.LocalReport.SetParameters(new ReportParameter("obs0", txt00));
                reportViewer1.LocalReport.SetParameters(new ReportParameter("obs1", txt01));
                reportViewer1.LocalReport.SetParameters(new ReportParameter("obs2", txt02));
                reportViewer1.LocalReport.SetParameters(new ReportParameter("obs3", txt03));

                // 4. Configurar DataSources
                reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSCabecalho", dtEmpresa));
                reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSParcelas", dtVendas));

                // 5. Configurar e atualizar
                ReportHelper.ConfigurarPadraoBrasil(this.reportViewer1);
                reportViewer1.RefreshReport();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao gerar comprovante: " + ex.Message);
            }
        }

        /// <summary>
        /// CodigoVenda is set before the confirmation dialog opens and reset to 0 on both outcomes.
        /// </summary>
        private void btnEnviarWhats_Click(object sender, EventArgs e)
        {
            int cod = _osCodigo;
            // The type prefix also names the PDF, so order 42 is written to Pasta_PDF\OS_42.pdf.
            VariaveisPublicas.WhatsappTipo = "OS_";
            VariaveisPublicas.CodigoVenda = cod;

            using (var confirmacao = new frmConfirmarClienteWhatsApp())
            {
                // Exibir o Dialog
                DialogResult result = confirmacao.ShowDialog();

                // Verificar se o usuário escolheu o telefone
                if (result == System.Windows.Forms.DialogResult.OK)
                {

                    try
                    {
                        // Formata o texto para o WhatsApp
                        string codigoVenda = cod.ToString();
                        string numeroTelefone = VariaveisPublicas.WhatsappNum;
                        string nomeCliente = VariaveisPublicas.WhatsappCliente;

                        // Cria diretório para PDFs se não existir
                        string dirPdf = Path.Combine(Application.StartupPath, "Pasta_PDF");
                        if (!Directory.Exists(dirPdf))
                        {
                            Directory.CreateDirectory(dirPdf);
                        }

                        // Gera o PDF com o nome baseado no tipo e no código
                        string caminhoPdf = Path.Combine(
                            dirPdf,
                            $"{VariaveisPublicas.WhatsappTipo}{codigoVenda}.pdf"
                        );

                        // Renderiza o relatório como PDF
                        byte[] pdfBytes = reportViewer1.LocalReport.Render("PDF");
                        // Overwrites any earlier PDF for the same order.
                        File.WriteAllBytes(caminhoPdf, pdfBytes);

                        // Copia o PDF para a área de transferência
                        var listaArquivos = new StringCollection();
                        listaArquivos.Add(caminhoPdf);
                        // The URL carries only the phone number and text, so the PDF is placed on
                        // the clipboard as a file drop list.
                        Clipboard.SetFileDropList(listaArquivos);

                        // Remove tudo que não for número do telefone
                        string telefoneFormatado = Regex.Replace(numeroTelefone, @"[^\d]", "");

                        // Cria mensagem automática com o nome do cliente
                        string mensagem = $"Olá {nomeCliente},\n {VariaveisPublicas.WhatsappTexto} {codigoVenda}.\n\n";

                        // Constrói a URL para a API do WhatsApp
                        string urlWhatsApp = $"{VariaveisPublicas.WhatsappUrl}{telefoneFormatado}&text={Uri.EscapeDataString(mensagem)}";

                        // Abre o WhatsApp com o número e a mensagem
                        try
                        {
                            // The URL is WhatsappUrl followed by the phone digits and an escaped
                            // text argument; for example, "(11) 9876-5432" becomes "1198765432".
                            // If the shell cannot open the result, the user is sent to the
                            // WhatsApp settings.
                            Process.Start(new ProcessStartInfo(urlWhatsApp) { UseShellExecute = true });
                        }
                        catch
                        {
                            MessageBox.Show("Na tela principal, vá até o menu de configurações/Outras configurações e configure as opções do WhatsApp.");
                        }


                    }
                    catch (Exception ex)
                    {
                        // Catches rendering, file and clipboard errors; the form still closes
                        // afterwards.
                        MessageBox.Show("Erro ao processar envio: " + ex.Message, "Erro",
                                       MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                    // Limpa o código venda antes de sair
                    VariaveisPublicas.CodigoVenda = 0;

                    confirmacao.Dispose();
                    // Closes the form after a confirmed send, even when that send failed.
                    this.Close();
                }
                else
                {
                    // Limpa o código venda antes de sair
                    VariaveisPublicas.CodigoVenda = 0;

                    // On cancel, the form stays open with the report still loaded.
                    confirmacao.Dispose();
                }                
            }            
        }

        private void CarregarTextosNoRelatorio()
        {
            // Only stores the texts; they reach the report on the next CarregarRelatorio call.
            var config = ConfigCarneManager.CarregarConfiguracoes();

            txt00 = config.TextoLivre0;
            txt01 = config.TextoLivre1;
            txt02 = config.TextoLivre2;
            txt03 = config.TextoLivre3;
        }

        private void btnConfigurar_Click(object sender, EventArgs e)
        {
            using (var f = new frmConfiguraTextos())
            {
                // After OK, reloads the texts, rebuilds the report and reapplies the URL,
                // following the same order as Load.
                if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    CarregarTextosNoRelatorio();
                    CarregarRelatorio();
                    VariaveisPublicas.WhatsappUrl = txtWatsapp.Text;
                }
            }
        }
    }
}
