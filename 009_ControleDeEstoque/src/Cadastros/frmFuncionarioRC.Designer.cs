namespace ControleDeEstoque
{
    partial class frmFuncionarioRC
    {
        private void InitializeComponent()
        {
            this.lblFuncao = new System.Windows.Forms.Label();
            this.cbFuncao = new System.Windows.Forms.ComboBox();
            this.lblCpf = new System.Windows.Forms.Label();
            this.txtCpf = new System.Windows.Forms.TextBox();
            this.lblCelular = new System.Windows.Forms.Label();
            this.txtCelular = new System.Windows.Forms.TextBox();
            this.pnCadastros.SuspendLayout();
            this.SuspendLayout();
            this.pnCadastros.Controls.Add(this.lblFuncao);
            this.pnCadastros.Controls.Add(this.cbFuncao);
            this.pnCadastros.Controls.Add(this.lblCpf);
            this.pnCadastros.Controls.Add(this.txtCpf);
            this.pnCadastros.Controls.Add(this.lblCelular);
            this.pnCadastros.Controls.Add(this.txtCelular);
            this.lblNome.Text = "Nome do Funcionário";
            // 
            // lblFuncao
            // 
            this.lblFuncao.AutoSize = true;
            this.lblFuncao.Location = new System.Drawing.Point(8, 52);
            this.lblFuncao.Name = "lblFuncao";
            this.lblFuncao.Text = "Função";
            // 
            // cbFuncao
            // 
            this.cbFuncao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFuncao.Location = new System.Drawing.Point(8, 70);
            this.cbFuncao.Name = "cbFuncao";
            this.cbFuncao.Size = new System.Drawing.Size(200, 21);
            // 
            // lblCpf
            // 
            this.lblCpf.AutoSize = true;
            this.lblCpf.Location = new System.Drawing.Point(220, 52);
            this.lblCpf.Name = "lblCpf";
            this.lblCpf.Text = "CPF";
            // 
            // txtCpf
            // 
            this.txtCpf.Location = new System.Drawing.Point(220, 70);
            this.txtCpf.Name = "txtCpf";
            this.txtCpf.Size = new System.Drawing.Size(180, 20);
            // 
            // lblCelular
            // 
            this.lblCelular.AutoSize = true;
            this.lblCelular.Location = new System.Drawing.Point(410, 52);
            this.lblCelular.Name = "lblCelular";
            this.lblCelular.Text = "Celular";
            // 
            // txtCelular
            // 
            this.txtCelular.Location = new System.Drawing.Point(410, 70);
            this.txtCelular.Name = "txtCelular";
            this.txtCelular.Size = new System.Drawing.Size(200, 20);
            // 
            // frmFuncionarioRC
            // 
            this.Name = "frmFuncionarioRC";
            this.Text = ":: Cadastro de Atendentes e Técnicos ::";
            this.pnCadastros.ResumeLayout(false);
            this.pnCadastros.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblFuncao;
        private System.Windows.Forms.ComboBox cbFuncao;
        private System.Windows.Forms.Label lblCpf;
        private System.Windows.Forms.TextBox txtCpf;
        private System.Windows.Forms.Label lblCelular;
        private System.Windows.Forms.TextBox txtCelular;
    }
}
