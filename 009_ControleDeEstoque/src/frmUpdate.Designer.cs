namespace ControleDeEstoque
{
    partial class frmUpdate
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUpdate));
            this.lblMensagemSuperior = new System.Windows.Forms.Label();
            this.lblNovaVersaoDisponivel = new System.Windows.Forms.Label();
            this.lblVersaoAtual = new System.Windows.Forms.Label();
            this.RotuloNovaVersaoDisponivel = new System.Windows.Forms.Label();
            this.RotuloVersaoAtual = new System.Windows.Forms.Label();
            this.bw_VerificaUpdate = new System.ComponentModel.BackgroundWorker();
            this.lblTop = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblMensagemSuperior
            // 
            this.lblMensagemSuperior.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMensagemSuperior.Location = new System.Drawing.Point(17, 20);
            this.lblMensagemSuperior.Name = "lblMensagemSuperior";
            this.lblMensagemSuperior.Size = new System.Drawing.Size(404, 63);
            this.lblMensagemSuperior.TabIndex = 11;
            this.lblMensagemSuperior.Text = "...";
            this.lblMensagemSuperior.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblNovaVersaoDisponivel
            // 
            this.lblNovaVersaoDisponivel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNovaVersaoDisponivel.Location = new System.Drawing.Point(198, 146);
            this.lblNovaVersaoDisponivel.Name = "lblNovaVersaoDisponivel";
            this.lblNovaVersaoDisponivel.Size = new System.Drawing.Size(223, 19);
            this.lblNovaVersaoDisponivel.TabIndex = 10;
            this.lblNovaVersaoDisponivel.Text = "1.0.0.0";
            this.lblNovaVersaoDisponivel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblVersaoAtual
            // 
            this.lblVersaoAtual.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVersaoAtual.Location = new System.Drawing.Point(198, 107);
            this.lblVersaoAtual.Name = "lblVersaoAtual";
            this.lblVersaoAtual.Size = new System.Drawing.Size(223, 19);
            this.lblVersaoAtual.TabIndex = 9;
            this.lblVersaoAtual.Text = "1.0.0.0";
            this.lblVersaoAtual.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // RotuloNovaVersaoDisponivel
            // 
            this.RotuloNovaVersaoDisponivel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RotuloNovaVersaoDisponivel.Location = new System.Drawing.Point(17, 146);
            this.RotuloNovaVersaoDisponivel.Name = "RotuloNovaVersaoDisponivel";
            this.RotuloNovaVersaoDisponivel.Size = new System.Drawing.Size(170, 19);
            this.RotuloNovaVersaoDisponivel.TabIndex = 8;
            this.RotuloNovaVersaoDisponivel.Text = "Nova versão disponível :";
            // 
            // RotuloVersaoAtual
            // 
            this.RotuloVersaoAtual.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RotuloVersaoAtual.Location = new System.Drawing.Point(17, 107);
            this.RotuloVersaoAtual.Name = "RotuloVersaoAtual";
            this.RotuloVersaoAtual.Size = new System.Drawing.Size(170, 19);
            this.RotuloVersaoAtual.TabIndex = 7;
            this.RotuloVersaoAtual.Text = "Versão instalada :";
            // 
            // bw_VerificaUpdate
            // 
            this.bw_VerificaUpdate.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bw_VerificaUpdate_DoWork);
            this.bw_VerificaUpdate.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bw_VerificaUpdate_RunWorkerCompleted);
            // 
            // lblTop
            // 
            this.lblTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTop.Location = new System.Drawing.Point(17, 20);
            this.lblTop.Name = "lblTop";
            this.lblTop.Size = new System.Drawing.Size(404, 63);
            this.lblTop.TabIndex = 14;
            this.lblTop.Text = "Aguarde o download ser concluido! ...\r\nNão feche essa tela! ...";
            this.lblTop.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTop.Visible = false;
            // 
            // frmUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(439, 203);
            this.Controls.Add(this.lblTop);
            this.Controls.Add(this.lblMensagemSuperior);
            this.Controls.Add(this.lblNovaVersaoDisponivel);
            this.Controls.Add(this.lblVersaoAtual);
            this.Controls.Add(this.RotuloNovaVersaoDisponivel);
            this.Controls.Add(this.RotuloVersaoAtual);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmUpdate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = ":: Atualização | OS System ::";
            this.Load += new System.EventHandler(this.frmUpdate_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblMensagemSuperior;
        private System.Windows.Forms.Label lblNovaVersaoDisponivel;
        private System.Windows.Forms.Label lblVersaoAtual;
        private System.Windows.Forms.Label RotuloNovaVersaoDisponivel;
        private System.Windows.Forms.Label RotuloVersaoAtual;
        private System.ComponentModel.BackgroundWorker bw_VerificaUpdate;
        private System.Windows.Forms.Label lblTop;
    }
}
