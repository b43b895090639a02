using System;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace ControleDeEstoque
{
    public partial class frmReciboOS802
    {
        private global::System.ComponentModel.IContainer components;
        private Microsoft.Reporting.WinForms.ReportViewer reportsaidaA4;
        private System.Windows.Forms.BindingSource RelatorioOSBindingSource;
        private DS_ControleDeEstoque DS_ControleDeEstoque;
        private ControleDeEstoque.DS_ControleDeEstoqueTableAdapters.RelatorioOSTableAdapter RelatorioOSTableAdapter;




        // FORM

        private void InitializeComponent()
        {
            this.components = new global::System.ComponentModel.Container();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReciboOS802));
            this.RelatorioOSBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.DS_ControleDeEstoque = new ControleDeEstoque.DS_ControleDeEstoque();
            this.reportsaidaA4 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.RelatorioOSTableAdapter = new ControleDeEstoque.DS_ControleDeEstoqueTableAdapters.RelatorioOSTableAdapter();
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
            this.reportsaidaA4.Dock = System.Windows.Forms.DockStyle.Fill;
            reportDataSource1.Name = "DataSet1";
            reportDataSource1.Value = this.RelatorioOSBindingSource;
            this.reportsaidaA4.LocalReport.DataSources.Add(reportDataSource1);
			this.reportsaidaA4.LocalReport.ReportEmbeddedResource = "ControleDeEstoque.Cupom.ReciboOS80_2.rdlc";
            this.reportsaidaA4.Location = new System.Drawing.Point(0, 0);
            this.reportsaidaA4.Name = "reportsaidaA4";
            this.reportsaidaA4.Size = new System.Drawing.Size(444, 458);
            this.reportsaidaA4.TabIndex = 0;
            // 
            // RelatorioOSTableAdapter
            // 
            this.RelatorioOSTableAdapter.ClearBeforeFill = true;
            // 
            // frmReciboOS802
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(444, 458);
            this.Controls.Add(this.reportsaidaA4);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmReciboOS802";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " ::  Recibo de Ordem de Serviço  ::";
            this.Load += new System.EventHandler(this.frmImprimeSaidaA4_Load);
            ((System.ComponentModel.ISupportInitialize)(this.RelatorioOSBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_ControleDeEstoque)).EndInit();
            this.ResumeLayout(false);

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
