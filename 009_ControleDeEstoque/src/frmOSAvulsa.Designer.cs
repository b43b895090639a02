namespace ControleDeEstoque
{
    partial class frmOSAvulsa
    {
        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tblEmpresaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dS_ControleDeEstoque = new ControleDeEstoque.DS_ControleDeEstoque();
            this.tblEmpresaTableAdapter = new ControleDeEstoque.DS_ControleDeEstoqueTableAdapters.tblEmpresaTableAdapter();
            this.pnBotoes = new System.Windows.Forms.Panel();
            this.lblTituloOS = new System.Windows.Forms.Label();
            this.txtCodOS = new System.Windows.Forms.TextBox();
            this.lbl_nOS = new System.Windows.Forms.Label();
            this.rbEntrada = new System.Windows.Forms.RadioButton();
            this.rbOrcamento = new System.Windows.Forms.RadioButton();
            this.rbSaida = new System.Windows.Forms.RadioButton();
            this.btnImprimir = new System.Windows.Forms.Button();
            this.btnLimpar = new System.Windows.Forms.Button();
            this.btnMaximizar = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.label4 = new System.Windows.Forms.Label();
            this.txtNomeCli = new System.Windows.Forms.TextBox();
            this.lblCelular = new System.Windows.Forms.Label();
            this.txtCelularCli = new System.Windows.Forms.TextBox();
            this.lblRecebeWhats = new System.Windows.Forms.Label();
            this.lblEquipamento = new System.Windows.Forms.Label();
            this.txtEquipamento = new System.Windows.Forms.TextBox();
            this.lblMarca = new System.Windows.Forms.Label();
            this.txtMarca = new System.Windows.Forms.TextBox();
            this.lblModelo = new System.Windows.Forms.Label();
            this.txtModelo = new System.Windows.Forms.TextBox();
            this.lblSerie = new System.Windows.Forms.Label();
            this.txtSerie = new System.Windows.Forms.TextBox();
            this.lblNf = new System.Windows.Forms.Label();
            this.txtNf = new System.Windows.Forms.TextBox();
            this.lblVoltagem = new System.Windows.Forms.Label();
            this.cbVoltagem = new System.Windows.Forms.ComboBox();
            this.lblAcessorio = new System.Windows.Forms.Label();
            this.txtAcessorio = new System.Windows.Forms.TextBox();
            this.lblDefeito = new System.Windows.Forms.Label();
            this.txtCodDef = new System.Windows.Forms.TextBox();
            this.BuscaRápida = new System.Windows.Forms.Button();
            this.txtDescriDefeito = new System.Windows.Forms.TextBox();
            this.lblAvarias = new System.Windows.Forms.Label();
            this.txtAvarias = new System.Windows.Forms.TextBox();
            this.lblObs = new System.Windows.Forms.Label();
            this.txtObs = new System.Windows.Forms.TextBox();
            this.lblAtendente = new System.Windows.Forms.Label();
            this.cbAtendente = new System.Windows.Forms.ComboBox();
            this.lblStatusOS = new System.Windows.Forms.Label();
            this.cbStatusOS = new System.Windows.Forms.ComboBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.lblLaudo = new System.Windows.Forms.Label();
            this.txtCodOSLaudo = new System.Windows.Forms.TextBox();
            this.btnFalicilarPrenchimento = new System.Windows.Forms.Button();
            this.txtLaudo = new System.Windows.Forms.TextBox();
            this.lblGarantia = new System.Windows.Forms.Label();
            this.txtGarantia = new System.Windows.Forms.TextBox();
            this.lblTecnico = new System.Windows.Forms.Label();
            this.cbTecnico = new System.Windows.Forms.ComboBox();
            this.lblDataSaida = new System.Windows.Forms.Label();
            this.mData = new System.Windows.Forms.TextBox();
            this.btnDataSaida = new System.Windows.Forms.Button();
            this.lblQuemRetirou = new System.Windows.Forms.Label();
            this.txtQuemRetirou = new System.Windows.Forms.TextBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.txtCodS2 = new System.Windows.Forms.TextBox();
            this.txtS2 = new System.Windows.Forms.TextBox();
            this.txtQtdS2 = new System.Windows.Forms.TextBox();
            this.txtValorSUni2 = new System.Windows.Forms.TextBox();
            this.txtSVal2 = new System.Windows.Forms.TextBox();
            this.btnSdel2 = new System.Windows.Forms.Button();
            this.btnSaddAv2 = new System.Windows.Forms.Button();
            this.dgvServico = new System.Windows.Forms.DataGridView();
            this.colSCod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSDescricao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSQtd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSValor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Limpar = new System.Windows.Forms.DataGridViewButtonColumn();
            this.txtCodPA2 = new System.Windows.Forms.TextBox();
            this.txtPA2 = new System.Windows.Forms.TextBox();
            this.txtQtdPA2 = new System.Windows.Forms.TextBox();
            this.txtValorPAUni2 = new System.Windows.Forms.TextBox();
            this.btnPAdel2 = new System.Windows.Forms.Button();
            this.dgvItensProduto = new System.Windows.Forms.DataGridView();
            this.colPCod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPDescricao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPQtd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPValor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Editar = new System.Windows.Forms.DataGridViewButtonColumn();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.lblValorServ = new System.Windows.Forms.Label();
            this.txtValorServ = new System.Windows.Forms.TextBox();
            this.lblValorPeca = new System.Windows.Forms.Label();
            this.txtValorPeca = new System.Windows.Forms.TextBox();
            this.lblValorDesconto = new System.Windows.Forms.Label();
            this.txtValorDesconto = new System.Windows.Forms.TextBox();
            this.lblValorTotal = new System.Windows.Forms.Label();
            this.txtValorTotal = new System.Windows.Forms.TextBox();
            this.lblValEntrada = new System.Windows.Forms.Label();
            this.txtValEntrada = new System.Windows.Forms.TextBox();
            this.lblValorRestante = new System.Windows.Forms.Label();
            this.txtValorRestante = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.cbTipoPagamentos = new System.Windows.Forms.ComboBox();
            this.btnCadastroRecebimento = new System.Windows.Forms.Button();
            this.lblSimula = new System.Windows.Forms.Label();
            this.txtSimulaTotalPagar = new System.Windows.Forms.TextBox();
            this.cbSimulaParcela = new System.Windows.Forms.ComboBox();
            this.btnSimulaCalculaParcela = new System.Windows.Forms.Button();
            this.txtSimulaValorPacela = new System.Windows.Forms.TextBox();
            this.checkMostrar = new System.Windows.Forms.CheckBox();
            this.lblRodape = new System.Windows.Forms.Label();
            this.txtInfoRodape = new System.Windows.Forms.TextBox();
            this.txtRE = new System.Windows.Forms.TextBox();
            this.txtRO = new System.Windows.Forms.TextBox();
            this.txtRS = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgvServico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItensProduto)).BeginInit();
            this.SuspendLayout();
            // 
            // tblEmpresaBindingSource
            // 
            this.tblEmpresaBindingSource.DataMember = "tblEmpresa";
            this.tblEmpresaBindingSource.DataSource = this.dS_ControleDeEstoque;
            // 
            // dS_ControleDeEstoque
            // 
            this.dS_ControleDeEstoque.DataSetName = "DS_ControleDeEstoque";
            // 
            // tblEmpresaTableAdapter
            // 
            // 
            // pnBotoes
            // 
            this.pnBotoes.Controls.Add(this.btnMaximizar);
            this.pnBotoes.Controls.Add(this.btnLimpar);
            this.pnBotoes.Controls.Add(this.btnImprimir);
            this.pnBotoes.Controls.Add(this.rbSaida);
            this.pnBotoes.Controls.Add(this.rbOrcamento);
            this.pnBotoes.Controls.Add(this.rbEntrada);
            this.pnBotoes.Controls.Add(this.lbl_nOS);
            this.pnBotoes.Controls.Add(this.txtCodOS);
            this.pnBotoes.Controls.Add(this.lblTituloOS);
            this.pnBotoes.Name = "pnBotoes";
            this.pnBotoes.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnBotoes.Size = new System.Drawing.Size(900, 70);
            this.pnBotoes.BackColor = System.Drawing.Color.FromArgb(40, 40, 60);
            this.pnBotoes.MouseDown += this.pnBotoes_MouseDown;
            // 
            // lblTituloOS
            // 
            this.lblTituloOS.Name = "lblTituloOS";
            this.lblTituloOS.Location = new System.Drawing.Point(12, 8);
            this.lblTituloOS.AutoSize = true;
            this.lblTituloOS.ForeColor = System.Drawing.Color.White;
            this.lblTituloOS.Text = "OS Avulsa Nº";
            // 
            // txtCodOS
            // 
            this.txtCodOS.Name = "txtCodOS";
            this.txtCodOS.Location = new System.Drawing.Point(100, 5);
            this.txtCodOS.Size = new System.Drawing.Size(80, 20);
            this.txtCodOS.Text = "<Aut.>";
            this.txtCodOS.Click += this.txtCodOS_Click;
            this.txtCodOS.Leave += this.txtCodOS_Leave;
            // 
            // lbl_nOS
            // 
            this.lbl_nOS.Name = "lbl_nOS";
            this.lbl_nOS.Location = new System.Drawing.Point(190, 8);
            this.lbl_nOS.AutoSize = true;
            this.lbl_nOS.ForeColor = System.Drawing.Color.White;
            // 
            // rbEntrada
            // 
            this.rbEntrada.Name = "rbEntrada";
            this.rbEntrada.Location = new System.Drawing.Point(12, 40);
            this.rbEntrada.AutoSize = true;
            this.rbEntrada.ForeColor = System.Drawing.Color.White;
            this.rbEntrada.Text = "Entrada";
            this.rbEntrada.CheckedChanged += this.rbEntrada_CheckedChanged;
            // 
            // rbOrcamento
            // 
            this.rbOrcamento.Name = "rbOrcamento";
            this.rbOrcamento.Location = new System.Drawing.Point(100, 40);
            this.rbOrcamento.AutoSize = true;
            this.rbOrcamento.ForeColor = System.Drawing.Color.White;
            this.rbOrcamento.Text = "Orçamento";
            this.rbOrcamento.CheckedChanged += this.rbOrcamento_CheckedChanged;
            // 
            // rbSaida
            // 
            this.rbSaida.Name = "rbSaida";
            this.rbSaida.Location = new System.Drawing.Point(200, 40);
            this.rbSaida.AutoSize = true;
            this.rbSaida.ForeColor = System.Drawing.Color.White;
            this.rbSaida.Text = "Saída";
            this.rbSaida.CheckedChanged += this.rbSaida_CheckedChanged;
            // 
            // btnImprimir
            // 
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Location = new System.Drawing.Point(560, 20);
            this.btnImprimir.Size = new System.Drawing.Size(100, 24);
            this.btnImprimir.Text = "Imprimir";
            this.btnImprimir.Click += this.btnImprimir_Click;
            // 
            // btnLimpar
            // 
            this.btnLimpar.Name = "btnLimpar";
            this.btnLimpar.Location = new System.Drawing.Point(670, 20);
            this.btnLimpar.Size = new System.Drawing.Size(100, 24);
            this.btnLimpar.Text = "Limpar";
            this.btnLimpar.Click += this.btnLimpar_Click;
            // 
            // btnMaximizar
            // 
            this.btnMaximizar.Name = "btnMaximizar";
            this.btnMaximizar.Location = new System.Drawing.Point(780, 20);
            this.btnMaximizar.Size = new System.Drawing.Size(100, 24);
            this.btnMaximizar.Text = "Maximizar";
            this.btnMaximizar.Click += this.btnMaximizar_Click;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.cbStatusOS);
            this.tabPage1.Controls.Add(this.lblStatusOS);
            this.tabPage1.Controls.Add(this.cbAtendente);
            this.tabPage1.Controls.Add(this.lblAtendente);
            this.tabPage1.Controls.Add(this.txtObs);
            this.tabPage1.Controls.Add(this.lblObs);
            this.tabPage1.Controls.Add(this.txtAvarias);
            this.tabPage1.Controls.Add(this.lblAvarias);
            this.tabPage1.Controls.Add(this.txtDescriDefeito);
            this.tabPage1.Controls.Add(this.BuscaRápida);
            this.tabPage1.Controls.Add(this.txtCodDef);
            this.tabPage1.Controls.Add(this.lblDefeito);
            this.tabPage1.Controls.Add(this.txtAcessorio);
            this.tabPage1.Controls.Add(this.lblAcessorio);
            this.tabPage1.Controls.Add(this.cbVoltagem);
            this.tabPage1.Controls.Add(this.lblVoltagem);
            this.tabPage1.Controls.Add(this.txtNf);
            this.tabPage1.Controls.Add(this.lblNf);
            this.tabPage1.Controls.Add(this.txtSerie);
            this.tabPage1.Controls.Add(this.lblSerie);
            this.tabPage1.Controls.Add(this.txtModelo);
            this.tabPage1.Controls.Add(this.lblModelo);
            this.tabPage1.Controls.Add(this.txtMarca);
            this.tabPage1.Controls.Add(this.lblMarca);
            this.tabPage1.Controls.Add(this.txtEquipamento);
            this.tabPage1.Controls.Add(this.lblEquipamento);
            this.tabPage1.Controls.Add(this.lblRecebeWhats);
            this.tabPage1.Controls.Add(this.txtCelularCli);
            this.tabPage1.Controls.Add(this.lblCelular);
            this.tabPage1.Controls.Add(this.txtNomeCli);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Text = "Cliente e Equipamento";
            // 
            // label4
            // 
            this.label4.Name = "label4";
            this.label4.Location = new System.Drawing.Point(12, 10);
            this.label4.AutoSize = true;
            this.label4.Text = "Cliente";
            // 
            // txtNomeCli
            // 
            this.txtNomeCli.Name = "txtNomeCli";
            this.txtNomeCli.Location = new System.Drawing.Point(12, 28);
            this.txtNomeCli.Size = new System.Drawing.Size(300, 20);
            this.txtNomeCli.Click += this.txtNomeCli_Click;
            this.txtNomeCli.Leave += this.txtNomeCli_Leave;
            // 
            // lblCelular
            // 
            this.lblCelular.Name = "lblCelular";
            this.lblCelular.Location = new System.Drawing.Point(330, 10);
            this.lblCelular.AutoSize = true;
            this.lblCelular.Text = "Celular";
            // 
            // txtCelularCli
            // 
            this.txtCelularCli.Name = "txtCelularCli";
            this.txtCelularCli.Location = new System.Drawing.Point(330, 28);
            this.txtCelularCli.Size = new System.Drawing.Size(150, 20);
            this.txtCelularCli.Click += this.txtCelularCli_Click;
            this.txtCelularCli.Leave += this.txtCelularCli_Leave;
            this.txtCelularCli.TextChanged += this.txtCelularCli_TextChanged;
            // 
            // lblRecebeWhats
            // 
            this.lblRecebeWhats.Name = "lblRecebeWhats";
            this.lblRecebeWhats.Location = new System.Drawing.Point(490, 31);
            this.lblRecebeWhats.AutoSize = true;
            this.lblRecebeWhats.Visible = false;
            // 
            // lblEquipamento
            // 
            this.lblEquipamento.Name = "lblEquipamento";
            this.lblEquipamento.Location = new System.Drawing.Point(12, 58);
            this.lblEquipamento.AutoSize = true;
            this.lblEquipamento.Text = "Equipamento";
            // 
            // txtEquipamento
            // 
            this.txtEquipamento.Name = "txtEquipamento";
            this.txtEquipamento.Location = new System.Drawing.Point(12, 76);
            this.txtEquipamento.Size = new System.Drawing.Size(200, 20);
            this.txtEquipamento.Click += this.txtEquipamento_Click;
            this.txtEquipamento.Leave += this.txtEquipamento_Leave;
            // 
            // lblMarca
            // 
            this.lblMarca.Name = "lblMarca";
            this.lblMarca.Location = new System.Drawing.Point(220, 58);
            this.lblMarca.AutoSize = true;
            this.lblMarca.Text = "Marca";
            // 
            // txtMarca
            // 
            this.txtMarca.Name = "txtMarca";
            this.txtMarca.Location = new System.Drawing.Point(220, 76);
            this.txtMarca.Size = new System.Drawing.Size(150, 20);
            this.txtMarca.Click += this.txtMarca_Click;
            this.txtMarca.Leave += this.txtMarca_Leave;
            // 
            // lblModelo
            // 
            this.lblModelo.Name = "lblModelo";
            this.lblModelo.Location = new System.Drawing.Point(380, 58);
            this.lblModelo.AutoSize = true;
            this.lblModelo.Text = "Modelo";
            // 
            // txtModelo
            // 
            this.txtModelo.Name = "txtModelo";
            this.txtModelo.Location = new System.Drawing.Point(380, 76);
            this.txtModelo.Size = new System.Drawing.Size(150, 20);
            this.txtModelo.Click += this.txtModelo_Click;
            this.txtModelo.Leave += this.txtModelo_Leave;
            // 
            // lblSerie
            // 
            this.lblSerie.Name = "lblSerie";
            this.lblSerie.Location = new System.Drawing.Point(540, 58);
            this.lblSerie.AutoSize = true;
            this.lblSerie.Text = "Nº Série";
            // 
            // txtSerie
            // 
            this.txtSerie.Name = "txtSerie";
            this.txtSerie.Location = new System.Drawing.Point(540, 76);
            this.txtSerie.Size = new System.Drawing.Size(120, 20);
            this.txtSerie.Click += this.txtSerie_Click;
            this.txtSerie.Leave += this.txtSerie_Leave;
            // 
            // lblNf
            // 
            this.lblNf.Name = "lblNf";
            this.lblNf.Location = new System.Drawing.Point(670, 58);
            this.lblNf.AutoSize = true;
            this.lblNf.Text = "NF";
            // 
            // txtNf
            // 
            this.txtNf.Name = "txtNf";
            this.txtNf.Location = new System.Drawing.Point(670, 76);
            this.txtNf.Size = new System.Drawing.Size(80, 20);
            this.txtNf.Click += this.txtNf_Click;
            this.txtNf.Leave += this.txtNf_Leave;
            // 
            // lblVoltagem
            // 
            this.lblVoltagem.Name = "lblVoltagem";
            this.lblVoltagem.Location = new System.Drawing.Point(12, 106);
            this.lblVoltagem.AutoSize = true;
            this.lblVoltagem.Text = "Voltagem";
            // 
            // cbVoltagem
            // 
            this.cbVoltagem.Name = "cbVoltagem";
            this.cbVoltagem.Location = new System.Drawing.Point(12, 124);
            this.cbVoltagem.Size = new System.Drawing.Size(100, 21);
            this.cbVoltagem.Click += this.cbVoltagem_Click;
            this.cbVoltagem.Leave += this.cbVoltagem_Leave;
            // 
            // lblAcessorio
            // 
            this.lblAcessorio.Name = "lblAcessorio";
            this.lblAcessorio.Location = new System.Drawing.Point(120, 106);
            this.lblAcessorio.AutoSize = true;
            this.lblAcessorio.Text = "Acessórios";
            // 
            // txtAcessorio
            // 
            this.txtAcessorio.Name = "txtAcessorio";
            this.txtAcessorio.Location = new System.Drawing.Point(120, 124);
            this.txtAcessorio.Size = new System.Drawing.Size(300, 20);
            this.txtAcessorio.Click += this.txtAcessorio_Click;
            this.txtAcessorio.Leave += this.txtAcessorio_Leave;
            // 
            // lblDefeito
            // 
            this.lblDefeito.Name = "lblDefeito";
            this.lblDefeito.Location = new System.Drawing.Point(12, 154);
            this.lblDefeito.AutoSize = true;
            this.lblDefeito.Text = "Defeito Relatado";
            // 
            // txtCodDef
            // 
            this.txtCodDef.Name = "txtCodDef";
            this.txtCodDef.Location = new System.Drawing.Point(12, 172);
            this.txtCodDef.Size = new System.Drawing.Size(60, 20);
            this.txtCodDef.Leave += this.txtCodDef_Leave;
            // 
            // BuscaRápida
            // 
            this.BuscaRápida.Name = "BuscaRápida";
            this.BuscaRápida.Location = new System.Drawing.Point(80, 170);
            this.BuscaRápida.Size = new System.Drawing.Size(80, 24);
            this.BuscaRápida.Text = "Buscar";
            this.BuscaRápida.Click += this.BuscaRápida_Click;
            // 
            // txtDescriDefeito
            // 
            this.txtDescriDefeito.Name = "txtDescriDefeito";
            this.txtDescriDefeito.Location = new System.Drawing.Point(12, 198);
            this.txtDescriDefeito.Size = new System.Drawing.Size(500, 20);
            this.txtDescriDefeito.Multiline = true;
            this.txtDescriDefeito.Size = new System.Drawing.Size(500, 50);
            this.txtDescriDefeito.Click += this.txtDescriDefeito_Click;
            this.txtDescriDefeito.Leave += this.txtDescriDefeito_Leave;
            // 
            // lblAvarias
            // 
            this.lblAvarias.Name = "lblAvarias";
            this.lblAvarias.Location = new System.Drawing.Point(12, 256);
            this.lblAvarias.AutoSize = true;
            this.lblAvarias.Text = "Avarias";
            // 
            // txtAvarias
            // 
            this.txtAvarias.Name = "txtAvarias";
            this.txtAvarias.Location = new System.Drawing.Point(12, 274);
            this.txtAvarias.Size = new System.Drawing.Size(500, 20);
            this.txtAvarias.Click += this.txtAvarias_Click;
            this.txtAvarias.Leave += this.txtAvarias_Leave;
            // 
            // lblObs
            // 
            this.lblObs.Name = "lblObs";
            this.lblObs.Location = new System.Drawing.Point(12, 302);
            this.lblObs.AutoSize = true;
            this.lblObs.Text = "Observações";
            // 
            // txtObs
            // 
            this.txtObs.Name = "txtObs";
            this.txtObs.Location = new System.Drawing.Point(12, 320);
            this.txtObs.Size = new System.Drawing.Size(500, 20);
            this.txtObs.Click += this.txtObs_Click;
            this.txtObs.Leave += this.txtObs_Leave;
            // 
            // lblAtendente
            // 
            this.lblAtendente.Name = "lblAtendente";
            this.lblAtendente.Location = new System.Drawing.Point(530, 106);
            this.lblAtendente.AutoSize = true;
            this.lblAtendente.Text = "Atendente";
            // 
            // cbAtendente
            // 
            this.cbAtendente.Name = "cbAtendente";
            this.cbAtendente.Location = new System.Drawing.Point(530, 124);
            this.cbAtendente.Size = new System.Drawing.Size(150, 21);
            this.cbAtendente.Leave += this.cbAtendente_Leave;
            // 
            // lblStatusOS
            // 
            this.lblStatusOS.Name = "lblStatusOS";
            this.lblStatusOS.Location = new System.Drawing.Point(530, 154);
            this.lblStatusOS.AutoSize = true;
            this.lblStatusOS.Text = "Status";
            // 
            // cbStatusOS
            // 
            this.cbStatusOS.Name = "cbStatusOS";
            this.cbStatusOS.Location = new System.Drawing.Point(530, 172);
            this.cbStatusOS.Size = new System.Drawing.Size(150, 21);
            this.cbStatusOS.Leave += this.cbStatusOS_Leave;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.txtQuemRetirou);
            this.tabPage2.Controls.Add(this.lblQuemRetirou);
            this.tabPage2.Controls.Add(this.btnDataSaida);
            this.tabPage2.Controls.Add(this.mData);
            this.tabPage2.Controls.Add(this.lblDataSaida);
            this.tabPage2.Controls.Add(this.cbTecnico);
            this.tabPage2.Controls.Add(this.lblTecnico);
            this.tabPage2.Controls.Add(this.txtGarantia);
            this.tabPage2.Controls.Add(this.lblGarantia);
            this.tabPage2.Controls.Add(this.txtLaudo);
            this.tabPage2.Controls.Add(this.btnFalicilarPrenchimento);
            this.tabPage2.Controls.Add(this.txtCodOSLaudo);
            this.tabPage2.Controls.Add(this.lblLaudo);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Text = "Laudo Técnico";
            // 
            // lblLaudo
            // 
            this.lblLaudo.Name = "lblLaudo";
            this.lblLaudo.Location = new System.Drawing.Point(12, 10);
            this.lblLaudo.AutoSize = true;
            this.lblLaudo.Text = "Laudo";
            // 
            // txtCodOSLaudo
            // 
            this.txtCodOSLaudo.Name = "txtCodOSLaudo";
            this.txtCodOSLaudo.Location = new System.Drawing.Point(12, 28);
            this.txtCodOSLaudo.Size = new System.Drawing.Size(60, 20);
            this.txtCodOSLaudo.DragLeave += this.txtCodOSLaudo_DragLeave;
            // 
            // btnFalicilarPrenchimento
            // 
            this.btnFalicilarPrenchimento.Name = "btnFalicilarPrenchimento";
            this.btnFalicilarPrenchimento.Location = new System.Drawing.Point(80, 26);
            this.btnFalicilarPrenchimento.Size = new System.Drawing.Size(80, 24);
            this.btnFalicilarPrenchimento.Text = "Buscar";
            this.btnFalicilarPrenchimento.Click += this.btnFalicilarPrenchimento_Click;
            // 
            // txtLaudo
            // 
            this.txtLaudo.Name = "txtLaudo";
            this.txtLaudo.Location = new System.Drawing.Point(12, 56);
            this.txtLaudo.Size = new System.Drawing.Size(500, 20);
            this.txtLaudo.Multiline = true;
            this.txtLaudo.Size = new System.Drawing.Size(500, 80);
            this.txtLaudo.Click += this.txtLaudo_Click;
            this.txtLaudo.Leave += this.txtLaudo_Leave;
            // 
            // lblGarantia
            // 
            this.lblGarantia.Name = "lblGarantia";
            this.lblGarantia.Location = new System.Drawing.Point(12, 146);
            this.lblGarantia.AutoSize = true;
            this.lblGarantia.Text = "Garantia";
            // 
            // txtGarantia
            // 
            this.txtGarantia.Name = "txtGarantia";
            this.txtGarantia.Location = new System.Drawing.Point(12, 164);
            this.txtGarantia.Size = new System.Drawing.Size(200, 20);
            this.txtGarantia.Click += this.txtGarantia_Click;
            this.txtGarantia.Leave += this.txtGarantia_Leave;
            // 
            // lblTecnico
            // 
            this.lblTecnico.Name = "lblTecnico";
            this.lblTecnico.Location = new System.Drawing.Point(230, 146);
            this.lblTecnico.AutoSize = true;
            this.lblTecnico.Text = "Técnico";
            // 
            // cbTecnico
            // 
            this.cbTecnico.Name = "cbTecnico";
            this.cbTecnico.Location = new System.Drawing.Point(230, 164);
            this.cbTecnico.Size = new System.Drawing.Size(180, 21);
            this.cbTecnico.Click += this.cbTecnico_Click;
            this.cbTecnico.Leave += this.cbTecnico_Leave;
            // 
            // lblDataSaida
            // 
            this.lblDataSaida.Name = "lblDataSaida";
            this.lblDataSaida.Location = new System.Drawing.Point(12, 194);
            this.lblDataSaida.AutoSize = true;
            this.lblDataSaida.Text = "Previsão de Saída";
            // 
            // mData
            // 
            this.mData.Name = "mData";
            this.mData.Location = new System.Drawing.Point(12, 212);
            this.mData.Size = new System.Drawing.Size(100, 20);
            this.mData.Click += this.mData_Click;
            this.mData.Leave += this.mData_Leave;
            this.mData.KeyPress += this.mData_KeyPress;
            // 
            // btnDataSaida
            // 
            this.btnDataSaida.Name = "btnDataSaida";
            this.btnDataSaida.Location = new System.Drawing.Point(120, 210);
            this.btnDataSaida.Size = new System.Drawing.Size(80, 24);
            this.btnDataSaida.Text = "Data";
            this.btnDataSaida.Click += this.btnDataSaida_Click;
            // 
            // lblQuemRetirou
            // 
            this.lblQuemRetirou.Name = "lblQuemRetirou";
            this.lblQuemRetirou.Location = new System.Drawing.Point(230, 194);
            this.lblQuemRetirou.AutoSize = true;
            this.lblQuemRetirou.Text = "Pessoa autorizada a retirar";
            // 
            // txtQuemRetirou
            // 
            this.txtQuemRetirou.Name = "txtQuemRetirou";
            this.txtQuemRetirou.Location = new System.Drawing.Point(230, 212);
            this.txtQuemRetirou.Size = new System.Drawing.Size(250, 20);
            this.txtQuemRetirou.Click += this.txtQuemRetirou_Click;
            this.txtQuemRetirou.Leave += this.txtQuemRetirou_Leave;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.dgvItensProduto);
            this.tabPage3.Controls.Add(this.btnPAdel2);
            this.tabPage3.Controls.Add(this.txtValorPAUni2);
            this.tabPage3.Controls.Add(this.txtQtdPA2);
            this.tabPage3.Controls.Add(this.txtPA2);
            this.tabPage3.Controls.Add(this.txtCodPA2);
            this.tabPage3.Controls.Add(this.dgvServico);
            this.tabPage3.Controls.Add(this.btnSaddAv2);
            this.tabPage3.Controls.Add(this.btnSdel2);
            this.tabPage3.Controls.Add(this.txtSVal2);
            this.tabPage3.Controls.Add(this.txtValorSUni2);
            this.tabPage3.Controls.Add(this.txtQtdS2);
            this.tabPage3.Controls.Add(this.txtS2);
            this.tabPage3.Controls.Add(this.txtCodS2);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Text = "Serviços e Peças";
            // 
            // txtCodS2
            // 
            this.txtCodS2.Name = "txtCodS2";
            this.txtCodS2.Location = new System.Drawing.Point(12, 10);
            this.txtCodS2.Size = new System.Drawing.Size(60, 20);
            this.txtCodS2.Leave += this.txtCodS2_Leave;
            // 
            // txtS2
            // 
            this.txtS2.Name = "txtS2";
            this.txtS2.Location = new System.Drawing.Point(80, 10);
            this.txtS2.Size = new System.Drawing.Size(250, 20);
            // 
            // txtQtdS2
            // 
            this.txtQtdS2.Name = "txtQtdS2";
            this.txtQtdS2.Location = new System.Drawing.Point(340, 10);
            this.txtQtdS2.Size = new System.Drawing.Size(50, 20);
            this.txtQtdS2.Text = "1";
            this.txtQtdS2.TextChanged += this.txtQtdS2_TextChanged;
            // 
            // txtValorSUni2
            // 
            this.txtValorSUni2.Name = "txtValorSUni2";
            this.txtValorSUni2.Location = new System.Drawing.Point(400, 10);
            this.txtValorSUni2.Size = new System.Drawing.Size(80, 20);
            this.txtValorSUni2.Text = "0,00";
            this.txtValorSUni2.TextChanged += this.txtValorSUni2_TextChanged;
            this.txtValorSUni2.KeyPress += this.txtValorSUni2_KeyPress;
            this.txtValorSUni2.Click += this.txtValorSUni2_Click;
            // 
            // txtSVal2
            // 
            this.txtSVal2.Name = "txtSVal2";
            this.txtSVal2.Location = new System.Drawing.Point(490, 10);
            this.txtSVal2.Size = new System.Drawing.Size(80, 20);
            this.txtSVal2.ReadOnly = true;
            this.txtSVal2.Text = "0,00";
            // 
            // btnSdel2
            // 
            this.btnSdel2.Name = "btnSdel2";
            this.btnSdel2.Location = new System.Drawing.Point(580, 8);
            this.btnSdel2.Size = new System.Drawing.Size(80, 24);
            this.btnSdel2.Text = "Adicionar";
            this.btnSdel2.Click += this.btnSdel2_Click;
            // 
            // btnSaddAv2
            // 
            this.btnSaddAv2.Name = "btnSaddAv2";
            this.btnSaddAv2.Location = new System.Drawing.Point(670, 8);
            this.btnSaddAv2.Size = new System.Drawing.Size(80, 24);
            this.btnSaddAv2.Text = "Avulso";
            this.btnSaddAv2.Click += this.btnSaddAv2_Click;
            // 
            // dgvServico
            // 
            this.dgvServico.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSCod,
            this.colSDescricao,
            this.colSQtd,
            this.colSValor,
            this.colSTotal,
            this.Limpar});
            this.dgvServico.Name = "dgvServico";
            this.dgvServico.Location = new System.Drawing.Point(12, 40);
            this.dgvServico.Size = new System.Drawing.Size(740, 120);
            this.dgvServico.AllowUserToAddRows = false;
            this.dgvServico.RowHeadersVisible = false;
            this.dgvServico.ReadOnly = true;
            this.dgvServico.CellClick += this.dgvServico_CellClick;
            this.dgvServico.CellMouseMove += this.dgvServico_CellMouseMove;
            // 
            // colSCod
            // 
            this.colSCod.HeaderText = "Código";
            // 
            // colSDescricao
            // 
            this.colSDescricao.HeaderText = "Serviço";
            // 
            // colSQtd
            // 
            this.colSQtd.HeaderText = "Qtd";
            // 
            // colSValor
            // 
            this.colSValor.HeaderText = "Valor Unitário";
            // 
            // colSTotal
            // 
            this.colSTotal.HeaderText = "Total";
            // 
            // Limpar
            // 
            this.Limpar.HeaderText = "";
            this.Limpar.Name = "Limpar";
            this.Limpar.Text = "Limpar";
            this.Limpar.UseColumnTextForButtonValue = true;
            // 
            // txtCodPA2
            // 
            this.txtCodPA2.Name = "txtCodPA2";
            this.txtCodPA2.Location = new System.Drawing.Point(12, 170);
            this.txtCodPA2.Size = new System.Drawing.Size(60, 20);
            this.txtCodPA2.Leave += this.txtCodPA2_Leave;
            // 
            // txtPA2
            // 
            this.txtPA2.Name = "txtPA2";
            this.txtPA2.Location = new System.Drawing.Point(80, 170);
            this.txtPA2.Size = new System.Drawing.Size(250, 20);
            // 
            // txtQtdPA2
            // 
            this.txtQtdPA2.Name = "txtQtdPA2";
            this.txtQtdPA2.Location = new System.Drawing.Point(340, 170);
            this.txtQtdPA2.Size = new System.Drawing.Size(50, 20);
            this.txtQtdPA2.Text = "0";
            // 
            // txtValorPAUni2
            // 
            this.txtValorPAUni2.Name = "txtValorPAUni2";
            this.txtValorPAUni2.Location = new System.Drawing.Point(400, 170);
            this.txtValorPAUni2.Size = new System.Drawing.Size(80, 20);
            this.txtValorPAUni2.Text = "0,00";
            this.txtValorPAUni2.Click += this.txtValorPAUni2_Click;
            // 
            // btnPAdel2
            // 
            this.btnPAdel2.Name = "btnPAdel2";
            this.btnPAdel2.Location = new System.Drawing.Point(490, 168);
            this.btnPAdel2.Size = new System.Drawing.Size(80, 24);
            this.btnPAdel2.Text = "Adicionar";
            this.btnPAdel2.Click += this.btnPAdel2_Click;
            // 
            // dgvItensProduto
            // 
            this.dgvItensProduto.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colPCod,
            this.colPDescricao,
            this.colPQtd,
            this.colPValor,
            this.colPTotal,
            this.Editar});
            this.dgvItensProduto.Name = "dgvItensProduto";
            this.dgvItensProduto.Location = new System.Drawing.Point(12, 200);
            this.dgvItensProduto.Size = new System.Drawing.Size(740, 120);
            this.dgvItensProduto.AllowUserToAddRows = false;
            this.dgvItensProduto.RowHeadersVisible = false;
            this.dgvItensProduto.ReadOnly = true;
            this.dgvItensProduto.CellClick += this.dgvItensVenda_CellClick;
            this.dgvItensProduto.CellMouseMove += this.dgvItensVenda_CellMouseMove;
            // 
            // colPCod
            // 
            this.colPCod.HeaderText = "Código";
            // 
            // colPDescricao
            // 
            this.colPDescricao.HeaderText = "Peça";
            // 
            // colPQtd
            // 
            this.colPQtd.HeaderText = "Qtd";
            // 
            // colPValor
            // 
            this.colPValor.HeaderText = "Valor Unitário";
            // 
            // colPTotal
            // 
            this.colPTotal.HeaderText = "Total";
            // 
            // Editar
            // 
            this.Editar.HeaderText = "";
            this.Editar.Name = "Editar";
            this.Editar.Text = "Editar";
            this.Editar.UseColumnTextForButtonValue = true;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.txtRS);
            this.tabPage4.Controls.Add(this.txtRO);
            this.tabPage4.Controls.Add(this.txtRE);
            this.tabPage4.Controls.Add(this.txtInfoRodape);
            this.tabPage4.Controls.Add(this.lblRodape);
            this.tabPage4.Controls.Add(this.checkMostrar);
            this.tabPage4.Controls.Add(this.txtSimulaValorPacela);
            this.tabPage4.Controls.Add(this.btnSimulaCalculaParcela);
            this.tabPage4.Controls.Add(this.cbSimulaParcela);
            this.tabPage4.Controls.Add(this.txtSimulaTotalPagar);
            this.tabPage4.Controls.Add(this.lblSimula);
            this.tabPage4.Controls.Add(this.btnCadastroRecebimento);
            this.tabPage4.Controls.Add(this.cbTipoPagamentos);
            this.tabPage4.Controls.Add(this.label28);
            this.tabPage4.Controls.Add(this.txtValorRestante);
            this.tabPage4.Controls.Add(this.lblValorRestante);
            this.tabPage4.Controls.Add(this.txtValEntrada);
            this.tabPage4.Controls.Add(this.lblValEntrada);
            this.tabPage4.Controls.Add(this.txtValorTotal);
            this.tabPage4.Controls.Add(this.lblValorTotal);
            this.tabPage4.Controls.Add(this.txtValorDesconto);
            this.tabPage4.Controls.Add(this.lblValorDesconto);
            this.tabPage4.Controls.Add(this.txtValorPeca);
            this.tabPage4.Controls.Add(this.lblValorPeca);
            this.tabPage4.Controls.Add(this.txtValorServ);
            this.tabPage4.Controls.Add(this.lblValorServ);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Text = "Valores e Pagamento";
            // 
            // lblValorServ
            // 
            this.lblValorServ.Name = "lblValorServ";
            this.lblValorServ.Location = new System.Drawing.Point(12, 10);
            this.lblValorServ.AutoSize = true;
            this.lblValorServ.Text = "Serviços";
            // 
            // txtValorServ
            // 
            this.txtValorServ.Name = "txtValorServ";
            this.txtValorServ.Location = new System.Drawing.Point(12, 28);
            this.txtValorServ.Size = new System.Drawing.Size(100, 20);
            this.txtValorServ.ReadOnly = true;
            this.txtValorServ.Text = "0,00";
            this.txtValorServ.TextChanged += this.Totais_TextChanged;
            // 
            // lblValorPeca
            // 
            this.lblValorPeca.Name = "lblValorPeca";
            this.lblValorPeca.Location = new System.Drawing.Point(120, 10);
            this.lblValorPeca.AutoSize = true;
            this.lblValorPeca.Text = "Peças";
            // 
            // txtValorPeca
            // 
            this.txtValorPeca.Name = "txtValorPeca";
            this.txtValorPeca.Location = new System.Drawing.Point(120, 28);
            this.txtValorPeca.Size = new System.Drawing.Size(100, 20);
            this.txtValorPeca.ReadOnly = true;
            this.txtValorPeca.Text = "0,00";
            this.txtValorPeca.Click += this.txtValorPeca_Click;
            this.txtValorPeca.TextChanged += this.Totais_TextChanged;
            // 
            // lblValorDesconto
            // 
            this.lblValorDesconto.Name = "lblValorDesconto";
            this.lblValorDesconto.Location = new System.Drawing.Point(230, 10);
            this.lblValorDesconto.AutoSize = true;
            this.lblValorDesconto.Text = "Desconto";
            // 
            // txtValorDesconto
            // 
            this.txtValorDesconto.Name = "txtValorDesconto";
            this.txtValorDesconto.Location = new System.Drawing.Point(230, 28);
            this.txtValorDesconto.Size = new System.Drawing.Size(100, 20);
            this.txtValorDesconto.Text = "0,00";
            this.txtValorDesconto.KeyPress += this.txtValorDesconto_KeyPress;
            this.txtValorDesconto.Leave += this.txtValorDesconto_Leave;
            this.txtValorDesconto.TextChanged += this.Totais_TextChanged;
            // 
            // lblValorTotal
            // 
            this.lblValorTotal.Name = "lblValorTotal";
            this.lblValorTotal.Location = new System.Drawing.Point(340, 10);
            this.lblValorTotal.AutoSize = true;
            this.lblValorTotal.Text = "Total";
            // 
            // txtValorTotal
            // 
            this.txtValorTotal.Name = "txtValorTotal";
            this.txtValorTotal.Location = new System.Drawing.Point(340, 28);
            this.txtValorTotal.Size = new System.Drawing.Size(100, 20);
            this.txtValorTotal.ReadOnly = true;
            this.txtValorTotal.Text = "0,00";
            this.txtValorTotal.Click += this.txtValorTotal_Click;
            // 
            // lblValEntrada
            // 
            this.lblValEntrada.Name = "lblValEntrada";
            this.lblValEntrada.Location = new System.Drawing.Point(450, 10);
            this.lblValEntrada.AutoSize = true;
            this.lblValEntrada.Text = "Entrada";
            // 
            // txtValEntrada
            // 
            this.txtValEntrada.Name = "txtValEntrada";
            this.txtValEntrada.Location = new System.Drawing.Point(450, 28);
            this.txtValEntrada.Size = new System.Drawing.Size(100, 20);
            this.txtValEntrada.Text = "0,00";
            this.txtValEntrada.TextChanged += this.txtValEntrada_TextChanged;
            this.txtValEntrada.Click += this.txtValEntrada_Click;
            this.txtValEntrada.KeyPress += this.txtValEntrada_KeyPress;
            // 
            // lblValorRestante
            // 
            this.lblValorRestante.Name = "lblValorRestante";
            this.lblValorRestante.Location = new System.Drawing.Point(560, 10);
            this.lblValorRestante.AutoSize = true;
            this.lblValorRestante.Text = "Restante";
            // 
            // txtValorRestante
            // 
            this.txtValorRestante.Name = "txtValorRestante";
            this.txtValorRestante.Location = new System.Drawing.Point(560, 28);
            this.txtValorRestante.Size = new System.Drawing.Size(100, 20);
            this.txtValorRestante.ReadOnly = true;
            this.txtValorRestante.Text = "0,00";
            this.txtValorRestante.TextChanged += this.txtValorRestante_TextChanged;
            // 
            // label28
            // 
            this.label28.Name = "label28";
            this.label28.Location = new System.Drawing.Point(12, 62);
            this.label28.AutoSize = true;
            this.label28.Text = "Forma de Pagamento";
            // 
            // cbTipoPagamentos
            // 
            this.cbTipoPagamentos.Name = "cbTipoPagamentos";
            this.cbTipoPagamentos.Location = new System.Drawing.Point(12, 80);
            this.cbTipoPagamentos.Size = new System.Drawing.Size(300, 21);
            this.cbTipoPagamentos.SelectedIndexChanged += this.cbTipoPagamentos_SelectedIndexChanged;
            // 
            // btnCadastroRecebimento
            // 
            this.btnCadastroRecebimento.Name = "btnCadastroRecebimento";
            this.btnCadastroRecebimento.Location = new System.Drawing.Point(320, 78);
            this.btnCadastroRecebimento.Size = new System.Drawing.Size(80, 24);
            this.btnCadastroRecebimento.Text = "Nova";
            this.btnCadastroRecebimento.Click += this.btnCadastroRecebimento_Click;
            // 
            // lblSimula
            // 
            this.lblSimula.Name = "lblSimula";
            this.lblSimula.Location = new System.Drawing.Point(12, 112);
            this.lblSimula.AutoSize = true;
            this.lblSimula.Text = "Simular parcelamento";
            // 
            // txtSimulaTotalPagar
            // 
            this.txtSimulaTotalPagar.Name = "txtSimulaTotalPagar";
            this.txtSimulaTotalPagar.Location = new System.Drawing.Point(12, 130);
            this.txtSimulaTotalPagar.Size = new System.Drawing.Size(100, 20);
            this.txtSimulaTotalPagar.ReadOnly = true;
            this.txtSimulaTotalPagar.Text = "0,00";
            // 
            // cbSimulaParcela
            // 
            this.cbSimulaParcela.Name = "cbSimulaParcela";
            this.cbSimulaParcela.Location = new System.Drawing.Point(120, 130);
            this.cbSimulaParcela.Size = new System.Drawing.Size(60, 21);
            this.cbSimulaParcela.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // btnSimulaCalculaParcela
            // 
            this.btnSimulaCalculaParcela.Name = "btnSimulaCalculaParcela";
            this.btnSimulaCalculaParcela.Location = new System.Drawing.Point(190, 128);
            this.btnSimulaCalculaParcela.Size = new System.Drawing.Size(80, 24);
            this.btnSimulaCalculaParcela.Text = "Calcular";
            this.btnSimulaCalculaParcela.Click += this.btnSimulaCalculaParcela_Click;
            // 
            // txtSimulaValorPacela
            // 
            this.txtSimulaValorPacela.Name = "txtSimulaValorPacela";
            this.txtSimulaValorPacela.Location = new System.Drawing.Point(280, 130);
            this.txtSimulaValorPacela.Size = new System.Drawing.Size(100, 20);
            this.txtSimulaValorPacela.ReadOnly = true;
            this.txtSimulaValorPacela.Text = "0,00";
            // 
            // checkMostrar
            // 
            this.checkMostrar.Name = "checkMostrar";
            this.checkMostrar.Location = new System.Drawing.Point(390, 132);
            this.checkMostrar.AutoSize = true;
            this.checkMostrar.Enabled = false;
            this.checkMostrar.Text = "Mostrar na impressão";
            this.checkMostrar.CheckedChanged += this.checkMostrar_CheckedChanged;
            // 
            // lblRodape
            // 
            this.lblRodape.Name = "lblRodape";
            this.lblRodape.Location = new System.Drawing.Point(12, 164);
            this.lblRodape.AutoSize = true;
            this.lblRodape.Text = "Rodapé";
            // 
            // txtInfoRodape
            // 
            this.txtInfoRodape.Name = "txtInfoRodape";
            this.txtInfoRodape.Location = new System.Drawing.Point(12, 182);
            this.txtInfoRodape.Size = new System.Drawing.Size(600, 20);
            this.txtInfoRodape.Multiline = true;
            this.txtInfoRodape.Size = new System.Drawing.Size(600, 60);
            this.txtInfoRodape.Click += this.txtInfoRodape_Click;
            this.txtInfoRodape.Leave += this.txtInfoRodape_Leave;
            // 
            // txtRE
            // 
            this.txtRE.Name = "txtRE";
            this.txtRE.Location = new System.Drawing.Point(12, 250);
            this.txtRE.Size = new System.Drawing.Size(10, 20);
            this.txtRE.Visible = false;
            this.txtRE.DataBindings.Add("Text", this.tblEmpresaBindingSource, "empresa_rodapeE", true);
            // 
            // txtRO
            // 
            this.txtRO.Name = "txtRO";
            this.txtRO.Location = new System.Drawing.Point(30, 250);
            this.txtRO.Size = new System.Drawing.Size(10, 20);
            this.txtRO.Visible = false;
            this.txtRO.DataBindings.Add("Text", this.tblEmpresaBindingSource, "empresa_rodapeO", true);
            // 
            // txtRS
            // 
            this.txtRS.Name = "txtRS";
            this.txtRS.Location = new System.Drawing.Point(50, 250);
            this.txtRS.Size = new System.Drawing.Size(10, 20);
            this.txtRS.Visible = false;
            this.txtRS.DataBindings.Add("Text", this.tblEmpresaBindingSource, "empresa_rodapeS", true);
            // 
            // frmOSAvulsa
            // 
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.pnBotoes);
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.Name = "frmOSAvulsa";
            this.Text = "OS Avulsa";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.cbVoltagem.Items.AddRange(new object[] { "110V", "220V", "Bivolt" });
            this.cbSimulaParcela.Items.AddRange(new object[] { "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12" });
            this.Load += new System.EventHandler(this.frmOSAvulsa_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmOSAvulsa_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmOSAvulsa_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.dgvServico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItensProduto)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.BindingSource tblEmpresaBindingSource;
        private ControleDeEstoque.DS_ControleDeEstoque dS_ControleDeEstoque;
        private ControleDeEstoque.DS_ControleDeEstoqueTableAdapters.tblEmpresaTableAdapter tblEmpresaTableAdapter;
        private System.Windows.Forms.Panel pnBotoes;
        private System.Windows.Forms.Label lblTituloOS;
        private System.Windows.Forms.TextBox txtCodOS;
        private System.Windows.Forms.Label lbl_nOS;
        private System.Windows.Forms.RadioButton rbEntrada;
        private System.Windows.Forms.RadioButton rbOrcamento;
        private System.Windows.Forms.RadioButton rbSaida;
        private System.Windows.Forms.Button btnImprimir;
        private System.Windows.Forms.Button btnLimpar;
        private System.Windows.Forms.Button btnMaximizar;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtNomeCli;
        private System.Windows.Forms.Label lblCelular;
        private System.Windows.Forms.TextBox txtCelularCli;
        private System.Windows.Forms.Label lblRecebeWhats;
        private System.Windows.Forms.Label lblEquipamento;
        private System.Windows.Forms.TextBox txtEquipamento;
        private System.Windows.Forms.Label lblMarca;
        private System.Windows.Forms.TextBox txtMarca;
        private System.Windows.Forms.Label lblModelo;
        private System.Windows.Forms.TextBox txtModelo;
        private System.Windows.Forms.Label lblSerie;
        private System.Windows.Forms.TextBox txtSerie;
        private System.Windows.Forms.Label lblNf;
        private System.Windows.Forms.TextBox txtNf;
        private System.Windows.Forms.Label lblVoltagem;
        private System.Windows.Forms.ComboBox cbVoltagem;
        private System.Windows.Forms.Label lblAcessorio;
        private System.Windows.Forms.TextBox txtAcessorio;
        private System.Windows.Forms.Label lblDefeito;
        private System.Windows.Forms.TextBox txtCodDef;
        private System.Windows.Forms.Button BuscaRápida;
        private System.Windows.Forms.TextBox txtDescriDefeito;
        private System.Windows.Forms.Label lblAvarias;
        private System.Windows.Forms.TextBox txtAvarias;
        private System.Windows.Forms.Label lblObs;
        private System.Windows.Forms.TextBox txtObs;
        private System.Windows.Forms.Label lblAtendente;
        private System.Windows.Forms.ComboBox cbAtendente;
        private System.Windows.Forms.Label lblStatusOS;
        private System.Windows.Forms.ComboBox cbStatusOS;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Label lblLaudo;
        private System.Windows.Forms.TextBox txtCodOSLaudo;
        private System.Windows.Forms.Button btnFalicilarPrenchimento;
        private System.Windows.Forms.TextBox txtLaudo;
        private System.Windows.Forms.Label lblGarantia;
        private System.Windows.Forms.TextBox txtGarantia;
        private System.Windows.Forms.Label lblTecnico;
        private System.Windows.Forms.ComboBox cbTecnico;
        private System.Windows.Forms.Label lblDataSaida;
        private System.Windows.Forms.TextBox mData;
        private System.Windows.Forms.Button btnDataSaida;
        private System.Windows.Forms.Label lblQuemRetirou;
        private System.Windows.Forms.TextBox txtQuemRetirou;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TextBox txtCodS2;
        private System.Windows.Forms.TextBox txtS2;
        private System.Windows.Forms.TextBox txtQtdS2;
        private System.Windows.Forms.TextBox txtValorSUni2;
        private System.Windows.Forms.TextBox txtSVal2;
        private System.Windows.Forms.Button btnSdel2;
        private System.Windows.Forms.Button btnSaddAv2;
        private System.Windows.Forms.DataGridView dgvServico;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSCod;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSDescricao;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSQtd;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSValor;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSTotal;
        private System.Windows.Forms.DataGridViewButtonColumn Limpar;
        private System.Windows.Forms.TextBox txtCodPA2;
        private System.Windows.Forms.TextBox txtPA2;
        private System.Windows.Forms.TextBox txtQtdPA2;
        private System.Windows.Forms.TextBox txtValorPAUni2;
        private System.Windows.Forms.Button btnPAdel2;
        private System.Windows.Forms.DataGridView dgvItensProduto;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPCod;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPDescricao;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPQtd;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPValor;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPTotal;
        private System.Windows.Forms.DataGridViewButtonColumn Editar;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.Label lblValorServ;
        private System.Windows.Forms.TextBox txtValorServ;
        private System.Windows.Forms.Label lblValorPeca;
        private System.Windows.Forms.TextBox txtValorPeca;
        private System.Windows.Forms.Label lblValorDesconto;
        private System.Windows.Forms.TextBox txtValorDesconto;
        private System.Windows.Forms.Label lblValorTotal;
        private System.Windows.Forms.TextBox txtValorTotal;
        private System.Windows.Forms.Label lblValEntrada;
        private System.Windows.Forms.TextBox txtValEntrada;
        private System.Windows.Forms.Label lblValorRestante;
        private System.Windows.Forms.TextBox txtValorRestante;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.ComboBox cbTipoPagamentos;
        private System.Windows.Forms.Button btnCadastroRecebimento;
        private System.Windows.Forms.Label lblSimula;
        private System.Windows.Forms.TextBox txtSimulaTotalPagar;
        private System.Windows.Forms.ComboBox cbSimulaParcela;
        private System.Windows.Forms.Button btnSimulaCalculaParcela;
        private System.Windows.Forms.TextBox txtSimulaValorPacela;
        private System.Windows.Forms.CheckBox checkMostrar;
        private System.Windows.Forms.Label lblRodape;
        private System.Windows.Forms.TextBox txtInfoRodape;
        private System.Windows.Forms.TextBox txtRE;
        private System.Windows.Forms.TextBox txtRO;
        private System.Windows.Forms.TextBox txtRS;
    }
}
