namespace ControleDeEstoque.ParcelamentoVenda
{
    partial class frmComprovanteVendaParcelada_a4
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource2 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource3 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource4 = new Microsoft.Reporting.WinForms.ReportDataSource();
            this.comprovanteVenA4BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsReportNew = new ControleDeEstoque.dsReportNew();
            this.comprovanteItensVenBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.CabecalhoReportBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.parcelasVendaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tipoPagamentoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.btnEnviarWhats = new System.Windows.Forms.Button();
            this.dS_ControleDeEstoque = new ControleDeEstoque.DS_ControleDeEstoque();
            this.tblConfGeralTableAdapter = new ControleDeEstoque.DS_ControleDeEstoqueTableAdapters.tblConfGeralTableAdapter();
            this.tblConfGeralBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.txtWatsapp = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.comprovanteVenA4BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsReportNew)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comprovanteItensVenBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CabecalhoReportBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.parcelasVendaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipoPagamentoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_ControleDeEstoque)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblConfGeralBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // comprovanteVenA4BindingSource
            // 
            this.comprovanteVenA4BindingSource.DataMember = "ComprovanteVenA4";
            this.comprovanteVenA4BindingSource.DataSource = this.dsReportNew;
            // 
            // dsReportNew
            // 
            this.dsReportNew.DataSetName = "dsReportNew";
            this.dsReportNew.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // comprovanteItensVenBindingSource
            // 
            this.comprovanteItensVenBindingSource.DataMember = "ComprovanteItensVen";
            this.comprovanteItensVenBindingSource.DataSource = this.dsReportNew;
            // 
            // CabecalhoReportBindingSource
            // 
            this.CabecalhoReportBindingSource.DataMember = "CabecalhoReport";
            this.CabecalhoReportBindingSource.DataSource = this.dsReportNew;
            // 
            // parcelasVendaBindingSource
            // 
            this.parcelasVendaBindingSource.DataMember = "ParcelasVenda";
            this.parcelasVendaBindingSource.DataSource = this.dsReportNew;
            // 
            // tipoPagamentoBindingSource
            // 
            this.tipoPagamentoBindingSource.DataMember = "TipoPagamento";
            this.tipoPagamentoBindingSource.DataSource = this.dsReportNew;
            // 
            // reportViewer1
            // 
            this.reportViewer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            reportDataSource1.Name = "DSVenda";
            reportDataSource1.Value = this.comprovanteVenA4BindingSource;
            reportDataSource2.Name = "DSItens";
            reportDataSource2.Value = this.comprovanteItensVenBindingSource;
            reportDataSource3.Name = "DSCabecalho";
            reportDataSource3.Value = this.CabecalhoReportBindingSource;
            reportDataSource4.Name = "DSParcelas";
            reportDataSource4.Value = this.parcelasVendaBindingSource;
            this.reportViewer1.LocalReport.DataSources.Add(reportDataSource1);
            this.reportViewer1.LocalReport.DataSources.Add(reportDataSource2);
            this.reportViewer1.LocalReport.DataSources.Add(reportDataSource3);
            this.reportViewer1.LocalReport.DataSources.Add(reportDataSource4);
            this.reportViewer1.LocalReport.ReportEmbeddedResource = "ControleDeEstoque.ParcelamentoVenda.ComprovanteVendaParcelada_a4.rdlc";
            this.reportViewer1.Location = new System.Drawing.Point(5, 47);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new System.Drawing.Size(844, 406);
            this.reportViewer1.TabIndex = 0;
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
            // dS_ControleDeEstoque
            // 
            this.dS_ControleDeEstoque.DataSetName = "DS_ControleDeEstoque";
            this.dS_ControleDeEstoque.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // tblConfGeralTableAdapter
            // 
            this.tblConfGeralTableAdapter.ClearBeforeFill = true;
            // 
            // tblConfGeralBindingSource
            // 
            this.tblConfGeralBindingSource.DataMember = "tblConfGeral";
            this.tblConfGeralBindingSource.DataSource = this.dS_ControleDeEstoque;
            // 
            // txtWatsapp
            // 
            this.txtWatsapp.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtWatsapp.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblConfGeralBindingSource, "conf_whatsapp", true));
            this.txtWatsapp.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtWatsapp.ForeColor = System.Drawing.SystemColors.Control;
            this.txtWatsapp.Location = new System.Drawing.Point(261, 14);
            this.txtWatsapp.Name = "txtWatsapp";
            this.txtWatsapp.ReadOnly = true;
            this.txtWatsapp.Size = new System.Drawing.Size(50, 16);
            this.txtWatsapp.TabIndex = 7;
            // 
            // frmComprovanteVendaParcelada_a4
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(854, 458);
            this.Controls.Add(this.btnEnviarWhats);
            this.Controls.Add(this.txtWatsapp);
            this.Controls.Add(this.reportViewer1);
            this.MinimizeBox = false;
            this.Name = "frmComprovanteVendaParcelada_a4";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "::  Comprovante de Venda  ::";
            this.Load += new System.EventHandler(this.frmComprovanteVenda_a4_Load);
            ((System.ComponentModel.ISupportInitialize)(this.comprovanteVenA4BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsReportNew)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comprovanteItensVenBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CabecalhoReportBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.parcelasVendaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipoPagamentoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_ControleDeEstoque)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblConfGeralBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Microsoft.Reporting.WinForms.ReportViewer reportViewer1;
        private System.Windows.Forms.BindingSource comprovanteVenA4BindingSource;
        private dsReportNew dsReportNew;
        private System.Windows.Forms.BindingSource comprovanteItensVenBindingSource;
        private System.Windows.Forms.BindingSource tipoPagamentoBindingSource;
        private System.Windows.Forms.BindingSource CabecalhoReportBindingSource;
        private System.Windows.Forms.BindingSource parcelasVendaBindingSource;
        private System.Windows.Forms.Button btnEnviarWhats;
        private DS_ControleDeEstoque dS_ControleDeEstoque;
        private DS_ControleDeEstoqueTableAdapters.tblConfGeralTableAdapter tblConfGeralTableAdapter;
        private System.Windows.Forms.BindingSource tblConfGeralBindingSource;
        public System.Windows.Forms.TextBox txtWatsapp;
    }
}
