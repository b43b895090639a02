using System;
using System.Runtime.Remoting.Messaging;
using System.Windows.Forms;
using System.Diagnostics;
using System.Collections.Specialized;
using System.Text.RegularExpressions;

namespace ControleDeEstoque
{
    public partial class frmRelatorioOS_FolhaA42 : System.Windows.Forms.Form
    {
        // Construtor: inicia os componentes do formulário e ajusta a altura da tela
        public frmRelatorioOS_FolhaA42()
        {
            // The form is 4 pixels shorter than the main form.
            InitializeComponent(); // Método para inicializar os componentes do formulário
            // Ajuste da altura do formulário com base na altura principal
            this.Height = Ferramentas.VariaveisPublicas2.AlturaFormPrincipal - 4;
        }

        // Evento acionado quando o formulário é carregado
        private void frmRelatorioOS_FolhaA4_Load(object sender, EventArgs e)
        {
            ReportHelper.BlindarAdapters(
                RelatorioOSTableAdapter
            );
            // Preenche o relatório com dados da Ordem de Serviço (OS) pela CodigoOS
            this.RelatorioOSTableAdapter.FillRelatorioPorCodigo(this.DS_ControleDeEstoque.RelatorioOS, Ferramentas.VariaveisPublicas.CodigoOS, 1);

            // Definindo os parâmetros do relatório com os dados da OS
            this.reportViewerFolhaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("RecebeAtendente", Ferramentas.VariaveisPublicas.strAtendente));
            // All parameters must be set before RefreshReport, or the sheet renders without them.
            this.reportViewerFolhaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("RecebeEquipamento", Ferramentas.VariaveisPublicas.Equipamento));
            this.reportViewerFolhaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("RecebeMarca", Ferramentas.VariaveisPublicas.Marca));
            this.reportViewerFolhaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("RecebeModelo", Ferramentas.VariaveisPublicas.Modelo));
            this.reportViewerFolhaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("CheckEntrada", Ferramentas.VariaveisPublicas.CheckEntrada));
            // Labels are uppercased with the current culture. A null label throws here and stops
            // the rest of Load, including the refresh.
            this.reportViewerFolhaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloEquipamento", Ferramentas.RotulosOS.Equipamento.ToUpper()));
            this.reportViewerFolhaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloMarca", Ferramentas.RotulosOS.Marca.ToUpper()));
            this.reportViewerFolhaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloModelo", Ferramentas.RotulosOS.Modelo.ToUpper()));
            this.reportViewerFolhaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloNserie", Ferramentas.RotulosOS.Nserie.ToUpper()));
            this.reportViewerFolhaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloNf", Ferramentas.RotulosOS.Nf.ToUpper()));
            this.reportViewerFolhaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloVoltagem", Ferramentas.RotulosOS.Voltagem.ToUpper()));
            this.reportViewerFolhaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloAcessorio", Ferramentas.RotulosOS.Acessorio.ToUpper()));
            this.reportViewerFolhaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloDefeitoRelatado", Ferramentas.RotulosOS.DefeitoRelatado.ToUpper()));
            this.reportViewerFolhaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloObsGeral", Ferramentas.RotulosOS.ObsGeral.ToUpper()));
            // Configura o idioma do relatório para o padrão do Brasil
            ReportHelper.ConfigurarPadraoBrasil(this.reportViewerFolhaA4);
            // Atualiza o relatório na interface
            this.reportViewerFolhaA4.RefreshReport();
        }

        private void btnEnviarWhats_Click(object sender, EventArgs e)
        {
            // This prefix starts the PDF file name built below, so it must be set before the file
            // path is composed.
            Ferramentas.VariaveisPublicas.WhatsappTipo = "OrdemServico_";
            // Confirma o cliente que receberá a OS pelo WhatsApp
            OS_Configuracao.frmConfirmarClienteWhatsApp form2 =
                new OS_Configuracao.frmConfirmarClienteWhatsApp();
            // Only OK goes on. The number and customer name below are read after the dialog
            // closes.
            if (form2.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // 1. Recuperação de dados do sistema
                    string codigoOs = Ferramentas
                        .VariaveisPublicas
                        .CodigoOS
                        .ToString();
                    string numeroTelefone = Ferramentas
                        .VariaveisPublicas
                        .WhatsappNum;
                    string nomeCliente = Ferramentas
                        .VariaveisPublicas
                        .WhatsappCliente;

                    // 2. Definição de diretório e geração do arquivo PDF
                    // Usa a pasta Pasta_PDF dentro da pasta do App
                    string folderPath = System.IO.Path.Combine(Application.StartupPath, "Pasta_PDF");
                    if (!System.IO.Directory.Exists(folderPath))
                    {
                        System.IO.Directory.CreateDirectory(folderPath);
                    }
                    // For CodigoOS 57 this gives "OrdemServico_57.pdf" inside Pasta_PDF. Sending
                    // the same order again overwrites that file.
                    string filePath = System.IO.Path.Combine(
                        folderPath,
                        string.Format("{0}{1}.pdf", Ferramentas.VariaveisPublicas.WhatsappTipo, codigoOs)
                    );

                    // Renderiza o relatório via ReportViewer e salva em disco
                    byte[] pdfBytes = this.reportViewerFolhaA4.LocalReport.Render("PDF");
                    // Render and write run before the clipboard step, because the clipboard gets
                    // the path of this file.
                    System.IO.File.WriteAllBytes(filePath, pdfBytes);

                    // 3. Preparação do WhatsApp Web
                    // Método 1: Otimização da experiência do usuário (Copy to Clipboard)
                    Clipboard.SetFileDropList(
                        new StringCollection() { filePath }
                    );

                    // Método 2: Abordagem Automatizada (Deep Link com Texto Personalizado)
                    string digitsOnly = Regex.Replace(numeroTelefone, @"[^\d]", "");
                    // The line breaks survive because EscapeDataString turns them into %0A in the
                    // URL.
                    string osText = string.Format(
                        "Olá {0},\n {1} {2}.\n\n",
                        nomeCliente,
                        Ferramentas.VariaveisPublicas.WhatsappTexto,
                        codigoOs
                    );
                    // The text is appended with "&", so WhatsappUrl must already hold a query
                    // string and end where the phone digits go. A phone "(11) 98765-4321" becomes
                    // "11987654321".
                    string whatsappUrl = string.Format(
                        "{0}{1}&text={2}",
                        Ferramentas.VariaveisPublicas.WhatsappUrl,
                        digitsOnly,
                        Uri.EscapeDataString(osText)
                    );

                    // Execução do link para abertura da interface do WhatsApp
                    try
                    {
                        // Usando UseShellExecute = true para abrir no navegador padrão com maior compatibilidade
                        Process.Start(new ProcessStartInfo(whatsappUrl) { UseShellExecute = true });
                    }
                    catch
                    {
                        // Only a failure to open the link lands here. By then the PDF is already
                        // saved and on the clipboard.
                        MessageBox.Show("Na tela principal, vá até o menu de configurações/Outras configurações e configure as opções do WhatsApp.");
                    }
                }
                catch (Exception ex)
                {
                    // Any failure in rendering, writing the file or filling the clipboard is
                    // reported here, and the form still closes below.
                    MessageBox.Show("Erro ao processar envio: " + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                form2.Dispose();
                // The report form closes after every attempt, whether it succeeded or failed.
                this.Close();
            }
            else
            {
                // The confirmation form is disposed on both paths. The report stays open when the
                // user cancels.
                form2.Dispose();
                return;
            }
        }
    }
}
