namespace ControleDeEstoque.ParcelamentoOS {
    partial class frmComprovanteParcelamentoOS_a4 {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Microsoft.Reporting.WinForms.ReportViewer reportsaidaA4;
        private System.Windows.Forms.BindingSource RelatorioOSBindingSource;
        private DS_ControleDeEstoque DS_ControleDeEstoque;
        private ControleDeEstoque.DS_ControleDeEstoqueTableAdapters.RelatorioOSTableAdapter RelatorioOSTableAdapter;
        private System.Windows.Forms.Button btnEnviarWhats;
        private System.Windows.Forms.BindingSource parcelasOSBindingSource;
        private dsReportNew dsReportNew;
        
        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing) {
            if ( disposing && (components != null) ) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Designer de Windows Forms

        /// <summary>
        /// Método necessário para suporte do Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource2 = new Microsoft.Reporting.WinForms.ReportDataSource();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmComprovanteParcelamentoOS_a4));
            this.RelatorioOSBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.DS_ControleDeEstoque = new ControleDeEstoque.DS_ControleDeEstoque();
            this.reportsaidaA4 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.RelatorioOSTableAdapter = new ControleDeEstoque.DS_ControleDeEstoqueTableAdapters.RelatorioOSTableAdapter();
            this.btnEnviarWhats = new System.Windows.Forms.Button();
            this.dsReportNew = new ControleDeEstoque.dsReportNew();
            this.parcelasOSBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.RelatorioOSBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_ControleDeEstoque)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsReportNew)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.parcelasOSBindingSource)).BeginInit();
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
            // reportsaidaA4
            // 
            this.reportsaidaA4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            reportDataSource1.Name = "DataSet1";
            reportDataSource1.Value = this.RelatorioOSBindingSource;
            reportDataSource2.Name = "DSParcelas";
            reportDataSource2.Value = this.parcelasOSBindingSource;
            this.reportsaidaA4.LocalReport.DataSources.Add(reportDataSource1);
            this.reportsaidaA4.LocalReport.DataSources.Add(reportDataSource2);
            this.reportsaidaA4.LocalReport.ReportEmbeddedResource = "ControleDeEstoque.ParcelamentoOS.ComprovanteParcelamentoOS_a4.rdlc";
            this.reportsaidaA4.Location = new System.Drawing.Point(12, 47);
            this.reportsaidaA4.Name = "reportsaidaA4";
            this.reportsaidaA4.Size = new System.Drawing.Size(836, 375);
            this.reportsaidaA4.TabIndex = 0;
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
            this.btnEnviarWhats.Location = new System.Drawing.Point(201, 4);
            this.btnEnviarWhats.Name = "btnEnviarWhats";
            this.btnEnviarWhats.Size = new System.Drawing.Size(125, 37);
            this.btnEnviarWhats.TabIndex = 5;
            this.btnEnviarWhats.Text = "WhatsApp";
            this.btnEnviarWhats.UseVisualStyleBackColor = true;
            this.btnEnviarWhats.Click += new System.EventHandler(this.btnEnviarWhats_Click);
            // 
            // dsReportNew
            // 
            this.dsReportNew.DataSetName = "dsReportNew";
            this.dsReportNew.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // parcelasOSBindingSource
            // 
            this.parcelasOSBindingSource.DataMember = "ParcelasOS";
            this.parcelasOSBindingSource.DataSource = this.dsReportNew;
            // 
            // frmComprovanteParcelamentoOS_a4
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(854, 427);
            this.Controls.Add(this.btnEnviarWhats);
            this.Controls.Add(this.reportsaidaA4);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(1920, 1080);
            this.MinimizeBox = false;
            this.Name = "frmComprovanteParcelamentoOS_a4";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "OS System | Ordem de Serviço / Parcelada";
            this.Load += new System.EventHandler(this.frmImprimeSaidaA4_Load);
            ((System.ComponentModel.ISupportInitialize)(this.RelatorioOSBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_ControleDeEstoque)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsReportNew)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.parcelasOSBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
