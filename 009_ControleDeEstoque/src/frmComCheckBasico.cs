/*
 * Shows a service order report from an embedded RDLC file and can send it as a PDF over WhatsApp.
 * The report's data comes from the RelatorioOS table, filled for the order code held in the shared
 * static Ferramentas.VariaveisPublicas. Its text parameters come from the same statics and from
 * Ferramentas.RotulosOS. On load the adapter is prepared, the table filled, every parameter set
 * and only then the report refreshed. The WhatsApp button opens a confirmation dialog and, on OK,
 * reads the customer's number and name back from the shared statics. It then renders the current
 * report to a PDF file, puts that file on the clipboard and opens a WhatsApp URL for the customer.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace ControleDeEstoque
{
    public partial class frmComCheckBasico : Form
    {
        /// <summary>
        /// Warranty text; starts empty and is filled only by TermoGarantiaRefri.
        /// </summary>
        public string GarantiaRefri = "";

        public frmComCheckBasico()
        {
            InitializeComponent();
            // The height follows the main form's stored height, e.g. 700 gives 696.
            this.Height = Ferramentas.VariaveisPublicas2.AlturaFormPrincipal - 4;
        }

        /// <summary>
        /// Loads the supplier record with code 1 and uses its ForNome as the warranty text. Any
        /// exception is swallowed, leaving GarantiaRefri as it was.
        /// </summary>
        private void TermoGarantiaRefri()
        {
            try
            {
                Modelo.ModeloFornecedor2 mForn = new BLL.BLLFornecedor2(new DAL.DALConexao(DAL.StringConexao.StringDeConexao)).CarregaModeloFornecedor2(1);

                GarantiaRefri = mForn.ForNome;

                // Only an exactly empty name selects the built-in default text below.
                if (GarantiaRefri == "")
                {
                    GarantiaRefri = @"Prezado Cliente, 

1 - EMPRESA EXEMPLO(informa), assegura ao CLIENTE acima identificado uma garantia de (90) dias sobre o objeto ou serviço acima descrito, contada a partir da data de emissão desse certificado.Lei 8.666 / 93 c / c art. 50 e parágrafo único da Lei 8078 / 90(Código de Defesa ao Consumidor).

2 - Essa garantia cobre somente os defeitos de funcionamento das peças e serviços dos equipamentos descritos nas condições normais de uso - de acordo com as instruções dos manuais de operação que acompanham os mesmos, e que são fornecidos pelos fabricantes.

3 - Essa garantia ficará automaticamente cancelada se os equipamentos vierem a sofrer reparos por pessoas não autorizadas, receber maus tratos ou sofrer danos decorrentes de acidentes, quedas, variações de tensão elétrica e sobrecarga acima do especificado, ou qualquer ocorrência imprevisível, decorrentes de má utilização dos equipamentos por parte do usuário.

4 - ESSE TERMO DE GARANTIA ATENDE AOS REQUISITOS CONSTANTES NO CÓDIGO DE DEFESA DO CONSUMIDOR(LEI 8.078 DE 11 / 09 / 1990), ESTANDO TUDO EM CONFORMIDADE COMO DETERMINA O ARTIGO 6 E SEUS INCISOS.NOS CASOS DE FALHA DO EQUIPAMENTO GARANTIDO.....(Editar)..

";
                }
            }
            catch
            {
            }
        }

        private void frmImprimeSaidaA4_Load(object sender, EventArgs e)
        {
            // The adapter is passed to ReportHelper before it runs any query.
            ReportHelper.BlindarAdapters(RelatorioOSTableAdapter);

            // Fills the table that the binding source exposes to the report as "DataSet1",
            // filtered by the current CodigoOS. ClearBeforeFill is set in the designer, so rows
            // from an earlier fill are dropped first.
            RelatorioOSTableAdapter.FillRelatorioPorCodigo(this.DS_ControleDeEstoque.RelatorioOS, Ferramentas.VariaveisPublicas.CodigoOS, 1);
            // Each call sets one parameter by name, and each name must exist in the RDLC
            // definition or the call throws.
            reportsaidaA4.LocalReport.SetParameters(new ReportParameter("RecebeAtendente", Ferramentas.VariaveisPublicas.strAtendente));
            reportsaidaA4.LocalReport.SetParameters(new ReportParameter("RecebeEquipamento", Ferramentas.VariaveisPublicas.Equipamento));
            reportsaidaA4.LocalReport.SetParameters(new ReportParameter("RecebeMarca", Ferramentas.VariaveisPublicas.Marca));
            reportsaidaA4.LocalReport.SetParameters(new ReportParameter("RecebeModelo", Ferramentas.VariaveisPublicas.Modelo));
            reportsaidaA4.LocalReport.SetParameters(new ReportParameter("RecebeTecnico", Ferramentas.VariaveisPublicas.Tecnico));
            reportsaidaA4.LocalReport.SetParameters(new ReportParameter("CheckEntrada", Ferramentas.VariaveisPublicas.CheckEntrada));
            
            // Labels are shown in upper case; a null label throws NullReferenceException here,
            // which ends the load before the refresh.
            reportsaidaA4.LocalReport.SetParameters(new ReportParameter("rotuloEquipamento", Ferramentas.RotulosOS.Equipamento.ToUpper()));
            reportsaidaA4.LocalReport.SetParameters(new ReportParameter("rotuloMarca", Ferramentas.RotulosOS.Marca.ToUpper()));
            reportsaidaA4.LocalReport.SetParameters(new ReportParameter("rotuloModelo", Ferramentas.RotulosOS.Modelo.ToUpper()));
            reportsaidaA4.LocalReport.SetParameters(new ReportParameter("rotuloNserie", Ferramentas.RotulosOS.Nserie.ToUpper()));
            reportsaidaA4.LocalReport.SetParameters(new ReportParameter("rotuloNf", Ferramentas.RotulosOS.Nf.ToUpper()));
            reportsaidaA4.LocalReport.SetParameters(new ReportParameter("rotuloVoltagem", Ferramentas.RotulosOS.Voltagem.ToUpper()));
            reportsaidaA4.LocalReport.SetParameters(new ReportParameter("rotuloDefeitoRelatado", Ferramentas.RotulosOS.DefeitoRelatado.ToUpper()));
            reportsaidaA4.LocalReport.SetParameters(new ReportParameter("rotuloTecnico", Ferramentas.RotulosOS.Tecnico.ToUpper()));
            // Runs after all parameters are set and before RefreshReport, which draws the report
            // from the filled table and those parameters.
            ReportHelper.ConfigurarPadraoBrasil(reportsaidaA4);
            reportsaidaA4.RefreshReport();
        }

        private void btnEnviarWhats_Click(object sender, EventArgs e)
        {
            // Set before the dialog opens; it is later used as the PDF file name prefix.
            Ferramentas.VariaveisPublicas.WhatsappTipo = "OrdemServico_";
            ControleDeEstoque.OS_Configuracao.frmConfirmarClienteWhatsApp frm = new ControleDeEstoque.OS_Configuracao.frmConfirmarClienteWhatsApp();
            // Only OK continues. Cancelling disposes the dialog and leaves this form open.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Obtém número da OS
                    string numeroOS = Ferramentas.VariaveisPublicas.CodigoOS.ToString();
                    // Obtém telefone do cliente
                    string numTelefone = Ferramentas.VariaveisPublicas.WhatsappNum;
                    // Obtém nome do cliente
                    string NomeCliente = Ferramentas.VariaveisPublicas.WhatsappCliente;

                    // Define pasta de saída do PDF
                    string pastaPdfDescarga = Path.Combine(Application.StartupPath, "Pasta_PDF");
                    if (!Directory.Exists(pastaPdfDescarga))
                    {
                        Directory.CreateDirectory(pastaPdfDescarga);
                    }
                    // With CodigoOS 125 the path is Pasta_PDF\OrdemServico_125.pdf under the
                    // startup folder; a file already at that path is overwritten by WriteAllBytes.
                    string caminhoArquivoPdf = Path.Combine(pastaPdfDescarga, string.Format("{0}{1}.pdf", Ferramentas.VariaveisPublicas.WhatsappTipo, numeroOS));

                    // Renderiza o relatório como PDF
                    byte[] warnings = this.reportsaidaA4.LocalReport.Render("PDF");

                    // Grava o PDF no caminho definido
                    File.WriteAllBytes(caminhoArquivoPdf, warnings);

                    // Carrega o caminho do PDF na área de transferência para colar no WhatsApp
                    System.Collections.Specialized.StringCollection arquivosParaCopiar = new System.Collections.Specialized.StringCollection();
                    arquivosParaCopiar.Add(caminhoArquivoPdf);
                    // The clipboard holds the file as a drop list, so pasting into the chat
                    // attaches the PDF rather than its path text.
                    Clipboard.SetFileDropList(arquivosParaCopiar);

                    // Monta mensagem personalizada
                    var numeros = System.Text.RegularExpressions.Regex.Replace(numTelefone, @"[^\d]", "");
                    // Non-digits were just stripped from the phone, e.g. "(11) 98765-4321" becomes
                    // "11987654321". The message greets the customer, then adds the configured
                    // text and the order number.
                    var mensagem = string.Format("Olá {0},\n {1} {2}.\n\n",
                        NomeCliente, Ferramentas.VariaveisPublicas.WhatsappTexto, numeroOS);

                    // URL do WhatsApp configurada
                    string whatsappUrl = Ferramentas.VariaveisPublicas.WhatsappUrl;

                    // Gera URL com número e mensagem codificada
                    var url = string.Format("{0}{1}&text={2}",
                        whatsappUrl,
                        numeros,
                        Uri.EscapeDataString(mensagem));

                    // The URL is the configured base, followed directly by the digits and then
                    // "&text=" with the escaped message. The base must therefore end exactly where
                    // the number belongs.
                    try
                    {
                        // Abre o WhatsApp com o número e texto preenchidos
                        System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(url) { UseShellExecute = true });
                    }
                    catch
                    {
                        // A failure to launch the URL is treated as missing WhatsApp settings.
                        MessageBox.Show("Na tela principal, vá até o menu de configurações/Outras configurações e configure as opções do WhatsApp.");
                    }
                }
                catch (Exception ex)
                {
                    // Covers failures in folder creation, rendering, writing or the clipboard; the
                    // form still closes afterwards.
                    MessageBox.Show($"Erro ao processar envio: {ex.Message}", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                
                // After OK the dialog is disposed and this form closes, whether or not sending
                // succeeded.
                frm.Dispose();
                Close();
            }
            else
            {
                frm.Dispose();
            }
        }
    }
}
