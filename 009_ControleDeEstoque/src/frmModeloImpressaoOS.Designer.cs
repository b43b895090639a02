namespace ControleDeEstoque
{
    partial class frmModeloImpressaoOS
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            this.RelatorioOSBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.DS_ControleDeEstoque = new ControleDeEstoque.DS_ControleDeEstoque();
            this.reportViewerFolhaA4 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.RelatorioOSTableAdapter = new ControleDeEstoque.DS_ControleDeEstoqueTableAdapters.RelatorioOSTableAdapter();
            this.tblEmpresaTableAdapter = new ControleDeEstoque.DS_ControleDeEstoqueTableAdapters.tblEmpresaTableAdapter();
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
            this.reportViewerFolhaA4.Location = new System.Drawing.Point(4, 47);
            this.reportViewerFolhaA4.Name = "reportViewerFolhaA4";
            this.reportViewerFolhaA4.Size = new System.Drawing.Size(845, 407);
            this.reportViewerFolhaA4.TabIndex = 0;
            // 
            // RelatorioOSTableAdapter
            // 
            this.RelatorioOSTableAdapter.ClearBeforeFill = true;
            // 
            // tblEmpresaTableAdapter
            // 
            this.tblEmpresaTableAdapter.ClearBeforeFill = true;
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
            // frmModeloImpressaoOS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(854, 458);
            this.Controls.Add(this.btnEnviarWhats);
            this.Controls.Add(this.reportViewerFolhaA4);
            this.MaximumSize = new System.Drawing.Size(1920, 1080);
            this.MinimizeBox = false;
            this.Name = "frmModeloImpressaoOS";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            ((System.ComponentModel.ISupportInitialize)(this.RelatorioOSBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_ControleDeEstoque)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        protected Microsoft.Reporting.WinForms.ReportViewer reportViewerFolhaA4;
        protected System.Windows.Forms.BindingSource RelatorioOSBindingSource;
        protected DS_ControleDeEstoque DS_ControleDeEstoque;
        protected DS_ControleDeEstoqueTableAdapters.RelatorioOSTableAdapter RelatorioOSTableAdapter;
        protected DS_ControleDeEstoqueTableAdapters.tblEmpresaTableAdapter tblEmpresaTableAdapter;
        protected System.Windows.Forms.Button btnEnviarWhats;
    }
}
