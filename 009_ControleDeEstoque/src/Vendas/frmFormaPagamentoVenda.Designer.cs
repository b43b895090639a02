namespace ControleDeEstoque
{
    partial class frmFormaPagamentoVenda
    {
        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblNumeroVenda = new System.Windows.Forms.Label();
            this.lblTotalCompra = new System.Windows.Forms.Label();
            this.txtTotalCompra = new System.Windows.Forms.TextBox();
            this.lblDesconto = new System.Windows.Forms.Label();
            this.txtDesconto = new System.Windows.Forms.TextBox();
            this.lblForma = new System.Windows.Forms.Label();
            this.cbFormaPagamento = new System.Windows.Forms.ComboBox();
            this.lblValorPago = new System.Windows.Forms.Label();
            this.txtValorPago = new System.Windows.Forms.TextBox();
            this.btnAdicionar = new System.Windows.Forms.Button();
            this.dgvPagamentos = new System.Windows.Forms.DataGridView();
            this.colForma = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValorPago = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.L_TotalAPagar = new System.Windows.Forms.Label();
            this.lblTotalAPagar = new System.Windows.Forms.Label();
            this.L_Recebido = new System.Windows.Forms.Label();
            this.lblRecebido = new System.Windows.Forms.Label();
            this.L_Troco = new System.Windows.Forms.Label();
            this.lblTroco = new System.Windows.Forms.Label();
            this.btnConfirmar = new System.Windows.Forms.Button();
            this.btnCancelar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPagamentos)).BeginInit();
            this.SuspendLayout();
            // 
            // lblNumeroVenda
            // 
            this.lblNumeroVenda.Name = "lblNumeroVenda";
            this.lblNumeroVenda.Location = new System.Drawing.Point(12, 10);
            this.lblNumeroVenda.AutoSize = true;
            this.lblNumeroVenda.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold);
            // 
            // lblTotalCompra
            // 
            this.lblTotalCompra.Name = "lblTotalCompra";
            this.lblTotalCompra.Location = new System.Drawing.Point(12, 50);
            this.lblTotalCompra.AutoSize = true;
            this.lblTotalCompra.Text = "Total da Compra";
            // 
            // txtTotalCompra
            // 
            this.txtTotalCompra.Name = "txtTotalCompra";
            this.txtTotalCompra.Location = new System.Drawing.Point(12, 70);
            this.txtTotalCompra.Size = new System.Drawing.Size(200, 32);
            this.txtTotalCompra.ReadOnly = true;
            this.txtTotalCompra.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold);
            this.txtTotalCompra.TextChanged += this.txtDesconto_TextChanged;
            // 
            // lblDesconto
            // 
            this.lblDesconto.Name = "lblDesconto";
            this.lblDesconto.Location = new System.Drawing.Point(230, 50);
            this.lblDesconto.AutoSize = true;
            this.lblDesconto.Text = "Desconto R$";
            // 
            // txtDesconto
            // 
            this.txtDesconto.Name = "txtDesconto";
            this.txtDesconto.Location = new System.Drawing.Point(230, 70);
            this.txtDesconto.Size = new System.Drawing.Size(150, 32);
            this.txtDesconto.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold);
            this.txtDesconto.Text = "0,00";
            this.txtDesconto.TextChanged += this.txtDesconto_TextChanged;
            // 
            // lblForma
            // 
            this.lblForma.Name = "lblForma";
            this.lblForma.Location = new System.Drawing.Point(12, 120);
            this.lblForma.AutoSize = true;
            this.lblForma.Text = "Forma de Pagamento";
            // 
            // cbFormaPagamento
            // 
            this.cbFormaPagamento.Name = "cbFormaPagamento";
            this.cbFormaPagamento.Location = new System.Drawing.Point(12, 140);
            this.cbFormaPagamento.Size = new System.Drawing.Size(200, 21);
            this.cbFormaPagamento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lblValorPago
            // 
            this.lblValorPago.Name = "lblValorPago";
            this.lblValorPago.Location = new System.Drawing.Point(230, 120);
            this.lblValorPago.AutoSize = true;
            this.lblValorPago.Text = "Valor Pago";
            // 
            // txtValorPago
            // 
            this.txtValorPago.Name = "txtValorPago";
            this.txtValorPago.Location = new System.Drawing.Point(230, 140);
            this.txtValorPago.Size = new System.Drawing.Size(150, 20);
            // 
            // btnAdicionar
            // 
            this.btnAdicionar.Name = "btnAdicionar";
            this.btnAdicionar.Location = new System.Drawing.Point(390, 137);
            this.btnAdicionar.Size = new System.Drawing.Size(100, 26);
            this.btnAdicionar.Text = "Adicionar";
            this.btnAdicionar.Click += this.btnAdicionar_Click;
            // 
            // dgvPagamentos
            // 
            this.dgvPagamentos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colForma,
            this.colValorPago});
            this.dgvPagamentos.Name = "dgvPagamentos";
            this.dgvPagamentos.Location = new System.Drawing.Point(12, 175);
            this.dgvPagamentos.Size = new System.Drawing.Size(478, 200);
            this.dgvPagamentos.AllowUserToAddRows = false;
            this.dgvPagamentos.ReadOnly = true;
            this.dgvPagamentos.RowHeadersVisible = false;
            this.dgvPagamentos.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            // 
            // colForma
            // 
            this.colForma.HeaderText = "Forma";
            // 
            // colValorPago
            // 
            this.colValorPago.HeaderText = "Valor";
            // 
            // L_TotalAPagar
            // 
            this.L_TotalAPagar.Name = "L_TotalAPagar";
            this.L_TotalAPagar.Location = new System.Drawing.Point(510, 175);
            this.L_TotalAPagar.AutoSize = true;
            this.L_TotalAPagar.Text = "Total a Pagar";
            // 
            // lblTotalAPagar
            // 
            this.lblTotalAPagar.Name = "lblTotalAPagar";
            this.lblTotalAPagar.Location = new System.Drawing.Point(510, 195);
            this.lblTotalAPagar.AutoSize = true;
            this.lblTotalAPagar.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold);
            this.lblTotalAPagar.Text = "0,00";
            // 
            // L_Recebido
            // 
            this.L_Recebido.Name = "L_Recebido";
            this.L_Recebido.Location = new System.Drawing.Point(510, 240);
            this.L_Recebido.AutoSize = true;
            this.L_Recebido.Text = "Recebido";
            // 
            // lblRecebido
            // 
            this.lblRecebido.Name = "lblRecebido";
            this.lblRecebido.Location = new System.Drawing.Point(510, 260);
            this.lblRecebido.AutoSize = true;
            this.lblRecebido.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold);
            this.lblRecebido.Text = "0,00";
            // 
            // L_Troco
            // 
            this.L_Troco.Name = "L_Troco";
            this.L_Troco.Location = new System.Drawing.Point(510, 305);
            this.L_Troco.AutoSize = true;
            this.L_Troco.Text = "Troco";
            // 
            // lblTroco
            // 
            this.lblTroco.Name = "lblTroco";
            this.lblTroco.Location = new System.Drawing.Point(510, 325);
            this.lblTroco.AutoSize = true;
            this.lblTroco.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold);
            this.lblTroco.Text = "0,00";
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Name = "btnConfirmar";
            this.btnConfirmar.Location = new System.Drawing.Point(12, 395);
            this.btnConfirmar.Size = new System.Drawing.Size(150, 40);
            this.btnConfirmar.Text = "Confirmar";
            this.btnConfirmar.Click += this.btnConfirmar_Click;
            // 
            // btnCancelar
            // 
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Location = new System.Drawing.Point(170, 395);
            this.btnCancelar.Size = new System.Drawing.Size(150, 40);
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Click += this.btnCancelar_Click;
            // 
            // frmFormaPagamentoVenda
            // 
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnConfirmar);
            this.Controls.Add(this.lblTroco);
            this.Controls.Add(this.L_Troco);
            this.Controls.Add(this.lblRecebido);
            this.Controls.Add(this.L_Recebido);
            this.Controls.Add(this.lblTotalAPagar);
            this.Controls.Add(this.L_TotalAPagar);
            this.Controls.Add(this.dgvPagamentos);
            this.Controls.Add(this.btnAdicionar);
            this.Controls.Add(this.txtValorPago);
            this.Controls.Add(this.lblValorPago);
            this.Controls.Add(this.cbFormaPagamento);
            this.Controls.Add(this.lblForma);
            this.Controls.Add(this.txtDesconto);
            this.Controls.Add(this.lblDesconto);
            this.Controls.Add(this.txtTotalCompra);
            this.Controls.Add(this.lblTotalCompra);
            this.Controls.Add(this.lblNumeroVenda);
            this.ClientSize = new System.Drawing.Size(760, 450);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFormaPagamentoVenda";
            this.Text = "Forma de Pagamento";
            this.Load += new System.EventHandler(this.frmFormaPagamentoVenda_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPagamentos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        public System.Windows.Forms.Label lblNumeroVenda;
        private System.Windows.Forms.Label lblTotalCompra;
        public System.Windows.Forms.TextBox txtTotalCompra;
        private System.Windows.Forms.Label lblDesconto;
        private System.Windows.Forms.TextBox txtDesconto;
        private System.Windows.Forms.Label lblForma;
        private System.Windows.Forms.ComboBox cbFormaPagamento;
        private System.Windows.Forms.Label lblValorPago;
        private System.Windows.Forms.TextBox txtValorPago;
        private System.Windows.Forms.Button btnAdicionar;
        private System.Windows.Forms.DataGridView dgvPagamentos;
        private System.Windows.Forms.DataGridViewTextBoxColumn colForma;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValorPago;
        private System.Windows.Forms.Label L_TotalAPagar;
        private System.Windows.Forms.Label lblTotalAPagar;
        private System.Windows.Forms.Label L_Recebido;
        private System.Windows.Forms.Label lblRecebido;
        private System.Windows.Forms.Label L_Troco;
        private System.Windows.Forms.Label lblTroco;
        private System.Windows.Forms.Button btnConfirmar;
        private System.Windows.Forms.Button btnCancelar;
    }
}
