/*
 * Shows an A4 service-order/collection report for the order whose code is held in shared static
 * state, and lets the user send it to a customer as a PDF over WhatsApp. On load, a title and a
 * message are read from files, the report table is filled, parameters are set from shared values
 * and labels, and the report is refreshed. The WhatsApp button renders that already-loaded report
 * to a PDF in a folder under the startup path. It then puts the file on the clipboard and opens a
 * link built from shared settings. ColetaTitulo reads and writes the title file, and
 * ColetaMensagem is used the same way for the message.
 */
using System;
using System.Windows.Forms;
using Ferramentas;
using Microsoft.Reporting.WinForms;
using System.IO;                // Para salvar arquivo do parametro


namespace ControleDeEstoque
{
    public partial class frmColetaA4 : Form
    {
        /// <summary>
        /// Both stay null when the file read fails or returns an empty string, and are then passed
        /// unchanged to the "titulo" and "mensagem" report parameters.
        /// </summary>
        string titulo;
        string mensagem;

        public frmColetaA4()
        {
            InitializeComponent();
            // The height follows the main form's height, for example 700 gives 696.
            this.Height = Ferramentas.VariaveisPublicas2.AlturaFormPrincipal - 4;
        }




        /// <summary>
        /// The title and message must be read before they are used as parameters, and the table
        /// must be filled and the parameters set before RefreshReport draws the report.
        /// </summary>
        private void frmImprimeA4ViaCli_Load(object sender, EventArgs e)
        {
            LerTitulo();
            LerMensagem();

            // blindagem contra conexões zumbis do SqlClient ao gerar relatório.
            ReportHelper.BlindarAdapters(RelatorioOSTableAdapter);

            // ClearBeforeFill is true in the designer, so the RelatorioOS table holds only the
            // rows for the order selected by CodigoOS; the third argument, 1, is passed as is.
            RelatorioOSTableAdapter.FillRelatorioPorCodigo(DS_ControleDeEstoque.RelatorioOS, Ferramentas.VariaveisPublicas.CodigoOS, 1);

            this.rvFolhaA4SoCli.LocalReport.SetParameters(new ReportParameter("RecebeAtendente", VariaveisPublicas.strAtendente));
            this.rvFolhaA4SoCli.LocalReport.SetParameters(new ReportParameter("RecebeEquipamento", VariaveisPublicas.Equipamento));
            this.rvFolhaA4SoCli.LocalReport.SetParameters(new ReportParameter("RecebeMarca", VariaveisPublicas.Marca));
            this.rvFolhaA4SoCli.LocalReport.SetParameters(new ReportParameter("RecebeModelo", VariaveisPublicas.Modelo));
            this.rvFolhaA4SoCli.LocalReport.SetParameters(new ReportParameter("RecebeTecnico", VariaveisPublicas.Tecnico));
            this.rvFolhaA4SoCli.LocalReport.SetParameters(new ReportParameter("CheckOrcamento", VariaveisPublicas.CheckOrcamento));

            // The label values are uppercased for display, while rotuloTecnico2 keeps the original
            // casing of the technician label.
            this.rvFolhaA4SoCli.LocalReport.SetParameters(new ReportParameter("rotuloEquipamento", RotulosOS.Equipamento.ToUpper()));
            this.rvFolhaA4SoCli.LocalReport.SetParameters(new ReportParameter("rotuloMarca", RotulosOS.Marca.ToUpper()));
            this.rvFolhaA4SoCli.LocalReport.SetParameters(new ReportParameter("rotuloModelo", RotulosOS.Modelo.ToUpper()));
            this.rvFolhaA4SoCli.LocalReport.SetParameters(new ReportParameter("rotuloNserie", RotulosOS.Nserie.ToUpper()));
            this.rvFolhaA4SoCli.LocalReport.SetParameters(new ReportParameter("rotuloNf", RotulosOS.Nf.ToUpper()));
            this.rvFolhaA4SoCli.LocalReport.SetParameters(new ReportParameter("rotuloVoltagem", RotulosOS.Voltagem.ToUpper()));
            this.rvFolhaA4SoCli.LocalReport.SetParameters(new ReportParameter("rotuloAcessorio", RotulosOS.Acessorio.ToUpper()));
            this.rvFolhaA4SoCli.LocalReport.SetParameters(new ReportParameter("rotuloDefeitoRelatado", RotulosOS.DefeitoRelatado.ToUpper()));
            this.rvFolhaA4SoCli.LocalReport.SetParameters(new ReportParameter("rotuloTecnico", RotulosOS.Tecnico.ToUpper()));
            this.rvFolhaA4SoCli.LocalReport.SetParameters(new ReportParameter("rotuloTecnico2", RotulosOS.Tecnico));

            this.rvFolhaA4SoCli.LocalReport.SetParameters(new ReportParameter("titulo", titulo));
            this.rvFolhaA4SoCli.LocalReport.SetParameters(new ReportParameter("mensagem", mensagem));

            ReportHelper.ConfigurarPadraoBrasil(this.rvFolhaA4SoCli);
            this.rvFolhaA4SoCli.RefreshReport();

        }

