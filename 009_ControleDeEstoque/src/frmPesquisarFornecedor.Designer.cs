namespace ControleDeEstoque
{
    partial class frmPesquisarFornecedor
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPesquisarFornecedor));
            this.dgvPadrao = new System.Windows.Forms.DataGridView();
            this.rbCnpj = new System.Windows.Forms.RadioButton();
            this.rbNome = new System.Windows.Forms.RadioButton();
            this.pnCadastros.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnBotoes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPadrao)).BeginInit();
            this.SuspendLayout();
            // 
            // pnCadastros
            // 
            this.pnCadastros.Controls.Add(this.dgvPadrao);
            this.pnCadastros.Location = new System.Drawing.Point(8, 76);
            this.pnCadastros.Size = new System.Drawing.Size(690, 488);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Menu;
            this.panel1.Controls.Add(this.rbCnpj);
            this.panel1.Controls.Add(this.rbNome);
            this.panel1.Location = new System.Drawing.Point(8, 4);
            this.panel1.Size = new System.Drawing.Size(690, 66);
            this.panel1.Controls.SetChildIndex(this.txtValorPesquisado, 0);
            this.panel1.Controls.SetChildIndex(this.rbNome, 0);
            this.panel1.Controls.SetChildIndex(this.rbCnpj, 0);
            // 
            // txtValorPesquisado
            // 
            this.txtValorPesquisado.TextChanged += new System.EventHandler(this.txtValorPesquisado_TextChanged);
            // 
            // pnBotoes
            // 
            this.pnBotoes.Location = new System.Drawing.Point(549, 486);
            this.pnBotoes.Size = new System.Drawing.Size(123, 60);
            this.pnBotoes.Visible = false;
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(52, 5);
            // 
            // dgvPadrao
            // 
            this.dgvPadrao.AllowUserToAddRows = false;
            this.dgvPadrao.AllowUserToDeleteRows = false;
            this.dgvPadrao.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPadrao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPadrao.Location = new System.Drawing.Point(0, 0);
            this.dgvPadrao.Name = "dgvPadrao";
            this.dgvPadrao.ReadOnly = true;
            this.dgvPadrao.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPadrao.Size = new System.Drawing.Size(690, 488);
            this.dgvPadrao.TabIndex = 4;
            this.dgvPadrao.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPadrao_CellDoubleClick);
            // 
            // rbCnpj
            // 
            this.rbCnpj.AutoSize = true;
            this.rbCnpj.Location = new System.Drawing.Point(316, 18);
            this.rbCnpj.Name = "rbCnpj";
            this.rbCnpj.Size = new System.Drawing.Size(52, 17);
            this.rbCnpj.TabIndex = 6;
            this.rbCnpj.Text = "CNPJ";
            this.rbCnpj.UseVisualStyleBackColor = true;
            this.rbCnpj.CheckedChanged += new System.EventHandler(this.rbCnpj_CheckedChanged);
            // 
            // rbNome
            // 
            this.rbNome.AutoSize = true;
            this.rbNome.Checked = true;
            this.rbNome.Location = new System.Drawing.Point(186, 18);
            this.rbNome.Name = "rbNome";
            this.rbNome.Size = new System.Drawing.Size(53, 17);
            this.rbNome.TabIndex = 5;
            this.rbNome.TabStop = true;
            this.rbNome.Text = "Nome";
            this.rbNome.UseVisualStyleBackColor = true;
            this.rbNome.CheckedChanged += new System.EventHandler(this.rbNome_CheckedChanged);
            // 
            // frmPesquisarFornecedor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ClientSize = new System.Drawing.Size(707, 570);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPesquisarFornecedor";
            this.Text = "OS System | Pesquisar um fornecedor";
            this.Load += new System.EventHandler(this.frmPesquisarFornecedor_Load);
            this.pnCadastros.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnBotoes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPadrao)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.DataGridView dgvPadrao;
        private System.Windows.Forms.RadioButton rbCnpj;
        private System.Windows.Forms.RadioButton rbNome;
    }
}
