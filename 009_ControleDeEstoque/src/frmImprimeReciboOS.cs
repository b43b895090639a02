/*
 * Shows the service-order receipt as an embedded RDLC report with a warranty text, and can send it
 * over WhatsApp. On load, ConfGarantia first builds the warranty text from two
 * general-configuration records. Then the order whose code is in
 * Ferramentas.VariaveisPublicas.CodigoOS is filled into the RelatorioOS table bound to the report,
 * and shared static values plus the warranty are passed as parameters before rendering. The
 * WhatsApp button confirms the recipient, saves the rendered receipt as a PDF, places that file on
 * the clipboard and opens a link built from the configured URL, the phone digits and a message.
 */
using System;
using System.Collections.Specialized;
using System.Diagnostics;
using System.IO;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace ControleDeEstoque
{
    public partial class frmImprimeReciboOS : Form
    {
        /// <summary>
        /// Filled by ConfGarantia; only Garantia3 reaches the report. All three start empty.
        /// </summary>
        public string Garantia1 = "", Garantia2 = "", Garantia3 = "";
        public frmImprimeReciboOS()
        {
            InitializeComponent();
            this.Height = Ferramentas.VariaveisPublicas2.AlturaFormPrincipal - 4;
        }
        /// <summary>
        /// Reads configuration records 2 and 3, takes ConfWhatsApp from each and joins them with no
        /// separator into Garantia3, so "ABC" and "DEF" give "ABCDEF".
        /// </summary>
        private void ConfGarantia()
        {
            // Any exception is swallowed. Garantia3 is assigned only after both reads, so a
            // failure in either one leaves it unchanged (empty on first load), and the default
            // text is not applied then.
            try
            {
                DAL.DALConexao conexao = new DAL.DALConexao(DAL.StringConexao.StringDeConexao);
                BLL.BLLConfGeral BLLGet = new BLL.BLLConfGeral(conexao);
                Modelo.ModeloConfGeral Modelo = BLLGet.CarregaModeloConfGeral(2);
                Garantia1 = Modelo.ConfWhatsApp;

                DAL.DALConexao conexao2 = new DAL.DALConexao(DAL.StringConexao.StringDeConexao);
                BLL.BLLConfGeral BLLGet2 = new BLL.BLLConfGeral(conexao);
                Modelo.ModeloConfGeral Modelo2 = BLLGet2.CarregaModeloConfGeral(3);
                Garantia2 = Modelo2.ConfWhatsApp;
                Garantia3 = Garantia1 + Garantia2;
                // The built-in default applies only when both parts are empty or null, since null
                // concatenates as empty text; a single non-empty part is used alone.
                if (Garantia3 == "")
                {
                    Garantia3 = "ESSE TERMO DE GARANTIA ATENDE AOS REQUISITOS CONSTANTES NO CÓDIGO DE DEFESA DO CONSUMIDOR\n(LEI 8.078 DE 11 / 09 / 1990), ESTANDO TUDO EM CONFORMIDADE COMO DETERMINA O ARTIGO 6 E SEUS INCISOS.\nNOS CASOS DE FALHA DO EQUIPAMENTO GARANTIDO.\n1) PRAZO PARA RETIRAR O EQUIPAMENTO É DE 90 DIAS.\n2) GARANTIA E ENTREGA SOMENTE COM A ORDEM DE SERVIÇO(O.S.).\n3) REAJUSTE DE 10 % A CADA 30 DIAS VENCIDOS +(TAXA CONSERVAÇÃO).\n\n(Informações Editáveis Até 500 caracteres no menu de configurações).";
                }

            }
            catch { }
        }

        private void frmImprimeSaidaA4_Load(object sender, EventArgs e)
        {
            // Must run before the Garantia parameter is set below, because it fills Garantia3.
            ConfGarantia();
            // The adapter goes through ReportHelper before it is filled. ClearBeforeFill, set in
            // the designer, leaves only this order's rows for the report's DataSet1.
            ReportHelper.BlindarAdapters(RelatorioOSTableAdapter);
            this.RelatorioOSTableAdapter.FillRelatorioPorCodigo(this.DS_ControleDeEstoque.RelatorioOS, Ferramentas.VariaveisPublicas.CodigoOS, 1); // 1 para Entrada              
            reportsaidaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("RecebeAtendente", Ferramentas.VariaveisPublicas.strAtendente));
            reportsaidaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("RecebeEquipamento", Ferramentas.VariaveisPublicas.Equipamento));
            reportsaidaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("RecebeMarca", Ferramentas.VariaveisPublicas.Marca));
            reportsaidaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("RecebeModelo", Ferramentas.VariaveisPublicas.Modelo));
            reportsaidaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("RecebeTecnico", Ferramentas.VariaveisPublicas.Tecnico));
            // Never null here: the field starts empty and the concatenation above turns null parts
            // into empty text.
            reportsaidaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("Garantia", Garantia3));
            //Rotulos
            reportsaidaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloEquipamento", Ferramentas.RotulosOS.Equipamento.ToUpper()));
            // Label texts from Ferramentas.RotulosOS are upper-cased; a null label would throw
            // before the report is refreshed.
            reportsaidaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloMarca", Ferramentas.RotulosOS.Marca.ToUpper()));
            reportsaidaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloModelo", Ferramentas.RotulosOS.Modelo.ToUpper()));
            reportsaidaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloNserie", Ferramentas.RotulosOS.Nserie.ToUpper()));
            reportsaidaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloVoltagem", Ferramentas.RotulosOS.Voltagem.ToUpper()));
            reportsaidaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloAcessorio", Ferramentas.RotulosOS.Acessorio.ToUpper()));
            reportsaidaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloDefeitoRelatado", Ferramentas.RotulosOS.DefeitoRelatado.ToUpper()));
            reportsaidaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloTecnico", Ferramentas.RotulosOS.Tecnico.ToUpper()));
            // Applied after all parameters and before RefreshReport, so the first render uses it.
            ReportHelper.ConfigurarPadraoBrasil(reportsaidaA4);

            // Renderiza o relatório
            this.reportsaidaA4.RefreshReport();
        }
        private void btnEnviarWhats_Click(object sender, EventArgs e)
        {
            // Set before the dialog opens, and reused below as the prefix of the PDF file name.
            Ferramentas.VariaveisPublicas.WhatsappTipo = "OrdemServico_";
            var conversaForm = new ControleDeEstoque.OS_Configuracao.frmConfirmarClienteWhatsApp();
            // Only an OK result continues; the phone and name are then read from shared static
            // fields.
            var result = conversaForm.ShowDialog();

            if (result == DialogResult.OK)
            {

                try
                {
                    string codigo = Ferramentas.VariaveisPublicas.CodigoOS.ToString();
                    string telCliente = Ferramentas.VariaveisPublicas.WhatsappNum;
                    string nomeCliente = Ferramentas.VariaveisPublicas.WhatsappCliente;

                    // Created on first use. For order 42 the receipt is saved as
                    // Pasta_PDF\OrdemServico_42.pdf under the startup path, overwriting any
                    // earlier file with that name.
                    string caminhoDistribo = Path.Combine(Application.StartupPath, "Pasta_PDF");
                    if (!Directory.Exists(caminhoDistribo))
                    {
                        Directory.CreateDirectory(caminhoDistribo);
                    }
                    string caminho = Path.Combine(caminhoDistribo, $"{Ferramentas.VariaveisPublicas.WhatsappTipo}{codigo}.pdf");

                    // Renders the report as loaded in Load, warranty text included.
                    byte[] pdfBytes = this.reportsaidaA4.LocalReport.Render("PDF");

                    File.WriteAllBytes(caminho, pdfBytes);

                    // Copia o arquivo PDF para a área de transferência
                    StringCollection filesToCopy = new StringCollection();
                    filesToCopy.Add(caminho);
                    // The file path goes on the clipboard as a file drop list, so the PDF itself
                    // can be pasted as an attachment.
                    Clipboard.SetFileDropList(filesToCopy);


                    // 3. Montar link do WhatsApp
                    string numeroFormatado = Regex.Replace(telCliente, "[^\\d]", ""); // sem espaços ou símbolos
                    // Digits only after the replace above, e.g. "+55 (11) 9876-5432" becomes
                    // "551198765432". The message carries the client name, the configured text and
                    // the order code.
                    string mensagem = $"Olá {nomeCliente},\n " +
                        $"{Ferramentas.VariaveisPublicas.WhatsappTexto} {codigo}.\n\n";


                    // The digits are appended right after WhatsappUrl, and the escaped message
                    // follows as the text query parameter.
                    string linkWhats = $"{Ferramentas.VariaveisPublicas.WhatsappUrl}{numeroFormatado}&text={Uri.EscapeDataString(mensagem)}";

                    // The link is opened through the shell. A failure shows a hint to configure
                    // WhatsApp rather than the generic error below.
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
                    // Catches failures from rendering, file writing, the clipboard and the regex.
                    MessageBox.Show($"Erro ao processar envio: {ex.Message}", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                // After OK the form closes even if sending failed; a cancel only disposes the
                // dialog and keeps this form open.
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
