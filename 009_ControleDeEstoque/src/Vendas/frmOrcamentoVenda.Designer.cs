namespace ControleDeEstoque
{
    partial class frmOrcamentoVenda
    {
        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.L_Nome = new System.Windows.Forms.Label();
            this.txtNomeCliente = new System.Windows.Forms.TextBox();
            this.L_Doc = new System.Windows.Forms.Label();
            this.txtDocumento = new System.Windows.Forms.TextBox();
            this.L_Cel = new System.Windows.Forms.Label();
            this.txtCelular = new System.Windows.Forms.TextBox();
            this.L_Produto = new System.Windows.Forms.Label();
            this.txtCodProduto = new System.Windows.Forms.TextBox();
            this.btnLocalizarProduto = new System.Windows.Forms.Button();
            this.L_Qtd = new System.Windows.Forms.Label();
            this.txtQuantidade = new System.Windows.Forms.TextBox();
            this.btnAdicionar = new System.Windows.Forms.Button();
            this.dgvItens = new System.Windows.Forms.DataGridView();
            this.colCodigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colProduto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQtd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.L_Total = new System.Windows.Forms.Label();
            this.lblTotal = new System.Windows.Forms.Label();
            this.L_Desconto = new System.Windows.Forms.Label();
            this.txtDesconto = new System.Windows.Forms.TextBox();
            this.L_APagar = new System.Windows.Forms.Label();
            this.lblAPagar = new System.Windows.Forms.Label();
            this.L_Parcelas = new System.Windows.Forms.Label();
            this.cbParcelas = new System.Windows.Forms.ComboBox();
            this.L_Primeira = new System.Windows.Forms.Label();
            this.dtPrimeiraParcela = new System.Windows.Forms.DateTimePicker();
            this.L_Mensagem = new System.Windows.Forms.Label();
            this.txtMensagem = new System.Windows.Forms.TextBox();
            this.pnImpressao = new System.Windows.Forms.Panel();
            this.rbA4 = new System.Windows.Forms.RadioButton();
            this.rb80 = new System.Windows.Forms.RadioButton();
            this.rbA4Parcelas = new System.Windows.Forms.RadioButton();
            this.btnImprimir = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItens)).BeginInit();
            this.SuspendLayout();
            // 
            // L_Nome
            // 
            this.L_Nome.Name = "L_Nome";
            this.L_Nome.Location = new System.Drawing.Point(12, 10);
            this.L_Nome.AutoSize = true;
            this.L_Nome.Text = "Cliente";
            // 
            // txtNomeCliente
            // 
            this.txtNomeCliente.Name = "txtNomeCliente";
            this.txtNomeCliente.Location = new System.Drawing.Point(12, 28);
            this.txtNomeCliente.Size = new System.Drawing.Size(250, 20);
            // 
            // L_Doc
            // 
            this.L_Doc.Name = "L_Doc";
            this.L_Doc.Location = new System.Drawing.Point(270, 10);
            this.L_Doc.AutoSize = true;
            this.L_Doc.Text = "CPF/CNPJ";
            // 
            // txtDocumento
            // 
            this.txtDocumento.Name = "txtDocumento";
            this.txtDocumento.Location = new System.Drawing.Point(270, 28);
            this.txtDocumento.Size = new System.Drawing.Size(140, 20);
            // 
            // L_Cel
            // 
            this.L_Cel.Name = "L_Cel";
            this.L_Cel.Location = new System.Drawing.Point(420, 10);
            this.L_Cel.AutoSize = true;
            this.L_Cel.Text = "Celular";
            // 
            // txtCelular
            // 
            this.txtCelular.Name = "txtCelular";
            this.txtCelular.Location = new System.Drawing.Point(420, 28);
            this.txtCelular.Size = new System.Drawing.Size(130, 20);
            // 
            // L_Produto
            // 
            this.L_Produto.Name = "L_Produto";
            this.L_Produto.Location = new System.Drawing.Point(12, 58);
            this.L_Produto.AutoSize = true;
            this.L_Produto.Text = "Código do Produto";
            // 
            // txtCodProduto
            // 
            this.txtCodProduto.Name = "txtCodProduto";
            this.txtCodProduto.Location = new System.Drawing.Point(12, 76);
            this.txtCodProduto.Size = new System.Drawing.Size(80, 20);
            // 
            // btnLocalizarProduto
            // 
            this.btnLocalizarProduto.Name = "btnLocalizarProduto";
            this.btnLocalizarProduto.Location = new System.Drawing.Point(100, 74);
            this.btnLocalizarProduto.Size = new System.Drawing.Size(80, 24);
            this.btnLocalizarProduto.Text = "Localizar";
            this.btnLocalizarProduto.Click += this.btnLocalizarProduto_Click;
            // 
            // L_Qtd
            // 
            this.L_Qtd.Name = "L_Qtd";
            this.L_Qtd.Location = new System.Drawing.Point(190, 58);
            this.L_Qtd.AutoSize = true;
            this.L_Qtd.Text = "Quantidade";
            // 
            // txtQuantidade
            // 
            this.txtQuantidade.Name = "txtQuantidade";
            this.txtQuantidade.Location = new System.Drawing.Point(190, 76);
            this.txtQuantidade.Size = new System.Drawing.Size(60, 20);
            this.txtQuantidade.Text = "1";
            // 
            // btnAdicionar
            // 
            this.btnAdicionar.Name = "btnAdicionar";
            this.btnAdicionar.Location = new System.Drawing.Point(260, 74);
            this.btnAdicionar.Size = new System.Drawing.Size(80, 24);
            this.btnAdicionar.Text = "Adicionar";
            this.btnAdicionar.Click += this.btnAdicionar_Click;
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
            this.dgvItens.Location = new System.Drawing.Point(12, 106);
            this.dgvItens.Size = new System.Drawing.Size(660, 220);
            this.dgvItens.AllowUserToAddRows = false;
            this.dgvItens.ReadOnly = true;
            this.dgvItens.RowHeadersVisible = false;
            this.dgvItens.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvItens.CellDoubleClick += this.dgvItens_CellDoubleClick;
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
            // L_Total
            // 
            this.L_Total.Name = "L_Total";
            this.L_Total.Location = new System.Drawing.Point(12, 336);
            this.L_Total.AutoSize = true;
            this.L_Total.Text = "Total";
            // 
            // lblTotal
            // 
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Location = new System.Drawing.Point(12, 354);
            this.lblTotal.AutoSize = true;
            this.lblTotal.Text = "0,00";
            // 
            // L_Desconto
            // 
            this.L_Desconto.Name = "L_Desconto";
            this.L_Desconto.Location = new System.Drawing.Point(120, 336);
            this.L_Desconto.AutoSize = true;
            this.L_Desconto.Text = "Desconto";
            // 
            // txtDesconto
            // 
            this.txtDesconto.Name = "txtDesconto";
            this.txtDesconto.Location = new System.Drawing.Point(120, 352);
            this.txtDesconto.Size = new System.Drawing.Size(80, 20);
            this.txtDesconto.Text = "0,00";
            this.txtDesconto.TextChanged += this.txtDesconto_TextChanged;
            // 
            // L_APagar
            // 
            this.L_APagar.Name = "L_APagar";
            this.L_APagar.Location = new System.Drawing.Point(220, 336);
            this.L_APagar.AutoSize = true;
            this.L_APagar.Text = "A Pagar";
            // 
            // lblAPagar
            // 
            this.lblAPagar.Name = "lblAPagar";
            this.lblAPagar.Location = new System.Drawing.Point(220, 354);
            this.lblAPagar.AutoSize = true;
            this.lblAPagar.Text = "0,00";
            // 
            // L_Parcelas
            // 
            this.L_Parcelas.Name = "L_Parcelas";
            this.L_Parcelas.Location = new System.Drawing.Point(320, 336);
            this.L_Parcelas.AutoSize = true;
            this.L_Parcelas.Text = "Parcelas";
            // 
            // cbParcelas
            // 
            this.cbParcelas.Name = "cbParcelas";
            this.cbParcelas.Location = new System.Drawing.Point(320, 352);
            this.cbParcelas.Size = new System.Drawing.Size(60, 21);
            this.cbParcelas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // L_Primeira
            // 
            this.L_Primeira.Name = "L_Primeira";
            this.L_Primeira.Location = new System.Drawing.Point(390, 336);
            this.L_Primeira.AutoSize = true;
            this.L_Primeira.Text = "1ª Parcela";
            // 
            // dtPrimeiraParcela
            // 
            this.dtPrimeiraParcela.Name = "dtPrimeiraParcela";
            this.dtPrimeiraParcela.Location = new System.Drawing.Point(390, 352);
            this.dtPrimeiraParcela.Size = new System.Drawing.Size(110, 20);
            this.dtPrimeiraParcela.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // L_Mensagem
            // 
            this.L_Mensagem.Name = "L_Mensagem";
            this.L_Mensagem.Location = new System.Drawing.Point(12, 382);
            this.L_Mensagem.AutoSize = true;
            this.L_Mensagem.Text = "Mensagem";
            // 
            // txtMensagem
            // 
            this.txtMensagem.Name = "txtMensagem";
            this.txtMensagem.Location = new System.Drawing.Point(12, 400);
            this.txtMensagem.Size = new System.Drawing.Size(488, 20);
            // 
            // pnImpressao
            // 
            this.pnImpressao.Controls.Add(this.rbA4Parcelas);
            this.pnImpressao.Controls.Add(this.rb80);
            this.pnImpressao.Controls.Add(this.rbA4);
            this.pnImpressao.Name = "pnImpressao";
            this.pnImpressao.Location = new System.Drawing.Point(510, 336);
            this.pnImpressao.Size = new System.Drawing.Size(160, 70);
            // 
            // rbA4
            // 
            this.rbA4.Name = "rbA4";
            this.rbA4.Location = new System.Drawing.Point(0, 0);
            this.rbA4.AutoSize = true;
            this.rbA4.Checked = true;
            this.rbA4.Text = "A4";
            // 
            // rb80
            // 
            this.rb80.Name = "rb80";
            this.rb80.Location = new System.Drawing.Point(0, 22);
            this.rb80.AutoSize = true;
            this.rb80.Text = "80mm";
            // 
            // rbA4Parcelas
            // 
            this.rbA4Parcelas.Name = "rbA4Parcelas";
            this.rbA4Parcelas.Location = new System.Drawing.Point(0, 44);
            this.rbA4Parcelas.AutoSize = true;
            this.rbA4Parcelas.Text = "A4 com parcelas";
            // 
            // btnImprimir
            // 
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Location = new System.Drawing.Point(572, 410);
            this.btnImprimir.Size = new System.Drawing.Size(100, 28);
            this.btnImprimir.Text = "Imprimir";
            this.btnImprimir.Click += this.btnImprimir_Click;
            // 
            // frmOrcamentoVenda
            // 
            this.Controls.Add(this.btnImprimir);
            this.Controls.Add(this.pnImpressao);
            this.Controls.Add(this.txtMensagem);
            this.Controls.Add(this.L_Mensagem);
            this.Controls.Add(this.dtPrimeiraParcela);
            this.Controls.Add(this.L_Primeira);
            this.Controls.Add(this.cbParcelas);
            this.Controls.Add(this.L_Parcelas);
            this.Controls.Add(this.lblAPagar);
            this.Controls.Add(this.L_APagar);
            this.Controls.Add(this.txtDesconto);
            this.Controls.Add(this.L_Desconto);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.L_Total);
            this.Controls.Add(this.dgvItens);
            this.Controls.Add(this.btnAdicionar);
            this.Controls.Add(this.txtQuantidade);
            this.Controls.Add(this.L_Qtd);
            this.Controls.Add(this.btnLocalizarProduto);
            this.Controls.Add(this.txtCodProduto);
            this.Controls.Add(this.L_Produto);
            this.Controls.Add(this.txtCelular);
            this.Controls.Add(this.L_Cel);
            this.Controls.Add(this.txtDocumento);
            this.Controls.Add(this.L_Doc);
            this.Controls.Add(this.txtNomeCliente);
            this.Controls.Add(this.L_Nome);
            this.ClientSize = new System.Drawing.Size(684, 450);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Name = "frmOrcamentoVenda";
            this.Text = "Orçamento de Vendas";
            this.cbParcelas.Items.AddRange(new object[] { "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12" });
            ((System.ComponentModel.ISupportInitialize)(this.dgvItens)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label L_Nome;
        private System.Windows.Forms.TextBox txtNomeCliente;
        private System.Windows.Forms.Label L_Doc;
        private System.Windows.Forms.TextBox txtDocumento;
        private System.Windows.Forms.Label L_Cel;
        private System.Windows.Forms.TextBox txtCelular;
        private System.Windows.Forms.Label L_Produto;
        private System.Windows.Forms.TextBox txtCodProduto;
        private System.Windows.Forms.Button btnLocalizarProduto;
        private System.Windows.Forms.Label L_Qtd;
        private System.Windows.Forms.TextBox txtQuantidade;
        private System.Windows.Forms.Button btnAdicionar;
        private System.Windows.Forms.DataGridView dgvItens;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCodigo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colProduto;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQtd;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValor;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTotal;
        private System.Windows.Forms.Label L_Total;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.Label L_Desconto;
        private System.Windows.Forms.TextBox txtDesconto;
        private System.Windows.Forms.Label L_APagar;
        private System.Windows.Forms.Label lblAPagar;
        private System.Windows.Forms.Label L_Parcelas;
        private System.Windows.Forms.ComboBox cbParcelas;
        private System.Windows.Forms.Label L_Primeira;
        private System.Windows.Forms.DateTimePicker dtPrimeiraParcela;
        private System.Windows.Forms.Label L_Mensagem;
        private System.Windows.Forms.TextBox txtMensagem;
        private System.Windows.Forms.Panel pnImpressao;
        private System.Windows.Forms.RadioButton rbA4;
        private System.Windows.Forms.RadioButton rb80;
        private System.Windows.Forms.RadioButton rbA4Parcelas;
        private System.Windows.Forms.Button btnImprimir;
    }
}
