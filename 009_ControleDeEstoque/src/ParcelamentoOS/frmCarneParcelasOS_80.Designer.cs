namespace ControleDeEstoque.ParcelamentoOS
{
    partial class frmCarneParcelasOS_80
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
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource3 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource4 = new Microsoft.Reporting.WinForms.ReportDataSource();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCarneParcelasOS_80));
            this.CabecalhoReportBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.parcelasOSCarneBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsReportNew = new ControleDeEstoque.dsReportNew();
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.dS_ControleDeEstoque = new ControleDeEstoque.DS_ControleDeEstoque();
            this.tblConfGeralTableAdapter = new ControleDeEstoque.DS_ControleDeEstoqueTableAdapters.tblConfGeralTableAdapter();
            this.tblConfGeralBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.txtWatsapp = new System.Windows.Forms.TextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnConfigurar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.CabecalhoReportBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.parcelasOSCarneBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsReportNew)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_ControleDeEstoque)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblConfGeralBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // parcelasOSCarneBindingSource
            // 
            this.parcelasOSCarneBindingSource.DataMember = "ParcelasOSCarne";
            this.parcelasOSCarneBindingSource.DataSource = this.dsReportNew;
            // 
            // dsReportNew
            // 
            this.dsReportNew.DataSetName = "dsReportNew";
            this.dsReportNew.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // reportViewer1
            // 
            this.reportViewer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            reportDataSource3.Name = "DSCabecalho";
            reportDataSource3.Value = this.CabecalhoReportBindingSource;
            reportDataSource4.Name = "DSParcelas";
            reportDataSource4.Value = this.parcelasOSCarneBindingSource;
            this.reportViewer1.LocalReport.DataSources.Add(reportDataSource3);
            this.reportViewer1.LocalReport.DataSources.Add(reportDataSource4);
            this.reportViewer1.LocalReport.ReportEmbeddedResource = "ControleDeEstoque.ParcelamentoOS.CarneOSParcelada_80.rdlc";
            this.reportViewer1.Location = new System.Drawing.Point(5, 55);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new System.Drawing.Size(485, 398);
            this.reportViewer1.TabIndex = 0;
            // 
            // dS_ControleDeEstoque
            // 
            this.dS_ControleDeEstoque.DataSetName = "DS_ControleDeEstoque";
            this.dS_ControleDeEstoque.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // tblConfGeralTableAdapter
            // 
            this.tblConfGeralTableAdapter.ClearBeforeFill = true;
            // 
            // tblConfGeralBindingSource
            // 
            this.tblConfGeralBindingSource.DataMember = "tblConfGeral";
            this.tblConfGeralBindingSource.DataSource = this.dS_ControleDeEstoque;
            // 
            // txtWatsapp
            // 
            this.txtWatsapp.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtWatsapp.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblConfGeralBindingSource, "conf_whatsapp", true));
            this.txtWatsapp.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtWatsapp.ForeColor = System.Drawing.SystemColors.Control;
            this.txtWatsapp.Location = new System.Drawing.Point(286, 20);
            this.txtWatsapp.Multiline = true;
            this.txtWatsapp.Name = "txtWatsapp";
            this.txtWatsapp.ReadOnly = true;
            this.txtWatsapp.Size = new System.Drawing.Size(44, 20);
            this.txtWatsapp.TabIndex = 7;
            this.txtWatsapp.Visible = false;
            // 
            // btnConfigurar
            // 
            this.btnConfigurar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnConfigurar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnConfigurar.Image = global::ControleDeEstoque.Properties.Resources.configura_24;
            this.btnConfigurar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnConfigurar.Location = new System.Drawing.Point(361, 11);
            this.btnConfigurar.Name = "btnConfigurar";
            this.btnConfigurar.Size = new System.Drawing.Size(125, 37);
            this.btnConfigurar.TabIndex = 5;
            this.btnConfigurar.Text = "Configurar";
            this.toolTip1.SetToolTip(this.btnConfigurar, "Configurar textos editáveis");
            this.btnConfigurar.UseVisualStyleBackColor = true;
            this.btnConfigurar.Click += new System.EventHandler(this.btnConfigurar_Click);
            // 
            // frmCarneParcelasOS_80
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(495, 458);
            this.Controls.Add(this.btnConfigurar);
            this.Controls.Add(this.txtWatsapp);
            this.Controls.Add(this.reportViewer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmCarneParcelasOS_80";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "::  Controle de Parcelas | OS   ::";
            this.Load += new System.EventHandler(this.frmComprovanteVenda_a4_Load);
            ((System.ComponentModel.ISupportInitialize)(this.CabecalhoReportBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.parcelasOSCarneBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsReportNew)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_ControleDeEstoque)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblConfGeralBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Microsoft.Reporting.WinForms.ReportViewer reportViewer1;
        private System.Windows.Forms.BindingSource CabecalhoReportBindingSource;
        private DS_ControleDeEstoque dS_ControleDeEstoque;
        private DS_ControleDeEstoqueTableAdapters.tblConfGeralTableAdapter tblConfGeralTableAdapter;
        private System.Windows.Forms.BindingSource tblConfGeralBindingSource;
        public System.Windows.Forms.TextBox txtWatsapp;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.BindingSource parcelasOSCarneBindingSource;
        private dsReportNew dsReportNew;
        private System.Windows.Forms.Button btnConfigurar;
    }
}
