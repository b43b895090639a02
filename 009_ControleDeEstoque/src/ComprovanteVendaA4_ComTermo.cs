/*
 * Shows an A4 sale receipt with a warranty term in a report viewer. The sale code is kept in the
 * shared field VariaveisPublicas.ImprimeCupom, and the int constructor sets it before Load runs.
 * CarregaTermo reads that code together with the totals, discount, payment type and user held in
 * other VariaveisPublicas fields. CarregaTermo runs on Load and again after the term editor
 * closes, so the term text, company row, receipt rows and report parameters are all reloaded and
 * the viewer is redrawn. The term text is the ForNome of the record loaded by
 * CarregaModeloFornecedor2(1), with a built-in text used when that is empty.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BLL;
using DAL;
using Ferramentas;

namespace ControleDeEstoque
{
    public class ComprovanteVendaA4_ComTermo : Form
    {
        /// <summary>
        /// The designer constructor leaves ImprimeCupom unchanged, so the receipt shown is whatever
        /// sale code was last stored there.
        /// </summary>
        public ComprovanteVendaA4_ComTermo()
        {
            InitializeComponent();
        }

        // Comprovante A4 da venda à vista do PDV: a venda vai por VariaveisPublicas.ImprimeCupom.
        public ComprovanteVendaA4_ComTermo(int venCod) : this()
        {
            // The code goes into a shared static field instead of the instance because
            // CarregaTermo reads it from there when Load fires after the constructor. The value
            // stays set for any other form that reads it.
            VariaveisPublicas.ImprimeCupom = venCod;
        }

        /// <summary>
        /// Warranty text sent to the report as the Garantia parameter; TermoGarantiaRefri rewrites
        /// it on each CarregaTermo call.
        /// </summary>
        public string GarantiaRefri = "";

        /// <summary>
        /// Uses ForNome of the record returned by CarregaModeloFornecedor2(1) as the term. If
        /// loading throws, the method returns at once and GarantiaRefri keeps its previous value
        /// ("" on the first call, the last loaded text on later calls), so the built-in fallback is
        /// not applied. Only an exactly empty string triggers the fallback below.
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
                this.GarantiaRefri = "Prezado Cliente, \r\n\r\n1 - EMPRESA XXXXXXXX, assegura ao CLIENTE acima identificado uma garantia de (90) dias sobre o objeto ou serviço acima descrito, contada a partir da data de emissão desse certificado.Lei 8.666 / 93 c / c art. 50 e parágrafo único da Lei 8078 / 90(Código de Defesa ao Consumidor).\r\n\r\n2 - Essa garantia cobre somente os defeitos de funcionamento das peças e serviços dos equipamentos descritos nas condições normais de uso - de acordo com as instruções dos manuais de operação que acompanham os mesmos, e que são fornecidos pelos fabricantes.\r\n\r\n3 - Essa garantia ficará automaticamente cancelada se os equipamentos vierem a sofrer reparos por pessoas não autorizadas, receber maus tratos ou sofrer danos decorrentes de acidentes, quedas, variações de tensão elétrica e sobrecarga acima do especificado, ou qualquer ocorrência imprevisível, decorrentes de má utilização dos equipamentos por parte do usuário.\r\n\r\n4 - ESSE TERMO DE GARANTIA ATENDE AOS REQUISITOS CONSTANTES NO CÓDIGO DE DEFESA DO CONSUMIDOR(LEI 8.078 DE 11 / 09 / 1990), ESTANDO TUDO EM CONFORMIDADE COMO DETERMINA O ARTIGO 6 E SEUS INCISOS.NOS CASOS DE FALHA DO EQUIPAMENTO GARANTIDO.\r\n\r\n";
            }
        }

        /// <summary>
        /// Builds the report once the form loads, after the constructor has stored the sale code.
        /// </summary>
        private void frmTesteCupom_Load(object sender, EventArgs e)
        {
            this.CarregaTermo();
        }

        /// <summary>
        /// Opens the term editor only for users who pass the permission lookup for the key
        /// "garantiaToolStripMenuItem". No row means access is denied, and a row whose column 4 is
        /// true is also denied. After the modal editor closes, CarregaTermo reloads the term so the
        /// edited text appears in the report.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            BLLPermissaoUsuario objbllPermissaoUsuario = new BLLPermissaoUsuario(new DALConexao(StringConexao.StringDeConexao));
            DataTable dt = new DataTable();
            dt = objbllPermissaoUsuario.LocalizarPermissao(Ferramentas.SessaoUsuario.Session.Instance.UsuID, "garantiaToolStripMenuItem");

            if (dt.Rows.Count <= 0)
            {
                MessageBox.Show("Atenção.:\n====\n\nVocê não possui permissão para acessar essa função do Sistema !...\n\nContrate o Administrador e Solicite a Permissão !...");
                dt.Dispose();

                return;
            }
            else
            {
                // Column index 4 set to true blocks access even though a permission row exists.
                if (Convert.ToBoolean(dt.Rows[0][4]) == true)
                {
                    MessageBox.Show("Atenção.:\n====\n\nVocê não possui permissão para acessar essa função do Sistema !...\n\nContrate o Administrador e Solicite a Permissão !...");
                    dt.Dispose();

                    return;
                }
            }

            frmTermoGarantia2 objfrmTermoGarantia2 = new frmTermoGarantia2();
            objfrmTermoGarantia2.ShowDialog();
            objfrmTermoGarantia2.Dispose();
            // Reload after editing; without it the viewer would keep the old term text.
            this.CarregaTermo();

        }

        /// <summary>
        /// Order matters: the term text is fetched before the Garantia parameter is set, and the
        /// data tables are filled before RefreshReport renders. Both adapters clear their tables
        /// before filling (ClearBeforeFill is true), so repeated calls do not duplicate rows.
        /// </summary>
        private void CarregaTermo()
        {
            this.TermoGarantiaRefri();
            ReportHelper.BlindarAdapters(this.tblEmpresaTableAdapter, this.DataTableImprimeReciboTableAdapter);
            this.tblEmpresaTableAdapter.Fill(this.DS_ControleDeEstoque.tblEmpresa);

            // Fills the receipt rows for the sale code held in ImprimeCupom.
            this.DataTableImprimeReciboTableAdapter.imprimirCupom(this.DS_ControleDeEstoque.DataTableImprimeRecibo, VariaveisPublicas.ImprimeCupom);

            this.reportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("TipoRecebimento", VariaveisPublicas.StrTipoPagto));
            this.reportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("Total", VariaveisPublicas.CupomTotalVista));

            // An empty discount and an empty percentage are sent as "0,00" and "0" so the report
            // always gets a value. Any non-empty text is passed as is, with no format check.
            if (VariaveisPublicas.CupomDesconto == "")
            {
                this.reportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("Desconto", "0,00"));
            }
            else
            {
                this.reportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("Desconto", VariaveisPublicas.CupomDesconto));
            }

            if (VariaveisPublicas.CupomPorcentagem == "")
            {
                this.reportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("Porcentagem", "0"));
            }
            else
            {
                this.reportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("Porcentagem", VariaveisPublicas.CupomPorcentagem));
            }

            this.reportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("ValorRecebido", VariaveisPublicas.CupomTotalRecebido));
            this.reportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("Troco", VariaveisPublicas.CupomTroco));
            this.reportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("TotalPagar", VariaveisPublicas.CupomTotalaPagar));
            // CodigoUsuario is converted to text because every parameter here is passed as a
            // string.
            this.reportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("IdUser", VariaveisPublicas.CodigoUsuario.ToString()));
            this.reportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("NomeUser", VariaveisPublicas.NomeUsuario));
            this.reportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("Garantia", this.GarantiaRefri));
            ReportHelper.ConfigurarPadraoBrasil(this.reportViewer1);

            // Renders with the data and parameters set above.
            this.reportViewer1.RefreshReport();
        }

        private System.ComponentModel.IContainer components = null;
        private Microsoft.Reporting.WinForms.ReportViewer reportViewer1;
        private System.Windows.Forms.BindingSource tblEmpresaBindingSource;
        private DS_ControleDeEstoque DS_ControleDeEstoque;
        private System.Windows.Forms.BindingSource DataTableImprimeReciboBindingSource;
        private ControleDeEstoque.DS_ControleDeEstoqueTableAdapters.tblEmpresaTableAdapter tblEmpresaTableAdapter;
        private ControleDeEstoque.DS_ControleDeEstoqueTableAdapters.DataTableImprimeReciboTableAdapter DataTableImprimeReciboTableAdapter;
        private System.Windows.Forms.BindingSource RelatorioOSBindingSource;
        private ControleDeEstoque.DS_ControleDeEstoqueTableAdapters.RelatorioOSTableAdapter RelatorioOSTableAdapter;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label2;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Registers three report data sources, DataSet1, DataSet2 and DataSet3, against the
        /// RelatorioOS, receipt and company binding sources. These names must match the datasets
        /// declared in the embedded rdlc. Only the receipt and company tables are filled by this
        /// form.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource2 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource3 = new Microsoft.Reporting.WinForms.ReportDataSource();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ComprovanteVendaA4_ComTermo));
            this.RelatorioOSBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.DS_ControleDeEstoque = new DS_ControleDeEstoque();
            this.DataTableImprimeReciboBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tblEmpresaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.tblEmpresaTableAdapter = new ControleDeEstoque.DS_ControleDeEstoqueTableAdapters.tblEmpresaTableAdapter();
            this.DataTableImprimeReciboTableAdapter = new ControleDeEstoque.DS_ControleDeEstoqueTableAdapters.DataTableImprimeReciboTableAdapter();
            this.RelatorioOSTableAdapter = new ControleDeEstoque.DS_ControleDeEstoqueTableAdapters.RelatorioOSTableAdapter();
            this.label1 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.RelatorioOSBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_ControleDeEstoque)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataTableImprimeReciboBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblEmpresaBindingSource)).BeginInit();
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
            // DataTableImprimeReciboBindingSource
            // 
            this.DataTableImprimeReciboBindingSource.DataMember = "DataTableImprimeRecibo";
            this.DataTableImprimeReciboBindingSource.DataSource = this.DS_ControleDeEstoque;
            // 
            // tblEmpresaBindingSource
            // 
            this.tblEmpresaBindingSource.DataMember = "tblEmpresa";
            this.tblEmpresaBindingSource.DataSource = this.DS_ControleDeEstoque;
            // 
            // reportViewer1
            // 
            this.reportViewer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            reportDataSource1.Name = "DataSet1";
            reportDataSource1.Value = this.RelatorioOSBindingSource;
            reportDataSource2.Name = "DataSet2";
            reportDataSource2.Value = this.DataTableImprimeReciboBindingSource;
            reportDataSource3.Name = "DataSet3";
            reportDataSource3.Value = this.tblEmpresaBindingSource;
            this.reportViewer1.LocalReport.DataSources.Add(reportDataSource1);
            this.reportViewer1.LocalReport.DataSources.Add(reportDataSource2);
            this.reportViewer1.LocalReport.DataSources.Add(reportDataSource3);
            this.reportViewer1.LocalReport.ReportEmbeddedResource = "ControleDeEstoque.OS_Relatorio_A4.ComprovanteVendaA4_TermoGarantia.rdlc";
            this.reportViewer1.Location = new System.Drawing.Point(8, 90);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new System.Drawing.Size(979, 661);
            this.reportViewer1.TabIndex = 0;
            // 
            // tblEmpresaTableAdapter
            // 
            this.tblEmpresaTableAdapter.ClearBeforeFill = true;
            // 
            // DataTableImprimeReciboTableAdapter
            // 
            this.DataTableImprimeReciboTableAdapter.ClearBeforeFill = true;
            // 
            // RelatorioOSTableAdapter
            // 
            this.RelatorioOSTableAdapter.ClearBeforeFill = true;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Maroon;
            this.label1.Location = new System.Drawing.Point(133, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(728, 18);
            this.label1.TabIndex = 1;
            this.label1.Text = "OBSERVAÇÃO.: Antes de imprimir, edite o texto do termo de garantia, caso haja necessidade.";
            // 
            // button1
            // 
            this.button1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.button1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.button1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button1.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.Location = new System.Drawing.Point(370, 55);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(255, 29);
            this.button1.TabIndex = 3;
            this.button1.Text = "Editar Termo de Garantia";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(117, 34);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(760, 18);
            this.label2.TabIndex = 4;
            this.label2.Text = "Por padrão o sistema puxa automaticamente o termo de garantia que está configurado no sistema.";
            // 
            // ComprovanteVendaA4_ComTermo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(994, 761);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.reportViewer1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(1920, 1080);
            this.MinimizeBox = false;
            this.Name = "ComprovanteVendaA4_ComTermo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Comprovante de Venda - Com termo de garantia.";
            this.Load += new System.EventHandler(this.frmTesteCupom_Load);
            ((System.ComponentModel.ISupportInitialize)(this.RelatorioOSBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_ControleDeEstoque)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataTableImprimeReciboBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblEmpresaBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
