namespace ControleDeEstoque
{
    partial class frmPerquisaTermoResponsabilidade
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPerquisaTermoResponsabilidade));
            this.RelatorioOSBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.DS_ControleDeEstoque = new ControleDeEstoque.DS_ControleDeEstoque();
            this.reportViewerFolhaA4 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.RelatorioOSTableAdapter = new ControleDeEstoque.DS_ControleDeEstoqueTableAdapters.RelatorioOSTableAdapter();
            this.btnEditarConteudo = new System.Windows.Forms.Button();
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
            reportDataSource1.Name = "dtEmpresa";
            reportDataSource1.Value = this.RelatorioOSBindingSource;
            this.reportViewerFolhaA4.LocalReport.DataSources.Add(reportDataSource1);
            this.reportViewerFolhaA4.LocalReport.ReportEmbeddedResource = "ControleDeEstoque.Contratos.TermoResponsabilidade.rdlc";
            this.reportViewerFolhaA4.Location = new System.Drawing.Point(0, 59);
            this.reportViewerFolhaA4.Name = "reportViewerFolhaA4";
            this.reportViewerFolhaA4.Size = new System.Drawing.Size(872, 655);
            this.reportViewerFolhaA4.TabIndex = 10;
            // 
            // RelatorioOSTableAdapter
            // 
            this.RelatorioOSTableAdapter.ClearBeforeFill = true;
            // 
            // btnEditarConteudo
            // 
            this.btnEditarConteudo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEditarConteudo.BackColor = System.Drawing.SystemColors.Control;
            this.btnEditarConteudo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEditarConteudo.FlatAppearance.BorderSize = 0;
            this.btnEditarConteudo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(150)))), ((int)(((byte)(136)))));
            this.btnEditarConteudo.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnEditarConteudo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.btnEditarConteudo.ForeColor = System.Drawing.Color.Black;
            this.btnEditarConteudo.Location = new System.Drawing.Point(702, 11);
            this.btnEditarConteudo.Name = "btnEditarConteudo";
            this.btnEditarConteudo.Size = new System.Drawing.Size(170, 42);
            this.btnEditarConteudo.TabIndex = 76;
            this.btnEditarConteudo.Text = "Editar Conteúdo";
            this.btnEditarConteudo.UseVisualStyleBackColor = false;
            this.btnEditarConteudo.Click += new System.EventHandler(this.btnEditarConteudo_Click);
            // 
            // btnEnviarWhats
            // 
            this.btnEnviarWhats.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEnviarWhats.Image = global::ControleDeEstoque.Properties.Resources.wahatsapp;
            this.btnEnviarWhats.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEnviarWhats.Location = new System.Drawing.Point(227, 4);
            this.btnEnviarWhats.Name = "btnEnviarWhats";
            this.btnEnviarWhats.Size = new System.Drawing.Size(125, 37);
            this.btnEnviarWhats.TabIndex = 77;
            this.btnEnviarWhats.Text = "WhatsApp";
            this.btnEnviarWhats.UseVisualStyleBackColor = true;
            this.btnEnviarWhats.Click += new System.EventHandler(this.btnEnviarWhats_Click);
            // 
            // frmPerquisaTermoResponsabilidade
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(219)))), ((int)(((byte)(233)))));
            this.ClientSize = new System.Drawing.Size(884, 726);
            this.Controls.Add(this.btnEnviarWhats);
            this.Controls.Add(this.btnEditarConteudo);
            this.Controls.Add(this.reportViewerFolhaA4);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmPerquisaTermoResponsabilidade";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = ":: Termo de Responsabilidade ::   -  EDITE O CONTEÚDO DO TERMO DE RESPONSABILIDADE, NO MENU DE CONFIGURAÇÕES. ";
            this.Load += new System.EventHandler(this.frmRelatorioOS_FolhaA4_Load);
            ((System.ComponentModel.ISupportInitialize)(this.RelatorioOSBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_ControleDeEstoque)).EndInit();
            this.ResumeLayout(false);

        }

        private Microsoft.Reporting.WinForms.ReportViewer reportViewerFolhaA4;
        private System.Windows.Forms.BindingSource RelatorioOSBindingSource;
        private DS_ControleDeEstoque DS_ControleDeEstoque;
        private ControleDeEstoque.DS_ControleDeEstoqueTableAdapters.RelatorioOSTableAdapter RelatorioOSTableAdapter;
        private System.Windows.Forms.Button btnEditarConteudo;
        private System.Windows.Forms.Button btnEnviarWhats;
    }
}
