namespace ControleDeEstoque
{
    partial class frmComprarAgora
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
            this.lblMensagem = new System.Windows.Forms.Label();
            this.btnComprar = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblMensagem
            // 
            this.lblMensagem.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblMensagem.Location = new System.Drawing.Point(12, 12);
            this.lblMensagem.Name = "lblMensagem";
            this.lblMensagem.Size = new System.Drawing.Size(396, 90);
            this.lblMensagem.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnComprar
            // 
            this.btnComprar.Location = new System.Drawing.Point(70, 112);
            this.btnComprar.Name = "btnComprar";
            this.btnComprar.Size = new System.Drawing.Size(130, 32);
            this.btnComprar.TabIndex = 0;
            this.btnComprar.Text = "Comprar Agora";
            this.btnComprar.Click += new System.EventHandler(this.btnComprar_Click);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(220, 112);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(130, 32);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // frmComprarAgora
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 160);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnComprar);
            this.Controls.Add(this.lblMensagem);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmComprarAgora";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Comprar Agora";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblMensagem;
        private System.Windows.Forms.Button btnComprar;
        private System.Windows.Forms.Button btnOk;
    }
}
