namespace ControleDeEstoque
{
    partial class frmPDVNew
    {
        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelViewport = new System.Windows.Forms.Panel();
            this.lblLetreiro = new System.Windows.Forms.Label();
            this.btnRecolher = new System.Windows.Forms.Button();
            this.btnTrocarLetreiro = new System.Windows.Forms.Button();
            this.btnDetalhe = new System.Windows.Forms.Button();
            this.btnTeclaAtalho = new System.Windows.Forms.Button();
            this.pnParcelas = new System.Windows.Forms.Panel();
            this.lblTotalVenda = new System.Windows.Forms.Label();
            this.lblDesconto = new System.Windows.Forms.Label();
            this.txtDesconto = new System.Windows.Forms.TextBox();
            this.lblPorcentagem = new System.Windows.Forms.Label();
            this.txtPorcentagem = new System.Windows.Forms.TextBox();
            this.dgvParcelas = new System.Windows.Forms.DataGridView();
            this.colParcela = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVencimento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnContComponetes = new System.Windows.Forms.Panel();
            this.lblUsuarioLogado = new System.Windows.Forms.Label();
            this.lblData = new System.Windows.Forms.Label();
            this.txtCodigo = new System.Windows.Forms.TextBox();
            this.txtNf = new System.Windows.Forms.TextBox();
            this.dtDataVenda = new System.Windows.Forms.DateTimePicker();
            this.txtCodCliente = new System.Windows.Forms.TextBox();
            this.btnLocalizarCliente = new System.Windows.Forms.Button();
            this.lblCliente = new System.Windows.Forms.Label();
            this.cbTipoPagamentos = new System.Windows.Forms.ComboBox();
            this.btnLocalizarProduto = new System.Windows.Forms.Button();
            this.btnConsultarProduto2 = new System.Windows.Forms.Button();
            this.ckVerificaEstoque = new System.Windows.Forms.CheckBox();
            this.checkTelaPadrao = new System.Windows.Forms.CheckBox();
            this.pnLeitura = new System.Windows.Forms.Panel();
            this.rdCBHab = new System.Windows.Forms.RadioButton();
            this.rdCBDesab = new System.Windows.Forms.RadioButton();
            this.pnFormato = new System.Windows.Forms.Panel();
            this.rbFormatoA4 = new System.Windows.Forms.RadioButton();
            this.rbFormatoCupom = new System.Windows.Forms.RadioButton();
            this.rbFormatoCupom58 = new System.Windows.Forms.RadioButton();
            this.lblStatus = new System.Windows.Forms.Label();
            this.lblParcelas = new System.Windows.Forms.Label();
            this.lblEntradaVendaNoCaixa = new System.Windows.Forms.Label();
            this.pnTecAtalho = new System.Windows.Forms.Panel();
            this.lblAtalhos = new System.Windows.Forms.Label();
            this.pnDetalhes = new System.Windows.Forms.Panel();
            this.dgvCaixa = new System.Windows.Forms.DataGridView();
            this.colIdCaixa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colData = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescricao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEntrada = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSaida = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTipoValor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSituacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnCentral = new System.Windows.Forms.Panel();
            this.pnCentralEsquerda = new System.Windows.Forms.Panel();
            this.picFoto = new System.Windows.Forms.PictureBox();
            this.txtCodProduto = new System.Windows.Forms.TextBox();
            this.txtDescricao = new System.Windows.Forms.TextBox();
            this.lblProduto = new System.Windows.Forms.Label();
            this.L_Qtd = new System.Windows.Forms.Label();
            this.lblXTopo = new System.Windows.Forms.Label();
            this.lblQuantidade = new System.Windows.Forms.Label();
            this.lblQtdInserir = new System.Windows.Forms.Label();
            this.btnMenosQtd = new System.Windows.Forms.Button();
            this.btnMaisQtd = new System.Windows.Forms.Button();
            this.btnQuant = new System.Windows.Forms.Button();
            this.L_Vuni = new System.Windows.Forms.Label();
            this.lblPrecoUnitario = new System.Windows.Forms.Label();
            this.L_Sbtot = new System.Windows.Forms.Label();
            this.lblSubTotal = new System.Windows.Forms.Label();
            this.pnCentralDireita = new System.Windows.Forms.Panel();
            this.pnGridCabecalho = new System.Windows.Forms.Panel();
            this.lblStatusVenda = new System.Windows.Forms.Label();
            this.pnCentralDireitaRodape = new System.Windows.Forms.Panel();
            this.pnCentralTotal = new System.Windows.Forms.Panel();
            this.L_Tvend = new System.Windows.Forms.Label();
            this.txtTotalVenda = new System.Windows.Forms.TextBox();
            this.txtTotalVenda2 = new System.Windows.Forms.TextBox();
            this.pnRodapeDitreito = new System.Windows.Forms.Panel();
            this.rbVendaVista = new System.Windows.Forms.RadioButton();
            this.rbVendaParcelada = new System.Windows.Forms.RadioButton();
            this.checkBoxVendaVista = new System.Windows.Forms.CheckBox();
            this.cbNParcelas = new System.Windows.Forms.ComboBox();
            this.pnDataParcelas = new System.Windows.Forms.Panel();
            this.dtDataInicial = new System.Windows.Forms.DateTimePicker();
            this.dgvItensVenda = new System.Windows.Forms.DataGridView();
            this.Codigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Produto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Qtd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValorUnitario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SubTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnSegundoBotoes = new System.Windows.Forms.Panel();
            this.btnCancelarParcelas = new System.Windows.Forms.Button();
            this.btnSalvarParcelas = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvParcelas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCaixa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItensVenda)).BeginInit();
            this.SuspendLayout();
            // 
            // panelViewport
            // 
            this.panelViewport.Controls.Add(this.btnTeclaAtalho);
            this.panelViewport.Controls.Add(this.btnDetalhe);
            this.panelViewport.Controls.Add(this.btnTrocarLetreiro);
            this.panelViewport.Controls.Add(this.btnRecolher);
            this.panelViewport.Controls.Add(this.lblLetreiro);
            this.panelViewport.Name = "panelViewport";
            this.panelViewport.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelViewport.Size = new System.Drawing.Size(1000, 40);
            this.panelViewport.BackColor = System.Drawing.Color.FromArgb(40, 40, 60);
            // 
            // lblLetreiro
            // 
            this.lblLetreiro.Name = "lblLetreiro";
            this.lblLetreiro.AutoSize = true;
            this.lblLetreiro.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold);
            this.lblLetreiro.ForeColor = System.Drawing.Color.White;
            this.lblLetreiro.Text = "CAIXA LIVRE";
            // 
            // btnRecolher
            // 
            this.btnRecolher.Name = "btnRecolher";
            this.btnRecolher.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnRecolher.Size = new System.Drawing.Size(80, 40);
            this.btnRecolher.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRecolher.Text = "Recolher";
            // 
            // btnTrocarLetreiro
            // 
            this.btnTrocarLetreiro.Name = "btnTrocarLetreiro";
            this.btnTrocarLetreiro.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnTrocarLetreiro.Size = new System.Drawing.Size(80, 40);
            this.btnTrocarLetreiro.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTrocarLetreiro.Text = "Letreiro";
            // 
            // btnDetalhe
            // 
            this.btnDetalhe.Name = "btnDetalhe";
            this.btnDetalhe.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnDetalhe.Size = new System.Drawing.Size(80, 40);
            this.btnDetalhe.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDetalhe.Text = "Detalhes";
            this.btnDetalhe.Visible = true;
            this.btnDetalhe.Click += this.btnDetalhe_Click;
            // 
            // btnTeclaAtalho
            // 
            this.btnTeclaAtalho.Name = "btnTeclaAtalho";
            this.btnTeclaAtalho.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnTeclaAtalho.Size = new System.Drawing.Size(80, 40);
            this.btnTeclaAtalho.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTeclaAtalho.Text = "Atalhos";
            this.btnTeclaAtalho.Click += this.btnTeclaAtalho_Click;
            // 
            // pnParcelas
            // 
            this.pnParcelas.Controls.Add(this.dgvParcelas);
            this.pnParcelas.Controls.Add(this.txtPorcentagem);
            this.pnParcelas.Controls.Add(this.lblPorcentagem);
            this.pnParcelas.Controls.Add(this.txtDesconto);
            this.pnParcelas.Controls.Add(this.lblDesconto);
            this.pnParcelas.Controls.Add(this.lblTotalVenda);
            this.pnParcelas.Name = "pnParcelas";
            this.pnParcelas.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnParcelas.Size = new System.Drawing.Size(1000, 500);
            this.pnParcelas.Visible = false;
            // 
            // lblTotalVenda
            // 
            this.lblTotalVenda.Name = "lblTotalVenda";
            this.lblTotalVenda.Location = new System.Drawing.Point(12, 10);
            this.lblTotalVenda.AutoSize = true;
            this.lblTotalVenda.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold);
            this.lblTotalVenda.Text = "0,00";
            // 
            // lblDesconto
            // 
            this.lblDesconto.Name = "lblDesconto";
            this.lblDesconto.Location = new System.Drawing.Point(200, 14);
            this.lblDesconto.AutoSize = true;
            this.lblDesconto.Text = "Desconto R$";
            // 
            // txtDesconto
            // 
            this.txtDesconto.Name = "txtDesconto";
            this.txtDesconto.Location = new System.Drawing.Point(280, 10);
            this.txtDesconto.Size = new System.Drawing.Size(80, 20);
            this.txtDesconto.Text = "0,00";
            this.txtDesconto.TextChanged += this.txtDesconto_TextChanged;
            // 
            // lblPorcentagem
            // 
            this.lblPorcentagem.Name = "lblPorcentagem";
            this.lblPorcentagem.Location = new System.Drawing.Point(370, 14);
            this.lblPorcentagem.AutoSize = true;
            this.lblPorcentagem.Text = "%";
            // 
            // txtPorcentagem
            // 
            this.txtPorcentagem.Name = "txtPorcentagem";
            this.txtPorcentagem.Location = new System.Drawing.Point(390, 10);
            this.txtPorcentagem.Size = new System.Drawing.Size(60, 20);
            this.txtPorcentagem.ReadOnly = true;
            this.txtPorcentagem.Text = "0,00";
            // 
            // dgvParcelas
            // 
            this.dgvParcelas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colParcela,
            this.colValor,
            this.colVencimento});
            this.dgvParcelas.Name = "dgvParcelas";
            this.dgvParcelas.Location = new System.Drawing.Point(12, 40);
            this.dgvParcelas.Size = new System.Drawing.Size(500, 440);
            this.dgvParcelas.AllowUserToAddRows = false;
            this.dgvParcelas.AllowUserToDeleteRows = false;
            this.dgvParcelas.RowHeadersVisible = false;
            // 
            // colParcela
            // 
            this.colParcela.HeaderText = "Parcela";
            this.colParcela.Name = "Parcela";
            // 
            // colValor
            // 
            this.colValor.HeaderText = "Valor";
            this.colValor.Name = "Valor";
            // 
            // colVencimento
            // 
            this.colVencimento.HeaderText = "Vencimento";
            this.colVencimento.Name = "Vencimento";
            // 
            // pnContComponetes
            // 
            this.pnContComponetes.Controls.Add(this.lblEntradaVendaNoCaixa);
            this.pnContComponetes.Controls.Add(this.lblParcelas);
            this.pnContComponetes.Controls.Add(this.lblStatus);
            this.pnContComponetes.Controls.Add(this.pnFormato);
            this.pnContComponetes.Controls.Add(this.pnLeitura);
            this.pnContComponetes.Controls.Add(this.checkTelaPadrao);
            this.pnContComponetes.Controls.Add(this.ckVerificaEstoque);
            this.pnContComponetes.Controls.Add(this.btnConsultarProduto2);
            this.pnContComponetes.Controls.Add(this.btnLocalizarProduto);
            this.pnContComponetes.Controls.Add(this.cbTipoPagamentos);
            this.pnContComponetes.Controls.Add(this.lblCliente);
            this.pnContComponetes.Controls.Add(this.btnLocalizarCliente);
            this.pnContComponetes.Controls.Add(this.txtCodCliente);
            this.pnContComponetes.Controls.Add(this.dtDataVenda);
            this.pnContComponetes.Controls.Add(this.txtNf);
            this.pnContComponetes.Controls.Add(this.txtCodigo);
            this.pnContComponetes.Controls.Add(this.lblData);
            this.pnContComponetes.Controls.Add(this.lblUsuarioLogado);
            this.pnContComponetes.Name = "pnContComponetes";
            this.pnContComponetes.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnContComponetes.Size = new System.Drawing.Size(1000, 90);
            // 
            // lblUsuarioLogado
            // 
            this.lblUsuarioLogado.Name = "lblUsuarioLogado";
            this.lblUsuarioLogado.Location = new System.Drawing.Point(12, 4);
            this.lblUsuarioLogado.AutoSize = true;
            // 
            // lblData
            // 
            this.lblData.Name = "lblData";
            this.lblData.Location = new System.Drawing.Point(300, 4);
            this.lblData.AutoSize = true;
            this.lblData.Text = "Data da Venda";
            // 
            // txtCodigo
            // 
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.Location = new System.Drawing.Point(12, 24);
            this.txtCodigo.Size = new System.Drawing.Size(60, 20);
            this.txtCodigo.ReadOnly = true;
            // 
            // txtNf
            // 
            this.txtNf.Name = "txtNf";
            this.txtNf.Location = new System.Drawing.Point(80, 24);
            this.txtNf.Size = new System.Drawing.Size(60, 20);
            this.txtNf.Text = "0";
            this.txtNf.KeyPress += this.txtNf_KeyPress;
            this.txtNf.Leave += this.txtNf_Leave;
            // 
            // dtDataVenda
            // 
            this.dtDataVenda.Name = "dtDataVenda";
            this.dtDataVenda.Location = new System.Drawing.Point(150, 24);
            this.dtDataVenda.Size = new System.Drawing.Size(130, 20);
            this.dtDataVenda.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtDataVenda.ValueChanged += this.dtDataVenda_ValueChanged;
            // 
            // txtCodCliente
            // 
            this.txtCodCliente.Name = "txtCodCliente";
            this.txtCodCliente.Location = new System.Drawing.Point(290, 24);
            this.txtCodCliente.Size = new System.Drawing.Size(60, 20);
            this.txtCodCliente.Leave += this.txtCodCliente_Leave;
            // 
            // btnLocalizarCliente
            // 
            this.btnLocalizarCliente.Name = "btnLocalizarCliente";
            this.btnLocalizarCliente.Location = new System.Drawing.Point(355, 22);
            this.btnLocalizarCliente.Size = new System.Drawing.Size(90, 24);
            this.btnLocalizarCliente.Text = "Cliente (F1)";
            this.btnLocalizarCliente.Click += this.btnLocalizarCliente_Click;
            // 
            // lblCliente
            // 
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.Location = new System.Drawing.Point(450, 27);
            this.lblCliente.AutoSize = true;
            this.lblCliente.Text = "Informe o código do cliente ...";
            // 
            // cbTipoPagamentos
            // 
            this.cbTipoPagamentos.Name = "cbTipoPagamentos";
            this.cbTipoPagamentos.Location = new System.Drawing.Point(12, 56);
            this.cbTipoPagamentos.Size = new System.Drawing.Size(160, 21);
            this.cbTipoPagamentos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // btnLocalizarProduto
            // 
            this.btnLocalizarProduto.Name = "btnLocalizarProduto";
            this.btnLocalizarProduto.Location = new System.Drawing.Point(180, 54);
            this.btnLocalizarProduto.Size = new System.Drawing.Size(100, 24);
            this.btnLocalizarProduto.Text = "Produto (F10)";
            this.btnLocalizarProduto.Click += this.btnLocalizarProduto_Click;
            // 
            // btnConsultarProduto2
            // 
            this.btnConsultarProduto2.Name = "btnConsultarProduto2";
            this.btnConsultarProduto2.Location = new System.Drawing.Point(285, 54);
            this.btnConsultarProduto2.Size = new System.Drawing.Size(100, 24);
            this.btnConsultarProduto2.Text = "Preço (F8)";
            this.btnConsultarProduto2.Click += this.btnConsultarPreco_Click;
            // 
            // ckVerificaEstoque
            // 
            this.ckVerificaEstoque.Name = "ckVerificaEstoque";
            this.ckVerificaEstoque.Location = new System.Drawing.Point(395, 57);
            this.ckVerificaEstoque.AutoSize = true;
            this.ckVerificaEstoque.Checked = true;
            this.ckVerificaEstoque.Text = "Verificar estoque";
            this.ckVerificaEstoque.CheckedChanged += this.ckVerificaEstoque_CheckedChanged;
            // 
            // checkTelaPadrao
            // 
            this.checkTelaPadrao.Name = "checkTelaPadrao";
            this.checkTelaPadrao.Location = new System.Drawing.Point(520, 57);
            this.checkTelaPadrao.AutoSize = true;
            this.checkTelaPadrao.Text = "Tela padrão";
            // 
            // pnLeitura
            // 
            this.pnLeitura.Controls.Add(this.rdCBDesab);
            this.pnLeitura.Controls.Add(this.rdCBHab);
            this.pnLeitura.Name = "pnLeitura";
            this.pnLeitura.Location = new System.Drawing.Point(620, 50);
            this.pnLeitura.Size = new System.Drawing.Size(200, 30);
            // 
            // rdCBHab
            // 
            this.rdCBHab.Name = "rdCBHab";
            this.rdCBHab.Location = new System.Drawing.Point(0, 5);
            this.rdCBHab.AutoSize = true;
            this.rdCBHab.Text = "Cód. Barras";
            // 
            // rdCBDesab
            // 
            this.rdCBDesab.Name = "rdCBDesab";
            this.rdCBDesab.Location = new System.Drawing.Point(95, 5);
            this.rdCBDesab.AutoSize = true;
            this.rdCBDesab.Checked = true;
            this.rdCBDesab.Text = "Código";
            // 
            // pnFormato
            // 
            this.pnFormato.Controls.Add(this.rbFormatoCupom58);
            this.pnFormato.Controls.Add(this.rbFormatoCupom);
            this.pnFormato.Controls.Add(this.rbFormatoA4);
            this.pnFormato.Name = "pnFormato";
            this.pnFormato.Location = new System.Drawing.Point(620, 18);
            this.pnFormato.Size = new System.Drawing.Size(240, 30);
            // 
            // rbFormatoA4
            // 
            this.rbFormatoA4.Name = "rbFormatoA4";
            this.rbFormatoA4.Location = new System.Drawing.Point(0, 5);
            this.rbFormatoA4.AutoSize = true;
            this.rbFormatoA4.Checked = true;
            this.rbFormatoA4.Text = "A4";
            this.rbFormatoA4.CheckedChanged += this.rbFormatoA4_CheckedChanged;
            // 
            // rbFormatoCupom
            // 
            this.rbFormatoCupom.Name = "rbFormatoCupom";
            this.rbFormatoCupom.Location = new System.Drawing.Point(50, 5);
            this.rbFormatoCupom.AutoSize = true;
            this.rbFormatoCupom.Text = "80mm";
            this.rbFormatoCupom.CheckedChanged += this.rbFormatoCupom_CheckedChanged;
            // 
            // rbFormatoCupom58
            // 
            this.rbFormatoCupom58.Name = "rbFormatoCupom58";
            this.rbFormatoCupom58.Location = new System.Drawing.Point(120, 5);
            this.rbFormatoCupom58.AutoSize = true;
            this.rbFormatoCupom58.Text = "58mm";
            this.rbFormatoCupom58.CheckedChanged += this.rbFormatoCupom58_CheckedChanged;
            // 
            // lblStatus
            // 
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Location = new System.Drawing.Point(870, 24);
            this.lblStatus.AutoSize = true;
            // 
            // lblParcelas
            // 
            this.lblParcelas.Name = "lblParcelas";
            this.lblParcelas.Location = new System.Drawing.Point(870, 44);
            this.lblParcelas.AutoSize = true;
            this.lblParcelas.Text = "0";
            this.lblParcelas.Visible = false;
            // 
            // lblEntradaVendaNoCaixa
            // 
            this.lblEntradaVendaNoCaixa.Name = "lblEntradaVendaNoCaixa";
            this.lblEntradaVendaNoCaixa.Location = new System.Drawing.Point(870, 64);
            this.lblEntradaVendaNoCaixa.AutoSize = true;
            this.lblEntradaVendaNoCaixa.Text = "0";
            this.lblEntradaVendaNoCaixa.Visible = false;
            // 
            // pnTecAtalho
            // 
            this.pnTecAtalho.Controls.Add(this.lblAtalhos);
            this.pnTecAtalho.Name = "pnTecAtalho";
            this.pnTecAtalho.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnTecAtalho.Size = new System.Drawing.Size(1000, 90);
            // 
            // lblAtalhos
            // 
            this.lblAtalhos.Name = "lblAtalhos";
            this.lblAtalhos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAtalhos.Text = "F1 Cliente - F2 Nova Venda - F3 Localizar - F4 Cancelar - F5 Salvar - F6 Cancelar Parcelas - F7 Salvar Parcelas - F8 Preço - F9 Excluir - F10 Produto\nCtrl+D Detalhes - Ctrl+Q Quantidade - Ctrl+ / Ctrl- Quantidade - Ctrl+E Editar item - Ctrl+Del Excluir item - Esc Sair";
            // 
            // pnDetalhes
            // 
            this.pnDetalhes.Controls.Add(this.dgvCaixa);
            this.pnDetalhes.Name = "pnDetalhes";
            this.pnDetalhes.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnDetalhes.Size = new System.Drawing.Size(1000, 160);
            // 
            // dgvCaixa
            // 
            this.dgvCaixa.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colIdCaixa,
            this.colData,
            this.colDescricao,
            this.colEntrada,
            this.colSaida,
            this.colTipoValor,
            this.colSituacao});
            this.dgvCaixa.Name = "dgvCaixa";
            this.dgvCaixa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvCaixa.AllowUserToAddRows = false;
            this.dgvCaixa.ReadOnly = true;
            this.dgvCaixa.RowHeadersVisible = false;
            // 
            // colIdCaixa
            // 
            this.colIdCaixa.HeaderText = "Código";
            this.colIdCaixa.DataPropertyName = "IdCaixa";
            // 
            // colData
            // 
            this.colData.HeaderText = "Data";
            this.colData.DataPropertyName = "Data";
            // 
            // colDescricao
            // 
            this.colDescricao.HeaderText = "Tipo";
            this.colDescricao.DataPropertyName = "Descricao";
            // 
            // colEntrada
            // 
            this.colEntrada.HeaderText = "Entrada";
            this.colEntrada.DataPropertyName = "ValorEntrada";
            // 
            // colSaida
            // 
            this.colSaida.HeaderText = "Saída";
            this.colSaida.DataPropertyName = "ValorSaida";
            // 
            // colTipoValor
            // 
            this.colTipoValor.HeaderText = "Forma";
            this.colTipoValor.DataPropertyName = "TipoValor";
            // 
            // colSituacao
            // 
            this.colSituacao.HeaderText = "Situação";
            this.colSituacao.DataPropertyName = "Situacao";
            // 
            // pnCentral
            // 
            this.pnCentral.Controls.Add(this.pnCentralDireita);
            this.pnCentral.Controls.Add(this.pnCentralEsquerda);
            this.pnCentral.Name = "pnCentral";
            this.pnCentral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnCentral.Enabled = false;
            // 
            // pnCentralEsquerda
            // 
            this.pnCentralEsquerda.Controls.Add(this.lblSubTotal);
            this.pnCentralEsquerda.Controls.Add(this.L_Sbtot);
            this.pnCentralEsquerda.Controls.Add(this.lblPrecoUnitario);
            this.pnCentralEsquerda.Controls.Add(this.L_Vuni);
            this.pnCentralEsquerda.Controls.Add(this.btnQuant);
            this.pnCentralEsquerda.Controls.Add(this.btnMaisQtd);
            this.pnCentralEsquerda.Controls.Add(this.btnMenosQtd);
            this.pnCentralEsquerda.Controls.Add(this.lblQtdInserir);
            this.pnCentralEsquerda.Controls.Add(this.lblQuantidade);
            this.pnCentralEsquerda.Controls.Add(this.lblXTopo);
            this.pnCentralEsquerda.Controls.Add(this.L_Qtd);
            this.pnCentralEsquerda.Controls.Add(this.lblProduto);
            this.pnCentralEsquerda.Controls.Add(this.txtDescricao);
            this.pnCentralEsquerda.Controls.Add(this.txtCodProduto);
            this.pnCentralEsquerda.Controls.Add(this.picFoto);
            this.pnCentralEsquerda.Name = "pnCentralEsquerda";
            this.pnCentralEsquerda.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnCentralEsquerda.Size = new System.Drawing.Size(330, 400);
            // 
            // picFoto
            // 
            this.picFoto.Name = "picFoto";
            this.picFoto.Location = new System.Drawing.Point(12, 6);
            this.picFoto.Size = new System.Drawing.Size(300, 150);
            this.picFoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // txtCodProduto
            // 
            this.txtCodProduto.Name = "txtCodProduto";
            this.txtCodProduto.Location = new System.Drawing.Point(12, 164);
            this.txtCodProduto.Size = new System.Drawing.Size(300, 20);
            this.txtCodProduto.TextChanged += this.txtCodProduto_TextChanged;
            this.txtCodProduto.KeyDown += this.txtCodProduto_KeyDown;
            // 
            // txtDescricao
            // 
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Location = new System.Drawing.Point(12, 190);
            this.txtDescricao.Size = new System.Drawing.Size(300, 20);
            // 
            // lblProduto
            // 
            this.lblProduto.Name = "lblProduto";
            this.lblProduto.Location = new System.Drawing.Point(12, 216);
            this.lblProduto.Size = new System.Drawing.Size(300, 20);
            this.lblProduto.Text = "CAIXA LIVRE - F2 para Nova Venda";
            // 
            // L_Qtd
            // 
            this.L_Qtd.Name = "L_Qtd";
            this.L_Qtd.Location = new System.Drawing.Point(12, 244);
            this.L_Qtd.AutoSize = true;
            this.L_Qtd.Text = "Quantidade";
            // 
            // lblXTopo
            // 
            this.lblXTopo.Name = "lblXTopo";
            this.lblXTopo.Location = new System.Drawing.Point(90, 244);
            this.lblXTopo.AutoSize = true;
            // 
            // lblQuantidade
            // 
            this.lblQuantidade.Name = "lblQuantidade";
            this.lblQuantidade.Location = new System.Drawing.Point(110, 244);
            this.lblQuantidade.AutoSize = true;
            // 
            // lblQtdInserir
            // 
            this.lblQtdInserir.Name = "lblQtdInserir";
            this.lblQtdInserir.Location = new System.Drawing.Point(12, 264);
            this.lblQtdInserir.AutoSize = true;
            this.lblQtdInserir.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.lblQtdInserir.Text = "1";
            // 
            // btnMenosQtd
            // 
            this.btnMenosQtd.Name = "btnMenosQtd";
            this.btnMenosQtd.Location = new System.Drawing.Point(120, 262);
            this.btnMenosQtd.Size = new System.Drawing.Size(30, 24);
            this.btnMenosQtd.Text = "-";
            this.btnMenosQtd.Click += this.btnMenosQtd_Click;
            // 
            // btnMaisQtd
            // 
            this.btnMaisQtd.Name = "btnMaisQtd";
            this.btnMaisQtd.Location = new System.Drawing.Point(155, 262);
            this.btnMaisQtd.Size = new System.Drawing.Size(30, 24);
            this.btnMaisQtd.Text = "+";
            this.btnMaisQtd.Click += this.btnMaisQtd_Click;
            // 
            // btnQuant
            // 
            this.btnQuant.Name = "btnQuant";
            this.btnQuant.Location = new System.Drawing.Point(190, 262);
            this.btnQuant.Size = new System.Drawing.Size(120, 24);
            this.btnQuant.Text = "Quantidade (Ctrl+Q)";
            this.btnQuant.Click += this.btnQuant_Click;
            // 
            // L_Vuni
            // 
            this.L_Vuni.Name = "L_Vuni";
            this.L_Vuni.Location = new System.Drawing.Point(12, 296);
            this.L_Vuni.AutoSize = true;
            this.L_Vuni.Text = "Valor Unitário";
            // 
            // lblPrecoUnitario
            // 
            this.lblPrecoUnitario.Name = "lblPrecoUnitario";
            this.lblPrecoUnitario.Location = new System.Drawing.Point(12, 314);
            this.lblPrecoUnitario.AutoSize = true;
            this.lblPrecoUnitario.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.lblPrecoUnitario.Text = "0,00";
            // 
            // L_Sbtot
            // 
            this.L_Sbtot.Name = "L_Sbtot";
            this.L_Sbtot.Location = new System.Drawing.Point(170, 296);
            this.L_Sbtot.AutoSize = true;
            this.L_Sbtot.Text = "Subtotal";
            // 
            // lblSubTotal
            // 
            this.lblSubTotal.Name = "lblSubTotal";
            this.lblSubTotal.Location = new System.Drawing.Point(170, 314);
            this.lblSubTotal.AutoSize = true;
            this.lblSubTotal.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.lblSubTotal.Text = "0,00";
            // 
            // pnCentralDireita
            // 
            this.pnCentralDireita.Controls.Add(this.dgvItensVenda);
            this.pnCentralDireita.Controls.Add(this.pnCentralDireitaRodape);
            this.pnCentralDireita.Controls.Add(this.pnGridCabecalho);
            this.pnCentralDireita.Name = "pnCentralDireita";
            this.pnCentralDireita.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // pnGridCabecalho
            // 
            this.pnGridCabecalho.Controls.Add(this.lblStatusVenda);
            this.pnGridCabecalho.Name = "pnGridCabecalho";
            this.pnGridCabecalho.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnGridCabecalho.Size = new System.Drawing.Size(670, 30);
            // 
            // lblStatusVenda
            // 
            this.lblStatusVenda.Name = "lblStatusVenda";
            this.lblStatusVenda.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStatusVenda.Visible = false;
            this.lblStatusVenda.Text = "Venda Cancelada";
            // 
            // pnCentralDireitaRodape
            // 
            this.pnCentralDireitaRodape.Controls.Add(this.pnRodapeDitreito);
            this.pnCentralDireitaRodape.Controls.Add(this.pnCentralTotal);
            this.pnCentralDireitaRodape.Name = "pnCentralDireitaRodape";
            this.pnCentralDireitaRodape.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnCentralDireitaRodape.Size = new System.Drawing.Size(670, 70);
            // 
            // pnCentralTotal
            // 
            this.pnCentralTotal.Controls.Add(this.txtTotalVenda2);
            this.pnCentralTotal.Controls.Add(this.txtTotalVenda);
            this.pnCentralTotal.Controls.Add(this.L_Tvend);
            this.pnCentralTotal.Name = "pnCentralTotal";
            this.pnCentralTotal.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnCentralTotal.Size = new System.Drawing.Size(260, 70);
            // 
            // L_Tvend
            // 
            this.L_Tvend.Name = "L_Tvend";
            this.L_Tvend.Location = new System.Drawing.Point(6, 4);
            this.L_Tvend.AutoSize = true;
            this.L_Tvend.Text = "Total da Venda";
            // 
            // txtTotalVenda
            // 
            this.txtTotalVenda.Name = "txtTotalVenda";
            this.txtTotalVenda.Location = new System.Drawing.Point(6, 24);
            this.txtTotalVenda.Size = new System.Drawing.Size(240, 32);
            this.txtTotalVenda.ReadOnly = true;
            this.txtTotalVenda.Font = new System.Drawing.Font("Segoe UI", 16F, System.Drawing.FontStyle.Bold);
            this.txtTotalVenda.Text = "0,00";
            this.txtTotalVenda.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtTotalVenda2
            // 
            this.txtTotalVenda2.Name = "txtTotalVenda2";
            this.txtTotalVenda2.Location = new System.Drawing.Point(6, 24);
            this.txtTotalVenda2.Size = new System.Drawing.Size(10, 20);
            this.txtTotalVenda2.Visible = false;
            this.txtTotalVenda2.Text = "0,00";
            // 
            // pnRodapeDitreito
            // 
            this.pnRodapeDitreito.Controls.Add(this.pnDataParcelas);
            this.pnRodapeDitreito.Controls.Add(this.cbNParcelas);
            this.pnRodapeDitreito.Controls.Add(this.checkBoxVendaVista);
            this.pnRodapeDitreito.Controls.Add(this.rbVendaParcelada);
            this.pnRodapeDitreito.Controls.Add(this.rbVendaVista);
            this.pnRodapeDitreito.Name = "pnRodapeDitreito";
            this.pnRodapeDitreito.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // rbVendaVista
            // 
            this.rbVendaVista.Name = "rbVendaVista";
            this.rbVendaVista.Location = new System.Drawing.Point(6, 6);
            this.rbVendaVista.AutoSize = true;
            this.rbVendaVista.Checked = true;
            this.rbVendaVista.Text = "À Vista";
            this.rbVendaVista.CheckedChanged += this.rbVendaVista_CheckedChanged;
            // 
            // rbVendaParcelada
            // 
            this.rbVendaParcelada.Name = "rbVendaParcelada";
            this.rbVendaParcelada.Location = new System.Drawing.Point(80, 6);
            this.rbVendaParcelada.AutoSize = true;
            this.rbVendaParcelada.Text = "Parcelada";
            this.rbVendaParcelada.CheckedChanged += this.rbVendaParcelada_CheckedChanged;
            // 
            // checkBoxVendaVista
            // 
            this.checkBoxVendaVista.Name = "checkBoxVendaVista";
            this.checkBoxVendaVista.Location = new System.Drawing.Point(170, 6);
            this.checkBoxVendaVista.AutoSize = true;
            this.checkBoxVendaVista.Checked = true;
            this.checkBoxVendaVista.Text = "Venda à vista";
            this.checkBoxVendaVista.CheckedChanged += this.checkBoxVendaVista_CheckedChanged;
            // 
            // cbNParcelas
            // 
            this.cbNParcelas.Name = "cbNParcelas";
            this.cbNParcelas.Location = new System.Drawing.Point(6, 34);
            this.cbNParcelas.Size = new System.Drawing.Size(60, 21);
            this.cbNParcelas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbNParcelas.SelectedIndexChanged += this.cbNParcelas_SelectedIndexChanged;
            // 
            // pnDataParcelas
            // 
            this.pnDataParcelas.Controls.Add(this.dtDataInicial);
            this.pnDataParcelas.Name = "pnDataParcelas";
            this.pnDataParcelas.Location = new System.Drawing.Point(80, 30);
            this.pnDataParcelas.Size = new System.Drawing.Size(0, 30);
            // 
            // dtDataInicial
            // 
            this.dtDataInicial.Name = "dtDataInicial";
            this.dtDataInicial.Location = new System.Drawing.Point(0, 4);
            this.dtDataInicial.Size = new System.Drawing.Size(130, 20);
            this.dtDataInicial.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // dgvItensVenda
            // 
            this.dgvItensVenda.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Codigo,
            this.Produto,
            this.Qtd,
            this.ValorUnitario,
            this.SubTotal});
            this.dgvItensVenda.Name = "dgvItensVenda";
            this.dgvItensVenda.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvItensVenda.AllowUserToAddRows = false;
            this.dgvItensVenda.AllowUserToDeleteRows = false;
            this.dgvItensVenda.ReadOnly = true;
            this.dgvItensVenda.RowHeadersVisible = false;
            this.dgvItensVenda.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvItensVenda.CellDoubleClick += this.dgvItensVenda_CellDoubleClick;
            // 
            // Codigo
            // 
            this.Codigo.HeaderText = "Código";
            this.Codigo.Name = "Codigo";
            // 
            // Produto
            // 
            this.Produto.HeaderText = "Produto";
            this.Produto.Name = "Produto";
            // 
            // Qtd
            // 
            this.Qtd.HeaderText = "Qtd";
            this.Qtd.Name = "Qtd";
            // 
            // ValorUnitario
            // 
            this.ValorUnitario.HeaderText = "Valor Unitário";
            this.ValorUnitario.Name = "ValorUnitario";
            // 
            // SubTotal
            // 
            this.SubTotal.HeaderText = "Subtotal";
            this.SubTotal.Name = "SubTotal";
            // 
            // pnSegundoBotoes
            // 
            this.pnSegundoBotoes.Controls.Add(this.btnSalvarParcelas);
            this.pnSegundoBotoes.Controls.Add(this.btnCancelarParcelas);
            this.pnSegundoBotoes.Name = "pnSegundoBotoes";
            this.pnSegundoBotoes.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnSegundoBotoes.Size = new System.Drawing.Size(1000, 74);
            this.pnSegundoBotoes.Visible = false;
            this.pnSegundoBotoes.Enabled = false;
            // 
            // btnCancelarParcelas
            // 
            this.btnCancelarParcelas.Name = "btnCancelarParcelas";
            this.btnCancelarParcelas.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnCancelarParcelas.Size = new System.Drawing.Size(160, 74);
            this.btnCancelarParcelas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancelarParcelas.Text = "Cancelar Parcelas (F6)";
            this.btnCancelarParcelas.Click += this.btnCancelarParcelas_Click;
            // 
            // btnSalvarParcelas
            // 
            this.btnSalvarParcelas.Name = "btnSalvarParcelas";
            this.btnSalvarParcelas.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnSalvarParcelas.Size = new System.Drawing.Size(160, 74);
            this.btnSalvarParcelas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSalvarParcelas.Text = "Salvar Parcelas (F7)";
            this.btnSalvarParcelas.Click += this.btnSalvarParcelas_Click;
            // 
            // btnInserir
            // 
            this.btnInserir.Text = "Nova Venda (F2)";
            this.btnInserir.Click += this.btnInserir_Click;
            this.btnInserir.MouseLeave += this.btnInserir_MouseLeave;
            // 
            // btnLocalizar
            // 
            this.btnLocalizar.Text = "Localizar (F3)";
            this.btnLocalizar.Click += this.btnLocalizar_Click;
            this.btnLocalizar.MouseLeave += this.btnLocalizar_MouseLeave;
            // 
            // btnExcluir
            // 
            this.btnExcluir.Text = "Cancelar Venda (F9)";
            this.btnExcluir.Click += this.btnExcluir_Click;
            // 
            // btnSalvar
            // 
            this.btnSalvar.Text = "Salvar (F5)";
            this.btnSalvar.Click += this.btnSalvar_Click;
            // 
            // btnCancelar
            // 
            this.btnCancelar.Text = "Cancelar (F4)";
            this.btnCancelar.Click += this.btnCancelar_Click;
            // 
            // frmPDVNew
            // 
            this.pnCadastros.Controls.Add(this.pnCentral);
            this.pnCadastros.Controls.Add(this.pnDetalhes);
            this.pnCadastros.Controls.Add(this.pnTecAtalho);
            this.pnCadastros.Controls.Add(this.pnContComponetes);
            this.pnCadastros.Controls.Add(this.pnParcelas);
            this.pnCadastros.Controls.Add(this.panelViewport);
            this.Controls.Add(this.pnSegundoBotoes);
            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.KeyPreview = true;
            this.Name = "frmPDVNew";
            this.Text = "PDV - Frente de Caixa";
            this.cbNParcelas.Items.AddRange(new object[] { "01", "02", "03", "04", "05", "06", "07", "08", "09", "10", "11", "12" });
            this.Load += new System.EventHandler(this.frmMovimentacaoVenda_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmMovimentacaoVenda_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.dgvParcelas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCaixa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItensVenda)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel panelViewport;
        private System.Windows.Forms.Label lblLetreiro;
        private System.Windows.Forms.Button btnRecolher;
        private System.Windows.Forms.Button btnTrocarLetreiro;
        private System.Windows.Forms.Button btnDetalhe;
        private System.Windows.Forms.Button btnTeclaAtalho;
        private System.Windows.Forms.Panel pnParcelas;
        private System.Windows.Forms.Label lblTotalVenda;
        private System.Windows.Forms.Label lblDesconto;
        private System.Windows.Forms.TextBox txtDesconto;
        private System.Windows.Forms.Label lblPorcentagem;
        private System.Windows.Forms.TextBox txtPorcentagem;
        private System.Windows.Forms.DataGridView dgvParcelas;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParcela;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValor;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVencimento;
        private System.Windows.Forms.Panel pnContComponetes;
        private System.Windows.Forms.Label lblUsuarioLogado;
        private System.Windows.Forms.Label lblData;
        private System.Windows.Forms.TextBox txtCodigo;
        private System.Windows.Forms.TextBox txtNf;
        private System.Windows.Forms.DateTimePicker dtDataVenda;
        private System.Windows.Forms.TextBox txtCodCliente;
        private System.Windows.Forms.Button btnLocalizarCliente;
        private System.Windows.Forms.Label lblCliente;
        private System.Windows.Forms.ComboBox cbTipoPagamentos;
        private System.Windows.Forms.Button btnLocalizarProduto;
        private System.Windows.Forms.Button btnConsultarProduto2;
        private System.Windows.Forms.CheckBox ckVerificaEstoque;
        private System.Windows.Forms.CheckBox checkTelaPadrao;
        private System.Windows.Forms.Panel pnLeitura;
        private System.Windows.Forms.RadioButton rdCBHab;
        private System.Windows.Forms.RadioButton rdCBDesab;
        private System.Windows.Forms.Panel pnFormato;
        private System.Windows.Forms.RadioButton rbFormatoA4;
        private System.Windows.Forms.RadioButton rbFormatoCupom;
        private System.Windows.Forms.RadioButton rbFormatoCupom58;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Label lblParcelas;
        private System.Windows.Forms.Label lblEntradaVendaNoCaixa;
        private System.Windows.Forms.Panel pnTecAtalho;
        private System.Windows.Forms.Label lblAtalhos;
        private System.Windows.Forms.Panel pnDetalhes;
        private System.Windows.Forms.DataGridView dgvCaixa;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIdCaixa;
        private System.Windows.Forms.DataGridViewTextBoxColumn colData;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescricao;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEntrada;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSaida;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTipoValor;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSituacao;
        private System.Windows.Forms.Panel pnCentral;
        private System.Windows.Forms.Panel pnCentralEsquerda;
        private System.Windows.Forms.PictureBox picFoto;
        private System.Windows.Forms.TextBox txtCodProduto;
        private System.Windows.Forms.TextBox txtDescricao;
        private System.Windows.Forms.Label lblProduto;
        private System.Windows.Forms.Label L_Qtd;
        private System.Windows.Forms.Label lblXTopo;
        private System.Windows.Forms.Label lblQuantidade;
        private System.Windows.Forms.Label lblQtdInserir;
        private System.Windows.Forms.Button btnMenosQtd;
        private System.Windows.Forms.Button btnMaisQtd;
        private System.Windows.Forms.Button btnQuant;
        private System.Windows.Forms.Label L_Vuni;
        private System.Windows.Forms.Label lblPrecoUnitario;
        private System.Windows.Forms.Label L_Sbtot;
        private System.Windows.Forms.Label lblSubTotal;
        private System.Windows.Forms.Panel pnCentralDireita;
        private System.Windows.Forms.Panel pnGridCabecalho;
        private System.Windows.Forms.Label lblStatusVenda;
        private System.Windows.Forms.Panel pnCentralDireitaRodape;
        private System.Windows.Forms.Panel pnCentralTotal;
        private System.Windows.Forms.Label L_Tvend;
        private System.Windows.Forms.TextBox txtTotalVenda;
        private System.Windows.Forms.TextBox txtTotalVenda2;
        private System.Windows.Forms.Panel pnRodapeDitreito;
        private System.Windows.Forms.RadioButton rbVendaVista;
        private System.Windows.Forms.RadioButton rbVendaParcelada;
        private System.Windows.Forms.CheckBox checkBoxVendaVista;
        private System.Windows.Forms.ComboBox cbNParcelas;
        private System.Windows.Forms.Panel pnDataParcelas;
        private System.Windows.Forms.DateTimePicker dtDataInicial;
        private System.Windows.Forms.DataGridView dgvItensVenda;
        private System.Windows.Forms.DataGridViewTextBoxColumn Codigo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Produto;
        private System.Windows.Forms.DataGridViewTextBoxColumn Qtd;
        private System.Windows.Forms.DataGridViewTextBoxColumn ValorUnitario;
        private System.Windows.Forms.DataGridViewTextBoxColumn SubTotal;
        private System.Windows.Forms.Panel pnSegundoBotoes;
        private System.Windows.Forms.Button btnCancelarParcelas;
        private System.Windows.Forms.Button btnSalvarParcelas;
    }
}
