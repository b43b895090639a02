namespace ControleDeEstoque
{
    partial class frmRelatorioDefeitoSolucao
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRelatorioDefeitoSolucao));
            this.RelDefeitosSolucoesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.DS_ControleDeEstoque = new ControleDeEstoque.DS_ControleDeEstoque();
            this.tblEmpresaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.txtPalavraProcurada = new System.Windows.Forms.TextBox();
            this.rVDefeitoSolucoes = new Microsoft.Reporting.WinForms.ReportViewer();
            this.RelDefeitosSolucoesTableAdapter = new ControleDeEstoque.DS_ControleDeEstoqueTableAdapters.RelDefeitosSolucoesTableAdapter();
            this.tblEmpresaTableAdapter = new ControleDeEstoque.DS_ControleDeEstoqueTableAdapters.tblEmpresaTableAdapter();
            this.rbBuscaDefeito = new System.Windows.Forms.RadioButton();
            this.rbSolucao = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnListar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.RelDefeitosSolucoesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_ControleDeEstoque)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblEmpresaBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // RelDefeitosSolucoesBindingSource
            // 
            this.RelDefeitosSolucoesBindingSource.DataMember = "RelDefeitosSolucoes";
            this.RelDefeitosSolucoesBindingSource.DataSource = this.DS_ControleDeEstoque;
            // 
            // DS_ControleDeEstoque
            // 
            this.DS_ControleDeEstoque.DataSetName = "DS_ControleDeEstoque";
            this.DS_ControleDeEstoque.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // tblEmpresaBindingSource
            // 
            this.tblEmpresaBindingSource.DataMember = "tblEmpresa";
            this.tblEmpresaBindingSource.DataSource = this.DS_ControleDeEstoque;
            // 
            // txtPalavraProcurada
            // 
            this.txtPalavraProcurada.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtPalavraProcurada.Enabled = false;
            this.txtPalavraProcurada.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPalavraProcurada.Location = new System.Drawing.Point(8, 39);
            this.txtPalavraProcurada.Name = "txtPalavraProcurada";
            this.txtPalavraProcurada.Size = new System.Drawing.Size(515, 22);
            this.txtPalavraProcurada.TabIndex = 1;
            this.txtPalavraProcurada.TextChanged += new System.EventHandler(this.txtPalavraProcurada_TextChanged);
            // 
            // rVDefeitoSolucoes
            // 
            this.rVDefeitoSolucoes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            reportDataSource1.Name = "DataSetCaixa";
            reportDataSource1.Value = this.RelDefeitosSolucoesBindingSource;
            reportDataSource2.Name = "DataSet1";
            reportDataSource2.Value = this.tblEmpresaBindingSource;
            this.rVDefeitoSolucoes.LocalReport.DataSources.Add(reportDataSource1);
            this.rVDefeitoSolucoes.LocalReport.DataSources.Add(reportDataSource2);
            this.rVDefeitoSolucoes.LocalReport.ReportEmbeddedResource = "ControleDeEstoque.Relatorios.relDefeitosSolucoes.rdlc";
            this.rVDefeitoSolucoes.Location = new System.Drawing.Point(8, 72);
            this.rVDefeitoSolucoes.Name = "rVDefeitoSolucoes";
            this.rVDefeitoSolucoes.Size = new System.Drawing.Size(924, 316);
            this.rVDefeitoSolucoes.TabIndex = 2;
            // 
            // RelDefeitosSolucoesTableAdapter
            // 
            this.RelDefeitosSolucoesTableAdapter.ClearBeforeFill = true;
            // 
            // tblEmpresaTableAdapter
            // 
            this.tblEmpresaTableAdapter.ClearBeforeFill = true;
            // 
            // rbBuscaDefeito
            // 
            this.rbBuscaDefeito.AutoSize = true;
            this.rbBuscaDefeito.Checked = true;
            this.rbBuscaDefeito.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbBuscaDefeito.Location = new System.Drawing.Point(12, 13);
            this.rbBuscaDefeito.Name = "rbBuscaDefeito";
            this.rbBuscaDefeito.Size = new System.Drawing.Size(230, 20);
            this.rbBuscaDefeito.TabIndex = 3;
            this.rbBuscaDefeito.TabStop = true;
            this.rbBuscaDefeito.Text = "Pesquisar por Defeito Reclamado";
            this.rbBuscaDefeito.UseVisualStyleBackColor = true;
            this.rbBuscaDefeito.CheckedChanged += new System.EventHandler(this.rbBuscaDefeito_CheckedChanged);
            // 
            // rbSolucao
            // 
            this.rbSolucao.AutoSize = true;
            this.rbSolucao.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSolucao.Location = new System.Drawing.Point(308, 13);
            this.rbSolucao.Name = "rbSolucao";
            this.rbSolucao.Size = new System.Drawing.Size(215, 20);
            this.rbSolucao.TabIndex = 4;
            this.rbSolucao.Text = "Pesquisar por Solução Técnica";
            this.rbSolucao.UseVisualStyleBackColor = true;
            this.rbSolucao.CheckedChanged += new System.EventHandler(this.rbSolucao_CheckedChanged);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(60)))));
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 394);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(940, 10);
            this.panel1.TabIndex = 88;
            // 
            // btnListar
            // 
            this.btnListar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnListar.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnListar.Location = new System.Drawing.Point(529, 35);
            this.btnListar.Name = "btnListar";
            this.btnListar.Size = new System.Drawing.Size(75, 31);
            this.btnListar.TabIndex = 89;
            this.btnListar.Text = "Listar";
            this.btnListar.UseVisualStyleBackColor = true;
            this.btnListar.Click += new System.EventHandler(this.btnListar_Click);
            // 
            // frmRelatorioDefeitoSolucao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(219)))), ((int)(((byte)(233)))));
            this.ClientSize = new System.Drawing.Size(940, 404);
            this.Controls.Add(this.btnListar);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.rbSolucao);
            this.Controls.Add(this.rbBuscaDefeito);
            this.Controls.Add(this.rVDefeitoSolucoes);
            this.Controls.Add(this.txtPalavraProcurada);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(1920, 1080);
            this.MinimizeBox = false;
            this.Name = "frmRelatorioDefeitoSolucao";
            this.Text = "OS System | Relatório de Defeitos e Soluções";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmRelatorioDefeitoSolucao_Load);
            ((System.ComponentModel.ISupportInitialize)(this.RelDefeitosSolucoesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_ControleDeEstoque)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblEmpresaBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TextBox txtPalavraProcurada;
        private Microsoft.Reporting.WinForms.ReportViewer rVDefeitoSolucoes;
        private System.Windows.Forms.BindingSource RelDefeitosSolucoesBindingSource;
        private DS_ControleDeEstoque DS_ControleDeEstoque;
        private System.Windows.Forms.BindingSource tblEmpresaBindingSource;
        private ControleDeEstoque.DS_ControleDeEstoqueTableAdapters.RelDefeitosSolucoesTableAdapter RelDefeitosSolucoesTableAdapter;
        private ControleDeEstoque.DS_ControleDeEstoqueTableAdapters.tblEmpresaTableAdapter tblEmpresaTableAdapter;
        private System.Windows.Forms.RadioButton rbBuscaDefeito;
        private System.Windows.Forms.RadioButton rbSolucao;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnListar;
    }
}
