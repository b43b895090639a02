namespace ControleDeEstoque
{
    partial class frmEntradaEmBranco
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte do Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEntradaEmBranco));
            this.tblEmpresaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.DS_ControleDeEstoque = new ControleDeEstoque.DS_ControleDeEstoque();
            this.reportViewerFolhaA4 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.tblEmpresaTableAdapter = new ControleDeEstoque.DS_ControleDeEstoqueTableAdapters.tblEmpresaTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.tblEmpresaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_ControleDeEstoque)).BeginInit();
            this.SuspendLayout();
            // 
            // tblEmpresaBindingSource
            // 
            this.tblEmpresaBindingSource.DataMember = "tblEmpresa";
            this.tblEmpresaBindingSource.DataSource = this.DS_ControleDeEstoque;
            // 
            // DS_ControleDeEstoque
            // 
            this.DS_ControleDeEstoque.DataSetName = "DS_ControleDeEstoque";
            this.DS_ControleDeEstoque.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // reportViewerFolhaA4
            // 
            this.reportViewerFolhaA4.Dock = System.Windows.Forms.DockStyle.Fill;
            reportDataSource1.Name = "DataSet1";
            reportDataSource1.Value = this.tblEmpresaBindingSource;
            this.reportViewerFolhaA4.LocalReport.DataSources.Add(reportDataSource1);
            this.reportViewerFolhaA4.LocalReport.ReportEmbeddedResource = "ControleDeEstoque.OS_Relatorio_A4.entradaEmBranco.rdlc";
            this.reportViewerFolhaA4.Location = new System.Drawing.Point(0, 0);
            this.reportViewerFolhaA4.Name = "reportViewerFolhaA4";
            this.reportViewerFolhaA4.Size = new System.Drawing.Size(854, 458);
            this.reportViewerFolhaA4.TabIndex = 0;
            // 
            // tblEmpresaTableAdapter
            // 
            this.tblEmpresaTableAdapter.ClearBeforeFill = true;
            // 
            // frmEntradaEmBranco
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(854, 458);
            this.Controls.Add(this.reportViewerFolhaA4);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(1920, 1080);
            this.MinimizeBox = false;
            this.Name = "frmEntradaEmBranco";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ordem de Serviço / Entrada (Ordem de serviço sem dados, somente para impressão)";
            this.Load += new System.EventHandler(this.frmRelatorioOS_FolhaA4_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tblEmpresaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_ControleDeEstoque)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Microsoft.Reporting.WinForms.ReportViewer reportViewerFolhaA4;
        private System.Windows.Forms.BindingSource tblEmpresaBindingSource;
        private DS_ControleDeEstoque DS_ControleDeEstoque;
        private DS_ControleDeEstoqueTableAdapters.tblEmpresaTableAdapter tblEmpresaTableAdapter;
    }
}
