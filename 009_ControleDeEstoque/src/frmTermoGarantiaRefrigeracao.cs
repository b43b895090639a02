/*
 * Shows a refrigeration warranty report on an A4 page for the current service order and can send
 * it as a PDF through WhatsApp. Loading reads the warranty text into GarantiaRefri and fills the
 * RelatorioOS table, which the designer binds to the report's "dtEmpresa" source. It then sets
 * four parameters and refreshes the viewer. The send button renders the report as loaded, so it
 * relies on the load having run. There is no edit path here, and only Garantia, Equipamento, Marca
 * and Modelo are passed as parameters.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using BLL;
using DAL;
using Ferramentas;
using Modelo;
using ControleDeEstoque.OS_Configuracao;
using Microsoft.Reporting.WinForms;
using System.IO;
using System.Text.RegularExpressions;
using System.Collections.Specialized;
using System.Diagnostics;
using System.ComponentModel;
using System.Net.Http.Headers;
using System.Web;

namespace ControleDeEstoque
{
    public partial class frmTermoGarantiaRefrigeracao : Form
    {
        /// <summary>
        /// Warranty text for the "Garantia" parameter. It is empty until TermoGarantiaRefri gets
        /// past the database read.
        /// </summary>
        public string GarantiaRefri = "";

        public frmTermoGarantiaRefrigeracao()
        {
            InitializeComponent();
            // Placed after InitializeComponent so the designer's ClientSize does not override it.
            // The height follows the main form minus 4 pixels.
            this.Height = VariaveisPublicas2.AlturaFormPrincipal - 4;
        }

        /// <summary>
        /// Reads ForNome of the record with code 1 as the warranty text. Only an exact empty string
        /// is replaced by the built-in default text. Any exception is swallowed and leaves the
        /// field at "".
        /// </summary>
        private void TermoGarantiaRefri()
        {
            try
            {
                //1.1- Busca no BD a Garantia da Refrigeração
                BLLFornecedor2 bLLFornecedor2 = new BLLFornecedor2(new DALConexao(StringConexao.StringDeConexao));
                ModeloFornecedor2 modeloEntidadeFornecedor2 = bLLFornecedor2.CarregaModeloFornecedor2(1); // codigo interno da ref que SEMPRE será 1.

                //1.2- Joga pra variavel global
                GarantiaRefri = modeloEntidadeFornecedor2.ForNome;

                //1.3- Caso esteja vazio, começaremos com o pré-definido.
                if (GarantiaRefri == "")
                    GarantiaRefri = "Prezado Cliente, \r\n" + "\r\n" +
"1 - EMPRESA EXEMPLO(informa), assegura ao CLIENTE acima identificado uma garantia de (90) dias sobre o objeto ou serviço acima descrito," +
" contada a partir da data de emissão desse certificado.Lei 8.666 / 93 c / c art. 50 e parágrafo único da Lei 8078 / 90(Código de Defesa ao Consumidor)." + "\r\n" + "\r\n" +
"2 - Essa garantia cobre somente os defeitos de funcionamento das peças e serviços dos equipamentos descritos nas condições normais de uso -" +
" de acordo com as instruções dos manuais de operação que acompanham os mesmos, e que são fornecidos pelos fabricantes." + "\r\n" + "\r\n" +
"3 - Essa garantia ficará automaticamente cancelada se os equipamentos vierem a sofrer reparos por pessoas não autorizadas," +
" receber maus tratos ou sofrer danos decorrentes de acidentes, quedas, variações de tensão elétrica e sobrecarga acima do especificado, ou qualquer" +
" ocorrência imprevisível, decorrentes de má utilização dos equipamentos por parte do usuário." + "\r\n" + "\r\n" +
"4 - ESSE TERMO DE GARANTIA ATENDE AOS REQUISITOS CONSTANTES NO CÓDIGO DE DEFESA DO CONSUMIDOR(LEI 8.078 DE 11 / 09 / 1990)" +
", ESTANDO TUDO EM CONFORMIDADE COMO DETERMINA O ARTIGO 6 E SEUS INCISOS.NOS CASOS DE FALHA DO EQUIPAMENTO GARANTIDO" +
".....(Editar)..\r\n" + "\r\n";
            }
            catch { }
        }

        /// <summary>
        /// The warranty text is loaded before the parameters because "Garantia" reads
        /// GarantiaRefri.
        /// </summary>
        private void frmRelatorioOS_FolhaA4_Load(object sender, EventArgs e)
        {
            // 1º ) Atualiza Garantia Refri 
            TermoGarantiaRefri();

            // 2º) Carrega dados a partir da View
            ReportHelper.BlindarAdapters(new Component[] { RelatorioOSTableAdapter });
            // ClearBeforeFill is set in the designer, so the rows for VariaveisPublicas.CodigoOS
            // replace any earlier ones. CodigoOS must be set before the form opens.
            RelatorioOSTableAdapter.FillRelatorioPorCodigo(this.DS_ControleDeEstoque.RelatorioOS, VariaveisPublicas.CodigoOS,1);

            // 3º) Aplica variáveis do relatório.
            reportViewerFolhaA4.LocalReport.SetParameters(new ReportParameter("Garantia", GarantiaRefri));
            // Each name must exist in TermoGarRefrigeracao3.rdlc, or LocalReport raises an error.
            // These values are passed as they are, with no upper-casing.
            reportViewerFolhaA4.LocalReport.SetParameters(new ReportParameter("Equipamento", VariaveisPublicas.Equipamento));
            reportViewerFolhaA4.LocalReport.SetParameters(new ReportParameter("Marca", VariaveisPublicas.Marca));
            reportViewerFolhaA4.LocalReport.SetParameters(new ReportParameter("Modelo", VariaveisPublicas.Modelo));
            // Runs after the parameters and before RefreshReport, so its viewer settings apply to
            // the first drawn page.
            ReportHelper.ConfigurarPadraoBrasil(reportViewerFolhaA4);

            // 4º) Atualiza a tela / página
            reportViewerFolhaA4.RefreshReport();
        }

        /// <summary>
        /// Renders the loaded report to a PDF, copies the file to the clipboard and opens a
        /// WhatsApp link. After OK the form closes even if sending failed.
        /// </summary>
        private void btnEnviarWhats_Click(object sender, EventArgs e)
        {
            // Set before the dialog opens. It also becomes the PDF file-name prefix.
            VariaveisPublicas.WhatsappTipo = "OrdemServico_";
            frmConfirmarClienteWhatsApp frm = new frmConfirmarClienteWhatsApp();
            frm.ShowDialog(); //executa a janela de confirmação do cliente
            // Any other dialog result only disposes the dialog.
            if (frm.DialogResult == DialogResult.OK)
            {
                try
                {
                    // 1º) Dados locais
                    string numeroOS = VariaveisPublicas.CodigoOS.ToString();
                    // Phone and client name are taken from VariaveisPublicas after the dialog
                    // returns OK.
                    string telefone = VariaveisPublicas.WhatsappNum;
                    string nomeCliente = VariaveisPublicas.WhatsappCliente;

                    // 4º) Preparar pasta e arquivo PDF
                    string pasta = Path.Combine(Application.StartupPath, "Pasta_PDF");
                    if (!Directory.Exists(pasta))
                    {
                        Directory.CreateDirectory(pasta);
                    }

                    // For CodigoOS 45 this gives Pasta_PDF\OrdemServico_45.pdf. Sending the same
                    // order again overwrites that file.
                    string caminhoPDF = Path.Combine(pasta, $"{VariaveisPublicas.WhatsappTipo}{numeroOS}.pdf");

                    byte[] bytesPDF = reportViewerFolhaA4.LocalReport.Render("PDF");
                    File.WriteAllBytes(caminhoPDF, bytesPDF);

                    // 5º) Copiar o PDF para área de transferência
                    Clipboard.SetFileDropList(new StringCollection { caminhoPDF });

                    // 6º) Limpar número e preparar conteúdo da mensagem
                    string numeroLimpo = Regex.Replace(telefone, @"[^\d]", "");
                    // Non-digits were removed from the phone, so "(11) 9999-0000" becomes
                    // "1199990000".
                    string mensagem = $"Olá {nomeCliente},\n {VariaveisPublicas.WhatsappTexto} {numeroOS}.\n\n";

                    // The message is escaped to one query value, with \n as %0A. WhatsappUrl must
                    // end exactly where the digits begin.
                    string url = $"{VariaveisPublicas.WhatsappUrl}{numeroLimpo}&text={Uri.EscapeDataString(mensagem)}";

                    try
                    {
                        // Opens the URL with the default shell handler. A failure here shows the
                        // configuration hint.
                        System.Diagnostics.Process.Start(new ProcessStartInfo(url) { UseShellExecute = true });
                    }
                    catch
                    {
                        MessageBox.Show("Na tela principal, vá até o menu de configurações/Outras configurações " +
                            "e configure as opções do WhatsApp.");
                    }
                }
                catch (Exception ex)
                {
                    // Covers errors from rendering, file writing, the clipboard and a null phone
                    // number in Regex.Replace.
                    MessageBox.Show("Erro ao processar envio: " + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // Runs on success and failure alike before the form closes.
                frm.Dispose();

                // Fecha tela desnecessária (PT CLIENTE)
                this.Close();
            }
            else
            {
                // ShowDialog leaves the dialog undisposed, so it is disposed here as well.
                frm.Dispose();
            }
        }
    }
}
