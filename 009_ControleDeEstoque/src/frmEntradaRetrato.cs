/*
 * Shows the embedded Report_EntradaRetrato report for the service order whose code is in the
 * global VariaveisPublicas.CodigoOS, and can send it as a PDF through a WhatsApp link. On load, it
 * first picks the warranty text, then fills the RelatorioOS table, sets the report parameters and
 * refreshes the viewer, in that order. The WhatsApp button opens a confirmation dialog and
 * continues only on OK. It then renders the report to a PDF next to the executable, copies the
 * file to the clipboard and opens a URL built from global WhatsApp settings.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

using BLL;
using Ferramentas;
using Microsoft.Reporting.WinForms;
using DAL;
using Modelo;
using ControleDeEstoque.OS_Configuracao;

namespace ControleDeEstoque
{
    public partial class frmEntradaRetrato : Form
    {
        /// <summary>
        /// Warranty text passed to the report as the "Garantia" parameter. It stays "" if
        /// TermoGarantiaRefri throws before assigning it.
        /// </summary>
        public string GarantiaRefri = "";

        public frmEntradaRetrato()
        {
            InitializeComponent();
            // The height follows the main form's height minus 4 pixels, so a main form of 700
            // gives 696.
            this.Height = VariaveisPublicas2.AlturaFormPrincipal - 4;
        }

        /// <summary>
        /// Reads record 1 through BLLFornecedor2 and uses its ForNome as the warranty text. It
        /// falls back to the built-in default text when that is empty. Any exception is swallowed,
        /// so loading the report never fails here.
        /// </summary>
        void TermoGarantiaRefri()
        {
            try
            {
                var fr = new BLLFornecedor2(new DALConexao(StringConexao.StringDeConexao));
                var gar = fr.CarregaModeloFornecedor2(1);
                GarantiaRefri = gar.ForNome;

                // Only an exact empty string triggers the default; null or whitespace-only text is
                // kept as it is.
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
            catch { }
        }

        private void frmRelatorioOS_FolhaA4_Load(object sender, EventArgs e)
        {
            // This must run before the "Garantia" parameter is set, because that parameter reads
            // GarantiaRefri.
            TermoGarantiaRefri();
            
            ReportHelper.BlindarAdapters(RelatorioOSTableAdapter);
            // ClearBeforeFill is true on this adapter, so earlier rows are dropped and only rows
            // for the current CodigoOS remain.
            this.RelatorioOSTableAdapter.FillRelatorioPorCodigo(this.DS_ControleDeEstoque.RelatorioOS, Ferramentas.VariaveisPublicas.CodigoOS, 1);

            // Each name has to match a parameter declared in the embedded .rdlc.
            this.reportViewerFolhaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("RecebeAtendente", Ferramentas.VariaveisPublicas.strAtendente));
            this.reportViewerFolhaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("RecebeEquipamento", Ferramentas.VariaveisPublicas.Equipamento));
            this.reportViewerFolhaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("RecebeMarca", Ferramentas.VariaveisPublicas.Marca));
            this.reportViewerFolhaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("RecebeModelo", Ferramentas.VariaveisPublicas.Modelo));
            this.reportViewerFolhaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("CheckEntrada", Ferramentas.VariaveisPublicas.CheckEntrada));

            // The field labels are sent uppercased. A null label makes ToUpper throw here, before
            // the report is refreshed.
            this.reportViewerFolhaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloEquipamento", Ferramentas.RotulosOS.Equipamento.ToUpper()));
            this.reportViewerFolhaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloMarca", Ferramentas.RotulosOS.Marca.ToUpper()));
            this.reportViewerFolhaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloModelo", Ferramentas.RotulosOS.Modelo.ToUpper()));
            this.reportViewerFolhaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloNserie", Ferramentas.RotulosOS.Nserie.ToUpper()));
            this.reportViewerFolhaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloNf", Ferramentas.RotulosOS.Nf.ToUpper()));
            this.reportViewerFolhaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloVoltagem", Ferramentas.RotulosOS.Voltagem.ToUpper()));
            this.reportViewerFolhaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloAcessorio", Ferramentas.RotulosOS.Acessorio.ToUpper()));
            this.reportViewerFolhaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloDefeitoRelatado", Ferramentas.RotulosOS.DefeitoRelatado.ToUpper()));
            this.reportViewerFolhaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloObsGeral", Ferramentas.RotulosOS.ObsGeral.ToUpper()));
            this.reportViewerFolhaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("Garantia", GarantiaRefri));  
            // Unlike the other labels, the technician label is passed as it is, without ToUpper.
            this.reportViewerFolhaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloTecnico2", Ferramentas.RotulosOS.Tecnico));

            ReportHelper.ConfigurarPadraoBrasil(reportViewerFolhaA4);
            // The report is rendered only here, after the data and all parameters are in place.
            this.reportViewerFolhaA4.RefreshReport();
        }

        private void btnEnviarWhats_Click(object sender, EventArgs e)
        {
            // This value is set before the dialog opens and later becomes the PDF file name
            // prefix.
            Ferramentas.VariaveisPublicas.WhatsappTipo = "OrdemServico_";
            ControleDeEstoque.OS_Configuracao.frmConfirmarClienteWhatsApp confirmar = new OS_Configuracao.frmConfirmarClienteWhatsApp();
            if (confirmar.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // These globals are read only after the dialog returned OK.
                    string codigoos = Ferramentas.VariaveisPublicas.CodigoOS.ToString();
                    string numero = Ferramentas.VariaveisPublicas.WhatsappNum;
                    string cliente = Ferramentas.VariaveisPublicas.WhatsappCliente;

                    // Define a pasta "Pasta_PDF" no mesmo diretório do executável
                    string pastaDestino = System.IO.Path.Combine(Application.StartupPath, "Pasta_PDF");
                    // Creating the folder is skipped when it already exists, so repeated sends
                    // reuse it.
                    if (!System.IO.Directory.Exists(pastaDestino))
                        System.IO.Directory.CreateDirectory(pastaDestino);

                    // Nome do arquivo sempre fixo, sobrescrevendo o existente
                    string nomeArquivo = System.IO.Path.Combine(pastaDestino, $"{Ferramentas.VariaveisPublicas.WhatsappTipo}{codigoos}.pdf");

                    // Renderiza o relatório como PDF (substitui o arquivo se já existir)
                    byte[] bytes = reportViewerFolhaA4.LocalReport.Render("PDF");
                    // Existing files are overwritten, so one PDF is kept per order; for example,
                    // code 57 always writes OrdemServico_57.pdf.
                    System.IO.File.WriteAllBytes(nomeArquivo, bytes);

                    // Copia arquivo ao Clipboard para colar no WhatsApp
                    Clipboard.SetFileDropList(new System.Collections.Specialized.StringCollection { nomeArquivo });

                    // Monta link WhatsApp
                    string telefone = System.Text.RegularExpressions.Regex.Replace(numero, @"[^\d]", "");
                    // The \n line breaks end up as %0A once escaped into the URL.
                    string mensagem = $"Olá {cliente},\n {Ferramentas.VariaveisPublicas.WhatsappTexto} {codigoos}.\n\n";
                    // The URL is WhatsappUrl followed by the digits-only phone number, then
                    // "&text=" and the escaped message; for example, "+1 (234) 567" becomes
                    // "1234567".
                    string url = $"{Ferramentas.VariaveisPublicas.WhatsappUrl}{telefone}&text={Uri.EscapeDataString(mensagem)}";

                    try
                    {
                        // UseShellExecute lets the system open the URL with its default handler.
                        // Any failure here shows the configuration hint instead of the generic
                        // error.
                        Process.Start(new ProcessStartInfo(url) { UseShellExecute = true });
                    }
                    catch
                    {
                        MessageBox.Show("Na tela principal, vá até o menu de configurações/Outras configurações e configure as opções do WhatsApp.");
                    }
                }
                catch (Exception ex)
                {
                    // This catches failures from folder creation, rendering, writing the file or
                    // the clipboard; the link is then never opened.
                    MessageBox.Show("Erro ao processar envio: " + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                // After OK, this form closes whether the send worked or not.
                confirmar.Dispose();
                this.Close();
                return;
            }
            // When the dialog is cancelled, only the dialog is disposed and this form stays open.
            confirmar.Dispose();
        }



    }
}
