namespace ControleDeEstoque.ImagensOS
{
    partial class frmImagensOrdemServico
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmImagensOrdemServico));
            this.btnSalvarImagem = new System.Windows.Forms.Button();
            this.picImagem = new System.Windows.Forms.PictureBox();
            this.cmbFormatoImagem = new System.Windows.Forms.ComboBox();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnAbrirPasta = new System.Windows.Forms.Button();
            this.btnCarregarImagem = new System.Windows.Forms.Button();
            this.btnProximaImagem = new System.Windows.Forms.Button();
            this.btnImagemAnterior = new System.Windows.Forms.Button();
            this.btnMostrarImagens = new System.Windows.Forms.Button();
            this.btnExcluirImagem = new System.Windows.Forms.Button();
            this.btnWebCam = new System.Windows.Forms.Button();
            this.txtCaminho = new System.Windows.Forms.TextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnGerarPDF = new System.Windows.Forms.Button();
            this.pnCaixa = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lblQtd = new System.Windows.Forms.Label();
            this.lblNumeroOS = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.picImagem)).BeginInit();
            this.pnCaixa.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSalvarImagem
            // 
            this.btnSalvarImagem.BackColor = System.Drawing.Color.White;
            this.btnSalvarImagem.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSalvarImagem.Enabled = false;
            this.btnSalvarImagem.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.btnSalvarImagem.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSalvarImagem.ForeColor = System.Drawing.Color.Black;
            this.btnSalvarImagem.Image = ((System.Drawing.Image)(resources.GetObject("btnSalvarImagem.Image")));
            this.btnSalvarImagem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSalvarImagem.Location = new System.Drawing.Point(19, 161);
            this.btnSalvarImagem.Name = "btnSalvarImagem";
            this.btnSalvarImagem.Size = new System.Drawing.Size(164, 40);
            this.btnSalvarImagem.TabIndex = 0;
            this.btnSalvarImagem.TabStop = false;
            this.btnSalvarImagem.Text = "Salvar Imagem";
            this.btnSalvarImagem.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSalvarImagem.UseVisualStyleBackColor = false;
            this.btnSalvarImagem.Click += new System.EventHandler(this.btnSalvarImagem_Click);
            // 
            // picImagem
            // 
            this.picImagem.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.picImagem.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.picImagem.Location = new System.Drawing.Point(18, 85);
            this.picImagem.Name = "picImagem";
            this.picImagem.Size = new System.Drawing.Size(491, 417);
            this.picImagem.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picImagem.TabIndex = 1;
            this.picImagem.TabStop = false;
            // 
            // cmbFormatoImagem
            // 
            this.cmbFormatoImagem.FormattingEnabled = true;
            this.cmbFormatoImagem.Location = new System.Drawing.Point(288, 26);
            this.cmbFormatoImagem.Name = "cmbFormatoImagem";
            this.cmbFormatoImagem.Size = new System.Drawing.Size(88, 21);
            this.cmbFormatoImagem.TabIndex = 0;
            this.cmbFormatoImagem.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Century Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(78, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(188, 23);
            this.label1.TabIndex = 4;
            this.label1.Text = "Imagens da OS Nº: ";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(291, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(45, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Formato";
            this.label2.Visible = false;
            // 
            // btnAbrirPasta
            // 
            this.btnAbrirPasta.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAbrirPasta.FlatAppearance.BorderSize = 0;
            this.btnAbrirPasta.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAbrirPasta.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAbrirPasta.Image = ((System.Drawing.Image)(resources.GetObject("btnAbrirPasta.Image")));
            this.btnAbrirPasta.Location = new System.Drawing.Point(39, 34);
            this.btnAbrirPasta.Name = "btnAbrirPasta";
            this.btnAbrirPasta.Size = new System.Drawing.Size(34, 34);
            this.btnAbrirPasta.TabIndex = 0;
            this.btnAbrirPasta.TabStop = false;
            this.toolTip1.SetToolTip(this.btnAbrirPasta, "Abrir pasta");
            this.btnAbrirPasta.UseVisualStyleBackColor = true;
            this.btnAbrirPasta.Click += new System.EventHandler(this.btnAbrirPasta_Click);
            // 
            // btnCarregarImagem
            // 
            this.btnCarregarImagem.BackColor = System.Drawing.Color.White;
            this.btnCarregarImagem.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCarregarImagem.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.btnCarregarImagem.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCarregarImagem.ForeColor = System.Drawing.Color.Black;
            this.btnCarregarImagem.Image = ((System.Drawing.Image)(resources.GetObject("btnCarregarImagem.Image")));
            this.btnCarregarImagem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCarregarImagem.Location = new System.Drawing.Point(19, 45);
            this.btnCarregarImagem.Name = "btnCarregarImagem";
            this.btnCarregarImagem.Size = new System.Drawing.Size(164, 40);
            this.btnCarregarImagem.TabIndex = 0;
            this.btnCarregarImagem.TabStop = false;
            this.btnCarregarImagem.Text = "   Computador";
            this.btnCarregarImagem.UseVisualStyleBackColor = false;
            this.btnCarregarImagem.Click += new System.EventHandler(this.btnCarregarImagem_Click);
            // 
            // btnProximaImagem
            // 
            this.btnProximaImagem.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnProximaImagem.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnProximaImagem.Enabled = false;
            this.btnProximaImagem.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.btnProximaImagem.Image = ((System.Drawing.Image)(resources.GetObject("btnProximaImagem.Image")));
            this.btnProximaImagem.Location = new System.Drawing.Point(132, 19);
            this.btnProximaImagem.Name = "btnProximaImagem";
            this.btnProximaImagem.Size = new System.Drawing.Size(90, 50);
            this.btnProximaImagem.TabIndex = 0;
            this.btnProximaImagem.TabStop = false;
            this.toolTip1.SetToolTip(this.btnProximaImagem, "Avançar");
            this.btnProximaImagem.UseVisualStyleBackColor = true;
            this.btnProximaImagem.Click += new System.EventHandler(this.btnProximaImagem_Click);
            // 
            // btnImagemAnterior
            // 
            this.btnImagemAnterior.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnImagemAnterior.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnImagemAnterior.Enabled = false;
            this.btnImagemAnterior.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.btnImagemAnterior.Image = ((System.Drawing.Image)(resources.GetObject("btnImagemAnterior.Image")));
            this.btnImagemAnterior.Location = new System.Drawing.Point(39, 19);
            this.btnImagemAnterior.Name = "btnImagemAnterior";
            this.btnImagemAnterior.Size = new System.Drawing.Size(90, 50);
            this.btnImagemAnterior.TabIndex = 0;
            this.btnImagemAnterior.TabStop = false;
            this.toolTip1.SetToolTip(this.btnImagemAnterior, "Voltar");
            this.btnImagemAnterior.UseVisualStyleBackColor = true;
            this.btnImagemAnterior.Click += new System.EventHandler(this.btnImagemAnterior_Click);
            // 
            // btnMostrarImagens
            // 
            this.btnMostrarImagens.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMostrarImagens.FlatAppearance.BorderSize = 0;
            this.btnMostrarImagens.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMostrarImagens.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMostrarImagens.Image = ((System.Drawing.Image)(resources.GetObject("btnMostrarImagens.Image")));
            this.btnMostrarImagens.Location = new System.Drawing.Point(527, 14);
            this.btnMostrarImagens.Name = "btnMostrarImagens";
            this.btnMostrarImagens.Size = new System.Drawing.Size(40, 40);
            this.btnMostrarImagens.TabIndex = 0;
            this.toolTip1.SetToolTip(this.btnMostrarImagens, "Localizar imagens");
            this.btnMostrarImagens.UseVisualStyleBackColor = true;
            this.btnMostrarImagens.Click += new System.EventHandler(this.btnMostrarImagens_Click);
            // 
            // btnExcluirImagem
            // 
            this.btnExcluirImagem.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnExcluirImagem.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnExcluirImagem.Enabled = false;
            this.btnExcluirImagem.FlatAppearance.BorderSize = 0;
            this.btnExcluirImagem.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExcluirImagem.Image = ((System.Drawing.Image)(resources.GetObject("btnExcluirImagem.Image")));
            this.btnExcluirImagem.Location = new System.Drawing.Point(363, 19);
            this.btnExcluirImagem.Name = "btnExcluirImagem";
            this.btnExcluirImagem.Size = new System.Drawing.Size(50, 50);
            this.btnExcluirImagem.TabIndex = 0;
            this.btnExcluirImagem.TabStop = false;
            this.toolTip1.SetToolTip(this.btnExcluirImagem, "Excluir imagem da pasta");
            this.btnExcluirImagem.UseVisualStyleBackColor = true;
            this.btnExcluirImagem.Click += new System.EventHandler(this.btnExcluirImagem_Click);
            // 
            // btnWebCam
            // 
            this.btnWebCam.BackColor = System.Drawing.Color.White;
            this.btnWebCam.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnWebCam.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.btnWebCam.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnWebCam.ForeColor = System.Drawing.Color.Black;
            this.btnWebCam.Image = ((System.Drawing.Image)(resources.GetObject("btnWebCam.Image")));
            this.btnWebCam.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnWebCam.Location = new System.Drawing.Point(19, 92);
            this.btnWebCam.Name = "btnWebCam";
            this.btnWebCam.Size = new System.Drawing.Size(164, 40);
            this.btnWebCam.TabIndex = 0;
            this.btnWebCam.TabStop = false;
            this.btnWebCam.Text = "WebCam";
            this.btnWebCam.UseVisualStyleBackColor = false;
            this.btnWebCam.Click += new System.EventHandler(this.btnWebCam_Click);
            // 
            // txtCaminho
            // 
            this.txtCaminho.BackColor = System.Drawing.Color.White;
            this.txtCaminho.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCaminho.Location = new System.Drawing.Point(39, 65);
            this.txtCaminho.Name = "txtCaminho";
            this.txtCaminho.ReadOnly = true;
            this.txtCaminho.Size = new System.Drawing.Size(685, 26);
            this.txtCaminho.TabIndex = 5;
            // 
            // btnGerarPDF
            // 
            this.btnGerarPDF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGerarPDF.BackColor = System.Drawing.Color.Transparent;
            this.btnGerarPDF.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGerarPDF.Enabled = false;
            this.btnGerarPDF.FlatAppearance.BorderSize = 0;
            this.btnGerarPDF.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGerarPDF.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGerarPDF.ForeColor = System.Drawing.Color.Black;
            this.btnGerarPDF.Image = ((System.Drawing.Image)(resources.GetObject("btnGerarPDF.Image")));
            this.btnGerarPDF.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGerarPDF.Location = new System.Drawing.Point(660, 522);
            this.btnGerarPDF.Name = "btnGerarPDF";
            this.btnGerarPDF.Size = new System.Drawing.Size(40, 40);
            this.btnGerarPDF.TabIndex = 0;
            this.btnGerarPDF.TabStop = false;
            this.btnGerarPDF.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btnGerarPDF, "Gerar PDF das imagens");
            this.btnGerarPDF.UseVisualStyleBackColor = false;
            this.btnGerarPDF.Click += new System.EventHandler(this.btnGerarPDF_Click);
            // 
            // pnCaixa
            // 
            this.pnCaixa.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.pnCaixa.Controls.Add(this.txtCaminho);
            this.pnCaixa.Controls.Add(this.btnMostrarImagens);
            this.pnCaixa.Controls.Add(this.label2);
            this.pnCaixa.Controls.Add(this.cmbFormatoImagem);
            this.pnCaixa.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnCaixa.Location = new System.Drawing.Point(0, 0);
            this.pnCaixa.Name = "pnCaixa";
            this.pnCaixa.Size = new System.Drawing.Size(749, 3);
            this.pnCaixa.TabIndex = 6;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.btnCarregarImagem);
            this.groupBox1.Controls.Add(this.btnWebCam);
            this.groupBox1.Controls.Add(this.btnSalvarImagem);
            this.groupBox1.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(527, 85);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(203, 222);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Adicionar Imagens";
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.lblQtd);
            this.groupBox2.Controls.Add(this.btnImagemAnterior);
            this.groupBox2.Controls.Add(this.btnProximaImagem);
            this.groupBox2.Controls.Add(this.btnExcluirImagem);
            this.groupBox2.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.Location = new System.Drawing.Point(18, 503);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(491, 78);
            this.groupBox2.TabIndex = 8;
            this.groupBox2.TabStop = false;
            // 
            // lblQtd
            // 
            this.lblQtd.ForeColor = System.Drawing.Color.Gray;
            this.lblQtd.Location = new System.Drawing.Point(231, 34);
            this.lblQtd.Name = "lblQtd";
            this.lblQtd.Size = new System.Drawing.Size(127, 21);
            this.lblQtd.TabIndex = 1;
            this.lblQtd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblNumeroOS
            // 
            this.lblNumeroOS.BackColor = System.Drawing.Color.White;
            this.lblNumeroOS.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblNumeroOS.Font = new System.Drawing.Font("Century Gothic", 18F);
            this.lblNumeroOS.ForeColor = System.Drawing.Color.Red;
            this.lblNumeroOS.Location = new System.Drawing.Point(267, 33);
            this.lblNumeroOS.Name = "lblNumeroOS";
            this.lblNumeroOS.Size = new System.Drawing.Size(242, 37);
            this.lblNumeroOS.TabIndex = 9;
            this.lblNumeroOS.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmImagensOrdemServico
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.ClientSize = new System.Drawing.Size(749, 594);
            this.Controls.Add(this.lblNumeroOS);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.btnGerarPDF);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.pnCaixa);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.picImagem);
            this.Controls.Add(this.btnAbrirPasta);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmImagensOrdemServico";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "::  Pasta de Imagens de Ordens de Serviço   ::";
            this.Load += new System.EventHandler(this.frmImagensOrdemServico_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picImagem)).EndInit();
            this.pnCaixa.ResumeLayout(false);
            this.pnCaixa.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button btnSalvarImagem;
        private System.Windows.Forms.PictureBox picImagem;
        private System.Windows.Forms.ComboBox cmbFormatoImagem;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnAbrirPasta;
        private System.Windows.Forms.Button btnCarregarImagem;
        private System.Windows.Forms.Button btnProximaImagem;
        private System.Windows.Forms.Button btnImagemAnterior;
        private System.Windows.Forms.Button btnMostrarImagens;
        private System.Windows.Forms.Button btnExcluirImagem;
        private System.Windows.Forms.Button btnWebCam;
        private System.Windows.Forms.TextBox txtCaminho;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Panel pnCaixa;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnGerarPDF;
        private System.Windows.Forms.Label lblNumeroOS;
        private System.Windows.Forms.Label lblQtd;
    }
}
