namespace ControleDeEstoque
{
    partial class frmCadastroItensCheckList
    {
        private void InitializeComponent()
        {
            this.lblEquipamento = new System.Windows.Forms.Label();
            this.cbEquipamento = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            this.lblNome.Text = "Item do Check List";
            // 
            // lblEquipamento
            // 
            this.lblEquipamento.AutoSize = true;
            this.lblEquipamento.Location = new System.Drawing.Point(420, 124);
            this.lblEquipamento.Name = "lblEquipamento";
            this.lblEquipamento.Text = "Equipamento";
            // 
            // cbEquipamento
            // 
            this.cbEquipamento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbEquipamento.Location = new System.Drawing.Point(420, 142);
            this.cbEquipamento.Name = "cbEquipamento";
            this.cbEquipamento.Size = new System.Drawing.Size(206, 21);
            // 
            // frmCadastroItensCheckList
            // 
            this.Controls.Add(this.lblEquipamento);
            this.Controls.Add(this.cbEquipamento);
            this.Name = "frmCadastroItensCheckList";
            this.Text = ":: Cadastro de Itens para Check List OS ::";
            this.txtPesquisa.Size = new System.Drawing.Size(400, 20);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblEquipamento;
        private System.Windows.Forms.ComboBox cbEquipamento;
    }
}
