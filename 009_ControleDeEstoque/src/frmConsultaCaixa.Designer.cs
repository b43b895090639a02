namespace ControleDeEstoque
{
    partial class frmConsultaCaixa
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConsultaCaixa));
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblAguarde = new System.Windows.Forms.Label();
            this.dgvCaixa = new System.Windows.Forms.DataGridView();
            this.IdCaixa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Data = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Descricao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValorEntrada = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValorSaida = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TipoValor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Situacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Usuario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.os_codigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ven_cod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.san_cod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnCampos = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.rbSangria = new System.Windows.Forms.RadioButton();
            this.label4 = new System.Windows.Forms.Label();
            this.btnBuscaEspecifica = new System.Windows.Forms.Button();
            this.btnBuscarIntervalo = new System.Windows.Forms.Button();
            this.rbCodigoVenda = new System.Windows.Forms.RadioButton();
            this.dtDataFinal = new System.Windows.Forms.DateTimePicker();
            this.Label7 = new System.Windows.Forms.Label();
            this.dtDataInicio = new System.Windows.Forms.DateTimePicker();
            this.Label9 = new System.Windows.Forms.Label();
            this.rbCodigoCaixa = new System.Windows.Forms.RadioButton();
            this.rbNumeroOS = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.txtValorPesquisado = new System.Windows.Forms.TextBox();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.funcoesMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.retirarValorDoCaixaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.adicionarUmValorAoCaixaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.conferênciaPorFormasDePagamentoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.parcelamentosPendentesAReceberToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.imprimirBuscaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.informaçõesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dtSuporte = new System.Windows.Forms.DateTimePicker();
            this.pnBotoes = new System.Windows.Forms.Panel();
            this.btnMaximizar = new System.Windows.Forms.Button();
            this.btnFechar = new System.Windows.Forms.Button();
            this.rbOcultar = new System.Windows.Forms.RadioButton();
            this.rbExibir = new System.Windows.Forms.RadioButton();
            this.txtSaldo = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtEstorno = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtEntrada = new System.Windows.Forms.TextBox();
            this.lblProdutos = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCaixa)).BeginInit();
            this.pnCampos.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.pnBotoes.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.lblAguarde);
            this.panel1.Controls.Add(this.dgvCaixa);
            this.panel1.Location = new System.Drawing.Point(7, 180);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1003, 393);
            this.panel1.TabIndex = 4;
            // 
            // lblAguarde
            // 
            this.lblAguarde.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblAguarde.BackColor = System.Drawing.Color.White;
            this.lblAguarde.Font = new System.Drawing.Font("Consolas", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAguarde.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblAguarde.Location = new System.Drawing.Point(2, 179);
            this.lblAguarde.Name = "lblAguarde";
            this.lblAguarde.Size = new System.Drawing.Size(999, 34);
            this.lblAguarde.TabIndex = 6;
            this.lblAguarde.Text = "Aguarde ....";
            this.lblAguarde.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblAguarde.Visible = false;
            // 
            // dgvCaixa
            // 
            this.dgvCaixa.AllowUserToAddRows = false;
            this.dgvCaixa.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            this.dgvCaixa.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvCaixa.BackgroundColor = System.Drawing.Color.Gray;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvCaixa.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvCaixa.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCaixa.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IdCaixa,
            this.Data,
            this.Descricao,
            this.ValorEntrada,
            this.ValorSaida,
            this.TipoValor,
            this.Situacao,
            this.Usuario,
            this.os_codigo,
            this.ven_cod,
            this.san_cod});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCaixa.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvCaixa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvCaixa.Location = new System.Drawing.Point(0, 0);
            this.dgvCaixa.Name = "dgvCaixa";
            this.dgvCaixa.ReadOnly = true;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            this.dgvCaixa.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvCaixa.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCaixa.Size = new System.Drawing.Size(1003, 393);
            this.dgvCaixa.TabIndex = 0;
            this.dgvCaixa.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCaixa_CellDoubleClick);
            // 
            // IdCaixa
            // 
            this.IdCaixa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.IdCaixa.DataPropertyName = "IdCaixa";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.IdCaixa.DefaultCellStyle = dataGridViewCellStyle5;
            this.IdCaixa.HeaderText = "Código Caixa";
            this.IdCaixa.Name = "IdCaixa";
            this.IdCaixa.ReadOnly = true;
            this.IdCaixa.Width = 105;
            // 
            // Data
            // 
            this.Data.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Data.DataPropertyName = "Data";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Data.DefaultCellStyle = dataGridViewCellStyle6;
            this.Data.HeaderText = "Data Movimentação";
            this.Data.Name = "Data";
            this.Data.ReadOnly = true;
            this.Data.Width = 141;
            // 
            // Descricao
            // 
            this.Descricao.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Descricao.DataPropertyName = "Descricao";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Descricao.DefaultCellStyle = dataGridViewCellStyle7;
            this.Descricao.HeaderText = "Descrição Movimentação";
            this.Descricao.Name = "Descricao";
            this.Descricao.ReadOnly = true;
            this.Descricao.Width = 170;
            // 
            // ValorEntrada
            // 
            this.ValorEntrada.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ValorEntrada.DataPropertyName = "ValorEntrada";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ValorEntrada.DefaultCellStyle = dataGridViewCellStyle8;
            this.ValorEntrada.HeaderText = "Valor Entrada";
            this.ValorEntrada.Name = "ValorEntrada";
            this.ValorEntrada.ReadOnly = true;
            this.ValorEntrada.Width = 105;
            // 
            // ValorSaida
            // 
            this.ValorSaida.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ValorSaida.DataPropertyName = "ValorSaida";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ValorSaida.DefaultCellStyle = dataGridViewCellStyle9;
            this.ValorSaida.HeaderText = "Valor Saída";
            this.ValorSaida.Name = "ValorSaida";
            this.ValorSaida.ReadOnly = true;
            this.ValorSaida.Width = 96;
            // 
            // TipoValor
            // 
            this.TipoValor.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.TipoValor.DataPropertyName = "TipoValor";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.TipoValor.DefaultCellStyle = dataGridViewCellStyle10;
            this.TipoValor.HeaderText = "Tipo Valor";
            this.TipoValor.Name = "TipoValor";
            this.TipoValor.ReadOnly = true;
            this.TipoValor.Width = 88;
            // 
            // Situacao
            // 
            this.Situacao.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Situacao.DataPropertyName = "Situacao";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Situacao.DefaultCellStyle = dataGridViewCellStyle11;
            this.Situacao.HeaderText = "Situação";
            this.Situacao.Name = "Situacao";
            this.Situacao.ReadOnly = true;
            this.Situacao.Width = 86;
            // 
            // Usuario
            // 
            this.Usuario.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Usuario.DataPropertyName = "Usuario";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Usuario.DefaultCellStyle = dataGridViewCellStyle12;
            this.Usuario.HeaderText = "Usuário Logado";
            this.Usuario.Name = "Usuario";
            this.Usuario.ReadOnly = true;
            this.Usuario.Width = 119;
            // 
            // os_codigo
            // 
            this.os_codigo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.os_codigo.DataPropertyName = "os_codigo";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.os_codigo.DefaultCellStyle = dataGridViewCellStyle13;
            this.os_codigo.HeaderText = "Código O.S.";
            this.os_codigo.Name = "os_codigo";
            this.os_codigo.ReadOnly = true;
            this.os_codigo.Width = 96;
            // 
            // ven_cod
            // 
            this.ven_cod.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ven_cod.DataPropertyName = "ven_cod";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ven_cod.DefaultCellStyle = dataGridViewCellStyle14;
            this.ven_cod.HeaderText = "Código Venda";
            this.ven_cod.Name = "ven_cod";
            this.ven_cod.ReadOnly = true;
            this.ven_cod.Width = 110;
            // 
            // san_cod
            // 
            this.san_cod.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.san_cod.DataPropertyName = "san_cod";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.san_cod.DefaultCellStyle = dataGridViewCellStyle15;
            this.san_cod.HeaderText = "Código Sangria";
            this.san_cod.Name = "san_cod";
            this.san_cod.ReadOnly = true;
            this.san_cod.Width = 116;
            // 
            // pnCampos
            // 
            this.pnCampos.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnCampos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(219)))), ((int)(((byte)(233)))));
            this.pnCampos.Controls.Add(this.label5);
            this.pnCampos.Controls.Add(this.rbSangria);
            this.pnCampos.Controls.Add(this.label4);
            this.pnCampos.Controls.Add(this.btnBuscaEspecifica);
            this.pnCampos.Controls.Add(this.btnBuscarIntervalo);
            this.pnCampos.Controls.Add(this.rbCodigoVenda);
            this.pnCampos.Controls.Add(this.dtDataFinal);
            this.pnCampos.Controls.Add(this.Label7);
            this.pnCampos.Controls.Add(this.dtDataInicio);
            this.pnCampos.Controls.Add(this.Label9);
            this.pnCampos.Controls.Add(this.rbCodigoCaixa);
            this.pnCampos.Controls.Add(this.rbNumeroOS);
            this.pnCampos.Controls.Add(this.label1);
            this.pnCampos.Controls.Add(this.txtValorPesquisado);
            this.pnCampos.Controls.Add(this.menuStrip1);
            this.pnCampos.ForeColor = System.Drawing.Color.Black;
            this.pnCampos.Location = new System.Drawing.Point(4, 76);
            this.pnCampos.Name = "pnCampos";
            this.pnCampos.Size = new System.Drawing.Size(1012, 98);
            this.pnCampos.TabIndex = 2;
            this.pnCampos.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnCampos_MouseDown);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold);
            this.label5.ForeColor = System.Drawing.Color.Gray;
            this.label5.Location = new System.Drawing.Point(13, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(176, 18);
            this.label5.TabIndex = 78;
            this.label5.Text = "MOVIMENTAÇÃO DE CAIXA";
            // 
            // rbSangria
            // 
            this.rbSangria.AutoSize = true;
            this.rbSangria.Font = new System.Drawing.Font("Consolas", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSangria.ForeColor = System.Drawing.Color.Black;
            this.rbSangria.Location = new System.Drawing.Point(817, 15);
            this.rbSangria.Name = "rbSangria";
            this.rbSangria.Size = new System.Drawing.Size(138, 21);
            this.rbSangria.TabIndex = 76;
            this.rbSangria.Text = "Código Sangria";
            this.toolTip1.SetToolTip(this.rbSangria, "Buscar com base entre a data inicial e a data final definida.");
            this.rbSangria.UseVisualStyleBackColor = true;
            this.rbSangria.CheckedChanged += new System.EventHandler(this.rbSangria_CheckedChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold);
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(357, 16);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(72, 18);
            this.label4.TabIndex = 75;
            this.label4.Text = "Filtros:";
            // 
            // btnBuscaEspecifica
            // 
            this.btnBuscaEspecifica.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBuscaEspecifica.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold);
            this.btnBuscaEspecifica.Location = new System.Drawing.Point(639, 62);
            this.btnBuscaEspecifica.Name = "btnBuscaEspecifica";
            this.btnBuscaEspecifica.Size = new System.Drawing.Size(82, 30);
            this.btnBuscaEspecifica.TabIndex = 74;
            this.btnBuscaEspecifica.Text = "Buscar";
            this.toolTip1.SetToolTip(this.btnBuscaEspecifica, "Buscar com base entre a data inicial e a data final definida.");
            this.btnBuscaEspecifica.UseVisualStyleBackColor = true;
            this.btnBuscaEspecifica.Click += new System.EventHandler(this.btnBuscaEspecifica_Click);
            // 
            // btnBuscarIntervalo
            // 
            this.btnBuscarIntervalo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBuscarIntervalo.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBuscarIntervalo.Location = new System.Drawing.Point(269, 62);
            this.btnBuscarIntervalo.Name = "btnBuscarIntervalo";
            this.btnBuscarIntervalo.Size = new System.Drawing.Size(82, 30);
            this.btnBuscarIntervalo.TabIndex = 73;
            this.btnBuscarIntervalo.Text = "Buscar";
            this.toolTip1.SetToolTip(this.btnBuscarIntervalo, "Buscar com base entre a data inicial e a data final definida.");
            this.btnBuscarIntervalo.UseVisualStyleBackColor = true;
            this.btnBuscarIntervalo.Click += new System.EventHandler(this.btnBuscarIntervalo_Click);
            // 
            // rbCodigoVenda
            // 
            this.rbCodigoVenda.AutoSize = true;
            this.rbCodigoVenda.Font = new System.Drawing.Font("Consolas", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbCodigoVenda.ForeColor = System.Drawing.Color.Black;
            this.rbCodigoVenda.Location = new System.Drawing.Point(565, 15);
            this.rbCodigoVenda.Name = "rbCodigoVenda";
            this.rbCodigoVenda.Size = new System.Drawing.Size(122, 21);
            this.rbCodigoVenda.TabIndex = 71;
            this.rbCodigoVenda.Text = "Código Venda";
            this.toolTip1.SetToolTip(this.rbCodigoVenda, "Buscar com base entre a data inicial e a data final definida.");
            this.rbCodigoVenda.UseVisualStyleBackColor = true;
            this.rbCodigoVenda.CheckedChanged += new System.EventHandler(this.rbCodigoVenda_CheckedChanged);
            // 
            // dtDataFinal
            // 
            this.dtDataFinal.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.dtDataFinal.CalendarMonthBackground = System.Drawing.Color.Navy;
            this.dtDataFinal.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtDataFinal.CustomFormat = "";
            this.dtDataFinal.Font = new System.Drawing.Font("Consolas", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtDataFinal.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtDataFinal.Location = new System.Drawing.Point(143, 65);
            this.dtDataFinal.Name = "dtDataFinal";
            this.dtDataFinal.Size = new System.Drawing.Size(122, 25);
            this.dtDataFinal.TabIndex = 65;
            this.dtDataFinal.ValueChanged += new System.EventHandler(this.DateTimePicker2_ValueChanged);
            // 
            // Label7
            // 
            this.Label7.AutoSize = true;
            this.Label7.BackColor = System.Drawing.Color.Transparent;
            this.Label7.Font = new System.Drawing.Font("Consolas", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label7.ForeColor = System.Drawing.Color.Black;
            this.Label7.Location = new System.Drawing.Point(143, 45);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(88, 17);
            this.Label7.TabIndex = 67;
            this.Label7.Text = "Data Final";
            // 
            // dtDataInicio
            // 
            this.dtDataInicio.CalendarFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtDataInicio.CalendarForeColor = System.Drawing.Color.White;
            this.dtDataInicio.CalendarMonthBackground = System.Drawing.Color.Navy;
            this.dtDataInicio.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtDataInicio.CalendarTitleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.dtDataInicio.CustomFormat = "";
            this.dtDataInicio.Font = new System.Drawing.Font("Consolas", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtDataInicio.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtDataInicio.Location = new System.Drawing.Point(13, 65);
            this.dtDataInicio.Name = "dtDataInicio";
            this.dtDataInicio.Size = new System.Drawing.Size(122, 25);
            this.dtDataInicio.TabIndex = 63;
            this.dtDataInicio.ValueChanged += new System.EventHandler(this.DateTimePicker1_ValueChanged);
            // 
            // Label9
            // 
            this.Label9.AutoSize = true;
            this.Label9.BackColor = System.Drawing.Color.Transparent;
            this.Label9.Font = new System.Drawing.Font("Consolas", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label9.ForeColor = System.Drawing.Color.Black;
            this.Label9.Location = new System.Drawing.Point(13, 45);
            this.Label9.Name = "Label9";
            this.Label9.Size = new System.Drawing.Size(104, 17);
            this.Label9.TabIndex = 64;
            this.Label9.Text = "Data Inicial";
            // 
            // rbCodigoCaixa
            // 
            this.rbCodigoCaixa.AutoSize = true;
            this.rbCodigoCaixa.Checked = true;
            this.rbCodigoCaixa.Font = new System.Drawing.Font("Consolas", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbCodigoCaixa.ForeColor = System.Drawing.Color.Black;
            this.rbCodigoCaixa.Location = new System.Drawing.Point(435, 15);
            this.rbCodigoCaixa.Name = "rbCodigoCaixa";
            this.rbCodigoCaixa.Size = new System.Drawing.Size(122, 21);
            this.rbCodigoCaixa.TabIndex = 11;
            this.rbCodigoCaixa.TabStop = true;
            this.rbCodigoCaixa.Text = "Código Caixa";
            this.toolTip1.SetToolTip(this.rbCodigoCaixa, "Buscar com base entre a data inicial e a data final definida.");
            this.rbCodigoCaixa.UseVisualStyleBackColor = true;
            this.rbCodigoCaixa.CheckedChanged += new System.EventHandler(this.rbStatus_CheckedChanged);
            // 
            // rbNumeroOS
            // 
            this.rbNumeroOS.AutoSize = true;
            this.rbNumeroOS.Font = new System.Drawing.Font("Consolas", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbNumeroOS.ForeColor = System.Drawing.Color.Black;
            this.rbNumeroOS.Location = new System.Drawing.Point(695, 15);
            this.rbNumeroOS.Name = "rbNumeroOS";
            this.rbNumeroOS.Size = new System.Drawing.Size(114, 21);
            this.rbNumeroOS.TabIndex = 10;
            this.rbNumeroOS.Text = "Código O.S.";
            this.toolTip1.SetToolTip(this.rbNumeroOS, "Buscar com base entre a data inicial e a data final definida.");
            this.rbNumeroOS.UseVisualStyleBackColor = true;
            this.rbNumeroOS.CheckedChanged += new System.EventHandler(this.rbNumeroOS_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Consolas", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(357, 45);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(128, 17);
            this.label1.TabIndex = 6;
            this.label1.Text = "Digite a busca:";
            // 
            // txtValorPesquisado
            // 
            this.txtValorPesquisado.BackColor = System.Drawing.Color.White;
            this.txtValorPesquisado.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtValorPesquisado.Font = new System.Drawing.Font("Consolas", 11.25F);
            this.txtValorPesquisado.Location = new System.Drawing.Point(357, 65);
            this.txtValorPesquisado.Name = "txtValorPesquisado";
            this.txtValorPesquisado.Size = new System.Drawing.Size(279, 25);
            this.txtValorPesquisado.TabIndex = 4;
            this.txtValorPesquisado.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtValorPesquisado.TextChanged += new System.EventHandler(this.txtValorPesquisado_TextChanged);
            this.txtValorPesquisado.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtValorPesquisado_KeyPress);
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(219)))), ((int)(((byte)(233)))));
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip1.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.funcoesMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(749, 42);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(224, 56);
            this.menuStrip1.TabIndex = 77;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // funcoesMenuItem
            // 
            this.funcoesMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(219)))), ((int)(((byte)(233)))));
            this.funcoesMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.retirarValorDoCaixaToolStripMenuItem,
            this.adicionarUmValorAoCaixaToolStripMenuItem,
            this.toolStripSeparator1,
            this.conferênciaPorFormasDePagamentoToolStripMenuItem,
            this.toolStripSeparator3,
            this.parcelamentosPendentesAReceberToolStripMenuItem,
            this.toolStripSeparator4,
            this.imprimirBuscaToolStripMenuItem,
            this.toolStripSeparator2,
            this.informaçõesToolStripMenuItem});
            this.funcoesMenuItem.Font = new System.Drawing.Font("Consolas", 10F);
            this.funcoesMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("funcoesMenuItem.Image")));
            this.funcoesMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.funcoesMenuItem.Name = "funcoesMenuItem";
            this.funcoesMenuItem.Size = new System.Drawing.Size(124, 52);
            this.funcoesMenuItem.Text = "Funções";
            // 
            // retirarValorDoCaixaToolStripMenuItem
            // 
            this.retirarValorDoCaixaToolStripMenuItem.BackColor = System.Drawing.SystemColors.Control;
            this.retirarValorDoCaixaToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
            this.retirarValorDoCaixaToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("retirarValorDoCaixaToolStripMenuItem.Image")));
            this.retirarValorDoCaixaToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.retirarValorDoCaixaToolStripMenuItem.Name = "retirarValorDoCaixaToolStripMenuItem";
            this.retirarValorDoCaixaToolStripMenuItem.Size = new System.Drawing.Size(316, 30);
            this.retirarValorDoCaixaToolStripMenuItem.Text = "Sangria (Retirar um Valor)";
            this.retirarValorDoCaixaToolStripMenuItem.ToolTipText = "Retirar um valor do caixa.";
            this.retirarValorDoCaixaToolStripMenuItem.Click += new System.EventHandler(this.retirarValorDoCaixaToolStripMenuItem_Click);
            // 
            // adicionarUmValorAoCaixaToolStripMenuItem
            // 
            this.adicionarUmValorAoCaixaToolStripMenuItem.BackColor = System.Drawing.SystemColors.Control;
            this.adicionarUmValorAoCaixaToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
            this.adicionarUmValorAoCaixaToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("adicionarUmValorAoCaixaToolStripMenuItem.Image")));
            this.adicionarUmValorAoCaixaToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.adicionarUmValorAoCaixaToolStripMenuItem.Name = "adicionarUmValorAoCaixaToolStripMenuItem";
            this.adicionarUmValorAoCaixaToolStripMenuItem.Size = new System.Drawing.Size(316, 30);
            this.adicionarUmValorAoCaixaToolStripMenuItem.Text = "Suprimento (Injetar um Valor)";
            this.adicionarUmValorAoCaixaToolStripMenuItem.ToolTipText = "Adicionar um valor ao caixa.";
            this.adicionarUmValorAoCaixaToolStripMenuItem.Click += new System.EventHandler(this.adicionarUmValorAoCaixaToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(313, 6);
            // 
            // conferênciaPorFormasDePagamentoToolStripMenuItem
            // 
            this.conferênciaPorFormasDePagamentoToolStripMenuItem.BackColor = System.Drawing.SystemColors.Control;
            this.conferênciaPorFormasDePagamentoToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
            this.conferênciaPorFormasDePagamentoToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("conferênciaPorFormasDePagamentoToolStripMenuItem.Image")));
            this.conferênciaPorFormasDePagamentoToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.conferênciaPorFormasDePagamentoToolStripMenuItem.Name = "conferênciaPorFormasDePagamentoToolStripMenuItem";
            this.conferênciaPorFormasDePagamentoToolStripMenuItem.Size = new System.Drawing.Size(316, 30);
            this.conferênciaPorFormasDePagamentoToolStripMenuItem.Text = "Conferência";
            this.conferênciaPorFormasDePagamentoToolStripMenuItem.ToolTipText = "Conferência por Formas de Pagamento";
            this.conferênciaPorFormasDePagamentoToolStripMenuItem.Click += new System.EventHandler(this.conferênciaPorFormasDePagamentoToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(313, 6);
            // 
            // parcelamentosPendentesAReceberToolStripMenuItem
            // 
            this.parcelamentosPendentesAReceberToolStripMenuItem.BackColor = System.Drawing.SystemColors.Control;
            this.parcelamentosPendentesAReceberToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
            this.parcelamentosPendentesAReceberToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("parcelamentosPendentesAReceberToolStripMenuItem.Image")));
            this.parcelamentosPendentesAReceberToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.parcelamentosPendentesAReceberToolStripMenuItem.Name = "parcelamentosPendentesAReceberToolStripMenuItem";
            this.parcelamentosPendentesAReceberToolStripMenuItem.Size = new System.Drawing.Size(316, 30);
            this.parcelamentosPendentesAReceberToolStripMenuItem.Text = "A Receber";
            this.parcelamentosPendentesAReceberToolStripMenuItem.ToolTipText = "Parcelamentos Pendentes a Receber";
            this.parcelamentosPendentesAReceberToolStripMenuItem.Click += new System.EventHandler(this.parcelamentosPendentesAReceberToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(313, 6);
            // 
            // imprimirBuscaToolStripMenuItem
            // 
            this.imprimirBuscaToolStripMenuItem.BackColor = System.Drawing.SystemColors.Control;
            this.imprimirBuscaToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
            this.imprimirBuscaToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("imprimirBuscaToolStripMenuItem.Image")));
            this.imprimirBuscaToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.imprimirBuscaToolStripMenuItem.Name = "imprimirBuscaToolStripMenuItem";
            this.imprimirBuscaToolStripMenuItem.Size = new System.Drawing.Size(316, 30);
            this.imprimirBuscaToolStripMenuItem.Text = "Imprimir Busca";
            this.imprimirBuscaToolStripMenuItem.ToolTipText = "Imprimir busca do período exibido na tela.";
            this.imprimirBuscaToolStripMenuItem.Click += new System.EventHandler(this.imprimirBuscaToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(313, 6);
            // 
            // informaçõesToolStripMenuItem
            // 
            this.informaçõesToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("informaçõesToolStripMenuItem.Image")));
            this.informaçõesToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.informaçõesToolStripMenuItem.Name = "informaçõesToolStripMenuItem";
            this.informaçõesToolStripMenuItem.Size = new System.Drawing.Size(316, 30);
            this.informaçõesToolStripMenuItem.Text = "Informações";
            this.informaçõesToolStripMenuItem.Click += new System.EventHandler(this.informaçõesToolStripMenuItem_Click);
            // 
            // dtSuporte
            // 
            this.dtSuporte.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtSuporte.Location = new System.Drawing.Point(775, 11);
            this.dtSuporte.Name = "dtSuporte";
            this.dtSuporte.Size = new System.Drawing.Size(60, 20);
            this.dtSuporte.TabIndex = 69;
            this.dtSuporte.Visible = false;
            // 
            // pnBotoes
            // 
            this.pnBotoes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(219)))), ((int)(((byte)(233)))));
            this.pnBotoes.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnBotoes.Controls.Add(this.btnMaximizar);
            this.pnBotoes.Controls.Add(this.btnFechar);
            this.pnBotoes.Controls.Add(this.rbOcultar);
            this.pnBotoes.Controls.Add(this.rbExibir);
            this.pnBotoes.Controls.Add(this.txtSaldo);
            this.pnBotoes.Controls.Add(this.label3);
            this.pnBotoes.Controls.Add(this.dtSuporte);
            this.pnBotoes.Controls.Add(this.txtEstorno);
            this.pnBotoes.Controls.Add(this.label2);
            this.pnBotoes.Controls.Add(this.txtEntrada);
            this.pnBotoes.Controls.Add(this.lblProdutos);
            this.pnBotoes.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnBotoes.ForeColor = System.Drawing.Color.Black;
            this.pnBotoes.Location = new System.Drawing.Point(0, 0);
            this.pnBotoes.Name = "pnBotoes";
            this.pnBotoes.Size = new System.Drawing.Size(1016, 73);
            this.pnBotoes.TabIndex = 3;
            this.pnBotoes.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnBotoes_MouseDown);
            // 
            // btnMaximizar
            // 
            this.btnMaximizar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMaximizar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(60)))));
            this.btnMaximizar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMaximizar.FlatAppearance.BorderSize = 0;
            this.btnMaximizar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(150)))), ((int)(((byte)(136)))));
            this.btnMaximizar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMaximizar.Image = global::ControleDeEstoque.Properties.Resources.maximiza;
            this.btnMaximizar.Location = new System.Drawing.Point(870, 0);
            this.btnMaximizar.Name = "btnMaximizar";
            this.btnMaximizar.Size = new System.Drawing.Size(71, 71);
            this.btnMaximizar.TabIndex = 17;
            this.toolTip1.SetToolTip(this.btnMaximizar, "Deixar em tela cheia");
            this.btnMaximizar.UseVisualStyleBackColor = false;
            this.btnMaximizar.Click += new System.EventHandler(this.btnMaximizar_Click);
            // 
            // btnFechar
            // 
            this.btnFechar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(60)))));
            this.btnFechar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFechar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnFechar.FlatAppearance.BorderSize = 0;
            this.btnFechar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(150)))), ((int)(((byte)(136)))));
            this.btnFechar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFechar.Image = global::ControleDeEstoque.Properties.Resources.cross_out;
            this.btnFechar.Location = new System.Drawing.Point(943, 0);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(71, 71);
            this.btnFechar.TabIndex = 6;
            this.toolTip1.SetToolTip(this.btnFechar, "Fechar");
            this.btnFechar.UseVisualStyleBackColor = false;
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // rbOcultar
            // 
            this.rbOcultar.AutoSize = true;
            this.rbOcultar.Checked = true;
            this.rbOcultar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbOcultar.Location = new System.Drawing.Point(665, 37);
            this.rbOcultar.Name = "rbOcultar";
            this.rbOcultar.Size = new System.Drawing.Size(64, 19);
            this.rbOcultar.TabIndex = 16;
            this.rbOcultar.TabStop = true;
            this.rbOcultar.Text = "Ocultar";
            this.rbOcultar.UseVisualStyleBackColor = true;
            this.rbOcultar.CheckedChanged += new System.EventHandler(this.rbOcultar_CheckedChanged);
            // 
            // rbExibir
            // 
            this.rbExibir.AutoSize = true;
            this.rbExibir.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbExibir.Location = new System.Drawing.Point(665, 12);
            this.rbExibir.Name = "rbExibir";
            this.rbExibir.Size = new System.Drawing.Size(56, 19);
            this.rbExibir.TabIndex = 15;
            this.rbExibir.Text = "Exibir";
            this.rbExibir.UseVisualStyleBackColor = true;
            this.rbExibir.CheckedChanged += new System.EventHandler(this.rbExibir_CheckedChanged);
            // 
            // txtSaldo
            // 
            this.txtSaldo.BackColor = System.Drawing.Color.SeaGreen;
            this.txtSaldo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSaldo.Font = new System.Drawing.Font("Consolas", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSaldo.ForeColor = System.Drawing.Color.SeaGreen;
            this.txtSaldo.Location = new System.Drawing.Point(448, 27);
            this.txtSaldo.Multiline = true;
            this.txtSaldo.Name = "txtSaldo";
            this.txtSaldo.ReadOnly = true;
            this.txtSaldo.Size = new System.Drawing.Size(200, 30);
            this.txtSaldo.TabIndex = 14;
            this.txtSaldo.Text = "0,00";
            this.txtSaldo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Consolas", 10F);
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(448, 7);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(152, 17);
            this.label3.TabIndex = 13;
            this.label3.Text = "Saldo Caixa     R$";
            // 
            // txtEstorno
            // 
            this.txtEstorno.BackColor = System.Drawing.Color.Firebrick;
            this.txtEstorno.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEstorno.Font = new System.Drawing.Font("Consolas", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEstorno.ForeColor = System.Drawing.Color.Firebrick;
            this.txtEstorno.Location = new System.Drawing.Point(232, 27);
            this.txtEstorno.Multiline = true;
            this.txtEstorno.Name = "txtEstorno";
            this.txtEstorno.ReadOnly = true;
            this.txtEstorno.Size = new System.Drawing.Size(200, 30);
            this.txtEstorno.TabIndex = 12;
            this.txtEstorno.Text = "0,00";
            this.txtEstorno.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Consolas", 10F);
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(232, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(152, 17);
            this.label2.TabIndex = 11;
            this.label2.Text = "Saída Caixa     R$";
            // 
            // txtEntrada
            // 
            this.txtEntrada.BackColor = System.Drawing.Color.Navy;
            this.txtEntrada.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEntrada.Font = new System.Drawing.Font("Consolas", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEntrada.ForeColor = System.Drawing.Color.Navy;
            this.txtEntrada.Location = new System.Drawing.Point(16, 27);
            this.txtEntrada.Multiline = true;
            this.txtEntrada.Name = "txtEntrada";
            this.txtEntrada.ReadOnly = true;
            this.txtEntrada.Size = new System.Drawing.Size(200, 30);
            this.txtEntrada.TabIndex = 10;
            this.txtEntrada.Text = "0,00";
            this.txtEntrada.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblProdutos
            // 
            this.lblProdutos.AutoSize = true;
            this.lblProdutos.Font = new System.Drawing.Font("Consolas", 10F);
            this.lblProdutos.ForeColor = System.Drawing.Color.Black;
            this.lblProdutos.Location = new System.Drawing.Point(16, 7);
            this.lblProdutos.Name = "lblProdutos";
            this.lblProdutos.Size = new System.Drawing.Size(168, 17);
            this.lblProdutos.TabIndex = 7;
            this.lblProdutos.Text = "Entrada Caixa     R$";
            // 
            // frmConsultaCaixa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(219)))), ((int)(((byte)(233)))));
            this.ClientSize = new System.Drawing.Size(1016, 583);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pnCampos);
            this.Controls.Add(this.pnBotoes);
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MinimizeBox = false;
            this.Name = "frmConsultaCaixa";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "::  Movimentação de Caixa  :: ";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmConsultaCaixa_FormClosing);
            this.Load += new System.EventHandler(this.frmConsultaCaixa_Load);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCaixa)).EndInit();
            this.pnCampos.ResumeLayout(false);
            this.pnCampos.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.pnBotoes.ResumeLayout(false);
            this.pnBotoes.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridView dgvCaixa;
        public System.Windows.Forms.Panel pnCampos;
        private System.Windows.Forms.Label label1;
        protected System.Windows.Forms.TextBox txtValorPesquisado;
        public System.Windows.Forms.Panel pnBotoes;
        private System.Windows.Forms.Label lblProdutos;
        private System.Windows.Forms.RadioButton rbCodigoCaixa;
        private System.Windows.Forms.RadioButton rbNumeroOS;
        internal System.Windows.Forms.DateTimePicker dtDataFinal;
        internal System.Windows.Forms.Label Label7;
        internal System.Windows.Forms.DateTimePicker dtDataInicio;
        internal System.Windows.Forms.Label Label9;
        private System.Windows.Forms.TextBox txtEntrada;
        private System.Windows.Forms.TextBox txtSaldo;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtEstorno;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtSuporte;
        public System.Windows.Forms.Button btnFechar;
        private System.Windows.Forms.RadioButton rbOcultar;
        private System.Windows.Forms.RadioButton rbExibir;
        private System.Windows.Forms.RadioButton rbCodigoVenda;
        public System.Windows.Forms.Button btnMaximizar;
        private System.Windows.Forms.DataGridViewTextBoxColumn IdCaixa;
        private System.Windows.Forms.DataGridViewTextBoxColumn Data;
        private System.Windows.Forms.DataGridViewTextBoxColumn Descricao;
        private System.Windows.Forms.DataGridViewTextBoxColumn ValorEntrada;
        private System.Windows.Forms.DataGridViewTextBoxColumn ValorSaida;
        private System.Windows.Forms.DataGridViewTextBoxColumn TipoValor;
        private System.Windows.Forms.DataGridViewTextBoxColumn Situacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn Usuario;
        private System.Windows.Forms.DataGridViewTextBoxColumn os_codigo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ven_cod;
        private System.Windows.Forms.DataGridViewTextBoxColumn san_cod;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button btnBuscaEspecifica;
        private System.Windows.Forms.Button btnBuscarIntervalo;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.RadioButton rbSangria;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem funcoesMenuItem;
        private System.Windows.Forms.ToolStripMenuItem retirarValorDoCaixaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem adicionarUmValorAoCaixaToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem conferênciaPorFormasDePagamentoToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem parcelamentosPendentesAReceberToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem imprimirBuscaToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem informaçõesToolStripMenuItem;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblAguarde;
    }
}
