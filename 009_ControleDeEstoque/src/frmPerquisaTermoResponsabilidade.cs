/*
 * Shows the TermoResponsabilidade report for the current service order, with the body of the term
 * supplied as the "Garantia" report parameter. That text is read from the ForIe field of record 1
 * loaded through BLLFornecedor2, and a built-in default is used when the field is empty. Loading
 * the form and closing the edit dialog both run the same steps in this order: refill RelatorioOS,
 * reload the text, set the parameter, refresh the viewer. The WhatsApp button exports the rendered
 * report to PDF, puts the file on the clipboard and opens a URL built from
 * Ferramentas.VariaveisPublicas. It then closes this form.
 */
using System;
using System.Collections.Specialized;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using BLL;
using System.Text.RegularExpressions;
using Microsoft.Reporting.WinForms;
using ControleDeEstoque.DS_ControleDeEstoqueTableAdapters;

namespace ControleDeEstoque
{
    public partial class frmPerquisaTermoResponsabilidade : Form
    {
        public frmPerquisaTermoResponsabilidade()
        {
            InitializeComponent();
            // Overrides the designer's client size; a main-form height of 700 gives 696.
            this.Height = Ferramentas.VariaveisPublicas2.AlturaFormPrincipal - 4;
        }

        /// <summary>
        /// Holds the last loaded term text between calls; it starts empty and keeps its previous
        /// value when a reload fails.
        /// </summary>
        public string GarantiaRefri = "";

