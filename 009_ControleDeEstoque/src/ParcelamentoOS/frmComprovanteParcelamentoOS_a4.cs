/*
 * Shows the A4 installment receipt for the current service order in a ReportViewer and can export
 * it as a PDF to share through WhatsApp. On load it fills the order table for the order code held
 * in Ferramentas.VariaveisPublicas, fetches that order's installments through BLLParcelasOS,
 * passes labels and order details as report parameters, and then renders. The WhatsApp button
 * renders the report already shown on screen, so it depends on Load having bound both data
 * sources. Values move between forms through static members of the Ferramentas classes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Diagnostics;
using System.Net.Http.Headers;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace ControleDeEstoque.ParcelamentoOS
{
    public partial class frmComprovanteParcelamentoOS_a4 : Form
    {
        public string GarantiaRefri = "";
        public frmComprovanteParcelamentoOS_a4()
        {
            InitializeComponent();
            // The height is 4 less than the main form height stored in VariaveisPublicas2, so 700
            // gives 696; the width stays as set in the designer.
            this.Height = Ferramentas.VariaveisPublicas2.AlturaFormPrincipal - 4;
        }

        //=== TERMO DE GARANTIA DA REFRIGERAÇÃO PADRÃO
        private void TermoGarantiaRefri()
        {
            try
            {
                BLL.BLLFornecedor2 bllFornecedor2 = new BLL.BLLFornecedor2
                    (new DAL.DALConexao(DAL.StringConexao.StringDeConexao));

                Modelo.ModeloFornecedor2 modelofornecedor2 = bllFornecedor2.CarregaModeloFornecedor2(1);

                GarantiaRefri = modelofornecedor2.ForNome;

                if (GarantiaRefri == "")
                {
                    GarantiaRefri =
                     "Prezado Cliente, \r\n\r\n1 - EMPRESA EXEMPLO(informa), assegura ao CLIENTE acima identificado uma garantia de (90) dias sobre o objeto ou serviço acima descrito, contada a partir da data de emissão desse certificado.Lei 8.666 / 93 c / c art. 50 e parágrafo único da Lei 8078 / 90(Código de Defesa ao Consumidor).\r\n\r\n2 - Essa garantia cobre somente os defeitos de funcionamento das peças e serviços dos equipamentos descritos nas condições normais de uso - de acordo com as instruções dos manuais de operação que acompanham os mesmos, e que são fornecidos pelos fabricantes.\r\n\r\n3 - Essa garantia ficará automaticamente cancelada se os equipamentos vierem a sofrer reparos por pessoas não autorizadas, receber maus tratos ou sofrer danos decorrentes de acidentes, quedas, variações de tensão elétrica e sobrecarga acima do especificado, ou qualquer ocorrência imprevisível, decorrentes de má utilização dos equipamentos por parte do usuário.\r\n\r\n4 - ESSE TERMO DE GARANTIA ATENDE AOS REQUISITOS CONSTANTES NO CÓDIGO DE DEFESA DO CONSUMIDOR(LEI 8.078 DE 11 / 09 / 1990), ESTANDO TUDO EM CONFORMIDADE COMO DETERMINA O ARTIGO 6 E SEUS INCISOS.NOS CASOS DE FALHA DO EQUIPAMENTO GARANTIDO.....(Editar)..\r\n\r\n";
                }
            }
            catch
            {

            }
        }

        private void frmImprimeSaidaA4_Load(object sender, EventArgs e)
        {
            // Runs before the fill so that whatever ReportHelper sets on the adapter is in place
            // for the query.
            ReportHelper
                .BlindarAdapters(RelatorioOSTableAdapter);

            // ClearBeforeFill is true in the designer, so the table holds only the rows for the
            // current CodigoOS after this call.
            this.RelatorioOSTableAdapter
                .FillRelatorioPorCodigo(this.DS_ControleDeEstoque.RelatorioOS,
                    Ferramentas.VariaveisPublicas.CodigoOS, 1);

            // The copy is only read to get the client type; the report binds the original table
            // further down.
            DataTable table = this.DS_ControleDeEstoque.RelatorioOS.Copy();

            string documento = "Documento:";

            // With no rows the label stays "Documento:".
            if (table.Rows.Count > 0)
            {
                string fis_jur = Convert.ToString(table.Rows[0]["cli_tipo"]);

                // Only the exact spellings "FÍSICA" and "Física" choose "CPF:". Any other value
                // gives "CNPJ:", including "FISICA", or an empty string from a DBNull cell.
                documento = ((fis_jur == "FÍSICA" || fis_jur == "Física") ? "CPF:" : "CNPJ:");
            }

            // Each parameter name must exist in the embedded ComprovanteParcelamentoOS_a4.rdlc, or
            // SetParameters throws. Every RotulosOS label must be non-null, because each one is
            // upper-cased.
            this.reportsaidaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("LabelDocumento", documento));
            this.reportsaidaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("RecebeAtendente", Ferramentas.VariaveisPublicas.strAtendente));
            this.reportsaidaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("RecebeEquipamento", Ferramentas.VariaveisPublicas.Equipamento));
            this.reportsaidaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("RecebeMarca", Ferramentas.VariaveisPublicas.Marca));
            this.reportsaidaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("RecebeModelo", Ferramentas.VariaveisPublicas.Modelo));
            this.reportsaidaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloEquipamento", Ferramentas.RotulosOS.Equipamento.ToUpper()));
            this.reportsaidaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloMarca", Ferramentas.RotulosOS.Marca.ToUpper()));
            this.reportsaidaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloModelo", Ferramentas.RotulosOS.Modelo.ToUpper()));
            this.reportsaidaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloNserie", Ferramentas.RotulosOS.Nserie.ToUpper()));
            this.reportsaidaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloVoltagem", Ferramentas.RotulosOS.Voltagem.ToUpper()));
            this.reportsaidaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloAcessorio", Ferramentas.RotulosOS.Acessorio.ToUpper()));
            this.reportsaidaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloDefeitoRelatado", Ferramentas.RotulosOS.DefeitoRelatado.ToUpper()));
            this.reportsaidaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloTecnico", Ferramentas.RotulosOS.Tecnico.ToUpper()));
            this.reportsaidaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("MostraVencimentoGarantia", Ferramentas.Marcadores.Marcador02));
            this.reportsaidaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("RecebeTecnico", Ferramentas.VariaveisPublicas.Tecnico));

            //== DataSource1 - Dados principais da OS
            this.reportsaidaA4.LocalReport.DataSources.Clear();
            // The designer already registered DataSet1 and DSParcelas through binding sources.
            // Clearing first replaces them with the filled table and the installments instead of
            // adding a second copy of each. The names must match the datasets in the report
            // definition.
            this.reportsaidaA4.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("DataSet1", (DataTable)this.DS_ControleDeEstoque.RelatorioOS));

            //== DataSource2 - Parcelas da OS
            DataTable tableParcelas = new BLL.BLLParcelasOS(new DAL.DALConexao(DAL.StringConexao.StringDeConexao))
                .LocalizarCarne(Ferramentas.VariaveisPublicas.CodigoOS);

            // The installments come from a separate query for the same order code, not from the
            // designer's parcelasOSBindingSource.
            this.reportsaidaA4.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("DSParcelas", tableParcelas));

            ReportHelper
                .ConfigurarPadraoBrasil(reportsaidaA4);

            // Renders only after every parameter and both data sources are set.
            this.reportsaidaA4.RefreshReport();
        }

        private void btnEnviarWhats_Click(object sender, EventArgs e)
        {
            // 1) guarda o tipo pra montar o nome do arquivo lá na confirmação
            Ferramentas.VariaveisPublicas.WhatsappTipo = "OrdemServico_";

            // 2) abre o modal de confirmação
            var confirm = new OS_Configuracao.frmConfirmarClienteWhatsApp();
            // If the user cancels, the dialog is disposed and this form stays open; only OK goes
            // on to the export.
            if (confirm.ShowDialog() != DialogResult.OK)
            {
                confirm.Dispose();
                return;   // se cancelou, só fecha aqui
            }

            try
            {
                //========== montar o PDF ==========
                string numeroOS = Ferramentas.VariaveisPublicas.CodigoOS.ToString();
                string telefoneLoja = Ferramentas.VariaveisPublicas.WhatsappNum;
                string nomeCliente = Ferramentas.VariaveisPublicas.WhatsappCliente;

                // The PDFs go to Pasta_PDF beside the executable, and the folder is created the
                // first time it is needed.
                string pasta = System.IO.Path.Combine(Application.StartupPath, "Pasta_PDF");
                if (!System.IO.Directory.Exists(pasta))
                    System.IO.Directory.CreateDirectory(pasta);

                // The file name is the type prefix plus the order number, so CodigoOS 125 gives
                // OrdemServico_125.pdf. WriteAllBytes overwrites an existing file with that name.
                string caminhoPDF = System.IO.Path.Combine(pasta,
                    $"{Ferramentas.VariaveisPublicas.WhatsappTipo}{numeroOS}.pdf");

                //--- Geração do PDF + clipboard + abrir WhatsApp ---
                byte[] bytes = reportsaidaA4.LocalReport.Render("PDF");
                System.IO.File.WriteAllBytes(caminhoPDF, bytes);

                // Puts the PDF on the clipboard as a file drop so it can be pasted into the chat,
                // because the link carries text only.
                Clipboard.SetFileDropList(new System.Collections.Specialized.StringCollection { caminhoPDF });

                // Keeps only the digits, so "(11) 9999-0000" becomes "1199990000".
                string telefoneLimpo = System.Text.RegularExpressions.Regex.Replace(telefoneLoja, @"[^\d]", "");
                string mensagem = $"Olá {nomeCliente},\n {Ferramentas.VariaveisPublicas.WhatsappTexto} {numeroOS}.\n\n";
                // Only "&text=" is added after the digits, so the configured WhatsappUrl prefix
                // must end where the phone number goes and must already open the query string. The
                // message, line breaks included, is URL-escaped.
                string url = $"{Ferramentas.VariaveisPublicas.WhatsappUrl}{telefoneLimpo}&text={Uri.EscapeDataString(mensagem)}";

                try
                {
                    // Opens the URL through the shell with the system's default handler. If the
                    // launch fails, the user is sent to the WhatsApp settings, and the PDF stays
                    // written and on the clipboard.
                    Process.Start(new ProcessStartInfo(url) { UseShellExecute = true });
                }
                catch
                {
                    MessageBox.Show("Na tela principal, vá até o menu de configurações/Outras configurações e configure as opções do WhatsApp.");
                }
            }
            catch (Exception ex)
            {
                // Catches failures from rendering, writing the file or setting the clipboard. If
                // the error came after the write, the PDF may already be on disk.
                MessageBox.Show("Erro ao processar envio: " + ex.Message,
                                "Erro",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
            }

            // Runs after success and after either handled error, so in every case the dialog is
            // disposed and this form closes.
            confirm.Dispose();
            this.Close();
        }
    }
}
