namespace ControleDeEstoque
{
    partial class frmCoresSistema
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
            this.btnCorPrimaria = new System.Windows.Forms.Button();
            this.btnCorSecundaria = new System.Windows.Forms.Button();
            this.btnPadrao = new System.Windows.Forms.Button();
            this.btnFechar = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnCorPrimaria
            // 
            this.btnCorPrimaria.Location = new System.Drawing.Point(12, 16);
            this.btnCorPrimaria.Name = "btnCorPrimaria";
            this.btnCorPrimaria.Size = new System.Drawing.Size(150, 30);
            this.btnCorPrimaria.TabIndex = 0;
            this.btnCorPrimaria.Text = "Cor do Menu...";
            this.btnCorPrimaria.UseVisualStyleBackColor = true;
            this.btnCorPrimaria.Click += new System.EventHandler(this.btnCorPrimaria_Click);
            // 
            // btnCorSecundaria
            // 
            this.btnCorSecundaria.Location = new System.Drawing.Point(168, 16);
            this.btnCorSecundaria.Name = "btnCorSecundaria";
            this.btnCorSecundaria.Size = new System.Drawing.Size(150, 30);
            this.btnCorSecundaria.TabIndex = 1;
            this.btnCorSecundaria.Text = "Cor do Título...";
            this.btnCorSecundaria.UseVisualStyleBackColor = true;
            this.btnCorSecundaria.Click += new System.EventHandler(this.btnCorSecundaria_Click);
            // 
            // btnPadrao
            // 
            this.btnPadrao.Location = new System.Drawing.Point(12, 76);
            this.btnPadrao.Name = "btnPadrao";
            this.btnPadrao.Size = new System.Drawing.Size(110, 30);
            this.btnPadrao.TabIndex = 2;
            this.btnPadrao.Text = "Cores Padrão";
            this.btnPadrao.UseVisualStyleBackColor = true;
            this.btnPadrao.Click += new System.EventHandler(this.btnPadrao_Click);
            // 
            // btnFechar
            // 
            this.btnFechar.Location = new System.Drawing.Point(228, 76);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(90, 30);
            this.btnFechar.TabIndex = 3;
            this.btnFechar.Text = "Fechar";
            this.btnFechar.UseVisualStyleBackColor = true;
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // frmCoresSistema
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(330, 120);
            this.Controls.Add(this.btnCorPrimaria);
            this.Controls.Add(this.btnCorSecundaria);
            this.Controls.Add(this.btnPadrao);
            this.Controls.Add(this.btnFechar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCoresSistema";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = ":: Cores do Sistema ::";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button btnCorPrimaria;
        private System.Windows.Forms.Button btnCorSecundaria;
        private System.Windows.Forms.Button btnPadrao;
        private System.Windows.Forms.Button btnFechar;
    }
}
