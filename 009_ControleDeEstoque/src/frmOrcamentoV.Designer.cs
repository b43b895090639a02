namespace ControleDeEstoque
{
    partial class frmOrcamentoV
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public Microsoft.Reporting.WinForms.ReportViewer reportViewer1;
        private System.Windows.Forms.BindingSource OrcamentoVendaTempBindingSource;
        private DS_ControleDeEstoque dS_ControleDeEstoque;
        private System.Windows.Forms.BindingSource CabecalhoRelatorioBindingSource;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOrcamentoV));
            this.OrcamentoVendaTempBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.dS_ControleDeEstoque = new DS_ControleDeEstoque();
            this.CabecalhoRelatorioBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.OrcamentoVendaTempBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_ControleDeEstoque)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CabecalhoRelatorioBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // OrcamentoVendaTempBindingSource
            // 
            this.OrcamentoVendaTempBindingSource.DataSource = typeof(OrcamentoVendaTemp);
            // 
            // reportViewer1
            // 
            this.reportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            reportDataSource1.Name = "DataSet1";
            reportDataSource1.Value = this.OrcamentoVendaTempBindingSource;
            this.reportViewer1.LocalReport.DataSources.Add(reportDataSource1);
            this.reportViewer1.LocalReport.ReportEmbeddedResource = "ControleDeEstoque.OrcVendaA4.rdlc";
            this.reportViewer1.Location = new System.Drawing.Point(0, 0);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new System.Drawing.Size(854, 386);
            this.reportViewer1.TabIndex = 0;
            // 
            // dS_ControleDeEstoque
            // 
            this.dS_ControleDeEstoque.DataSetName = "DS_ControleDeEstoque";
            this.dS_ControleDeEstoque.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // CabecalhoRelatorioBindingSource
            // 
            this.CabecalhoRelatorioBindingSource.DataSource = typeof(DAL.CabecalhoRelatorio);
            // 
            // frmOrcamentoV
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(854, 386);
            this.Controls.Add(this.reportViewer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(1920, 1080);
            this.MinimizeBox = false;
            this.Name = "frmOrcamentoV";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Orçamento de Venda a Vista";
            this.Load += new System.EventHandler(this.frmTesteCupom_Load);
            ((System.ComponentModel.ISupportInitialize)(this.OrcamentoVendaTempBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_ControleDeEstoque)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CabecalhoRelatorioBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
