namespace ControleDeEstoque
{
    partial class frmComCheckBasico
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmComCheckBasico));
            this.RelatorioOSBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.DS_ControleDeEstoque = new DS_ControleDeEstoque();
            this.reportsaidaA4 = new Microsoft.Reporting.WinForms.ReportViewer();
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
            // reportsaidaA4
            // 
            this.reportsaidaA4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            reportDataSource1.Name = "DataSet1";
            reportDataSource1.Value = this.RelatorioOSBindingSource;
            this.reportsaidaA4.LocalReport.DataSources.Add(reportDataSource1);
            this.reportsaidaA4.LocalReport.ReportEmbeddedResource = "ControleDeEstoque.OS_Relatorio_A4.ComCheckBasico.rdlc";
            this.reportsaidaA4.Location = new System.Drawing.Point(5, 47);
            this.reportsaidaA4.Name = "reportsaidaA4";
            this.reportsaidaA4.Size = new System.Drawing.Size(845, 406);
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
            this.btnEnviarWhats.Location = new System.Drawing.Point(227, 4);
            this.btnEnviarWhats.Name = "btnEnviarWhats";
            this.btnEnviarWhats.Size = new System.Drawing.Size(125, 37);
            this.btnEnviarWhats.TabIndex = 5;
            this.btnEnviarWhats.Text = "WhatsApp";
            this.btnEnviarWhats.UseVisualStyleBackColor = true;
            this.btnEnviarWhats.Click += new System.EventHandler(this.btnEnviarWhats_Click);
            // 
            // frmComCheckBasico
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(854, 458);
            this.Controls.Add(this.btnEnviarWhats);
            this.Controls.Add(this.reportsaidaA4);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(1920, 1080);
            this.MinimizeBox = false;
            this.Name = "frmComCheckBasico";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "OS System | Ordem de Serviço";
            this.Load += new System.EventHandler(this.frmImprimeSaidaA4_Load);
            ((System.ComponentModel.ISupportInitialize)(this.RelatorioOSBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_ControleDeEstoque)).EndInit();
            this.ResumeLayout(false);
        }

        private Microsoft.Reporting.WinForms.ReportViewer reportsaidaA4;
        private System.Windows.Forms.BindingSource RelatorioOSBindingSource;
        private DS_ControleDeEstoque DS_ControleDeEstoque;
        private ControleDeEstoque.DS_ControleDeEstoqueTableAdapters.RelatorioOSTableAdapter RelatorioOSTableAdapter;
        private System.Windows.Forms.Button btnEnviarWhats;
    }
}
