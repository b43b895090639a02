namespace ControleDeEstoque
{
    partial class frmEscolherImpressora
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
            this.rbFormatoA4 = new System.Windows.Forms.RadioButton();
            this.rbFormatoCupom = new System.Windows.Forms.RadioButton();
            this.rbFormatoCupom58 = new System.Windows.Forms.RadioButton();
            this.btnSalvar = new System.Windows.Forms.Button();
            this.btnFechar = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // rbFormatoA4
            // 
            this.rbFormatoA4.Location = new System.Drawing.Point(20, 16);
            this.rbFormatoA4.Name = "rbFormatoA4";
            this.rbFormatoA4.Size = new System.Drawing.Size(200, 20);
            this.rbFormatoA4.TabIndex = 0;
            this.rbFormatoA4.Text = "Folha A4";
            // 
            // rbFormatoCupom
            // 
            this.rbFormatoCupom.Location = new System.Drawing.Point(20, 42);
            this.rbFormatoCupom.Name = "rbFormatoCupom";
            this.rbFormatoCupom.Size = new System.Drawing.Size(200, 20);
            this.rbFormatoCupom.TabIndex = 1;
            this.rbFormatoCupom.Text = "Cupom 80 mm";
            // 
            // rbFormatoCupom58
            // 
            this.rbFormatoCupom58.Location = new System.Drawing.Point(20, 68);
            this.rbFormatoCupom58.Name = "rbFormatoCupom58";
            this.rbFormatoCupom58.Size = new System.Drawing.Size(200, 20);
            this.rbFormatoCupom58.TabIndex = 2;
            this.rbFormatoCupom58.Text = "Cupom 58 mm";
            // 
            // btnSalvar
            // 
            this.btnSalvar.Location = new System.Drawing.Point(132, 106);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(90, 30);
            this.btnSalvar.TabIndex = 3;
            this.btnSalvar.Text = "Salvar";
            this.btnSalvar.UseVisualStyleBackColor = true;
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // btnFechar
            // 
            this.btnFechar.Location = new System.Drawing.Point(228, 106);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(90, 30);
            this.btnFechar.TabIndex = 4;
            this.btnFechar.Text = "Fechar";
            this.btnFechar.UseVisualStyleBackColor = true;
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // frmEscolherImpressora
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(330, 150);
            this.Controls.Add(this.rbFormatoA4);
            this.Controls.Add(this.rbFormatoCupom);
            this.Controls.Add(this.rbFormatoCupom58);
            this.Controls.Add(this.btnSalvar);
            this.Controls.Add(this.btnFechar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEscolherImpressora";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = ":: Formato de Impressão Padrão ::";
            this.Load += new System.EventHandler(this.frmEscolherImpressora_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.RadioButton rbFormatoA4;
        private System.Windows.Forms.RadioButton rbFormatoCupom;
        private System.Windows.Forms.RadioButton rbFormatoCupom58;
        private System.Windows.Forms.Button btnSalvar;
        private System.Windows.Forms.Button btnFechar;
    }
}
