using System.Drawing;
using System.Windows.Forms;

namespace ControleDeEstoque
{
    partial class frmMovimentacaoVendaCertificado
    {
        private void InitializeComponent()
        {
            this.dgvItens = new DataGridView();
            this.lblItens = new Label();
            this.pnCadastros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItens)).BeginInit();
            this.SuspendLayout();
            // 
            // pnCadastros
            // 
            this.pnCadastros.Controls.Add(this.lblItens);
            this.pnCadastros.Controls.Add(this.dgvItens);
            this.pnCadastros.Size = new Size(698, 532);
            this.pnCadastros.Controls.SetChildIndex(this.dgvPadrao, 0);
            // 
            // lblItens
            // 
            this.lblItens.Dock = DockStyle.Bottom;
            this.lblItens.ForeColor = Color.Gray;
            this.lblItens.Name = "lblItens";
            this.lblItens.Size = new Size(698, 20);
            this.lblItens.Text = "Itens da venda: clique duas vezes sobre o produto...";
            // 
            // dgvItens
            // 
            this.dgvItens.AllowUserToAddRows = false;
            this.dgvItens.AllowUserToDeleteRows = false;
            this.dgvItens.BackgroundColor = Color.Gray;
            this.dgvItens.Dock = DockStyle.Bottom;
            this.dgvItens.Name = "dgvItens";
            this.dgvItens.ReadOnly = true;
            this.dgvItens.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvItens.Size = new Size(698, 150);
            this.dgvItens.TabIndex = 4;
            this.dgvItens.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvItens_CellDoubleClick);
            // 
            // frmMovimentacaoVendaCertificado
            // 
            this.ClientSize = new Size(710, 627);
            this.Name = "frmMovimentacaoVendaCertificado";
            this.Text = ":: Produto Vendido - Certificado de Garantia ::";
            this.pnCadastros.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvItens)).EndInit();
            this.ResumeLayout(false);
        }

        private DataGridView dgvItens;
        private Label lblItens;
    }
}
