namespace ControleDeEstoque
{
    partial class frmCadastroSubCategoria
    {
        private void InitializeComponent()
        {
            this.lblGrupo = new System.Windows.Forms.Label();
            this.cbGrupo = new System.Windows.Forms.ComboBox();
            this.pnCadastros.SuspendLayout();
            this.SuspendLayout();
            this.pnCadastros.Controls.Add(this.lblGrupo);
            this.pnCadastros.Controls.Add(this.cbGrupo);
            this.lblNome.Text = "Nome do Subgrupo";
            // 
            // lblGrupo
            // 
            this.lblGrupo.AutoSize = true;
            this.lblGrupo.Location = new System.Drawing.Point(8, 52);
            this.lblGrupo.Name = "lblGrupo";
            this.lblGrupo.Text = "Grupo";
            // 
            // cbGrupo
            // 
            this.cbGrupo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbGrupo.Location = new System.Drawing.Point(8, 70);
            this.cbGrupo.Name = "cbGrupo";
            this.cbGrupo.Size = new System.Drawing.Size(400, 21);
            // 
            // frmCadastroSubCategoria
            // 
            this.Name = "frmCadastroSubCategoria";
            this.Text = ":: Cadastro de Subgrupos de Produto ::";
            this.pnCadastros.ResumeLayout(false);
            this.pnCadastros.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblGrupo;
        private System.Windows.Forms.ComboBox cbGrupo;
    }
}