        private void LerTitulo()
        {
            try
            {
                var gravaLê = new ColetaTitulo();
                var resultado = gravaLê.Ler_Arquivo();
                // An empty result leaves titulo as it was, which is null on first load; exceptions
                // are swallowed so the report still loads without a title.
                if (resultado == "") { return; }
                titulo = resultado;

            }
            catch (Exception)
            {
            }
        }

        private void LerMensagem()
        {
            try
            {
                var gravaLê = new ColetaMensagem();
                var resultado = gravaLê.Ler_Arquivo();
                if (resultado == "") { return; }
                mensagem = resultado;

            }
            catch (Exception)
            {
            }
        }



        /// <summary>
        /// WhatsappTipo is set before the dialog opens and also serves as the PDF file-name prefix;
        /// nothing is rendered or sent unless the dialog returns OK.
        /// </summary>
        private void btnEnviarWhats_Click(object sender, EventArgs e)
        {
            // 1. Configura o tipo de arquivo
            VariaveisPublicas.WhatsappTipo = "OrdemServico_";

            // 2. Abre a caixa de confirmação
            OS_Configuracao.frmConfirmarClienteWhatsApp enviawhats = new OS_Configuracao.frmConfirmarClienteWhatsApp();

            if (enviawhats.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // --- GERAÇÃO DO PDF EM PASTA RAIZ ---
                    string numeroOS = Ferramentas.VariaveisPublicas.CodigoOS.ToString();
                    // The number and customer name are read only after the dialog has returned OK.
                    string nCli = VariaveisPublicas.WhatsappNum;
                    string nNome = VariaveisPublicas.WhatsappCliente;

                    // Caminho na raiz (Application.StartupPath)
                    string raiz = Path.Combine(Application.StartupPath, "Pasta_PDF");

                    // Garante que a pasta existe
                    if (!Directory.Exists(raiz)) Directory.CreateDirectory(raiz);

                    // Nome do arquivo: OrdemServico_123.pdf
                    string pdfPath = Path.Combine(raiz, $"{VariaveisPublicas.WhatsappTipo}{numeroOS}.pdf");

                    // Gera os bytes do PDF
                    Warning[] warnings;
                    string[] streamIds;
                    string mimeType, encoding, extension;
                    // This renders the LocalReport filled in Load, so the PDF matches what is on
                    // screen; a second send for the same order writes over the same file.
                    byte[] bytes = rvFolhaA4SoCli.LocalReport.Render("PDF", null, out mimeType, out encoding, out extension, out streamIds, out warnings);

                    // Salva o arquivo
                    File.WriteAllBytes(pdfPath, bytes);

                    // --- ENVIO ---
                    // Copia pro clipboard
                    System.Collections.Specialized.StringCollection filesToCopy = new System.Collections.Specialized.StringCollection();
                    filesToCopy.Add(pdfPath);
                    // A file drop list on the clipboard lets the user paste the PDF into the chat
                    // opened by the link.
                    Clipboard.SetFileDropList(filesToCopy);

                    // Limpa telefone
                    string phone = System.Text.RegularExpressions.Regex.Replace(nCli, @"[^\d]", "");

                    // Mensagem
                    string msg = $"Olá {nNome},\n {VariaveisPublicas.WhatsappTexto} {numeroOS}.\n\n";

                    // Link final
                    string url = $"{VariaveisPublicas.WhatsappUrl}{phone}&text={Uri.EscapeDataString(msg)}";

                    // Abre o Navegador
                    try
                    {
                        // The URL is the WhatsappUrl prefix, then the digits-only phone ("(11)
                        // 98765-4321" becomes "11987654321"), then "&text=" with the escaped
                        // message. If the shell cannot open it, a configuration hint is shown
                        // instead.
                        System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(url) { UseShellExecute = true });
                    }
                    catch
                    {
                        MessageBox.Show("Na tela principal, vá até o menu de configurações/Outras configurações e configure as opções do WhatsApp.");
                    }
                }
                catch (Exception ex)
                {
                    // Render, write and clipboard failures land here; on any OK path the dialog is
                    // disposed and this form is closed afterward.
                    MessageBox.Show("Erro ao processar envio: " + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                enviawhats.Dispose();
                this.Close();
            }
            else
            {
                enviawhats.Dispose();
            }
        }
    }





    /// <summary>
    /// Stores the collection title in coletaTitulo.dll inside conf_sis under the startup path.
    /// Gravar trims the text and writes it as one line, and Ler_Arquivo reads it back.
    /// </summary>
    class ColetaTitulo
    {
        static string pasta = @"\conf_sis\";

        public void Gravar(string pixtexto)
        {
            StreamWriter SW = new StreamWriter(Application.StartupPath
                + pasta + "coletaTitulo.dll");
            SW.WriteLine((pixtexto.Trim()));
            SW.Close();
        }

        public string Ler_Arquivo()
        {

            // This stays "" when the file is missing or unreadable, because the exception is
            // swallowed; callers treat "" as "no value".
            string resultado = "";
            try
            {



                StreamReader SR = new StreamReader(Application.StartupPath
                                + pasta + "coletaTitulo.dll");

                string le;
                while ((le = SR.ReadLine()) != null)
                {
                    // Lines are joined with no separator, so a file holding "A" and "B" reads back
                    // as "AB".
                    resultado = resultado + le;
                }
                SR.Close();

            }
            catch (Exception)
            {
            }

            return resultado;
        }

    }

}
