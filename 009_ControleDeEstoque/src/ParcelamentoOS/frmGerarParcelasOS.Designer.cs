namespace ControleDeEstoque.ParcelamentoOS
{
    partial class frmGerarParcelasOS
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
            this.lblResumo = new System.Windows.Forms.Label();
            this.lblNParcelas = new System.Windows.Forms.Label();
            this.cbNParcelas = new System.Windows.Forms.ComboBox();
            this.lblPrimeira = new System.Windows.Forms.Label();
            this.dtPrimeiraParcela = new System.Windows.Forms.DateTimePicker();
            this.btnGerar = new System.Windows.Forms.Button();
            this.dgvParcelas = new System.Windows.Forms.DataGridView();
            this.colParcela = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVencimento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnSalvar = new System.Windows.Forms.Button();
            this.btnCancelar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvParcelas)).BeginInit();
            this.SuspendLayout();
            // 
            // lblResumo
            // 
            this.lblResumo.Location = new System.Drawing.Point(12, 9);
            this.lblResumo.Name = "lblResumo";
            this.lblResumo.Size = new System.Drawing.Size(560, 36);
            // 
            // lblNParcelas
            // 
            this.lblNParcelas.AutoSize = true;
            this.lblNParcelas.Location = new System.Drawing.Point(12, 55);
            this.lblNParcelas.Name = "lblNParcelas";
            this.lblNParcelas.Text = "Parcelas:";
            // 
            // cbNParcelas
            // 
            this.cbNParcelas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbNParcelas.Location = new System.Drawing.Point(70, 52);
            this.cbNParcelas.Name = "cbNParcelas";
            this.cbNParcelas.Size = new System.Drawing.Size(60, 21);
            this.cbNParcelas.TabIndex = 0;
            // 
            // lblPrimeira
            // 
            this.lblPrimeira.AutoSize = true;
            this.lblPrimeira.Location = new System.Drawing.Point(145, 55);
            this.lblPrimeira.Name = "lblPrimeira";
            this.lblPrimeira.Text = "1º Vencimento:";
            // 
            // dtPrimeiraParcela
            // 
            this.dtPrimeiraParcela.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtPrimeiraParcela.Location = new System.Drawing.Point(235, 52);
            this.dtPrimeiraParcela.Name = "dtPrimeiraParcela";
            this.dtPrimeiraParcela.Size = new System.Drawing.Size(110, 20);
            this.dtPrimeiraParcela.TabIndex = 1;
            // 
            // btnGerar
            // 
            this.btnGerar.Location = new System.Drawing.Point(360, 48);
            this.btnGerar.Name = "btnGerar";
            this.btnGerar.Size = new System.Drawing.Size(100, 28);
            this.btnGerar.TabIndex = 2;
            this.btnGerar.Text = "Gerar Parcelas";
            this.btnGerar.Click += new System.EventHandler(this.btnGerar_Click);
            // 
            // dgvParcelas
            // 
            this.dgvParcelas.AllowUserToAddRows = false;
            this.dgvParcelas.AllowUserToDeleteRows = false;
            this.dgvParcelas.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvParcelas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.colParcela, this.colVencimento, this.colValor });
            this.dgvParcelas.Location = new System.Drawing.Point(12, 85);
            this.dgvParcelas.Name = "dgvParcelas";
            this.dgvParcelas.ReadOnly = true;
            this.dgvParcelas.RowHeadersVisible = false;
            this.dgvParcelas.Size = new System.Drawing.Size(560, 220);
            // 
            // colParcela
            // 
            this.colParcela.HeaderText = "Parcela";
            this.colParcela.Name = "colParcela";
            // 
            // colVencimento
            // 
            this.colVencimento.HeaderText = "Vencimento";
            this.colVencimento.Name = "colVencimento";
            // 
            // colValor
            // 
            this.colValor.HeaderText = "Valor (R$)";
            this.colValor.Name = "colValor";
            // 
            // btnSalvar
            // 
            this.btnSalvar.Location = new System.Drawing.Point(372, 315);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(95, 28);
            this.btnSalvar.TabIndex = 3;
            this.btnSalvar.Text = "Salvar";
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(477, 315);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(95, 28);
            this.btnCancelar.TabIndex = 4;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // frmGerarParcelasOS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 355);
            this.Controls.Add(this.lblResumo);
            this.Controls.Add(this.lblNParcelas);
            this.Controls.Add(this.cbNParcelas);
            this.Controls.Add(this.lblPrimeira);
            this.Controls.Add(this.dtPrimeiraParcela);
            this.Controls.Add(this.btnGerar);
            this.Controls.Add(this.dgvParcelas);
            this.Controls.Add(this.btnSalvar);
            this.Controls.Add(this.btnCancelar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmGerarParcelasOS";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Parcelamento da Ordem de Serviço";
            ((System.ComponentModel.ISupportInitialize)(this.dgvParcelas)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblResumo;
        private System.Windows.Forms.Label lblNParcelas;
        private System.Windows.Forms.ComboBox cbNParcelas;
        private System.Windows.Forms.Label lblPrimeira;
        private System.Windows.Forms.DateTimePicker dtPrimeiraParcela;
        private System.Windows.Forms.Button btnGerar;
        private System.Windows.Forms.DataGridView dgvParcelas;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParcela;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVencimento;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValor;
        private System.Windows.Forms.Button btnSalvar;
        private System.Windows.Forms.Button btnCancelar;
    }
}
