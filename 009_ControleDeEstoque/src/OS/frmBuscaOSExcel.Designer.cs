namespace ControleDeEstoque.OS
{
    partial class frmBuscaOSExcel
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
            this.dgvDadosGeral = new System.Windows.Forms.DataGridView();
            this.dgvDadosServicos = new System.Windows.Forms.DataGridView();
            this.dgvDadosPecas = new System.Windows.Forms.DataGridView();
            this.btnBusca = new System.Windows.Forms.Button();
            this.dtDataFinal = new System.Windows.Forms.DateTimePicker();
            this.dtDataInicio = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.dtSuporte = new System.Windows.Forms.DateTimePicker();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDadosGeral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDadosServicos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDadosPecas)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvDadosGeral
            // 
            this.dgvDadosGeral.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvDadosGeral.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDadosGeral.Location = new System.Drawing.Point(11, 69);
            this.dgvDadosGeral.Margin = new System.Windows.Forms.Padding(4);
            this.dgvDadosGeral.Name = "dgvDadosGeral";
            this.dgvDadosGeral.Size = new System.Drawing.Size(986, 188);
            this.dgvDadosGeral.TabIndex = 0;
            // 
            // dgvDadosServicos
            // 
            this.dgvDadosServicos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.dgvDadosServicos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDadosServicos.Location = new System.Drawing.Point(11, 265);
            this.dgvDadosServicos.Margin = new System.Windows.Forms.Padding(4);
            this.dgvDadosServicos.Name = "dgvDadosServicos";
            this.dgvDadosServicos.Size = new System.Drawing.Size(604, 284);
            this.dgvDadosServicos.TabIndex = 1;
            // 
            // dgvDadosPecas
            // 
            this.dgvDadosPecas.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvDadosPecas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDadosPecas.Location = new System.Drawing.Point(623, 265);
            this.dgvDadosPecas.Margin = new System.Windows.Forms.Padding(4);
            this.dgvDadosPecas.Name = "dgvDadosPecas";
            this.dgvDadosPecas.Size = new System.Drawing.Size(375, 284);
            this.dgvDadosPecas.TabIndex = 2;
            // 
            // btnBusca
            // 
            this.btnBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(60)))));
            this.btnBusca.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBusca.FlatAppearance.BorderSize = 0;
            this.btnBusca.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(150)))), ((int)(((byte)(136)))));
            this.btnBusca.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBusca.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBusca.ForeColor = System.Drawing.Color.White;
            this.btnBusca.Location = new System.Drawing.Point(378, 35);
            this.btnBusca.Margin = new System.Windows.Forms.Padding(4);
            this.btnBusca.Name = "btnBusca";
            this.btnBusca.Size = new System.Drawing.Size(90, 26);
            this.btnBusca.TabIndex = 76;
            this.btnBusca.Text = "Buscar ...";
            this.btnBusca.UseVisualStyleBackColor = false;
            this.btnBusca.Click += new System.EventHandler(this.btnBusca_Click);
            // 
            // dtDataFinal
            // 
            this.dtDataFinal.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.dtDataFinal.CalendarMonthBackground = System.Drawing.Color.Navy;
            this.dtDataFinal.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtDataFinal.CustomFormat = "";
            this.dtDataFinal.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtDataFinal.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtDataFinal.Location = new System.Drawing.Point(198, 35);
            this.dtDataFinal.Margin = new System.Windows.Forms.Padding(4);
            this.dtDataFinal.Name = "dtDataFinal";
            this.dtDataFinal.Size = new System.Drawing.Size(172, 26);
            this.dtDataFinal.TabIndex = 75;
            // 
            // dtDataInicio
            // 
            this.dtDataInicio.CalendarFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtDataInicio.CalendarForeColor = System.Drawing.Color.White;
            this.dtDataInicio.CalendarMonthBackground = System.Drawing.Color.Navy;
            this.dtDataInicio.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtDataInicio.CalendarTitleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.dtDataInicio.CustomFormat = "";
            this.dtDataInicio.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtDataInicio.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtDataInicio.Location = new System.Drawing.Point(11, 35);
            this.dtDataInicio.Margin = new System.Windows.Forms.Padding(4);
            this.dtDataInicio.Name = "dtDataInicio";
            this.dtDataInicio.Size = new System.Drawing.Size(172, 26);
            this.dtDataInicio.TabIndex = 74;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 12);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 18);
            this.label1.TabIndex = 77;
            this.label1.Text = "Data Inicial";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(198, 12);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(74, 18);
            this.label2.TabIndex = 78;
            this.label2.Text = "Data Final";
            // 
            // dtSuporte
            // 
            this.dtSuporte.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtSuporte.Location = new System.Drawing.Point(339, 4);
            this.dtSuporte.Name = "dtSuporte";
            this.dtSuporte.Size = new System.Drawing.Size(31, 24);
            this.dtSuporte.TabIndex = 79;
            this.dtSuporte.Visible = false;
            // 
            // frmBuscaOSExcel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 561);
            this.Controls.Add(this.dtSuporte);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnBusca);
            this.Controls.Add(this.dtDataFinal);
            this.Controls.Add(this.dtDataInicio);
            this.Controls.Add(this.dgvDadosPecas);
            this.Controls.Add(this.dgvDadosServicos);
            this.Controls.Add(this.dgvDadosGeral);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MinimumSize = new System.Drawing.Size(1024, 600);
            this.Name = "frmBuscaOSExcel";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "::  Busca OS - Exportar para Excel  ::";
            ((System.ComponentModel.ISupportInitialize)(this.dgvDadosGeral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDadosServicos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDadosPecas)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvDadosGeral;
        private System.Windows.Forms.DataGridView dgvDadosServicos;
        private System.Windows.Forms.DataGridView dgvDadosPecas;
        private System.Windows.Forms.Button btnBusca;
        internal System.Windows.Forms.DateTimePicker dtDataFinal;
        internal System.Windows.Forms.DateTimePicker dtDataInicio;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtSuporte;
    }
}
