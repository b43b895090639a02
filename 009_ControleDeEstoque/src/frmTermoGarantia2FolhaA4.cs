/*
 * Shows an A4 service-order report with a warranty text, and lets the user edit that text or send
 * the report as a PDF over WhatsApp. The warranty text is read into the GarantiaRefri field. Then
 * the RelatorioOS table of the form's dataset is filled for the current service-order code. The
 * designer binds that table to the report's "DataSet1" source, so this fill is what supplies the
 * report rows. Report parameters come from the static VariaveisPublicas, RotulosOS and Marcadores
 * values and are all set before RefreshReport draws the page. The load handler and the edit button
 * run the same sequence, so a parameter added to one must be added to the other.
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
    public partial class frmTermoGarantia2FolhaA4 : Form
    {
        /// <summary>
        /// Warranty text for the report's "Garantia" parameter. It starts empty, and each
        /// TermoGarantiaRefri call that gets past the database read overwrites it.
        /// </summary>
        public string GarantiaRefri = "";

        public frmTermoGarantia2FolhaA4()
        {
            this.InitializeComponent();
            // This runs after InitializeComponent because the designer sets ClientSize, which
            // would overwrite a height set earlier. The form height follows the main form's height
            // minus 4 pixels.
            this.Height = VariaveisPublicas2.AlturaFormPrincipal - 4;
        }
        /// <summary>
        /// Loads the record with code 1 through BLLFornecedor2 and takes its ForNome as the
        /// warranty text. Only an exact empty string is replaced by the built-in default text. Any
        /// exception during the load is swallowed, so GarantiaRefri keeps its previous value, which
        /// is "" on the first call.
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
        /// Runs when the form opens. The warranty text is loaded first because the "Garantia"
        /// parameter below reads GarantiaRefri.
        /// </summary>
        private void frmImprimeSaidaA4_Load(object sender, EventArgs e)
        {
            // 1º ) Atualiza Garantia Refri 
            TermoGarantiaRefri();

            // 2º) Carrega dados a partir da View
            ReportHelper.BlindarAdapters(new Component[] { RelatorioOSTableAdapter });
            // The designer sets ClearBeforeFill, so the fill replaces earlier rows instead of
            // appending to them. Which rows are loaded depends on VariaveisPublicas.CodigoOS, so
            // that value has to be set before this form is shown. The third argument is 1 in both
            // handlers.
            RelatorioOSTableAdapter.FillRelatorioPorCodigo(this.DS_ControleDeEstoque.RelatorioOS, VariaveisPublicas.CodigoOS, 1);

            // 3º) Aplica variáveis do relatório.
            reportsaidaA4.LocalReport.SetParameters(new ReportParameter("RecebeAtendente", VariaveisPublicas.strAtendente));
            // Each SetParameters call sets one named parameter. Every name here must exist in the
            // embedded .rdlc, or LocalReport raises an error.
            reportsaidaA4.LocalReport.SetParameters(new ReportParameter("RecebeEquipamento", VariaveisPublicas.Equipamento));
            reportsaidaA4.LocalReport.SetParameters(new ReportParameter("RecebeMarca", VariaveisPublicas.Marca));
            reportsaidaA4.LocalReport.SetParameters(new ReportParameter("RecebeModelo", VariaveisPublicas.Modelo));
            reportsaidaA4.LocalReport.SetParameters(new ReportParameter("RecebeTecnico", VariaveisPublicas.Tecnico));
            reportsaidaA4.LocalReport.SetParameters(new ReportParameter("Garantia", GarantiaRefri));

            // Label captions are upper-cased for the printed headings. rotuloTecnico2 below
            // carries the same Tecnico caption in its original case.
            reportsaidaA4.LocalReport.SetParameters(new ReportParameter("rotuloEquipamento", RotulosOS.Equipamento.ToUpper()));
            reportsaidaA4.LocalReport.SetParameters(new ReportParameter("rotuloMarca", RotulosOS.Marca.ToUpper()));
            reportsaidaA4.LocalReport.SetParameters(new ReportParameter("rotuloModelo", RotulosOS.Modelo.ToUpper()));
            reportsaidaA4.LocalReport.SetParameters(new ReportParameter("rotuloNserie", RotulosOS.Nserie.ToUpper()));
            reportsaidaA4.LocalReport.SetParameters(new ReportParameter("rotuloDefeitoRelatado", RotulosOS.DefeitoRelatado.ToUpper()));
            reportsaidaA4.LocalReport.SetParameters(new ReportParameter("rotuloTecnico", RotulosOS.Tecnico.ToUpper()));
            reportsaidaA4.LocalReport.SetParameters(new ReportParameter("rotuloTecnico2", RotulosOS.Tecnico));

            // Passes Marcadores.Marcador02 through unchanged as the MostraVencimentoGarantia value
            // the report reads.
            reportsaidaA4.LocalReport.SetParameters(new ReportParameter("MostraVencimentoGarantia", Marcadores.Marcador02));

            // Called after all parameters and before RefreshReport, so whatever it sets on the
            // viewer is in place when the page is drawn.
            ReportHelper.ConfigurarPadraoBrasil(reportsaidaA4);

            // 3º) Atualiza a tela / página
            reportsaidaA4.RefreshReport();
        }

        /// <summary>
        /// Opens the content editor modally, then repeats the whole load sequence. The record with
        /// code 1 is read again, so whatever the editor left in that record shows up in the redrawn
        /// report.
        /// </summary>
        private void btnEditarConteudo_Click(object sender, EventArgs e)
        {
            //1º ) Inicia a janela
            frmTermoGarantia2 frm = new frmTermoGarantia2();
            frm.ShowDialog();
            // ShowDialog does not dispose a modal form when it closes, so Dispose is called here
            // explicitly.
            frm.Dispose();

            //2º ) Atualiza Garantia Refri 
            TermoGarantiaRefri();

            //3º) Carrega dados a partir da View
            ReportHelper.BlindarAdapters(new Component[] { RelatorioOSTableAdapter });
            // Refills the same table for the same CodigoOS. With ClearBeforeFill the row count
            // stays the same instead of doubling on each edit.
            RelatorioOSTableAdapter.FillRelatorioPorCodigo(this.DS_ControleDeEstoque.RelatorioOS, VariaveisPublicas.CodigoOS, 1);

            // 4º) Aplica variáveis do relatório.
            reportsaidaA4.LocalReport.SetParameters(new ReportParameter("RecebeAtendente", VariaveisPublicas.strAtendente));
            reportsaidaA4.LocalReport.SetParameters(new ReportParameter("RecebeEquipamento", VariaveisPublicas.Equipamento));
            reportsaidaA4.LocalReport.SetParameters(new ReportParameter("RecebeMarca", VariaveisPublicas.Marca));
            reportsaidaA4.LocalReport.SetParameters(new ReportParameter("RecebeModelo", VariaveisPublicas.Modelo));
            reportsaidaA4.LocalReport.SetParameters(new ReportParameter("RecebeTecnico", VariaveisPublicas.Tecnico));
            // GarantiaRefri now holds the reloaded text. If the reload threw, it still holds the
            // text from the previous load.
            reportsaidaA4.LocalReport.SetParameters(new ReportParameter("Garantia", GarantiaRefri));

            reportsaidaA4.LocalReport.SetParameters(new ReportParameter("rotuloEquipamento", RotulosOS.Equipamento.ToUpper()));
            reportsaidaA4.LocalReport.SetParameters(new ReportParameter("rotuloMarca", RotulosOS.Marca.ToUpper()));
            reportsaidaA4.LocalReport.SetParameters(new ReportParameter("rotuloModelo", RotulosOS.Modelo.ToUpper()));
            reportsaidaA4.LocalReport.SetParameters(new ReportParameter("rotuloNserie", RotulosOS.Nserie.ToUpper()));
            reportsaidaA4.LocalReport.SetParameters(new ReportParameter("rotuloDefeitoRelatado", RotulosOS.DefeitoRelatado.ToUpper()));
            reportsaidaA4.LocalReport.SetParameters(new ReportParameter("rotuloTecnico", RotulosOS.Tecnico.ToUpper()));
            reportsaidaA4.LocalReport.SetParameters(new ReportParameter("rotuloTecnico2", RotulosOS.Tecnico));

            reportsaidaA4.LocalReport.SetParameters(new ReportParameter("MostraVencimentoGarantia", Marcadores.Marcador02));

            ReportHelper.ConfigurarPadraoBrasil(reportsaidaA4);

            // 5º) Atualiza a tela / página
            reportsaidaA4.RefreshReport();
        }

        /// <summary>
        /// Asks for the recipient, renders the report currently on screen to a PDF, and puts the
        /// file on the clipboard. It then opens a WhatsApp link with a prepared message. After OK,
        /// the form closes whether or not sending succeeded.
        /// </summary>
        private void btnEnviarWhats_Click(object sender, EventArgs e)
        {
            // Set before the confirmation dialog opens. The same value is also the file-name
            // prefix of the PDF below.
            VariaveisPublicas.WhatsappTipo = "OrdemServico_";
            frmConfirmarClienteWhatsApp frm = new frmConfirmarClienteWhatsApp();
            frm.ShowDialog(); //executa a janela de confirmação do cliente
            // Any result other than OK only disposes the dialog and leaves this form open.
            if (frm.DialogResult == DialogResult.OK)
            {
                try
                {
                    // 1º) Dados locais
                    string numeroOS = VariaveisPublicas.CodigoOS.ToString();
                    // The phone and client name are read from VariaveisPublicas after the dialog
                    // returns OK, so they hold whatever values were left there when it closed.
                    string telefone = VariaveisPublicas.WhatsappNum;
                    string nomeCliente = VariaveisPublicas.WhatsappCliente;

                    // 4º) Preparar pasta e arquivo PDF
                    string pasta = Path.Combine(Application.StartupPath, "Pasta_PDF");
                    if (!Directory.Exists(pasta))
                    {
                        Directory.CreateDirectory(pasta);
                    }

                    // For CodigoOS 123 the file is Pasta_PDF\OrdemServico_123.pdf under the
                    // program folder. WriteAllBytes overwrites an existing file of that name, so
                    // sending the same order again replaces the earlier PDF.
                    string caminhoPDF = Path.Combine(pasta, $"{VariaveisPublicas.WhatsappTipo}{numeroOS}.pdf");

                    // Renders the report as currently loaded, including any warranty text reloaded
                    // after btnEditarConteudo.
                    byte[] bytesPDF = reportsaidaA4.LocalReport.Render("PDF");
                    File.WriteAllBytes(caminhoPDF, bytesPDF);

                    // 5º) Copiar o PDF para área de transferência
                    Clipboard.SetFileDropList(new StringCollection { caminhoPDF });

                    // 6º) Limpar número e preparar conteúdo da mensagem
                    string numeroLimpo = Regex.Replace(telefone, @"[^\d]", "");
                    // Non-digits have already been stripped from the phone, so "(11) 9999-0000"
                    // becomes "1199990000". The PDF path is on the clipboard as a file drop list,
                    // so the user can paste it into the chat as an attachment.
                    string mensagem = $"Olá {nomeCliente},\n {VariaveisPublicas.WhatsappTexto} {numeroOS}.\n\n";

                    // EscapeDataString encodes the spaces, commas and \n breaks (as %0A), so the
                    // whole message travels as one query value. The digits are appended directly
                    // after WhatsappUrl, so that setting must end exactly where the number begins.
                    string url = $"{VariaveisPublicas.WhatsappUrl}{numeroLimpo}&text={Uri.EscapeDataString(mensagem)}";

                    try
                    {
                        // UseShellExecute hands the URL to the system's default handler. A failure
                        // here shows the configuration hint instead of the generic error below.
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
                    // Catches failures in rendering, writing the file, clipboard access or
                    // cleaning the phone number; a null number makes Regex.Replace throw.
                    MessageBox.Show("Erro ao processar envio: " + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // Reached on both success and failure, so the form closes even when sending
                // failed.
                frm.Dispose();

                // Fecha tela desnecessária (PT CLIENTE)
                this.Close();
            }
            else
            {
                frm.Dispose();
            }
        }
    }
}
