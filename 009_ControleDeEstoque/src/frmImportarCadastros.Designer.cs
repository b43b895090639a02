namespace ControleDeEstoque
{
    partial class frmImportarCadastros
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmImportarCadastros));
            this.linkLabelCliente = new System.Windows.Forms.LinkLabel();
            this.linkLabelProdutos = new System.Windows.Forms.LinkLabel();
            this.linkLabelServicos = new System.Windows.Forms.LinkLabel();
            this.linkLabelEquipamento = new System.Windows.Forms.LinkLabel();
            this.linkLabelMarcas = new System.Windows.Forms.LinkLabel();
            this.linkLabelModelo = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // linkLabelCliente
            // 
            this.linkLabelCliente.ActiveLinkColor = System.Drawing.Color.DimGray;
            this.linkLabelCliente.AutoSize = true;
            this.linkLabelCliente.Cursor = System.Windows.Forms.Cursors.Hand;
            this.linkLabelCliente.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabelCliente.ForeColor = System.Drawing.Color.Black;
            this.linkLabelCliente.LinkColor = System.Drawing.Color.White;
            this.linkLabelCliente.Location = new System.Drawing.Point(45, 32);
            this.linkLabelCliente.Name = "linkLabelCliente";
            this.linkLabelCliente.Size = new System.Drawing.Size(270, 21);
            this.linkLabelCliente.TabIndex = 8;
            this.linkLabelCliente.TabStop = true;
            this.linkLabelCliente.Text = "Importar Cadastros de Clientes ...";
            this.linkLabelCliente.VisitedLinkColor = System.Drawing.Color.DimGray;
            this.linkLabelCliente.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelCliente_LinkClicked);
            // 
            // linkLabelProdutos
            // 
            this.linkLabelProdutos.ActiveLinkColor = System.Drawing.Color.DimGray;
            this.linkLabelProdutos.AutoSize = true;
            this.linkLabelProdutos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.linkLabelProdutos.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabelProdutos.ForeColor = System.Drawing.Color.Black;
            this.linkLabelProdutos.LinkColor = System.Drawing.Color.White;
            this.linkLabelProdutos.Location = new System.Drawing.Point(45, 77);
            this.linkLabelProdutos.Name = "linkLabelProdutos";
            this.linkLabelProdutos.Size = new System.Drawing.Size(276, 21);
            this.linkLabelProdutos.TabIndex = 9;
            this.linkLabelProdutos.TabStop = true;
            this.linkLabelProdutos.Text = "Importar Cadastros de Produtos ...";
            this.linkLabelProdutos.VisitedLinkColor = System.Drawing.Color.DimGray;
            this.linkLabelProdutos.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelProdutos_LinkClicked);
            // 
            // linkLabelServicos
            // 
            this.linkLabelServicos.ActiveLinkColor = System.Drawing.Color.DimGray;
            this.linkLabelServicos.AutoSize = true;
            this.linkLabelServicos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.linkLabelServicos.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabelServicos.ForeColor = System.Drawing.Color.Black;
            this.linkLabelServicos.LinkColor = System.Drawing.Color.White;
            this.linkLabelServicos.Location = new System.Drawing.Point(45, 122);
            this.linkLabelServicos.Name = "linkLabelServicos";
            this.linkLabelServicos.Size = new System.Drawing.Size(270, 21);
            this.linkLabelServicos.TabIndex = 10;
            this.linkLabelServicos.TabStop = true;
            this.linkLabelServicos.Text = "Importar Cadastros de Serviços ...";
            this.linkLabelServicos.VisitedLinkColor = System.Drawing.Color.DimGray;
            this.linkLabelServicos.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelServicos_LinkClicked);
            // 
            // linkLabelEquipamento
            // 
            this.linkLabelEquipamento.ActiveLinkColor = System.Drawing.Color.DimGray;
            this.linkLabelEquipamento.AutoSize = true;
            this.linkLabelEquipamento.Cursor = System.Windows.Forms.Cursors.Hand;
            this.linkLabelEquipamento.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabelEquipamento.ForeColor = System.Drawing.Color.Black;
            this.linkLabelEquipamento.LinkColor = System.Drawing.Color.White;
            this.linkLabelEquipamento.Location = new System.Drawing.Point(45, 167);
            this.linkLabelEquipamento.Name = "linkLabelEquipamento";
            this.linkLabelEquipamento.Size = new System.Drawing.Size(321, 21);
            this.linkLabelEquipamento.TabIndex = 11;
            this.linkLabelEquipamento.TabStop = true;
            this.linkLabelEquipamento.Text = "Importar Cadastros de Equipamentos ...";
            this.linkLabelEquipamento.VisitedLinkColor = System.Drawing.Color.DimGray;
            this.linkLabelEquipamento.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelEquipamento_LinkClicked);
            // 
            // linkLabelMarcas
            // 
            this.linkLabelMarcas.ActiveLinkColor = System.Drawing.Color.DimGray;
            this.linkLabelMarcas.AutoSize = true;
            this.linkLabelMarcas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.linkLabelMarcas.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabelMarcas.ForeColor = System.Drawing.Color.Black;
            this.linkLabelMarcas.LinkColor = System.Drawing.Color.White;
            this.linkLabelMarcas.Location = new System.Drawing.Point(45, 212);
            this.linkLabelMarcas.Name = "linkLabelMarcas";
            this.linkLabelMarcas.Size = new System.Drawing.Size(266, 21);
            this.linkLabelMarcas.TabIndex = 12;
            this.linkLabelMarcas.TabStop = true;
            this.linkLabelMarcas.Text = "Importar Cadastros de Marcas ...";
            this.linkLabelMarcas.VisitedLinkColor = System.Drawing.Color.DimGray;
            this.linkLabelMarcas.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelMarcas_LinkClicked);
            // 
            // linkLabelModelo
            // 
            this.linkLabelModelo.ActiveLinkColor = System.Drawing.Color.DimGray;
            this.linkLabelModelo.AutoSize = true;
            this.linkLabelModelo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.linkLabelModelo.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabelModelo.ForeColor = System.Drawing.Color.Black;
            this.linkLabelModelo.LinkColor = System.Drawing.Color.White;
            this.linkLabelModelo.Location = new System.Drawing.Point(45, 257);
            this.linkLabelModelo.Name = "linkLabelModelo";
            this.linkLabelModelo.Size = new System.Drawing.Size(273, 21);
            this.linkLabelModelo.TabIndex = 13;
            this.linkLabelModelo.TabStop = true;
            this.linkLabelModelo.Text = "Importar Cadastros de Modelos ...";
            this.linkLabelModelo.VisitedLinkColor = System.Drawing.Color.DimGray;
            this.linkLabelModelo.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelModelo_LinkClicked);
            // 
            // frmImportarCadastros
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.ClientSize = new System.Drawing.Size(411, 310);
            this.Controls.Add(this.linkLabelModelo);
            this.Controls.Add(this.linkLabelMarcas);
            this.Controls.Add(this.linkLabelEquipamento);
            this.Controls.Add(this.linkLabelServicos);
            this.Controls.Add(this.linkLabelProdutos);
            this.Controls.Add(this.linkLabelCliente);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmImportarCadastros";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = ":: Importar Cadastros, através de uma planilha base, em excel ... ::";
            this.Load += new System.EventHandler(this.frmImportarCadastros_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.LinkLabel linkLabelCliente;
        private System.Windows.Forms.LinkLabel linkLabelProdutos;
        private System.Windows.Forms.LinkLabel linkLabelServicos;
        private System.Windows.Forms.LinkLabel linkLabelEquipamento;
        private System.Windows.Forms.LinkLabel linkLabelMarcas;
        private System.Windows.Forms.LinkLabel linkLabelModelo;
    }
}
