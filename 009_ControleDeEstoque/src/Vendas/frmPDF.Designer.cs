namespace ControleDeEstoque
{
    partial class frmPDF
    {
        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblAviso = new System.Windows.Forms.Label();
            this.checkAceito = new System.Windows.Forms.CheckBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblAviso
            // 
            this.lblAviso.Name = "lblAviso";
            this.lblAviso.Location = new System.Drawing.Point(12, 12);
            this.lblAviso.Size = new System.Drawing.Size(460, 150);
            this.lblAviso.Text = "Aviso: os comprovantes do PDV podem ser impressos ou salvos em PDF.\n\nEscolha o formato do comprovante (A4, 80mm ou 58mm) na tela do PDV antes de finalizar a venda. O comprovante em PDF pode ser enviado ao cliente.";
            // 
            // checkAceito
            // 
            this.checkAceito.Name = "checkAceito";
            this.checkAceito.Location = new System.Drawing.Point(12, 170);
            this.checkAceito.AutoSize = true;
            this.checkAceito.Text = "Li e aceito, não mostrar novamente";
            // 
            // btnOk
            // 
            this.btnOk.Name = "btnOk";
            this.btnOk.Location = new System.Drawing.Point(397, 195);
            this.btnOk.Size = new System.Drawing.Size(75, 26);
            this.btnOk.Text = "OK";
            this.btnOk.Click += this.btnOk_Click;
            // 
            // frmPDF
            // 
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.checkAceito);
            this.Controls.Add(this.lblAviso);
            this.ClientSize = new System.Drawing.Size(484, 231);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Name = "frmPDF";
            this.Text = "Aviso";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblAviso;
        private System.Windows.Forms.CheckBox checkAceito;
        private System.Windows.Forms.Button btnOk;
    }
}
