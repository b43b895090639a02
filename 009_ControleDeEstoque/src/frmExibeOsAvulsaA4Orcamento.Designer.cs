namespace ControleDeEstoque
{
    partial class frmExibeOsAvulsaA4Orcamento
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
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource2 = new Microsoft.Reporting.WinForms.ReportDataSource();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmExibeOsAvulsaA4Orcamento));
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.lblNomeFantasia = new System.Windows.Forms.Label();
            this.lblCNPJOrcVenda = new System.Windows.Forms.Label();
            this.lblEnderecoOrcVenda = new System.Windows.Forms.Label();
            this.lblNumeroOrcVenda = new System.Windows.Forms.Label();
            this.lblCidadeOrcVenda = new System.Windows.Forms.Label();
            this.lblUfOrcVenda = new System.Windows.Forms.Label();
            this.lblCepOrcVenda = new System.Windows.Forms.Label();
            this.lblCelularOrcVenda = new System.Windows.Forms.Label();
            this.lblTelefoneOrcVenda = new System.Windows.Forms.Label();
            this.lblSiteOrcVenda = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // reportViewer1
            // 
            this.reportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            reportDataSource1.Name = "DataSet1";
            reportDataSource2.Name = "DataSet2";
            this.reportViewer1.LocalReport.DataSources.Add(reportDataSource1);
            this.reportViewer1.LocalReport.DataSources.Add(reportDataSource2);
            this.reportViewer1.LocalReport.ReportEmbeddedResource = "ControleDeEstoque.OS_Avulsa.OrcamentoOSAvulsaA4.rdlc";
            this.reportViewer1.Location = new System.Drawing.Point(0, 0);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new System.Drawing.Size(626, 386);
            this.reportViewer1.TabIndex = 0;
            // 
            // lblNomeFantasia
            // 
            this.lblNomeFantasia.AutoSize = true;
            this.lblNomeFantasia.ForeColor = System.Drawing.SystemColors.Control;
            this.lblNomeFantasia.Location = new System.Drawing.Point(14, 14);
            this.lblNomeFantasia.Name = "lblNomeFantasia";
            this.lblNomeFantasia.Size = new System.Drawing.Size(35, 13);
            this.lblNomeFantasia.TabIndex = 2;
            this.lblNomeFantasia.Text = "label1";
            // 
            // lblCNPJOrcVenda
            // 
            this.lblCNPJOrcVenda.AutoSize = true;
            this.lblCNPJOrcVenda.ForeColor = System.Drawing.SystemColors.Control;
            this.lblCNPJOrcVenda.Location = new System.Drawing.Point(14, 42);
            this.lblCNPJOrcVenda.Name = "lblCNPJOrcVenda";
            this.lblCNPJOrcVenda.Size = new System.Drawing.Size(35, 13);
            this.lblCNPJOrcVenda.TabIndex = 3;
            this.lblCNPJOrcVenda.Text = "label1";
            // 
            // lblEnderecoOrcVenda
            // 
            this.lblEnderecoOrcVenda.AutoSize = true;
            this.lblEnderecoOrcVenda.ForeColor = System.Drawing.SystemColors.Control;
            this.lblEnderecoOrcVenda.Location = new System.Drawing.Point(14, 70);
            this.lblEnderecoOrcVenda.Name = "lblEnderecoOrcVenda";
            this.lblEnderecoOrcVenda.Size = new System.Drawing.Size(35, 13);
            this.lblEnderecoOrcVenda.TabIndex = 4;
            this.lblEnderecoOrcVenda.Text = "label1";
            // 
            // lblNumeroOrcVenda
            // 
            this.lblNumeroOrcVenda.AutoSize = true;
            this.lblNumeroOrcVenda.ForeColor = System.Drawing.SystemColors.Control;
            this.lblNumeroOrcVenda.Location = new System.Drawing.Point(14, 98);
            this.lblNumeroOrcVenda.Name = "lblNumeroOrcVenda";
            this.lblNumeroOrcVenda.Size = new System.Drawing.Size(35, 13);
            this.lblNumeroOrcVenda.TabIndex = 5;
            this.lblNumeroOrcVenda.Text = "label1";
            // 
            // lblCidadeOrcVenda
            // 
            this.lblCidadeOrcVenda.AutoSize = true;
            this.lblCidadeOrcVenda.ForeColor = System.Drawing.SystemColors.Control;
            this.lblCidadeOrcVenda.Location = new System.Drawing.Point(14, 123);
            this.lblCidadeOrcVenda.Name = "lblCidadeOrcVenda";
            this.lblCidadeOrcVenda.Size = new System.Drawing.Size(35, 13);
            this.lblCidadeOrcVenda.TabIndex = 6;
            this.lblCidadeOrcVenda.Text = "label1";
            // 
            // lblUfOrcVenda
            // 
            this.lblUfOrcVenda.AutoSize = true;
            this.lblUfOrcVenda.ForeColor = System.Drawing.SystemColors.Control;
            this.lblUfOrcVenda.Location = new System.Drawing.Point(14, 148);
            this.lblUfOrcVenda.Name = "lblUfOrcVenda";
            this.lblUfOrcVenda.Size = new System.Drawing.Size(35, 13);
            this.lblUfOrcVenda.TabIndex = 7;
            this.lblUfOrcVenda.Text = "label1";
            // 
            // lblCepOrcVenda
            // 
            this.lblCepOrcVenda.AutoSize = true;
            this.lblCepOrcVenda.ForeColor = System.Drawing.SystemColors.Control;
            this.lblCepOrcVenda.Location = new System.Drawing.Point(14, 174);
            this.lblCepOrcVenda.Name = "lblCepOrcVenda";
            this.lblCepOrcVenda.Size = new System.Drawing.Size(35, 13);
            this.lblCepOrcVenda.TabIndex = 8;
            this.lblCepOrcVenda.Text = "label1";
            // 
            // lblCelularOrcVenda
            // 
            this.lblCelularOrcVenda.AutoSize = true;
            this.lblCelularOrcVenda.ForeColor = System.Drawing.SystemColors.Control;
            this.lblCelularOrcVenda.Location = new System.Drawing.Point(14, 199);
            this.lblCelularOrcVenda.Name = "lblCelularOrcVenda";
            this.lblCelularOrcVenda.Size = new System.Drawing.Size(35, 13);
            this.lblCelularOrcVenda.TabIndex = 9;
            this.lblCelularOrcVenda.Text = "label1";
            // 
            // lblTelefoneOrcVenda
            // 
            this.lblTelefoneOrcVenda.AutoSize = true;
            this.lblTelefoneOrcVenda.ForeColor = System.Drawing.SystemColors.Control;
            this.lblTelefoneOrcVenda.Location = new System.Drawing.Point(14, 223);
            this.lblTelefoneOrcVenda.Name = "lblTelefoneOrcVenda";
            this.lblTelefoneOrcVenda.Size = new System.Drawing.Size(35, 13);
            this.lblTelefoneOrcVenda.TabIndex = 10;
            this.lblTelefoneOrcVenda.Text = "label1";
            // 
            // lblSiteOrcVenda
            // 
            this.lblSiteOrcVenda.AutoSize = true;
            this.lblSiteOrcVenda.ForeColor = System.Drawing.SystemColors.Control;
            this.lblSiteOrcVenda.Location = new System.Drawing.Point(14, 246);
            this.lblSiteOrcVenda.Name = "lblSiteOrcVenda";
            this.lblSiteOrcVenda.Size = new System.Drawing.Size(35, 13);
            this.lblSiteOrcVenda.TabIndex = 11;
            this.lblSiteOrcVenda.Text = "label1";
            // 
            // frmExibeOsAvulsaA4Orcamento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(626, 386);
            this.Controls.Add(this.reportViewer1);
            this.Controls.Add(this.lblSiteOrcVenda);
            this.Controls.Add(this.lblTelefoneOrcVenda);
            this.Controls.Add(this.lblCelularOrcVenda);
            this.Controls.Add(this.lblCepOrcVenda);
            this.Controls.Add(this.lblUfOrcVenda);
            this.Controls.Add(this.lblCidadeOrcVenda);
            this.Controls.Add(this.lblNumeroOrcVenda);
            this.Controls.Add(this.lblEnderecoOrcVenda);
            this.Controls.Add(this.lblCNPJOrcVenda);
            this.Controls.Add(this.lblNomeFantasia);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmExibeOsAvulsaA4Orcamento";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ordem de Serviço Avulsa - Orçamento";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmTesteCupom_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public Microsoft.Reporting.WinForms.ReportViewer reportViewer1;
        private System.Windows.Forms.Label lblNomeFantasia;
        private System.Windows.Forms.Label lblCNPJOrcVenda;
        private System.Windows.Forms.Label lblEnderecoOrcVenda;
        private System.Windows.Forms.Label lblNumeroOrcVenda;
        private System.Windows.Forms.Label lblCidadeOrcVenda;
        private System.Windows.Forms.Label lblUfOrcVenda;
        private System.Windows.Forms.Label lblCepOrcVenda;
        private System.Windows.Forms.Label lblCelularOrcVenda;
        private System.Windows.Forms.Label lblTelefoneOrcVenda;
        private System.Windows.Forms.Label lblSiteOrcVenda;
    }
}
