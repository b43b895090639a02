namespace ControleDeEstoque.Relatorios
{
    partial class frmModeloRelatorio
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

        private void InitializeComponent()
        {
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.pnBusca = new System.Windows.Forms.Panel();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.Label9 = new System.Windows.Forms.Label();
            this.Label7 = new System.Windows.Forms.Label();
            this.dtInicial = new System.Windows.Forms.DateTimePicker();
            this.dtFinal = new System.Windows.Forms.DateTimePicker();
            this.cbBuscarTipo = new System.Windows.Forms.ComboBox();
            this.btnBuscar = new System.Windows.Forms.Button();
            this.pnBusca.SuspendLayout();
            this.SuspendLayout();
            // 
            // reportViewer1
            // 
            this.reportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportViewer1.Location = new System.Drawing.Point(0, 96);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.ShowBackButton = false;
            this.reportViewer1.ShowFindControls = false;
            this.reportViewer1.ShowRefreshButton = false;
            this.reportViewer1.ShowStopButton = false;
            this.reportViewer1.Size = new System.Drawing.Size(1202, 569);
            this.reportViewer1.TabIndex = 0;
            // 
            // pnBusca
            // 
            this.pnBusca.Controls.Add(this.lblTitulo);
            this.pnBusca.Controls.Add(this.Label9);
            this.pnBusca.Controls.Add(this.Label7);
            this.pnBusca.Controls.Add(this.dtInicial);
            this.pnBusca.Controls.Add(this.dtFinal);
            this.pnBusca.Controls.Add(this.cbBuscarTipo);
            this.pnBusca.Controls.Add(this.btnBuscar);
            this.pnBusca.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnBusca.Location = new System.Drawing.Point(0, 0);
            this.pnBusca.Name = "pnBusca";
            this.pnBusca.Size = new System.Drawing.Size(1202, 96);
            this.pnBusca.TabIndex = 1;
            // 
            // lblTitulo
            // 
            this.lblTitulo.AutoSize = true;
            this.lblTitulo.Font = new System.Drawing.Font("Century Gothic", 15.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.ForeColor = System.Drawing.Color.Green;
            this.lblTitulo.Location = new System.Drawing.Point(418, 16);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.TabIndex = 105;
            // 
            // Label9
            // 
            this.Label9.AutoSize = true;
            this.Label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.Label9.Location = new System.Drawing.Point(10, 49);
            this.Label9.Name = "Label9";
            this.Label9.Text = "Data Inicial";
            // 
            // Label7
            // 
            this.Label7.AutoSize = true;
            this.Label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.Label7.Location = new System.Drawing.Point(142, 49);
            this.Label7.Name = "Label7";
            this.Label7.Text = "Data Final";
            // 
            // dtInicial
            // 
            this.dtInicial.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.dtInicial.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtInicial.Location = new System.Drawing.Point(13, 68);
            this.dtInicial.Name = "dtInicial";
            this.dtInicial.Size = new System.Drawing.Size(126, 22);
            this.dtInicial.TabIndex = 92;
            // 
            // dtFinal
            // 
            this.dtFinal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.dtFinal.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtFinal.Location = new System.Drawing.Point(145, 68);
            this.dtFinal.Name = "dtFinal";
            this.dtFinal.Size = new System.Drawing.Size(126, 22);
            this.dtFinal.TabIndex = 93;
            // 
            // cbBuscarTipo
            // 
            this.cbBuscarTipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBuscarTipo.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.cbBuscarTipo.Location = new System.Drawing.Point(286, 66);
            this.cbBuscarTipo.Name = "cbBuscarTipo";
            this.cbBuscarTipo.Size = new System.Drawing.Size(209, 26);
            this.cbBuscarTipo.TabIndex = 94;
            this.cbBuscarTipo.Visible = false;
            // 
            // btnBuscar
            // 
            this.btnBuscar.BackColor = System.Drawing.Color.Green;
            this.btnBuscar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBuscar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBuscar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnBuscar.ForeColor = System.Drawing.Color.White;
            this.btnBuscar.Location = new System.Drawing.Point(501, 66);
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Size = new System.Drawing.Size(162, 26);
            this.btnBuscar.TabIndex = 101;
            this.btnBuscar.Text = "Buscar ...";
            this.btnBuscar.UseVisualStyleBackColor = false;
            this.btnBuscar.Click += new System.EventHandler(this.btnBuscar_Click);
            // 
            // frmModeloRelatorio
            // 
            this.AcceptButton = this.btnBuscar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1202, 665);
            this.Controls.Add(this.reportViewer1);
            this.Controls.Add(this.pnBusca);
            this.MaximumSize = new System.Drawing.Size(1980, 1080);
            this.MinimizeBox = false;
            this.Name = "frmModeloRelatorio";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmModeloRelatorio_Load);
            this.pnBusca.ResumeLayout(false);
            this.pnBusca.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        protected Microsoft.Reporting.WinForms.ReportViewer reportViewer1;
        protected System.Windows.Forms.Panel pnBusca;
        protected System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.Label Label9;
        private System.Windows.Forms.Label Label7;
        protected System.Windows.Forms.DateTimePicker dtInicial;
        protected System.Windows.Forms.DateTimePicker dtFinal;
        protected System.Windows.Forms.ComboBox cbBuscarTipo;
        protected System.Windows.Forms.Button btnBuscar;
    }
}
