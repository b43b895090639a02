/*
 * Shows the service order entry sheet in a report viewer and can send it to a client as a PDF
 * through a messaging link. On Load it fetches the warranty text and fills the RelatorioOS table
 * for VariaveisPublicas.CodigoOS. It also passes device data from VariaveisPublicas and field
 * labels from RotulosOS as report parameters. The send button asks a confirmation dialog for the
 * client, renders the on-screen report to a PDF under Pasta_PDF, puts the file on the clipboard
 * and opens a URL built from shared settings in the default browser. Both paths rely on the
 * VariaveisPublicas values being set before this form is used.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using BLL;
using ControleDeEstoque.OS_Configuracao;
using DAL;
using Ferramentas;
namespace ControleDeEstoque
{
    public class frmEntradaRetrato2 : Form
    {
        public frmEntradaRetrato2()
        {
            InitializeComponent();
            // Runs after InitializeComponent so the height taken from the main form overrides the
            // designer size. The 1080 MaximumSize set in the designer still caps it.
            this.Height = VariaveisPublicas2.AlturaFormPrincipal - 4;
        }

        /// <summary>
        /// Warranty text passed as the Garantia parameter; TermoGarantiaRefri fills it once on
        /// Load.
        /// </summary>
        public string GarantiaRefri = "";

        /// <summary>
        /// ForNome of record 1 becomes the term. A thrown exception returns early and leaves the
        /// field at "", skipping the fallback. Only an exactly empty result gets the built-in text.
        /// </summary>
        private void TermoGarantiaRefri()
        {
            try
            {
                BLLFornecedor2 objbllFornecedor2 = new BLLFornecedor2(new DALConexao(StringConexao.StringDeConexao));
                Modelo.ModeloFornecedor2 objModeloFornecedor2 = objbllFornecedor2.CarregaModeloFornecedor2(1);

                this.GarantiaRefri = objModeloFornecedor2.ForNome;
            }
            catch
            {
                return;
            }
            if (this.GarantiaRefri == "")
            {
                // Texto generico padrão.
                this.GarantiaRefri = "Prezado Cliente, \r\n\r\n1 - EMPRESA EXEMPLO(informa), assegura ao CLIENTE acima identificado uma garantia de (90) dias sobre o objeto ou serviço acima descrito, contada a partir da data de emissão desse certificado.Lei 8.666 / 93 c / c art. 50 e parágrafo único da Lei 8078 / 90(Código de Defesa ao Consumidor).\r\n\r\n2 - Essa garantia cobre somente os defeitos de funcionamento das peças e serviços dos equipamentos descritos nas condições normais de uso - de acordo com as instruções dos manuais de operação que acompanham os mesmos, e que são fornecidos pelos fabricantes.\r\n\r\n3 - Essa garantia ficará automaticamente cancelada se os equipamentos vierem a sofrer reparos por pessoas não autorizadas, receber maus tratos ou sofrer danos decorrentes de acidentes, quedas, variações de tensão elétrica e sobrecarga acima do especificado, ou qualquer ocorrência imprevisível, decorrentes de má utilização dos equipamentos por parte do usuário.\r\n\r\n4 - ESSE TERMO DE GARANTIA ATENDE AOS REQUISITOS CONSTANTES NO CÓDIGO DE DEFESA DO CONSUMIDOR(LEI 8.078 DE 11 / 09 / 1990), ESTANDO TUDO EM CONFORMIDADE COMO DETERMINA O ARTIGO 6 E SEUS INCISOS.NOS CASOS DE FALHA DO EQUIPAMENTO GARANTIDO.....(Editar)..\r\n\r\n";
            }
        }

        /// <summary>
        /// Fills RelatorioOS for the order code in CodigoOS with a second argument of 1, then sets
        /// every parameter before RefreshReport renders. The label parameters are upper-cased,
        /// except rotuloTecnico2, which is passed as stored.
        /// </summary>
        private void frmRelatorioOS_FolhaA4_Load(object sender, EventArgs e)
        {
            this.TermoGarantiaRefri();

            ReportHelper.BlindarAdapters(this.RelatorioOSTableAdapter);
            this.RelatorioOSTableAdapter.FillRelatorioPorCodigo(this.DS_ControleDeEstoque.RelatorioOS, VariaveisPublicas.CodigoOS, 1);
            this.reportViewerFolhaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("RecebeAtendente", VariaveisPublicas.strAtendente));
            this.reportViewerFolhaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("RecebeEquipamento", VariaveisPublicas.Equipamento));
            this.reportViewerFolhaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("RecebeMarca", VariaveisPublicas.Marca));
            this.reportViewerFolhaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("RecebeModelo", VariaveisPublicas.Modelo));
            this.reportViewerFolhaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("CheckEntrada", VariaveisPublicas.CheckEntrada));

            this.reportViewerFolhaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloEquipamento", RotulosOS.Equipamento.ToUpper()));
            this.reportViewerFolhaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloMarca", RotulosOS.Marca.ToUpper()));
            this.reportViewerFolhaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloModelo", RotulosOS.Modelo.ToUpper()));
            this.reportViewerFolhaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloNserie", RotulosOS.Nserie.ToUpper()));
            this.reportViewerFolhaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloNf", RotulosOS.Nf.ToUpper()));
            this.reportViewerFolhaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloVoltagem", RotulosOS.Voltagem.ToUpper()));
            this.reportViewerFolhaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloAcessorio", RotulosOS.Acessorio.ToUpper()));
            this.reportViewerFolhaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloDefeitoRelatado", RotulosOS.DefeitoRelatado.ToUpper()));
            this.reportViewerFolhaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloObsGeral", RotulosOS.ObsGeral.ToUpper()));

            this.reportViewerFolhaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("Garantia", this.GarantiaRefri));
            this.reportViewerFolhaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloTecnico2", RotulosOS.Tecnico));

            ReportHelper.ConfigurarPadraoBrasil(this.reportViewerFolhaA4);
            this.reportViewerFolhaA4.RefreshReport();
        }

        private void btnEnviarWhats_Click(object sender, EventArgs e)
        {
            VariaveisPublicas.WhatsappTipo = "OrdemServico_"; // identificando a OS para poder acionar os templetes
            frmConfirmarClienteWhatsApp obj = new frmConfirmarClienteWhatsApp();
            // Nothing is rendered or sent unless the dialog returns OK. On any other result the
            // dialog is disposed and this form stays open.
            if (obj.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // These shared values are read only after the dialog has closed with OK.
                    string nomeClienteW = VariaveisPublicas.WhatsappCliente;
                    string codigoOS = VariaveisPublicas.CodigoOS.ToString();
                    string whatsappNumCli = VariaveisPublicas.WhatsappNum;

                    // The folder under the program's startup directory is created on first use.
                    string pasta = Path.Combine(Application.StartupPath, "Pasta_PDF");
                    if (!Directory.Exists(pasta))
                    {
                        Directory.CreateDirectory(pasta);
                    }

                    // The file name is WhatsappTipo plus the order code, so "OrdemServico_" and
                    // code 57 give OrdemServico_57.pdf. WriteAllBytes overwrites an earlier file
                    // for the same order.
                    string filePath = Path.Combine(pasta, $"{VariaveisPublicas.WhatsappTipo}{codigoOS}.pdf");
                    // Renders the report as loaded, with the parameters set on Load, so the PDF
                    // matches what is on screen.
                    byte[] bytes = reportViewerFolhaA4.LocalReport.Render("PDF");
                    File.WriteAllBytes(filePath, bytes);

                    // Copia o arquivo PDF para a área de transferência do Windows
                    Clipboard.SetFileDropList(new StringCollection { filePath });

                    // Keeps digits only, so "(11) 98765-4321" becomes "11987654321". A number with
                    // no digits yields an empty string, and the URL is still opened.
                    string numeroLimpo = Regex.Replace(whatsappNumCli, @"[^\d]", "");

                    string mensagem = $"Olá {nomeClienteW},\n {VariaveisPublicas.WhatsappTexto} {codigoOS}.\n\n";
                    // The message is appended with "&text=", so WhatsappUrl must end where the
                    // phone digits go and already contain a query string. EscapeDataString encodes
                    // the spaces and line breaks of the message.
                    string url = $"{VariaveisPublicas.WhatsappUrl}{numeroLimpo}&text={Uri.EscapeDataString(mensagem)}";

                    try
                    {
                        ProcessStartInfo psi = new ProcessStartInfo(url)
                        {
                            UseShellExecute = true // força o Windows a usar o navegador padrão
                        };
                        Process.Start(psi);
                    }
                    catch
                    {
                        // Only a failure to start the URL reaches this hint. Errors while creating
                        // the folder, rendering, writing the file or setting the clipboard fall to
                        // the outer catch.
                        MessageBox.Show("Na tela principal, vá até o menu de configurações/Outras configurações e configure as opções do WhatsApp.");
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Erro ao processar envio: " + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // After OK the form closes whether the send worked or failed.
                obj.Dispose();
                base.Close(); //fecha este form
                return;
            }
            obj.Dispose();
        }

        /// <summary>
        /// The container owns the binding source and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Microsoft.Reporting.WinForms.ReportViewer reportViewerFolhaA4;
        private System.Windows.Forms.BindingSource RelatorioOSBindingSource;
        private DS_ControleDeEstoque DS_ControleDeEstoque;
        private ControleDeEstoque.DS_ControleDeEstoqueTableAdapters.RelatorioOSTableAdapter RelatorioOSTableAdapter;
        private System.Windows.Forms.Button btnEnviarWhats;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Binds the single report data source DataSet1 to the RelatorioOS binding source for the
        /// embedded rdlc, and the name must match the report's dataset. The Load handler wired at
        /// the end is what runs frmRelatorioOS_FolhaA4_Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEntradaRetrato2));
            this.RelatorioOSBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.DS_ControleDeEstoque = new DS_ControleDeEstoque();
            this.reportViewerFolhaA4 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.RelatorioOSTableAdapter = new ControleDeEstoque.DS_ControleDeEstoqueTableAdapters.RelatorioOSTableAdapter();
            this.btnEnviarWhats = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.RelatorioOSBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_ControleDeEstoque)).BeginInit();
            this.SuspendLayout();
            // 
            // RelatorioOSBindingSource
            // 
            this.RelatorioOSBindingSource.DataMember = "RelatorioOS";
            this.RelatorioOSBindingSource.DataSource = this.DS_ControleDeEstoque;
            // 
            // DS_ControleDeEstoque
            // 
            this.DS_ControleDeEstoque.DataSetName = "DS_ControleDeEstoque";
            this.DS_ControleDeEstoque.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // reportViewerFolhaA4
            // 
            this.reportViewerFolhaA4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            reportDataSource1.Name = "DataSet1";
            reportDataSource1.Value = this.RelatorioOSBindingSource;
            this.reportViewerFolhaA4.LocalReport.DataSources.Add(reportDataSource1);
            this.reportViewerFolhaA4.LocalReport.ReportEmbeddedResource = "ControleDeEstoque.OS_Relatorio_A4.Report_EntradaRetrato2.rdlc";
            this.reportViewerFolhaA4.Location = new System.Drawing.Point(5, 47);
            this.reportViewerFolhaA4.Name = "reportViewerFolhaA4";
            this.reportViewerFolhaA4.Size = new System.Drawing.Size(1174, 407);
            this.reportViewerFolhaA4.TabIndex = 0;
            // 
            // RelatorioOSTableAdapter
            // 
            this.RelatorioOSTableAdapter.ClearBeforeFill = true;
            // 
            // btnEnviarWhats
            // 
            this.btnEnviarWhats.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEnviarWhats.Image = global::ControleDeEstoque.Properties.Resources.wahatsapp;
            this.btnEnviarWhats.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEnviarWhats.Location = new System.Drawing.Point(227, 4);
            this.btnEnviarWhats.Name = "btnEnviarWhats";
            this.btnEnviarWhats.Size = new System.Drawing.Size(125, 37);
            this.btnEnviarWhats.TabIndex = 5;
            this.btnEnviarWhats.Text = "WhatsApp";
            this.btnEnviarWhats.UseVisualStyleBackColor = true;
            this.btnEnviarWhats.Click += new System.EventHandler(this.btnEnviarWhats_Click);
            // 
            // frmEntradaRetrato2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1184, 458);
            this.Controls.Add(this.btnEnviarWhats);
            this.Controls.Add(this.reportViewerFolhaA4);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(1920, 1080);
            this.MinimizeBox = false;
            this.Name = "frmEntradaRetrato2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "OS System | Ordem de Serviço / Entrada - Modelo Paisagem";
            this.Load += new System.EventHandler(this.frmRelatorioOS_FolhaA4_Load);
            ((System.ComponentModel.ISupportInitialize)(this.RelatorioOSBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_ControleDeEstoque)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
