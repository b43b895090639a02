namespace ControleDeEstoque
{
    partial class frmDetalhesVenda
    {
        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblVenda = new System.Windows.Forms.Label();
            this.lblCliente = new System.Windows.Forms.Label();
            this.lblValores = new System.Windows.Forms.Label();
            this.dgvItens = new System.Windows.Forms.DataGridView();
            this.colCodigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colProduto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQtd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnFechar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItens)).BeginInit();
            this.SuspendLayout();
            // 
            // lblVenda
            // 
            this.lblVenda.Name = "lblVenda";
            this.lblVenda.Location = new System.Drawing.Point(12, 10);
            this.lblVenda.AutoSize = true;
            this.lblVenda.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            // 
            // lblCliente
            // 
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.Location = new System.Drawing.Point(12, 40);
            this.lblCliente.AutoSize = true;
            // 
            // lblValores
            // 
            this.lblValores.Name = "lblValores";
            this.lblValores.Location = new System.Drawing.Point(12, 62);
            this.lblValores.AutoSize = true;
            // 
            // dgvItens
            // 
            this.dgvItens.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCodigo,
            this.colProduto,
            this.colQtd,
            this.colValor,
            this.colTotal});
            this.dgvItens.Name = "dgvItens";
            this.dgvItens.Location = new System.Drawing.Point(12, 90);
            this.dgvItens.Size = new System.Drawing.Size(660, 260);
            this.dgvItens.AllowUserToAddRows = false;
            this.dgvItens.ReadOnly = true;
            this.dgvItens.RowHeadersVisible = false;
            this.dgvItens.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            // 
            // colCodigo
            // 
            this.colCodigo.HeaderText = "Código";
            // 
            // colProduto
            // 
            this.colProduto.HeaderText = "Produto";
            // 
            // colQtd
            // 
            this.colQtd.HeaderText = "Qtd";
            // 
            // colValor
            // 
            this.colValor.HeaderText = "Valor Unitário";
            // 
            // colTotal
            // 
            this.colTotal.HeaderText = "Total";
            // 
            // btnFechar
            // 
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Location = new System.Drawing.Point(572, 360);
            this.btnFechar.Size = new System.Drawing.Size(100, 28);
            this.btnFechar.Text = "Fechar";
            this.btnFechar.Click += this.btnFechar_Click;
            // 
            // frmDetalhesVenda
            // 
            this.Controls.Add(this.btnFechar);
            this.Controls.Add(this.dgvItens);
            this.Controls.Add(this.lblValores);
            this.Controls.Add(this.lblCliente);
            this.Controls.Add(this.lblVenda);
            this.ClientSize = new System.Drawing.Size(684, 400);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Name = "frmDetalhesVenda";
            this.Text = "Detalhes da Venda";
            this.Load += new System.EventHandler(this.frmDetalhesVenda_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvItens)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblVenda;
        private System.Windows.Forms.Label lblCliente;
        private System.Windows.Forms.Label lblValores;
        private System.Windows.Forms.DataGridView dgvItens;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCodigo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colProduto;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQtd;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValor;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTotal;
        private System.Windows.Forms.Button btnFechar;
    }
}
