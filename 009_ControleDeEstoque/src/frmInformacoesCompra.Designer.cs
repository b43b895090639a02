namespace ControleDeEstoque
{
    partial class frmInformacoesCompra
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
            this.lblCompra = new System.Windows.Forms.Label();
            this.linkContato = new System.Windows.Forms.LinkLabel();
            this.lblMaquina = new System.Windows.Forms.Label();
            this.txtMaquina = new System.Windows.Forms.TextBox();
            this.btnFechar = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblMensagem
            // 
            this.lblMensagem.Location = new System.Drawing.Point(12, 9);
            this.lblMensagem.Name = "lblMensagem";
            this.lblMensagem.Size = new System.Drawing.Size(396, 20);
            // 
            // lblCompra
            // 
            this.lblCompra.Location = new System.Drawing.Point(12, 32);
            this.lblCompra.Name = "lblCompra";
            this.lblCompra.Size = new System.Drawing.Size(396, 35);
            this.lblCompra.Text = "Para comprar o sistema e receber seu serial por e-mail, entre em contato:";
            // 
            // linkContato
            // 
            this.linkContato.AutoSize = true;
            this.linkContato.Location = new System.Drawing.Point(12, 70);
            this.linkContato.Name = "linkContato";
            this.linkContato.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkContato_LinkClicked);
            // 
            // lblMaquina
            // 
            this.lblMaquina.AutoSize = true;
            this.lblMaquina.Location = new System.Drawing.Point(12, 98);
            this.lblMaquina.Name = "lblMaquina";
            this.lblMaquina.Text = "Código desta máquina:";
            // 
            // txtMaquina
            // 
            this.txtMaquina.Location = new System.Drawing.Point(12, 115);
            this.txtMaquina.Name = "txtMaquina";
            this.txtMaquina.ReadOnly = true;
            this.txtMaquina.Size = new System.Drawing.Size(396, 20);
            // 
            // btnFechar
            // 
            this.btnFechar.Location = new System.Drawing.Point(278, 148);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(130, 30);
            this.btnFechar.Text = "Fechar";
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // frmInformacoesCompra
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 190);
            this.Controls.Add(this.btnFechar);
            this.Controls.Add(this.txtMaquina);
            this.Controls.Add(this.lblMaquina);
            this.Controls.Add(this.linkContato);
            this.Controls.Add(this.lblCompra);
            this.Controls.Add(this.lblMensagem);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmInformacoesCompra";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Informações de Compra";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblMensagem;
        private System.Windows.Forms.Label lblCompra;
        private System.Windows.Forms.LinkLabel linkContato;
        private System.Windows.Forms.Label lblMaquina;
        private System.Windows.Forms.TextBox txtMaquina;
        private System.Windows.Forms.Button btnFechar;
    }
}
