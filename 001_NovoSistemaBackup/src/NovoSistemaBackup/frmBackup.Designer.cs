namespace NovoSistemaBackup
{
    partial class frmBackup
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBackup));
            this.GroupBox1 = new System.Windows.Forms.GroupBox();
            this.lblAguarde = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.btnOutroBk = new System.Windows.Forms.Button();
            this.btnRestaurar = new System.Windows.Forms.Button();
            this.btnEscolherLocalBackup = new System.Windows.Forms.Button();
            this.FolderBrowser = new System.Windows.Forms.FolderBrowserDialog();
            this.txtCaminhoDB = new System.Windows.Forms.TextBox();
            this.lblLocalBackup = new System.Windows.Forms.Label();
            this.oFD = new System.Windows.Forms.OpenFileDialog();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.button2 = new System.Windows.Forms.Button();
            this.btnAlterarLocal = new System.Windows.Forms.Button();
            this.lblLimpar = new System.Windows.Forms.Label();
            this.GroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // GroupBox1
            // 
            this.GroupBox1.Controls.Add(this.lblAguarde);
            this.GroupBox1.Controls.Add(this.button1);
            this.GroupBox1.Controls.Add(this.btnOutroBk);
            this.GroupBox1.Controls.Add(this.btnRestaurar);
            this.GroupBox1.Controls.Add(this.btnEscolherLocalBackup);
            this.GroupBox1.Location = new System.Drawing.Point(7, 130);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.Size = new System.Drawing.Size(759, 164);
            this.GroupBox1.TabIndex = 2;
            this.GroupBox1.TabStop = false;
            // 
            // lblAguarde
            // 
            this.lblAguarde.BackColor = System.Drawing.Color.Transparent;
            this.lblAguarde.ForeColor = System.Drawing.Color.DimGray;
            this.lblAguarde.Location = new System.Drawing.Point(0, 92);
            this.lblAguarde.Name = "lblAguarde";
            this.lblAguarde.Size = new System.Drawing.Size(499, 45);
            this.lblAguarde.TabIndex = 178;
            this.lblAguarde.Text = "___________________________________________________________________";
            this.lblAguarde.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.IndianRed;
            this.button1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Tomato;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.ForeColor = System.Drawing.Color.White;
            this.button1.Image = global::OSSystemBackup.Properties.Resources.@remove;
            this.button1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button1.Location = new System.Drawing.Point(507, 92);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(240, 56);
            this.button1.TabIndex = 177;
            this.button1.Text = "Resetar Banco de Dados";
            this.button1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.button1, "Clique aqui para Zerar Todo Banco de Dados ... Essa ação apagará todos os dados salvos no banco de dados.");
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // btnOutroBk
            // 
            this.btnOutroBk.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnOutroBk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOutroBk.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnOutroBk.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Orange;
            this.btnOutroBk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOutroBk.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOutroBk.ForeColor = System.Drawing.Color.White;
            this.btnOutroBk.Image = global::OSSystemBackup.Properties.Resources.pendrive;
            this.btnOutroBk.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOutroBk.Location = new System.Drawing.Point(507, 20);
            this.btnOutroBk.Name = "btnOutroBk";
            this.btnOutroBk.Size = new System.Drawing.Size(240, 56);
            this.btnOutroBk.TabIndex = 176;
            this.btnOutroBk.Text = "Restaurar Outro Backup";
            this.btnOutroBk.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btnOutroBk, "Clique aqui para Restaurar o Backup de um outro local que foi salvo, Exemplo: Um Pendrive ...");
            this.btnOutroBk.UseVisualStyleBackColor = false;
            this.btnOutroBk.Click += new System.EventHandler(this.btnOutroBk_Click);
            // 
            // btnRestaurar
            // 
            this.btnRestaurar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnRestaurar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRestaurar.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnRestaurar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Orange;
            this.btnRestaurar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRestaurar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRestaurar.ForeColor = System.Drawing.Color.White;
            this.btnRestaurar.Image = global::OSSystemBackup.Properties.Resources.restaurebase;
            this.btnRestaurar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRestaurar.Location = new System.Drawing.Point(259, 20);
            this.btnRestaurar.Name = "btnRestaurar";
            this.btnRestaurar.Size = new System.Drawing.Size(240, 56);
            this.btnRestaurar.TabIndex = 174;
            this.btnRestaurar.Text = "Restaurar Último Backup";
            this.btnRestaurar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btnRestaurar, "Clique aqui para Restaurar o Último Backup que foi Realizado ...");
            this.btnRestaurar.UseVisualStyleBackColor = false;
            this.btnRestaurar.Click += new System.EventHandler(this.btnRestaurar_Click);
            // 
            // btnEscolherLocalBackup
            // 
            this.btnEscolherLocalBackup.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnEscolherLocalBackup.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEscolherLocalBackup.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnEscolherLocalBackup.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Orange;
            this.btnEscolherLocalBackup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEscolherLocalBackup.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEscolherLocalBackup.ForeColor = System.Drawing.Color.White;
            this.btnEscolherLocalBackup.Image = ((System.Drawing.Image)(resources.GetObject("btnEscolherLocalBackup.Image")));
            this.btnEscolherLocalBackup.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEscolherLocalBackup.Location = new System.Drawing.Point(11, 20);
            this.btnEscolherLocalBackup.Name = "btnEscolherLocalBackup";
            this.btnEscolherLocalBackup.Size = new System.Drawing.Size(240, 56);
            this.btnEscolherLocalBackup.TabIndex = 173;
            this.btnEscolherLocalBackup.Text = "Realizar Backup";
            this.toolTip1.SetToolTip(this.btnEscolherLocalBackup, "Clique aqui para fazer um Backup ...");
            this.btnEscolherLocalBackup.UseVisualStyleBackColor = false;
            this.btnEscolherLocalBackup.Click += new System.EventHandler(this.btnEscolherLocalBackup_Click);
            // 
            // txtCaminhoDB
            // 
            this.txtCaminhoDB.BackColor = System.Drawing.Color.White;
            this.txtCaminhoDB.Location = new System.Drawing.Point(7, 70);
            this.txtCaminhoDB.Multiline = true;
            this.txtCaminhoDB.Name = "txtCaminhoDB";
            this.txtCaminhoDB.ReadOnly = true;
            this.txtCaminhoDB.Size = new System.Drawing.Size(499, 54);
            this.txtCaminhoDB.TabIndex = 4;
            this.toolTip1.SetToolTip(this.txtCaminhoDB, "Caminho onde foi salvo o último backup.");
            // 
            // lblLocalBackup
            // 
            this.lblLocalBackup.AutoSize = true;
            this.lblLocalBackup.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLocalBackup.ForeColor = System.Drawing.Color.Maroon;
            this.lblLocalBackup.Location = new System.Drawing.Point(7, 46);
            this.lblLocalBackup.Name = "lblLocalBackup";
            this.lblLocalBackup.Size = new System.Drawing.Size(303, 20);
            this.lblLocalBackup.TabIndex = 5;
            this.lblLocalBackup.Text = "... Local onde foi Salvo o Último Backup ...";
            // 
            // oFD
            // 
            this.oFD.FileName = "Selecione o local de seu backup";
            this.oFD.Filter = "\"Arquivo Backup|*.MDF\"";
            this.oFD.Title = "Selecione o local de seu backup";
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.DarkRed;
            this.button2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button2.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.button2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Firebrick;
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button2.ForeColor = System.Drawing.Color.White;
            this.button2.Image = global::OSSystemBackup.Properties.Resources.cross_out;
            this.button2.Location = new System.Drawing.Point(701, 5);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(47, 47);
            this.button2.TabIndex = 174;
            this.toolTip1.SetToolTip(this.button2, "Fechar Tela ...");
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // btnAlterarLocal
            // 
            this.btnAlterarLocal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnAlterarLocal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAlterarLocal.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnAlterarLocal.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Orange;
            this.btnAlterarLocal.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAlterarLocal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAlterarLocal.ForeColor = System.Drawing.Color.White;
            this.btnAlterarLocal.Image = global::OSSystemBackup.Properties.Resources.definirpasta;
            this.btnAlterarLocal.Location = new System.Drawing.Point(514, 69);
            this.btnAlterarLocal.Name = "btnAlterarLocal";
            this.btnAlterarLocal.Size = new System.Drawing.Size(240, 56);
            this.btnAlterarLocal.TabIndex = 6;
            this.btnAlterarLocal.Text = "Definir Local onde Será Salvo o  Backup ...";
            this.btnAlterarLocal.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.btnAlterarLocal, "Clique aqui para definir ou alterar o caminho da pasta que deseja Salvar o Backup ...");
            this.btnAlterarLocal.UseVisualStyleBackColor = false;
            this.btnAlterarLocal.Click += new System.EventHandler(this.btnAlterarLocal_Click);
            // 
            // lblLimpar
            // 
            this.lblLimpar.AutoSize = true;
            this.lblLimpar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblLimpar.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLimpar.ForeColor = System.Drawing.Color.Gray;
            this.lblLimpar.Location = new System.Drawing.Point(316, 47);
            this.lblLimpar.Name = "lblLimpar";
            this.lblLimpar.Size = new System.Drawing.Size(187, 20);
            this.lblLimpar.TabIndex = 7;
            this.lblLimpar.Text = "Limpar caminho da pasta";
            this.lblLimpar.Click += new System.EventHandler(this.lblLimpar_Click);
            // 
            // frmBackup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.ClientSize = new System.Drawing.Size(773, 298);
            this.ControlBox = false;
            this.Controls.Add(this.button2);
            this.Controls.Add(this.lblLimpar);
            this.Controls.Add(this.btnAlterarLocal);
            this.Controls.Add(this.lblLocalBackup);
            this.Controls.Add(this.txtCaminhoDB);
            this.Controls.Add(this.GroupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBackup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Tela de backup ou restauração do banco de dados Local....";
            this.Load += new System.EventHandler(this.frmBackup_Load);
            this.GroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        internal System.Windows.Forms.GroupBox GroupBox1;
        internal System.Windows.Forms.Button btnRestaurar;
        internal System.Windows.Forms.Button btnEscolherLocalBackup;
        internal System.Windows.Forms.FolderBrowserDialog FolderBrowser;
        private System.Windows.Forms.TextBox txtCaminhoDB;
        private System.Windows.Forms.Label lblLocalBackup;
        private System.Windows.Forms.Button btnAlterarLocal;
        private System.Windows.Forms.OpenFileDialog oFD;
        internal System.Windows.Forms.Button btnOutroBk;
        internal System.Windows.Forms.Button button1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label lblAguarde;
        private System.Windows.Forms.Label lblLimpar;
        internal System.Windows.Forms.Button button2;
    }
}
