namespace ControleDeEstoque
{
    partial class frmOrcamentoOS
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource2 = new Microsoft.Reporting.WinForms.ReportDataSource();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOrcamentoOS));
            this.OrcamentoVendaTempBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.OrcamentoVendaTempPBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.dS_ControleDeEstoque = new ControleDeEstoque.DS_ControleDeEstoque();
            this.CabecalhoRelatorioBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.OrcamentoVendaTempBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OrcamentoVendaTempPBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_ControleDeEstoque)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CabecalhoRelatorioBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // OrcamentoVendaTempBindingSource
            // 
            this.OrcamentoVendaTempBindingSource.DataSource = typeof(ControleDeEstoque.OrcamentoVendaTemp);
            // 
            // OrcamentoVendaTempPBindingSource
            // 
            this.OrcamentoVendaTempPBindingSource.DataMember = "OrcamentoVendaTempP";
            // 
            // reportViewer1
            // 
            this.reportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportViewer1.DocumentMapWidth = 53;
            reportDataSource1.Name = "DataSet1";
            reportDataSource1.Value = this.OrcamentoVendaTempBindingSource;
            reportDataSource2.Name = "DataSet2";
            reportDataSource2.Value = this.OrcamentoVendaTempPBindingSource;
            this.reportViewer1.LocalReport.DataSources.Add(reportDataSource1);
            this.reportViewer1.LocalReport.DataSources.Add(reportDataSource2);
            this.reportViewer1.LocalReport.ReportEmbeddedResource = "ControleDeEstoque.OS_Avulsa.OrcamentoOSAvulsaA4.rdlc";
            this.reportViewer1.Location = new System.Drawing.Point(0, 0);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new System.Drawing.Size(854, 386);
            this.reportViewer1.TabIndex = 0;
            this.reportViewer1.Load += new System.EventHandler(this.reportViewer1_Load);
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
            // frmOrcamentoOS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(854, 386);
            this.Controls.Add(this.reportViewer1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmOrcamentoOS";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Orçamento de Ordem de Serviço";
            this.Load += new System.EventHandler(this.frmTesteCupom_Load);
            ((System.ComponentModel.ISupportInitialize)(this.OrcamentoVendaTempBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OrcamentoVendaTempPBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_ControleDeEstoque)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CabecalhoRelatorioBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public Microsoft.Reporting.WinForms.ReportViewer reportViewer1;
        private System.Windows.Forms.BindingSource OrcamentoVendaTempBindingSource;
        private DS_ControleDeEstoque dS_ControleDeEstoque;
        private System.Windows.Forms.BindingSource OrcamentoVendaTempPBindingSource;
        private System.Windows.Forms.BindingSource CabecalhoRelatorioBindingSource;
    }
}