        /// <summary>
        /// Loads the term text into GarantiaRefri. An empty ForIe is replaced by the default below.
        /// A null ForIe is not equal to "" and stays null. Any exception is swallowed, so on first
        /// load the text stays "" and after an edit it keeps the earlier text.
        /// </summary>
        private void TermoGarantiaRefri()
        {
            try
            {
                BLLFornecedor2 contrato = new BLLFornecedor2(new DAL.DALConexao(DAL.StringConexao.StringDeConexao));
                Modelo.ModeloFornecedor2 con = contrato.CarregaModeloFornecedor2(1);
                this.GarantiaRefri = con.ForIe;
                if (this.GarantiaRefri == "")
                {
                    GarantiaRefri = "                                                         TERMO DE RESPONSABILIDADE\r\n\r\n" +
                        "Prezado Cliente,\r\n\r\n" +
                        "Temos ciência de nossas responsabilidades e faremos o possível para que nosso atendimento seja o adequado. Lembramos que possuímos uma rede de Assistência Técnica Especializada credenciada por nós e distribuída na maioria dos estados e no D.F.É possível localizar uma, na sua região, veja em nosso site: www.xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx\r\n\r\n" +
                        "Pedimos que você leia atentamente este termo e, caso necessite de alguma informação complementar, procure nosso suporte técnico através do e - mail: xxxxxxxxxxxxxxxxxxxxxxxxxxx\r\n\r\n" +
                        "Caso concorde, assine este termo, e nos envie junto com o Formulário de Envio de Equipamentos para Reparo.\r\n\r\n" +
                        "Informamos abaixo que:\r\n\r\n" +
                        "1 - Procedimentos Técnicos Os serviços prestados pela Assistência xxxxxxxx são executados por técnicos treinados, através de métodos consagrados.Nosso controle de qualidade envolve programas internos homologados pela Gestão da Qualidade em obediência às normas de Boas Práticas de Fabricação.Entretanto, por se tratar de equipamentos eletrônicos, e dependendo do estado do equipamento, poderão manifestar-se novos defeitos não observados numa primeira avaliação, o que poderia levar à alteração do orçamento prévio.  Em caso de dúvidas, nossos canais de relacionamento estão à disposição para informações ou confirmações de diagnósticos.\r\n\r\n" +
                        "2 - Prazos de Conclusão de Serviços Os prazos informados para orçamento ou conclusão de serviços são prazos estimados, baseados em nossa experiência, e estão sujeitos a variações de acordo com o desenrolar dos serviços em andamento. Hoje trabalhamos com o prazo de até 5(cinco) dias para orçamento e até 10(dez) dias para reparo. O orçamento tem validade de 3(três) dias. Nossa equipe de relacionamento está sempre disponível para fornecer informações sobre o andamento de serviços e atualizações de previsões para sua conclusão.\r\n\r\n" +
                        "3 - Retirada de Equipamentos Todos os equipamentos em orçamento ou conserto deverão ser retirados imediatamente após a comunicação por parte do Suporte Técnico xxxxxxx da conclusão dos procedimentos de manutenção. A não retirada do equipamento num prazo de 30(trinta) dias após a comunicação implicará na cobrança de diárias a partir da data de comunicação do mesmo, no valor de R$ 5,00, visando à cobertura de custos com armazenamento e limpeza externa É de fundamental importância a informação, por parte do cliente, de todos os meios de comunicação que venham facilitar o contato de nossos técnicos: Endereços completos com CEP, telefones fixos e móveis, e - mail, permitindo que a empresa estabeleça os contatos necessários dentro dos prazos legais. Em caso de dúvidas a respeito de retirada de equipamentos, nossos canais de relacionamento estão à disposição para maiores informações, inclusive através do e - mail: xxxxxxxxxxxxxxxxxxxxxxxxxxx Lembramos que as despesas ocorridas em função de fretes de envio e/ ou devolução serão por parte do cliente / parceiro, até mesmo para os itens ainda em garantia. Não trabalhamos com a modalidade de envio a cobrar.\r\n\r\n" +
                        "4 - Dados Armazenados nos Equipamentos É nosso dever alertar ao cliente que os dados armazenados nos gravadores ou cartões, estão sujeitos a perdas devido à falta de energia(meios voláteis) ou a possíveis defeitos na mídia.  Em nenhuma circunstância poderá a xxxxxx ser responsabilizada pela perda total ou parcial de dados contidos em equipamentos em conserto.\r\n\r\n" +
                        "5 - Taxa para Serviços de Orçamento Devido ao tempo dispensado e à especialização necessária para efetuar um diagnóstico, será cobrada uma taxa de serviços com o valor de 5 % do orçamento.Essa taxa de orçamento não será cobrada, exclusivamente, no caso de aprovação do orçamento apresentado.  Recebi e compreendi em sua totalidade as informações acima, nada tendo a ressaltar em relação às mesmas.\r\n\r\n" +
                        "Sua Cidade - Seu Estado, _______ de ___________________________ de 20_________\r\n\r\n" +
                        "               _________________________________                    _________________________________\r\n" +
                        "                              Assinatura do Cliente                                               Assinatura da Testemunha";
                }
            }
            catch
            {
            }
        }
        private void frmRelatorioOS_FolhaA4_Load(object sender, EventArgs e)
        {

            ReportHelper.BlindarAdapters(RelatorioOSTableAdapter);
            // CodigoOS comes from shared static state, so it must be set before this form opens;
            // ClearBeforeFill replaces earlier rows.
            this.RelatorioOSTableAdapter.FillRelatorioPorCodigo(this.DS_ControleDeEstoque.RelatorioOS, Ferramentas.VariaveisPublicas.CodigoOS, 1);

            // The text must be loaded before SetParameters, because the parameter copies the
            // current value of GarantiaRefri.
            TermoGarantiaRefri();
            this.reportViewerFolhaA4.LocalReport.SetParameters(new ReportParameter("Garantia", GarantiaRefri));

            ReportHelper.ConfigurarPadraoBrasil(reportViewerFolhaA4);
            // Refresh comes after every parameter is set so the render shows the current term.
            this.reportViewerFolhaA4.RefreshReport();
        }

     
        /// <summary>
        /// Opens the editor modally and disposes it. It then repeats the load sequence so that text
        /// saved there appears without reopening this form.
        /// </summary>
        private void btnEditarConteudo_Click(object sender, EventArgs e)
        {
            frmTermoResponsabilidade frmTerRes = new frmTermoResponsabilidade();
            frmTerRes.ShowDialog();
            frmTerRes.Dispose();

            ReportHelper.BlindarAdapters(RelatorioOSTableAdapter);
            this.RelatorioOSTableAdapter.FillRelatorioPorCodigo(this.DS_ControleDeEstoque.RelatorioOS, Ferramentas.VariaveisPublicas.CodigoOS, 1);

            TermoGarantiaRefri();
            this.reportViewerFolhaA4.LocalReport.SetParameters(new ReportParameter("Garantia", GarantiaRefri));

            ReportHelper.ConfigurarPadraoBrasil(reportViewerFolhaA4);
            this.reportViewerFolhaA4.RefreshReport();
        }

