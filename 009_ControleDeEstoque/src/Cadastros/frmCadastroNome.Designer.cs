namespace ControleDeEstoque
{
    partial class frmCadastroNome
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
            this.lblCodigo = new System.Windows.Forms.Label();
            this.txtCodigo = new System.Windows.Forms.TextBox();
            this.lblNome = new System.Windows.Forms.Label();
            this.txtNome = new System.Windows.Forms.TextBox();
            this.lblPesquisa = new System.Windows.Forms.Label();
            this.txtPesquisa = new System.Windows.Forms.TextBox();
            this.dgvDados = new System.Windows.Forms.DataGridView();
            this.btnAlterar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDados)).BeginInit();
            this.pnCadastros.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnCadastros
            // 
            this.pnCadastros.Controls.Add(this.lblCodigo);
            this.pnCadastros.Controls.Add(this.txtCodigo);
            this.pnCadastros.Controls.Add(this.lblNome);
            this.pnCadastros.Controls.Add(this.txtNome);
            this.pnCadastros.Dock = System.Windows.Forms.DockStyle.None;
            this.pnCadastros.Location = new System.Drawing.Point(6, 6);
            this.pnCadastros.Size = new System.Drawing.Size(620, 110);
            // 
            // lblCodigo
            // 
            this.lblCodigo.AutoSize = true;
            this.lblCodigo.Location = new System.Drawing.Point(8, 8);
            this.lblCodigo.Name = "lblCodigo";
            this.lblCodigo.Text = "Código";
            // 
            // txtCodigo
            // 
            this.txtCodigo.Location = new System.Drawing.Point(8, 26);
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.ReadOnly = true;
            this.txtCodigo.Size = new System.Drawing.Size(80, 20);
            // 
            // lblNome
            // 
            this.lblNome.AutoSize = true;
            this.lblNome.Location = new System.Drawing.Point(100, 8);
            this.lblNome.Name = "lblNome";
            this.lblNome.Text = "Nome";
            // 
            // txtNome
            // 
            this.txtNome.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtNome.Location = new System.Drawing.Point(100, 26);
            this.txtNome.MaxLength = 100;
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(400, 20);
            // 
            // lblPesquisa
            // 
            this.lblPesquisa.AutoSize = true;
            this.lblPesquisa.Location = new System.Drawing.Point(6, 124);
            this.lblPesquisa.Name = "lblPesquisa";
            this.lblPesquisa.Text = "Pesquisar pelo nome (Localizar) e clique duas vezes na linha para abrir:";
            // 
            // txtPesquisa
            // 
            this.txtPesquisa.Location = new System.Drawing.Point(6, 142);
            this.txtPesquisa.Name = "txtPesquisa";
            this.txtPesquisa.Size = new System.Drawing.Size(400, 20);
            // 
            // dgvDados
            // 
            this.dgvDados.AllowUserToAddRows = false;
            this.dgvDados.AllowUserToDeleteRows = false;
            this.dgvDados.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvDados.BackgroundColor = System.Drawing.Color.Gray;
            this.dgvDados.Location = new System.Drawing.Point(6, 168);
            this.dgvDados.Name = "dgvDados";
            this.dgvDados.ReadOnly = true;
            this.dgvDados.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDados.Size = new System.Drawing.Size(620, 220);
            this.dgvDados.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDados_CellDoubleClick);
            // 
            // btnAlterar
            // 
            this.btnAlterar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAlterar.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnAlterar.FlatAppearance.BorderSize = 0;
            this.btnAlterar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAlterar.ForeColor = System.Drawing.Color.White;
            this.btnAlterar.Name = "btnAlterar";
            this.btnAlterar.Size = new System.Drawing.Size(80, 74);
            this.btnAlterar.Text = "Alterar";
            this.pnBotoes.Controls.Add(this.btnAlterar);
            this.pnBotoes.Controls.SetChildIndex(this.btnAlterar, 3);
            // 
            // botões do modelo
            // 
            this.btnInserir.Click += new System.EventHandler(this.btnInserir_Click);
            this.btnLocalizar.Click += new System.EventHandler(this.btnLocalizar_Click);
            this.btnAlterar.Click += new System.EventHandler(this.btnAlterar_Click);
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // frmCadastroNome
            // 
            this.ClientSize = new System.Drawing.Size(632, 480);
            this.Controls.Add(this.lblPesquisa);
            this.Controls.Add(this.txtPesquisa);
            this.Controls.Add(this.dgvDados);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmCadastroNome";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmCadastroNome_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDados)).EndInit();
            this.pnCadastros.ResumeLayout(false);
            this.pnCadastros.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        protected System.Windows.Forms.Label lblCodigo;
        protected System.Windows.Forms.TextBox txtCodigo;
        protected System.Windows.Forms.Label lblNome;
        protected System.Windows.Forms.TextBox txtNome;
        protected System.Windows.Forms.Label lblPesquisa;
        protected System.Windows.Forms.TextBox txtPesquisa;
        protected System.Windows.Forms.DataGridView dgvDados;
        protected System.Windows.Forms.Button btnAlterar;
    }
}
