namespace ControleDeEstoque.Caixa
{
    partial class frmConfereCaixa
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
            this.lblPeriodo = new System.Windows.Forms.Label();
            this.dgvConferencia = new System.Windows.Forms.DataGridView();
            this.lblTotal = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvConferencia)).BeginInit();
            this.SuspendLayout();
            // 
            // lblPeriodo
            // 
            this.lblPeriodo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblPeriodo.Name = "lblPeriodo";
            this.lblPeriodo.Size = new System.Drawing.Size(420, 28);
            this.lblPeriodo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dgvConferencia
            // 
            this.dgvConferencia.AllowUserToAddRows = false;
            this.dgvConferencia.AllowUserToDeleteRows = false;
            this.dgvConferencia.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvConferencia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvConferencia.Name = "dgvConferencia";
            this.dgvConferencia.ReadOnly = true;
            this.dgvConferencia.RowHeadersVisible = false;
            // 
            // lblTotal
            // 
            this.lblTotal.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblTotal.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(420, 30);
            this.lblTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frmConfereCaixa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 330);
            this.Controls.Add(this.dgvConferencia);
            this.Controls.Add(this.lblPeriodo);
            this.Controls.Add(this.lblTotal);
            this.MinimizeBox = false;
            this.Name = "frmConfereCaixa";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Conferência por Formas de Pagamento";
            this.Load += new System.EventHandler(this.frmConfereCaixa_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvConferencia)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lblPeriodo;
        private System.Windows.Forms.DataGridView dgvConferencia;
        private System.Windows.Forms.Label lblTotal;
    }
}