        #region METODO WHATSAPP
        /// <summary>
        /// Exports the current report as a PDF and opens a message link for the client chosen in
        /// the confirmation dialog. The form closes after OK whether or not the export succeeded;
        /// on Cancel only the dialog is disposed and this form stays open.
        /// </summary>
        private void btnEnviarWhats_Click(object sender, EventArgs e)
        {
            //Configura o tipo de mensagem que será enviada por esta janela.
            Ferramentas.VariaveisPublicas.WhatsappTipo = "OrdemServico_";

            // After OK, the number, client name, message text and URL used below are read from
            // Ferramentas.VariaveisPublicas.
            ControleDeEstoque.OS_Configuracao.frmConfirmarClienteWhatsApp frmZap = new ControleDeEstoque.OS_Configuracao.frmConfirmarClienteWhatsApp();
            if (frmZap.ShowDialog() == DialogResult.OK)
            {


                try
                {

                    // With CodigoOS 125 and WhatsappTipo "OrdemServico_", the file becomes
                    // Pasta_PDF\OrdemServico_125.pdf, so exporting the same order again overwrites
                    // it.
                    string codigo = Ferramentas.VariaveisPublicas.CodigoOS.ToString();
                    string numeroTelefone = Ferramentas.VariaveisPublicas.WhatsappNum;
                    string nomeCliente = Ferramentas.VariaveisPublicas.WhatsappCliente;

                    //1. Configuração da Pasta e Salvamento do PDF
                    string pastaPdf = Path.Combine(Application.StartupPath, "Pasta_PDF");
                    // CreateDirectory is only needed on first use; WriteAllBytes fails if the
                    // folder is missing.
                    if (!Directory.Exists(pastaPdf))
                    {
                        Directory.CreateDirectory(pastaPdf);
                    }
                    string arquivoCompleto = Path.Combine(pastaPdf, $"{Ferramentas.VariaveisPublicas.WhatsappTipo}{codigo}.pdf");
                    byte[] bytes = null;
                    // Renders the report as currently shown, including the Garantia text,
                    // independently of what the viewer displays.
                    bytes = this.reportViewerFolhaA4.LocalReport.Render($"PDF");
                    File.WriteAllBytes(arquivoCompleto, bytes);

                    // 2. Copiar o arquivo PDF para que possa ser colado no campo de arquivos no WhatsApp Web
                    StringCollection arquivos = new StringCollection();
                    arquivos.Add(arquivoCompleto);
                    // Puts the saved file on the clipboard as a file-drop list, so it can be
                    // pasted as an attachment rather than as text.
                    Clipboard.SetFileDropList(arquivos);

                    // 3. Preparação do Link do WhatsApp
                    // Limpa o número (deixa só dígitos)
                    string numero = Regex.Replace(numeroTelefone, @"[^\d]", "");

                    // Mensagem base
                    string mensagem = $"Olá {nomeCliente}," + "\n "+
                                     $"{Ferramentas.VariaveisPublicas.WhatsappTexto} {codigo}." + "\n\n" +
                                     $"";

                    // WhatsappUrl is joined directly to the digits and followed by "&text=", so
                    // the configured value must already end where the number goes and contain a
                    // query string. EscapeDataString percent-encodes spaces, line breaks and
                    // accented letters in the message.
                    string linkWhats = $"{Ferramentas.VariaveisPublicas.WhatsappUrl}{numero}&text={Uri.EscapeDataString(mensagem)}";

                    // 4. Abrir WhatsApp no navegador
                    try
                    {
                        // UseShellExecute lets the shell open the URL with the default handler; an
                        // empty or invalid configured URL fails here and shows the configuration
                        // hint instead.
                        Process.Start(new ProcessStartInfo(linkWhats) { UseShellExecute = true });
                    }
                    catch
                    {
                        MessageBox.Show($"Na tela principal, vá até o menu de configurações/Outras configurações e configure as opções do WhatsApp.");

                    }


                }
                catch (Exception ex)
                {
                    // Covers failures of folder creation, rendering, file writing and the
                    // clipboard; the link is not opened in that case.
                    MessageBox.Show("Erro ao processar envio: " + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                frmZap.Dispose();
                // Closing here also happens after an error, so the user must reopen the term to
                // retry.
                this.Close();
                return;
            }
            // Cancel path: the dialog is released and nothing is exported.
            frmZap.Dispose();

        }
        #endregion


    }
}
