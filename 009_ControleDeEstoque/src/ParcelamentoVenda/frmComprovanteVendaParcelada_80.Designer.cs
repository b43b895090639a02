namespace ControleDeEstoque.ParcelamentoVenda
{
    partial class frmComprovanteVendaParcelada_80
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
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource2 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource3 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource4 = new Microsoft.Reporting.WinForms.ReportDataSource();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmComprovanteVendaParcelada_80));
            this.comprovanteVenA4BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsReportNew = new dsReportNew();
            this.comprovanteItensVenBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.CabecalhoReportBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.parcelasVendaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            ((System.ComponentModel.ISupportInitialize)(this.comprovanteVenA4BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsReportNew)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comprovanteItensVenBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CabecalhoReportBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.parcelasVendaBindingSource)).BeginInit();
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
            // reportViewer1
            // 
            this.reportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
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
            this.reportViewer1.LocalReport.ReportEmbeddedResource = "ControleDeEstoque.ParcelamentoVenda.rdlcComprovanteVendaParcelada_80.rdlc";
            this.reportViewer1.Location = new System.Drawing.Point(0, 0);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new System.Drawing.Size(504, 458);
            this.reportViewer1.TabIndex = 0;
            // 
            // frmComprovanteVendaParcelada_80
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(504, 458);
            this.Controls.Add(this.reportViewer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmComprovanteVendaParcelada_80";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "::  Comprovante de Venda  ::";
            this.Load += new System.EventHandler(this.frmComprovanteVenda_a4_Load);
            ((System.ComponentModel.ISupportInitialize)(this.comprovanteVenA4BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsReportNew)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comprovanteItensVenBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CabecalhoReportBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.parcelasVendaBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Microsoft.Reporting.WinForms.ReportViewer reportViewer1;
        private System.Windows.Forms.BindingSource comprovanteVenA4BindingSource;
        private dsReportNew dsReportNew;
        private System.Windows.Forms.BindingSource comprovanteItensVenBindingSource;
        private System.Windows.Forms.BindingSource CabecalhoReportBindingSource;
        private System.Windows.Forms.BindingSource parcelasVendaBindingSource;
    }
}
