namespace ControleDeEstoque
{
    partial class frmLinkAjuda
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLinkAjuda));
            this.label3 = new System.Windows.Forms.Label();
            this.btnCopiarLink = new System.Windows.Forms.Button();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.button3 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3.ForeColor = System.Drawing.Color.Maroon;
            this.label3.Location = new System.Drawing.Point(62, 48);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(366, 48);
            this.label3.TabIndex = 7;
            this.label3.Text = "Caso a página não abra automáticamente ...\r\nClique no botão acima para copiar o link e na sequência cole em um navegador de internet de sua preferência..";
            // 
            // btnCopiarLink
            // 
            this.btnCopiarLink.BackColor = System.Drawing.Color.FromArgb(40, 40, 40);
            this.btnCopiarLink.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCopiarLink.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btnCopiarLink.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCopiarLink.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCopiarLink.ForeColor = System.Drawing.Color.White;
            this.btnCopiarLink.Location = new System.Drawing.Point(62, 11);
            this.btnCopiarLink.Name = "btnCopiarLink";
            this.btnCopiarLink.Size = new System.Drawing.Size(366, 37);
            this.btnCopiarLink.TabIndex = 6;
            this.btnCopiarLink.Text = "Copiar Link da Página";
            this.btnCopiarLink.UseVisualStyleBackColor = false;
            this.btnCopiarLink.Click += new System.EventHandler(this.btnCopiarLink_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::ControleDeEstoque.Properties.Resources.link_48;
            this.pictureBox2.Location = new System.Drawing.Point(6, 11);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(50, 50);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox2.TabIndex = 5;
            this.pictureBox2.TabStop = false;
            // 
            // button3
            // 
            this.button3.BackColor = System.Drawing.Color.Maroon;
            this.button3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button3.FlatAppearance.BorderSize = 0;
            this.button3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Red;
            this.button3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button3.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button3.ForeColor = System.Drawing.Color.White;
            this.button3.Image = global::ControleDeEstoque.Properties.Resources.cross_out;
            this.button3.Location = new System.Drawing.Point(434, 11);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(50, 50);
            this.button3.TabIndex = 8;
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // frmLinkAjuda
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ClientSize = new System.Drawing.Size(491, 96);
            this.ControlBox = false;
            this.Controls.Add(this.button3);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btnCopiarLink);
            this.Controls.Add(this.pictureBox2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLinkAjuda";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = ":: ... ::";
            this.Load += new System.EventHandler(this.frmLinkAjuda_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnCopiarLink;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Button button3;
    }
}
