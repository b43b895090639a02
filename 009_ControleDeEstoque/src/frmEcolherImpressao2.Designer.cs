namespace ControleDeEstoque
{
    partial class frmEcolherImpressao2
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEcolherImpressao2));
            this.pan2 = new System.Windows.Forms.Panel();
            this.pan3 = new System.Windows.Forms.Panel();
            this.lblSelecione = new System.Windows.Forms.Label();
            this.lblAviso = new System.Windows.Forms.Label();
            this.lblFechar = new System.Windows.Forms.Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this.btnCheckCelular = new System.Windows.Forms.Button();
            this.btnCheckNot = new System.Windows.Forms.Button();
            this.btnOrdemSemBranco = new System.Windows.Forms.Button();
            this.btnCheckEmBranco = new System.Windows.Forms.Button();
            this.lblH = new System.Windows.Forms.Label();
            this.lblManter = new System.Windows.Forms.Label();
            this.fornecedorBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dS_ControleDeEstoque = new ControleDeEstoque.DS_ControleDeEstoque();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnReciboA = new System.Windows.Forms.Button();
            this.btnReciboF = new System.Windows.Forms.Button();
            this.lblE = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.btnTermoResponsa = new System.Windows.Forms.Button();
            this.btnContratoPS = new System.Windows.Forms.Button();
            this.btnTgCompleto = new System.Windows.Forms.Button();
            this.lblF = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.btnTrefriMan2vias = new System.Windows.Forms.Button();
            this.btnTrefriMan1via = new System.Windows.Forms.Button();
            this.btnTrefriAut1via = new System.Windows.Forms.Button();
            this.btnTrefriS1via = new System.Windows.Forms.Button();
            this.lblB = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnOsFaturadaSPMod1 = new System.Windows.Forms.Button();
            this.btnOsFaturadaSPMod2 = new System.Windows.Forms.Button();
            this.btnOsFaturadaS = new System.Windows.Forms.Button();
            this.btnOSCancelada = new System.Windows.Forms.Button();
            this.lblG = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnOrcamentoSP = new System.Windows.Forms.Button();
            this.btnSoservicoOrc = new System.Windows.Forms.Button();
            this.btnSopecasOrc = new System.Windows.Forms.Button();
            this.lblC = new System.Windows.Forms.Label();
            this.pnModEntradas = new System.Windows.Forms.Panel();
            this.btnImprimeEntrada = new System.Windows.Forms.Button();
            this.btnImprimeEntradaSenha = new System.Windows.Forms.Button();
            this.btnImprimeEntradaEtiqueta = new System.Windows.Forms.Button();
            this.btnModelo01 = new System.Windows.Forms.Button();
            this.btnEntrada01via = new System.Windows.Forms.Button();
            this.lblA = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.chBManter = new System.Windows.Forms.CheckBox();
            this.pan1 = new System.Windows.Forms.Panel();
            this.lblNumeroOS = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.rbFormatoCupom58 = new System.Windows.Forms.RadioButton();
            this.rbFormatoA4 = new System.Windows.Forms.RadioButton();
            this.rbFormatoCupom = new System.Windows.Forms.RadioButton();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.fornecedorTableAdapter = new ControleDeEstoque.DS_ControleDeEstoqueTableAdapters.fornecedorTableAdapter();
            this.tableAdapterManager = new ControleDeEstoque.DS_ControleDeEstoqueTableAdapters.TableAdapterManager();
            this.pan2.SuspendLayout();
            this.pan3.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fornecedorBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_ControleDeEstoque)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.pnModEntradas.SuspendLayout();
            this.pan1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pan2
            // 
            this.pan2.Controls.Add(this.pan3);
            this.pan2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pan2.Location = new System.Drawing.Point(0, -21);
            this.pan2.Name = "pan2";
            this.pan2.Size = new System.Drawing.Size(832, 543);
            this.pan2.TabIndex = 6;
            // 
            // pan3
            // 
            this.pan3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pan3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pan3.Controls.Add(this.lblSelecione);
            this.pan3.Controls.Add(this.lblAviso);
            this.pan3.Controls.Add(this.lblFechar);
            this.pan3.Controls.Add(this.panel8);
            this.pan3.Controls.Add(this.lblH);
            this.pan3.Controls.Add(this.lblManter);
            this.pan3.Controls.Add(this.panel2);
            this.pan3.Controls.Add(this.lblE);
            this.pan3.Controls.Add(this.panel6);
            this.pan3.Controls.Add(this.lblF);
            this.pan3.Controls.Add(this.panel5);
            this.pan3.Controls.Add(this.lblB);
            this.pan3.Controls.Add(this.panel4);
            this.pan3.Controls.Add(this.lblG);
            this.pan3.Controls.Add(this.panel3);
            this.pan3.Controls.Add(this.lblC);
            this.pan3.Controls.Add(this.pnModEntradas);
            this.pan3.Controls.Add(this.lblA);
            this.pan3.Controls.Add(this.label1);
            this.pan3.Location = new System.Drawing.Point(8, 71);
            this.pan3.Name = "pan3";
            this.pan3.Size = new System.Drawing.Size(817, 462);
            this.pan3.TabIndex = 7;
            this.pan3.Paint += new System.Windows.Forms.PaintEventHandler(this.pan3_Paint);
            // 
            // lblSelecione
            // 
            this.lblSelecione.AutoSize = true;
            this.lblSelecione.BackColor = System.Drawing.Color.Transparent;
            this.lblSelecione.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSelecione.ForeColor = System.Drawing.Color.Maroon;
            this.lblSelecione.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSelecione.Location = new System.Drawing.Point(329, 25);
            this.lblSelecione.Name = "lblSelecione";
            this.lblSelecione.Size = new System.Drawing.Size(355, 16);
            this.lblSelecione.TabIndex = 24;
            this.lblSelecione.Text = "Clique em um modelo para prosseguir com a impressão ...";
            this.lblSelecione.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSelecione.Visible = false;
            // 
            // lblAviso
            // 
            this.lblAviso.AutoSize = true;
            this.lblAviso.BackColor = System.Drawing.Color.Yellow;
            this.lblAviso.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAviso.ForeColor = System.Drawing.Color.Black;
            this.lblAviso.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblAviso.Location = new System.Drawing.Point(346, 25);
            this.lblAviso.Name = "lblAviso";
            this.lblAviso.Size = new System.Drawing.Size(406, 16);
            this.lblAviso.TabIndex = 15;
            this.lblAviso.Text = "Para Habilitar os Botões é Necessário Salvar a Ordem de Serviço.";
            this.lblAviso.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblAviso.Visible = false;
            // 
            // lblFechar
            // 
            this.lblFechar.AutoSize = true;
            this.lblFechar.BackColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.lblFechar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblFechar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFechar.ForeColor = System.Drawing.Color.White;
            this.lblFechar.Location = new System.Drawing.Point(754, 428);
            this.lblFechar.Name = "lblFechar";
            this.lblFechar.Size = new System.Drawing.Size(50, 16);
            this.lblFechar.TabIndex = 50;
            this.lblFechar.Text = "Fechar";
            this.lblFechar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.lblFechar, "Fechar essa tela");
            this.lblFechar.Click += new System.EventHandler(this.lblFechar_Click);
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.Silver;
            this.panel8.Controls.Add(this.btnCheckCelular);
            this.panel8.Controls.Add(this.btnCheckNot);
            this.panel8.Controls.Add(this.btnOrdemSemBranco);
            this.panel8.Controls.Add(this.btnCheckEmBranco);
            this.panel8.Location = new System.Drawing.Point(544, 261);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(260, 141);
            this.panel8.TabIndex = 49;
            // 
            // btnCheckCelular
            // 
            this.btnCheckCelular.BackColor = System.Drawing.Color.FromArgb(40, 40, 60);
            this.btnCheckCelular.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCheckCelular.FlatAppearance.BorderSize = 0;
            this.btnCheckCelular.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 150, 136);
            this.btnCheckCelular.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCheckCelular.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnCheckCelular.ForeColor = System.Drawing.Color.White;
            this.btnCheckCelular.Location = new System.Drawing.Point(13, 11);
            this.btnCheckCelular.Name = "btnCheckCelular";
            this.btnCheckCelular.Size = new System.Drawing.Size(235, 24);
            this.btnCheckCelular.TabIndex = 15;
            this.btnCheckCelular.Text = "Check List Celular";
            this.toolTip1.SetToolTip(this.btnCheckCelular, "Modelo avulso de Check List para Celular - Imprimir com as informações básicas e " +
        "prencher o restante manual ...");
            this.btnCheckCelular.UseVisualStyleBackColor = false;
            this.btnCheckCelular.Click += new System.EventHandler(this.btnCheckCelular_Click);
            // 
            // btnCheckNot
            // 
            this.btnCheckNot.BackColor = System.Drawing.Color.FromArgb(40, 40, 60);
            this.btnCheckNot.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCheckNot.FlatAppearance.BorderSize = 0;
            this.btnCheckNot.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 150, 136);
            this.btnCheckNot.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCheckNot.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnCheckNot.ForeColor = System.Drawing.Color.White;
            this.btnCheckNot.Location = new System.Drawing.Point(13, 43);
            this.btnCheckNot.Name = "btnCheckNot";
            this.btnCheckNot.Size = new System.Drawing.Size(235, 24);
            this.btnCheckNot.TabIndex = 11;
            this.btnCheckNot.Text = "Check List Notebook";
            this.toolTip1.SetToolTip(this.btnCheckNot, "Modelo avulso de Check List para Notebook - Imprimir com as informações básicas e" +
        " prencher o restante manual ...\r\n");
            this.btnCheckNot.UseVisualStyleBackColor = false;
            this.btnCheckNot.Click += new System.EventHandler(this.btnCheckNot_Click);
            // 
            // btnOrdemSemBranco
            // 
            this.btnOrdemSemBranco.BackColor = System.Drawing.Color.FromArgb(40, 40, 60);
            this.btnOrdemSemBranco.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOrdemSemBranco.FlatAppearance.BorderSize = 0;
            this.btnOrdemSemBranco.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 150, 136);
            this.btnOrdemSemBranco.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOrdemSemBranco.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnOrdemSemBranco.ForeColor = System.Drawing.Color.White;
            this.btnOrdemSemBranco.Location = new System.Drawing.Point(13, 107);
            this.btnOrdemSemBranco.Name = "btnOrdemSemBranco";
            this.btnOrdemSemBranco.Size = new System.Drawing.Size(235, 24);
            this.btnOrdemSemBranco.TabIndex = 28;
            this.btnOrdemSemBranco.Text = "Ordem de Serviço em Branco";
            this.toolTip1.SetToolTip(this.btnOrdemSemBranco, "Modelo Ordem de Serviço em Brancoo- Imprimir com as informações básicas e prencher" +
        " o restante manual ...\r\n");
            this.btnOrdemSemBranco.UseVisualStyleBackColor = false;
            this.btnOrdemSemBranco.Click += new System.EventHandler(this.button9_Click);
            // 
            // btnCheckEmBranco
            // 
            this.btnCheckEmBranco.BackColor = System.Drawing.Color.FromArgb(40, 40, 60);
            this.btnCheckEmBranco.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCheckEmBranco.FlatAppearance.BorderSize = 0;
            this.btnCheckEmBranco.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 150, 136);
            this.btnCheckEmBranco.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCheckEmBranco.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnCheckEmBranco.ForeColor = System.Drawing.Color.White;
            this.btnCheckEmBranco.Location = new System.Drawing.Point(13, 75);
            this.btnCheckEmBranco.Name = "btnCheckEmBranco";
            this.btnCheckEmBranco.Size = new System.Drawing.Size(235, 24);
            this.btnCheckEmBranco.TabIndex = 27;
            this.btnCheckEmBranco.Text = "Check List em Branco";
            this.toolTip1.SetToolTip(this.btnCheckEmBranco, "Modelo avulso de Check List em Branco- Imprimir com as informações básicas e prec" +
        "her o restante manual ...\r\n");
            this.btnCheckEmBranco.UseVisualStyleBackColor = false;
            this.btnCheckEmBranco.Click += new System.EventHandler(this.button10_Click);
            // 
            // lblH
            // 
            this.lblH.AutoSize = true;
            this.lblH.BackColor = System.Drawing.Color.FromArgb(40, 40, 60);
            this.lblH.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblH.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblH.ForeColor = System.Drawing.Color.White;
            this.lblH.Location = new System.Drawing.Point(601, 239);
            this.lblH.Name = "lblH";
            this.lblH.Size = new System.Drawing.Size(146, 22);
            this.lblH.TabIndex = 48;
            this.lblH.Text = "Outras Impressões";
            // 
            // lblManter
            // 
            this.lblManter.AutoSize = true;
            this.lblManter.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.fornecedorBindingSource, "for_estado", true));
            this.lblManter.ForeColor = System.Drawing.Color.White;
            this.lblManter.Location = new System.Drawing.Point(566, 240);
            this.lblManter.Name = "lblManter";
            this.lblManter.Size = new System.Drawing.Size(13, 13);
            this.lblManter.TabIndex = 47;
            this.lblManter.Text = "0";
            // 
            // fornecedorBindingSource
            // 
            this.fornecedorBindingSource.DataMember = "fornecedor";
            this.fornecedorBindingSource.DataSource = this.dS_ControleDeEstoque;
            // 
            // dS_ControleDeEstoque
            // 
            this.dS_ControleDeEstoque.DataSetName = "DS_ControleDeEstoque";
            this.dS_ControleDeEstoque.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Silver;
            this.panel2.Controls.Add(this.btnReciboA);
            this.panel2.Controls.Add(this.btnReciboF);
            this.panel2.Location = new System.Drawing.Point(278, 229);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(260, 79);
            this.panel2.TabIndex = 46;
            // 
            // btnReciboA
            // 
            this.btnReciboA.BackColor = System.Drawing.Color.FromArgb(40, 40, 60);
            this.btnReciboA.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReciboA.FlatAppearance.BorderSize = 0;
            this.btnReciboA.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 150, 136);
            this.btnReciboA.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReciboA.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReciboA.ForeColor = System.Drawing.Color.White;
            this.btnReciboA.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnReciboA.Location = new System.Drawing.Point(13, 11);
            this.btnReciboA.Name = "btnReciboA";
            this.btnReciboA.Size = new System.Drawing.Size(235, 24);
            this.btnReciboA.TabIndex = 11;
            this.btnReciboA.Text = "Adiantamento";
            this.toolTip1.SetToolTip(this.btnReciboA, "Recibo de Adiantamento - Recomendado imprimir quando o cliente deixa um um sinal." +
        " ( Esse sinal será somado no fatuaramento final da OS ).");
            this.btnReciboA.UseVisualStyleBackColor = false;
            this.btnReciboA.Click += new System.EventHandler(this.btnReciboA_Click);
            // 
            // btnReciboF
            // 
            this.btnReciboF.BackColor = System.Drawing.Color.FromArgb(40, 40, 60);
            this.btnReciboF.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReciboF.FlatAppearance.BorderSize = 0;
            this.btnReciboF.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 150, 136);
            this.btnReciboF.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReciboF.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnReciboF.ForeColor = System.Drawing.Color.White;
            this.btnReciboF.Location = new System.Drawing.Point(13, 43);
            this.btnReciboF.Name = "btnReciboF";
            this.btnReciboF.Size = new System.Drawing.Size(235, 24);
            this.btnReciboF.TabIndex = 15;
            this.btnReciboF.Text = "Faturamento";
            this.toolTip1.SetToolTip(this.btnReciboF, "Recibo Opcional de Faturamento- Recomendado imprimir quando a ordem de serviço é " +
        "faturada, caso o cliente solicite.");
            this.btnReciboF.UseVisualStyleBackColor = false;
            this.btnReciboF.Click += new System.EventHandler(this.btnReciboF_Click);
            // 
            // lblE
            // 
            this.lblE.AutoSize = true;
            this.lblE.BackColor = System.Drawing.Color.FromArgb(40, 40, 60);
            this.lblE.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblE.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblE.ForeColor = System.Drawing.Color.White;
            this.lblE.Location = new System.Drawing.Point(347, 207);
            this.lblE.Name = "lblE";
            this.lblE.Size = new System.Drawing.Size(122, 22);
            this.lblE.TabIndex = 45;
            this.lblE.Text = "Recibos de O.S";
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.Silver;
            this.panel6.Controls.Add(this.btnTermoResponsa);
            this.panel6.Controls.Add(this.btnContratoPS);
            this.panel6.Controls.Add(this.btnTgCompleto);
            this.panel6.Location = new System.Drawing.Point(278, 341);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(260, 106);
            this.panel6.TabIndex = 42;
            // 
            // btnTermoResponsa
            // 
            this.btnTermoResponsa.BackColor = System.Drawing.Color.FromArgb(40, 40, 60);
            this.btnTermoResponsa.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTermoResponsa.FlatAppearance.BorderSize = 0;
            this.btnTermoResponsa.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 150, 136);
            this.btnTermoResponsa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTermoResponsa.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTermoResponsa.ForeColor = System.Drawing.Color.White;
            this.btnTermoResponsa.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTermoResponsa.Location = new System.Drawing.Point(13, 72);
            this.btnTermoResponsa.Name = "btnTermoResponsa";
            this.btnTermoResponsa.Size = new System.Drawing.Size(235, 24);
            this.btnTermoResponsa.TabIndex = 16;
            this.btnTermoResponsa.Text = "Termo de Responsabilidade\r\n";
            this.toolTip1.SetToolTip(this.btnTermoResponsa, "Termo de Responsabilidade - Edite da forma que desejar no menu de Configurações .." +
        ".\r\n");
            this.btnTermoResponsa.UseVisualStyleBackColor = false;
            this.btnTermoResponsa.Click += new System.EventHandler(this.btnTermoResponsa_Click);
            // 
            // btnContratoPS
            // 
            this.btnContratoPS.BackColor = System.Drawing.Color.FromArgb(40, 40, 60);
            this.btnContratoPS.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnContratoPS.FlatAppearance.BorderSize = 0;
            this.btnContratoPS.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 150, 136);
            this.btnContratoPS.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnContratoPS.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnContratoPS.ForeColor = System.Drawing.Color.White;
            this.btnContratoPS.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnContratoPS.Location = new System.Drawing.Point(13, 41);
            this.btnContratoPS.Name = "btnContratoPS";
            this.btnContratoPS.Size = new System.Drawing.Size(235, 24);
            this.btnContratoPS.TabIndex = 11;
            this.btnContratoPS.Text = "Contrato de Prestação de Serviços\r\n";
            this.toolTip1.SetToolTip(this.btnContratoPS, "Contrato de Prestação de Serviços - Edite da forma que desejar no menu de Configu" +
        "rações ...");
            this.btnContratoPS.UseVisualStyleBackColor = false;
            this.btnContratoPS.Click += new System.EventHandler(this.btnContratoPS_Click);
            // 
            // btnTgCompleto
            // 
            this.btnTgCompleto.BackColor = System.Drawing.Color.FromArgb(40, 40, 60);
            this.btnTgCompleto.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTgCompleto.FlatAppearance.BorderSize = 0;
            this.btnTgCompleto.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 150, 136);
            this.btnTgCompleto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTgCompleto.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnTgCompleto.ForeColor = System.Drawing.Color.White;
            this.btnTgCompleto.Location = new System.Drawing.Point(13, 10);
            this.btnTgCompleto.Name = "btnTgCompleto";
            this.btnTgCompleto.Size = new System.Drawing.Size(235, 24);
            this.btnTgCompleto.TabIndex = 15;
            this.btnTgCompleto.Text = "Termo de Garantia";
            this.toolTip1.SetToolTip(this.btnTgCompleto, "Termo de Garantia - Edite da forma que desejar no menu de Configurações ...\r\n");
            this.btnTgCompleto.UseVisualStyleBackColor = false;
            this.btnTgCompleto.Click += new System.EventHandler(this.btnTgCompleto_Click);
            // 
            // lblF
            // 
            this.lblF.AutoSize = true;
            this.lblF.BackColor = System.Drawing.Color.FromArgb(40, 40, 60);
            this.lblF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblF.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblF.ForeColor = System.Drawing.Color.White;
            this.lblF.Location = new System.Drawing.Point(313, 319);
            this.lblF.Name = "lblF";
            this.lblF.Size = new System.Drawing.Size(190, 22);
            this.lblF.TabIndex = 41;
            this.lblF.Text = "Documentos de Garantia";
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.panel5.Controls.Add(this.btnTrefriMan2vias);
            this.panel5.Controls.Add(this.btnTrefriMan1via);
            this.panel5.Controls.Add(this.btnTrefriAut1via);
            this.panel5.Controls.Add(this.btnTrefriS1via);
            this.panel5.Location = new System.Drawing.Point(11, 297);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(260, 150);
            this.panel5.TabIndex = 40;
            // 
            // btnTrefriMan2vias
            // 
            this.btnTrefriMan2vias.BackColor = System.Drawing.Color.FromArgb(40, 40, 60);
            this.btnTrefriMan2vias.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTrefriMan2vias.FlatAppearance.BorderSize = 0;
            this.btnTrefriMan2vias.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 150, 136);
            this.btnTrefriMan2vias.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTrefriMan2vias.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTrefriMan2vias.ForeColor = System.Drawing.Color.White;
            this.btnTrefriMan2vias.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTrefriMan2vias.Location = new System.Drawing.Point(13, 14);
            this.btnTrefriMan2vias.Name = "btnTrefriMan2vias";
            this.btnTrefriMan2vias.Size = new System.Drawing.Size(235, 24);
            this.btnTrefriMan2vias.TabIndex = 11;
            this.btnTrefriMan2vias.Text = "Preenchimento Manual - 2 vias";
            this.toolTip1.SetToolTip(this.btnTrefriMan2vias, "Preenchimento Manual - 2 vias - Recomendado imprimir com as informações básicas, p" +
        "ara trabalhos no campo.");
            this.btnTrefriMan2vias.UseVisualStyleBackColor = false;
            this.btnTrefriMan2vias.Click += new System.EventHandler(this.btnTrefriMan2vias_Click);
            // 
            // btnTrefriMan1via
            // 
            this.btnTrefriMan1via.BackColor = System.Drawing.Color.FromArgb(40, 40, 60);
            this.btnTrefriMan1via.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTrefriMan1via.FlatAppearance.BorderSize = 0;
            this.btnTrefriMan1via.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 150, 136);
            this.btnTrefriMan1via.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTrefriMan1via.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnTrefriMan1via.ForeColor = System.Drawing.Color.White;
            this.btnTrefriMan1via.Location = new System.Drawing.Point(13, 46);
            this.btnTrefriMan1via.Name = "btnTrefriMan1via";
            this.btnTrefriMan1via.Size = new System.Drawing.Size(235, 24);
            this.btnTrefriMan1via.TabIndex = 15;
            this.btnTrefriMan1via.Text = "Preenchimento Manual - 1 via";
            this.toolTip1.SetToolTip(this.btnTrefriMan1via, "Preenchimento Manual - 1 vias - Recomendado imprimir com as informações básicas, p" +
        "ara trabalhos no campo.");
            this.btnTrefriMan1via.UseVisualStyleBackColor = false;
            this.btnTrefriMan1via.Click += new System.EventHandler(this.btnTrefriMan1via_Click);
            // 
            // btnTrefriAut1via
            // 
            this.btnTrefriAut1via.BackColor = System.Drawing.Color.FromArgb(40, 40, 60);
            this.btnTrefriAut1via.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTrefriAut1via.FlatAppearance.BorderSize = 0;
            this.btnTrefriAut1via.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 150, 136);
            this.btnTrefriAut1via.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTrefriAut1via.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnTrefriAut1via.ForeColor = System.Drawing.Color.White;
            this.btnTrefriAut1via.Location = new System.Drawing.Point(13, 78);
            this.btnTrefriAut1via.Name = "btnTrefriAut1via";
            this.btnTrefriAut1via.Size = new System.Drawing.Size(235, 24);
            this.btnTrefriAut1via.TabIndex = 11;
            this.btnTrefriAut1via.Text = "Produtos / Materiais - Automático \r\n ";
            this.toolTip1.SetToolTip(this.btnTrefriAut1via, "Preenchimento Automático dos Produtos - 1 vias - Recomendado imprimir com as info" +
        "rmações básicas, para trabalhos no campo.");
            this.btnTrefriAut1via.UseVisualStyleBackColor = false;
            this.btnTrefriAut1via.Click += new System.EventHandler(this.btnTrefriAut1via_Click_1);
            // 
            // btnTrefriS1via
            // 
            this.btnTrefriS1via.BackColor = System.Drawing.Color.FromArgb(40, 40, 60);
            this.btnTrefriS1via.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTrefriS1via.FlatAppearance.BorderSize = 0;
            this.btnTrefriS1via.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 150, 136);
            this.btnTrefriS1via.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTrefriS1via.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnTrefriS1via.ForeColor = System.Drawing.Color.White;
            this.btnTrefriS1via.Location = new System.Drawing.Point(13, 110);
            this.btnTrefriS1via.Name = "btnTrefriS1via";
            this.btnTrefriS1via.Size = new System.Drawing.Size(235, 24);
            this.btnTrefriS1via.TabIndex = 27;
            this.btnTrefriS1via.Text = "Visualiza só Serviços  - 1 via";
            this.toolTip1.SetToolTip(this.btnTrefriS1via, "ATENÇÃO: Se for inserido peças nessa O.S, vai ser contabilizado no valor total. Mo" +
        "delo Recomendado para ordem de serviço somente de mão de obra. ");
            this.btnTrefriS1via.UseVisualStyleBackColor = false;
            this.btnTrefriS1via.Click += new System.EventHandler(this.btnTrefriS1via_Click);
            // 
            // lblB
            // 
            this.lblB.AutoSize = true;
            this.lblB.BackColor = System.Drawing.Color.FromArgb(35, 54, 118);
            this.lblB.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblB.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblB.ForeColor = System.Drawing.Color.White;
            this.lblB.Location = new System.Drawing.Point(30, 275);
            this.lblB.Name = "lblB";
            this.lblB.Size = new System.Drawing.Size(222, 22);
            this.lblB.TabIndex = 39;
            this.lblB.Text = "Técnico em Refrigeração, etc.";
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.panel4.Controls.Add(this.btnOsFaturadaSPMod1);
            this.panel4.Controls.Add(this.btnOsFaturadaSPMod2);
            this.panel4.Controls.Add(this.btnOsFaturadaS);
            this.panel4.Controls.Add(this.btnOSCancelada);
            this.panel4.Location = new System.Drawing.Point(544, 81);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(260, 149);
            this.panel4.TabIndex = 38;
            // 
            // btnOsFaturadaSPMod1
            // 
            this.btnOsFaturadaSPMod1.BackColor = System.Drawing.Color.FromArgb(40, 40, 60);
            this.btnOsFaturadaSPMod1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOsFaturadaSPMod1.FlatAppearance.BorderSize = 0;
            this.btnOsFaturadaSPMod1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 150, 136);
            this.btnOsFaturadaSPMod1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOsFaturadaSPMod1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOsFaturadaSPMod1.ForeColor = System.Drawing.Color.White;
            this.btnOsFaturadaSPMod1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOsFaturadaSPMod1.Location = new System.Drawing.Point(13, 15);
            this.btnOsFaturadaSPMod1.Name = "btnOsFaturadaSPMod1";
            this.btnOsFaturadaSPMod1.Size = new System.Drawing.Size(235, 24);
            this.btnOsFaturadaSPMod1.TabIndex = 11;
            this.btnOsFaturadaSPMod1.Text = "Faturada sem Detalhamento";
            this.toolTip1.SetToolTip(this.btnOsFaturadaSPMod1, "Nesse modelo de O.S, NÃO é mostrado os detalhes de serviços e peças.");
            this.btnOsFaturadaSPMod1.UseVisualStyleBackColor = false;
            this.btnOsFaturadaSPMod1.Click += new System.EventHandler(this.btnOsFaturadaSPMod1_Click);
            // 
            // btnOsFaturadaSPMod2
            // 
            this.btnOsFaturadaSPMod2.BackColor = System.Drawing.Color.FromArgb(40, 40, 60);
            this.btnOsFaturadaSPMod2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOsFaturadaSPMod2.FlatAppearance.BorderSize = 0;
            this.btnOsFaturadaSPMod2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 150, 136);
            this.btnOsFaturadaSPMod2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOsFaturadaSPMod2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnOsFaturadaSPMod2.ForeColor = System.Drawing.Color.White;
            this.btnOsFaturadaSPMod2.Location = new System.Drawing.Point(13, 47);
            this.btnOsFaturadaSPMod2.Name = "btnOsFaturadaSPMod2";
            this.btnOsFaturadaSPMod2.Size = new System.Drawing.Size(235, 24);
            this.btnOsFaturadaSPMod2.TabIndex = 15;
            this.btnOsFaturadaSPMod2.Text = "Faturada Detalhada";
            this.toolTip1.SetToolTip(this.btnOsFaturadaSPMod2, "Nesse modelo de O.S, SÃO  mostradoS os detalhes de serviços e peças.");
            this.btnOsFaturadaSPMod2.UseVisualStyleBackColor = false;
            this.btnOsFaturadaSPMod2.Click += new System.EventHandler(this.btnOsFaturadaSPMod2_Click);
            // 
            // btnOsFaturadaS
            // 
            this.btnOsFaturadaS.BackColor = System.Drawing.Color.FromArgb(40, 40, 60);
            this.btnOsFaturadaS.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOsFaturadaS.FlatAppearance.BorderSize = 0;
            this.btnOsFaturadaS.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 150, 136);
            this.btnOsFaturadaS.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOsFaturadaS.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnOsFaturadaS.ForeColor = System.Drawing.Color.White;
            this.btnOsFaturadaS.Location = new System.Drawing.Point(13, 79);
            this.btnOsFaturadaS.Name = "btnOsFaturadaS";
            this.btnOsFaturadaS.Size = new System.Drawing.Size(235, 24);
            this.btnOsFaturadaS.TabIndex = 11;
            this.btnOsFaturadaS.Text = "Faturada Visualiza só Serviços";
            this.toolTip1.SetToolTip(this.btnOsFaturadaS, "ATENÇÃO: Se for inserido peças nessa O.S, vai ser contabilizado no valor total. Mo" +
        "delo Recomendado para ordem de serviço de somente de mão de obra. ");
            this.btnOsFaturadaS.UseVisualStyleBackColor = false;
            this.btnOsFaturadaS.Click += new System.EventHandler(this.btnOsFaturadaS_Click);
            // 
            // btnOSCancelada
            // 
            this.btnOSCancelada.BackColor = System.Drawing.Color.FromArgb(40, 40, 60);
            this.btnOSCancelada.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOSCancelada.FlatAppearance.BorderSize = 0;
            this.btnOSCancelada.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 150, 136);
            this.btnOSCancelada.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOSCancelada.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnOSCancelada.ForeColor = System.Drawing.Color.White;
            this.btnOSCancelada.Location = new System.Drawing.Point(13, 111);
            this.btnOSCancelada.Name = "btnOSCancelada";
            this.btnOSCancelada.Size = new System.Drawing.Size(235, 24);
            this.btnOSCancelada.TabIndex = 28;
            this.btnOSCancelada.Text = "OS Cancelada";
            this.toolTip1.SetToolTip(this.btnOSCancelada, "Modelo opcioinal de O.S, no caso de uma saída do equipamento sem conserto ou desi" +
        "stência por parte do cliente.");
            this.btnOSCancelada.UseVisualStyleBackColor = false;
            this.btnOSCancelada.Click += new System.EventHandler(this.btnOSCancelada_Click);
            // 
            // lblG
            // 
            this.lblG.AutoSize = true;
            this.lblG.BackColor = System.Drawing.Color.FromArgb(0, 145, 58);
            this.lblG.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblG.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblG.ForeColor = System.Drawing.Color.White;
            this.lblG.Location = new System.Drawing.Point(594, 59);
            this.lblG.Name = "lblG";
            this.lblG.Size = new System.Drawing.Size(160, 22);
            this.lblG.TabIndex = 37;
            this.lblG.Text = "Faturamento de O.S.";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.panel3.Controls.Add(this.btnOrcamentoSP);
            this.panel3.Controls.Add(this.btnSoservicoOrc);
            this.panel3.Controls.Add(this.btnSopecasOrc);
            this.panel3.Location = new System.Drawing.Point(278, 81);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(260, 118);
            this.panel3.TabIndex = 36;
            // 
            // btnOrcamentoSP
            // 
            this.btnOrcamentoSP.BackColor = System.Drawing.Color.FromArgb(40, 40, 60);
            this.btnOrcamentoSP.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOrcamentoSP.FlatAppearance.BorderSize = 0;
            this.btnOrcamentoSP.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 150, 136);
            this.btnOrcamentoSP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOrcamentoSP.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOrcamentoSP.ForeColor = System.Drawing.Color.White;
            this.btnOrcamentoSP.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOrcamentoSP.Location = new System.Drawing.Point(13, 15);
            this.btnOrcamentoSP.Name = "btnOrcamentoSP";
            this.btnOrcamentoSP.Size = new System.Drawing.Size(235, 24);
            this.btnOrcamentoSP.TabIndex = 11;
            this.btnOrcamentoSP.Text = "Visualiza Serviços e Peças - 1 via";
            this.toolTip1.SetToolTip(this.btnOrcamentoSP, "Visualiza Serviços e Peças - 1 via - Recomendado para orçamentos de Serviços e Pe" +
        "ças...");
            this.btnOrcamentoSP.UseVisualStyleBackColor = false;
            this.btnOrcamentoSP.Click += new System.EventHandler(this.btnOrcamentoSP_Click);
            // 
            // btnSoservicoOrc
            // 
            this.btnSoservicoOrc.BackColor = System.Drawing.Color.FromArgb(40, 40, 60);
            this.btnSoservicoOrc.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSoservicoOrc.FlatAppearance.BorderSize = 0;
            this.btnSoservicoOrc.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 150, 136);
            this.btnSoservicoOrc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSoservicoOrc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnSoservicoOrc.ForeColor = System.Drawing.Color.White;
            this.btnSoservicoOrc.Location = new System.Drawing.Point(13, 47);
            this.btnSoservicoOrc.Name = "btnSoservicoOrc";
            this.btnSoservicoOrc.Size = new System.Drawing.Size(235, 24);
            this.btnSoservicoOrc.TabIndex = 15;
            this.btnSoservicoOrc.Text = "Visualiza só Serviços  - 1 via";
            this.toolTip1.SetToolTip(this.btnSoservicoOrc, "Visualiza só Serviços - 1 via - Recomendado para orçamentos de Serviços...\r\n");
            this.btnSoservicoOrc.UseVisualStyleBackColor = false;
            this.btnSoservicoOrc.Click += new System.EventHandler(this.btnSoservicoOrc_Click);
            // 
            // btnSopecasOrc
            // 
            this.btnSopecasOrc.BackColor = System.Drawing.Color.FromArgb(40, 40, 60);
            this.btnSopecasOrc.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSopecasOrc.FlatAppearance.BorderSize = 0;
            this.btnSopecasOrc.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 150, 136);
            this.btnSopecasOrc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSopecasOrc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnSopecasOrc.ForeColor = System.Drawing.Color.White;
            this.btnSopecasOrc.Location = new System.Drawing.Point(13, 79);
            this.btnSopecasOrc.Name = "btnSopecasOrc";
            this.btnSopecasOrc.Size = new System.Drawing.Size(235, 24);
            this.btnSopecasOrc.TabIndex = 11;
            this.btnSopecasOrc.Text = "Visualiza só Peças - 1 via";
            this.toolTip1.SetToolTip(this.btnSopecasOrc, "Visualiza só Peças - 1 via - Recomendado para orçamentos de Serviços e Peças...\r\n" +
        "");
            this.btnSopecasOrc.UseVisualStyleBackColor = false;
            this.btnSopecasOrc.Click += new System.EventHandler(this.btnSopecasOrc_Click);
            // 
            // lblC
            // 
            this.lblC.AutoSize = true;
            this.lblC.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.lblC.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblC.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblC.ForeColor = System.Drawing.Color.Black;
            this.lblC.Location = new System.Drawing.Point(331, 59);
            this.lblC.Name = "lblC";
            this.lblC.Size = new System.Drawing.Size(155, 22);
            this.lblC.TabIndex = 35;
            this.lblC.Text = "Orçamentos de O.S.";
            // 
            // pnModEntradas
            // 
            this.pnModEntradas.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.pnModEntradas.Controls.Add(this.btnImprimeEntrada);
            this.pnModEntradas.Controls.Add(this.btnImprimeEntradaSenha);
            this.pnModEntradas.Controls.Add(this.btnImprimeEntradaEtiqueta);
            this.pnModEntradas.Controls.Add(this.btnModelo01);
            this.pnModEntradas.Controls.Add(this.btnEntrada01via);
            this.pnModEntradas.Location = new System.Drawing.Point(11, 81);
            this.pnModEntradas.Name = "pnModEntradas";
            this.pnModEntradas.Size = new System.Drawing.Size(260, 183);
            this.pnModEntradas.TabIndex = 34;
            this.pnModEntradas.Paint += new System.Windows.Forms.PaintEventHandler(this.pnModEntradas_Paint);
            // 
            // btnImprimeEntrada
            // 
            this.btnImprimeEntrada.BackColor = System.Drawing.Color.FromArgb(40, 40, 60);
            this.btnImprimeEntrada.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnImprimeEntrada.FlatAppearance.BorderSize = 0;
            this.btnImprimeEntrada.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 150, 136);
            this.btnImprimeEntrada.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnImprimeEntrada.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnImprimeEntrada.ForeColor = System.Drawing.Color.White;
            this.btnImprimeEntrada.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnImprimeEntrada.Location = new System.Drawing.Point(13, 15);
            this.btnImprimeEntrada.Name = "btnImprimeEntrada";
            this.btnImprimeEntrada.Size = new System.Drawing.Size(235, 24);
            this.btnImprimeEntrada.TabIndex = 11;
            this.btnImprimeEntrada.Text = "Sem Desenho de Senha - 2 vias";
            this.toolTip1.SetToolTip(this.btnImprimeEntrada, "Entrada (2 vias) - Recomendado para entrada do equipamento na assistência ...");
            this.btnImprimeEntrada.UseVisualStyleBackColor = false;
            this.btnImprimeEntrada.Click += new System.EventHandler(this.btnImprimeEntrada_Click);
            // 
            // btnImprimeEntradaSenha
            // 
            this.btnImprimeEntradaSenha.BackColor = System.Drawing.Color.FromArgb(40, 40, 60);
            this.btnImprimeEntradaSenha.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnImprimeEntradaSenha.FlatAppearance.BorderSize = 0;
            this.btnImprimeEntradaSenha.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 150, 136);
            this.btnImprimeEntradaSenha.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnImprimeEntradaSenha.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnImprimeEntradaSenha.ForeColor = System.Drawing.Color.White;
            this.btnImprimeEntradaSenha.Location = new System.Drawing.Point(13, 47);
            this.btnImprimeEntradaSenha.Name = "btnImprimeEntradaSenha";
            this.btnImprimeEntradaSenha.Size = new System.Drawing.Size(235, 24);
            this.btnImprimeEntradaSenha.TabIndex = 15;
            this.btnImprimeEntradaSenha.Text = "Com Desenho de Senha - 2 vias";
            this.toolTip1.SetToolTip(this.btnImprimeEntradaSenha, "Entrada (2 vias) Com imagem para desenhar senha - Recomendado para entrada do equ" +
        "ipamento na assistência ...");
            this.btnImprimeEntradaSenha.UseVisualStyleBackColor = false;
            this.btnImprimeEntradaSenha.Click += new System.EventHandler(this.btnImprimeEntradaSenha_Click);
            // 
            // btnImprimeEntradaEtiqueta
            // 
            this.btnImprimeEntradaEtiqueta.BackColor = System.Drawing.Color.FromArgb(40, 40, 60);
            this.btnImprimeEntradaEtiqueta.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnImprimeEntradaEtiqueta.FlatAppearance.BorderSize = 0;
            this.btnImprimeEntradaEtiqueta.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 150, 136);
            this.btnImprimeEntradaEtiqueta.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnImprimeEntradaEtiqueta.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnImprimeEntradaEtiqueta.ForeColor = System.Drawing.Color.White;
            this.btnImprimeEntradaEtiqueta.Location = new System.Drawing.Point(13, 79);
            this.btnImprimeEntradaEtiqueta.Name = "btnImprimeEntradaEtiqueta";
            this.btnImprimeEntradaEtiqueta.Size = new System.Drawing.Size(235, 24);
            this.btnImprimeEntradaEtiqueta.TabIndex = 11;
            this.btnImprimeEntradaEtiqueta.Text = "Com Etiquetas - 2 vias";
            this.toolTip1.SetToolTip(this.btnImprimeEntradaEtiqueta, "Entrada (2 vias) Com etiquetas - Recomendado para entrada do equipamento na assis" +
        "tência ...");
            this.btnImprimeEntradaEtiqueta.UseVisualStyleBackColor = false;
            this.btnImprimeEntradaEtiqueta.Click += new System.EventHandler(this.btnImprimeEntradaEtiqueta_Click);
            // 
            // btnModelo01
            // 
            this.btnModelo01.BackColor = System.Drawing.Color.FromArgb(40, 40, 60);
            this.btnModelo01.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnModelo01.FlatAppearance.BorderSize = 0;
            this.btnModelo01.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 150, 136);
            this.btnModelo01.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnModelo01.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnModelo01.ForeColor = System.Drawing.Color.White;
            this.btnModelo01.Location = new System.Drawing.Point(13, 143);
            this.btnModelo01.Name = "btnModelo01";
            this.btnModelo01.Size = new System.Drawing.Size(235, 24);
            this.btnModelo01.TabIndex = 28;
            this.btnModelo01.Text = "Com Check List Básico";
            this.toolTip1.SetToolTip(this.btnModelo01, "Modelo Opcional de O.S, com Laudo Técnico, desenho de senha e Check List. ");
            this.btnModelo01.UseVisualStyleBackColor = false;
            this.btnModelo01.Click += new System.EventHandler(this.btnModelo01_Click);
            // 
            // btnEntrada01via
            // 
            this.btnEntrada01via.BackColor = System.Drawing.Color.FromArgb(40, 40, 60);
            this.btnEntrada01via.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEntrada01via.FlatAppearance.BorderSize = 0;
            this.btnEntrada01via.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 150, 136);
            this.btnEntrada01via.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEntrada01via.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnEntrada01via.ForeColor = System.Drawing.Color.White;
            this.btnEntrada01via.Location = new System.Drawing.Point(13, 111);
            this.btnEntrada01via.Name = "btnEntrada01via";
            this.btnEntrada01via.Size = new System.Drawing.Size(235, 24);
            this.btnEntrada01via.TabIndex = 27;
            this.btnEntrada01via.Text = "Com Termo de Garantia e Laudo\r\n";
            this.toolTip1.SetToolTip(this.btnEntrada01via, "Modelo Opcional de O.S, com Termo de Garantia e Laudo Técnico. ");
            this.btnEntrada01via.UseVisualStyleBackColor = false;
            this.btnEntrada01via.Click += new System.EventHandler(this.btnEntrada01via_Click);
            // 
            // lblA
            // 
            this.lblA.AutoSize = true;
            this.lblA.BackColor = System.Drawing.Color.FromArgb(35, 54, 118);
            this.lblA.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblA.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblA.ForeColor = System.Drawing.Color.White;
            this.lblA.Location = new System.Drawing.Point(75, 59);
            this.lblA.Name = "lblA";
            this.lblA.Size = new System.Drawing.Size(133, 22);
            this.lblA.TabIndex = 33;
            this.lblA.Text = "Entradas de O.S.";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Maroon;
            this.label1.Image = global::ControleDeEstoque.Properties.Resources.printer32;
            this.label1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.Location = new System.Drawing.Point(11, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(342, 20);
            this.label1.TabIndex = 14;
            this.label1.Text = "Modelos de O.S(s) para Impressão ...";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chBManter
            // 
            this.chBManter.AutoSize = true;
            this.chBManter.BackColor = System.Drawing.Color.Transparent;
            this.chBManter.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chBManter.ForeColor = System.Drawing.Color.White;
            this.chBManter.Location = new System.Drawing.Point(434, 12);
            this.chBManter.Name = "chBManter";
            this.chBManter.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.chBManter.Size = new System.Drawing.Size(185, 21);
            this.chBManter.TabIndex = 31;
            this.chBManter.Text = "Manter essa tela aberta";
            this.toolTip1.SetToolTip(this.chBManter, "Manter essa tela aberta após a visualização de impressão ...");
            this.chBManter.UseVisualStyleBackColor = false;
            this.chBManter.CheckedChanged += new System.EventHandler(this.chBManter_CheckedChanged);
            // 
            // pan1
            // 
            this.pan1.BackColor = System.Drawing.Color.FromArgb(40, 40, 60);
            this.pan1.Controls.Add(this.chBManter);
            this.pan1.Controls.Add(this.lblNumeroOS);
            this.pan1.Controls.Add(this.label4);
            this.pan1.Controls.Add(this.rbFormatoCupom58);
            this.pan1.Controls.Add(this.rbFormatoA4);
            this.pan1.Controls.Add(this.rbFormatoCupom);
            this.pan1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pan1.Location = new System.Drawing.Point(0, 0);
            this.pan1.Name = "pan1";
            this.pan1.Size = new System.Drawing.Size(832, 44);
            this.pan1.TabIndex = 7;
            // 
            // lblNumeroOS
            // 
            this.lblNumeroOS.AutoSize = true;
            this.lblNumeroOS.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNumeroOS.ForeColor = System.Drawing.Color.White;
            this.lblNumeroOS.Location = new System.Drawing.Point(279, 14);
            this.lblNumeroOS.Name = "lblNumeroOS";
            this.lblNumeroOS.Size = new System.Drawing.Size(16, 18);
            this.lblNumeroOS.TabIndex = 27;
            this.lblNumeroOS.Text = "0";
            this.lblNumeroOS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(9, 12);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(267, 21);
            this.label4.TabIndex = 26;
            this.label4.Text = "Imprimir Ordem de Serviço de Nº:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rbFormatoCupom58
            // 
            this.rbFormatoCupom58.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbFormatoCupom58.AutoSize = true;
            this.rbFormatoCupom58.BackColor = System.Drawing.Color.Transparent;
            this.rbFormatoCupom58.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbFormatoCupom58.ForeColor = System.Drawing.Color.White;
            this.rbFormatoCupom58.Location = new System.Drawing.Point(760, 13);
            this.rbFormatoCupom58.Name = "rbFormatoCupom58";
            this.rbFormatoCupom58.Size = new System.Drawing.Size(62, 19);
            this.rbFormatoCupom58.TabIndex = 25;
            this.rbFormatoCupom58.Text = "58 mm";
            this.rbFormatoCupom58.UseVisualStyleBackColor = false;
            this.rbFormatoCupom58.CheckedChanged += new System.EventHandler(this.rbFormatoCupom58_CheckedChanged);
            // 
            // rbFormatoA4
            // 
            this.rbFormatoA4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbFormatoA4.AutoSize = true;
            this.rbFormatoA4.BackColor = System.Drawing.Color.Transparent;
            this.rbFormatoA4.Checked = true;
            this.rbFormatoA4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbFormatoA4.ForeColor = System.Drawing.Color.White;
            this.rbFormatoA4.Location = new System.Drawing.Point(635, 13);
            this.rbFormatoA4.Name = "rbFormatoA4";
            this.rbFormatoA4.Size = new System.Drawing.Size(39, 19);
            this.rbFormatoA4.TabIndex = 23;
            this.rbFormatoA4.TabStop = true;
            this.rbFormatoA4.Text = "A4";
            this.rbFormatoA4.UseVisualStyleBackColor = false;
            this.rbFormatoA4.CheckedChanged += new System.EventHandler(this.rbFormatoA4_CheckedChanged);
            // 
            // rbFormatoCupom
            // 
            this.rbFormatoCupom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbFormatoCupom.AutoSize = true;
            this.rbFormatoCupom.BackColor = System.Drawing.Color.Transparent;
            this.rbFormatoCupom.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbFormatoCupom.ForeColor = System.Drawing.Color.White;
            this.rbFormatoCupom.Location = new System.Drawing.Point(687, 13);
            this.rbFormatoCupom.Name = "rbFormatoCupom";
            this.rbFormatoCupom.Size = new System.Drawing.Size(62, 19);
            this.rbFormatoCupom.TabIndex = 24;
            this.rbFormatoCupom.Text = "80 mm";
            this.rbFormatoCupom.UseVisualStyleBackColor = false;
            this.rbFormatoCupom.CheckedChanged += new System.EventHandler(this.rbFormatoCupom_CheckedChanged);
            // 
            // fornecedorTableAdapter
            // 
            this.fornecedorTableAdapter.ClearBeforeFill = true;
            // 
            // tableAdapterManager
            // 
            this.tableAdapterManager.BackupDataSetBeforeUpdate = false;
            this.tableAdapterManager.caixaTableAdapter = null;
            this.tableAdapterManager.categoria_produtoTableAdapter = null;
            this.tableAdapterManager.categoriaTableAdapter = null;
            this.tableAdapterManager.clienteTableAdapter = null;
            this.tableAdapterManager.compraTableAdapter = null;
            this.tableAdapterManager.ContasTableAdapter = null;
            this.tableAdapterManager.fornecedor2TableAdapter = null;
            this.tableAdapterManager.fornecedorTableAdapter = this.fornecedorTableAdapter;
            this.tableAdapterManager.itenscompraTableAdapter = null;
            this.tableAdapterManager.itensPecaAcessorioTableAdapter = null;
            this.tableAdapterManager.itensservicoTableAdapter = null;
            this.tableAdapterManager.itensvendaTableAdapter = null;
            this.tableAdapterManager.parcelascompraTableAdapter = null;
            this.tableAdapterManager.parcelasvendaTableAdapter = null;
            this.tableAdapterManager.PrimeiraParcelaTableAdapter = null;
            this.tableAdapterManager.produtoTableAdapter = null;
            this.tableAdapterManager.RelatorioClienteTableAdapter = null;
            this.tableAdapterManager.SangriaTableAdapter = null;
            this.tableAdapterManager.servicoTableAdapter = null;
            this.tableAdapterManager.subcategoriaTableAdapter = null;
            this.tableAdapterManager.tblConfGeralTableAdapter = null;
            this.tableAdapterManager.tblEmpresaTableAdapter = null;
            this.tableAdapterManager.tblEquipamentoTableAdapter = null;
            this.tableAdapterManager.tblFundoTelaTableAdapter = null;
            this.tableAdapterManager.tblMarcaEquipamentoTableAdapter = null;
            this.tableAdapterManager.tblModeloEquipamentoTableAdapter = null;
            this.tableAdapterManager.tblOSTableAdapter = null;
            this.tableAdapterManager.tblStatusOSTableAdapter = null;
            this.tableAdapterManager.tblTecnicoTableAdapter = null;
            this.tableAdapterManager.tblUsuariosTableAdapter = null;
            this.tableAdapterManager.tipoESTableAdapter = null;
            this.tableAdapterManager.tipopagamentoTableAdapter = null;
            this.tableAdapterManager.undmedidaTableAdapter = null;
            this.tableAdapterManager.UpdateOrder = ControleDeEstoque.DS_ControleDeEstoqueTableAdapters.TableAdapterManager.UpdateOrderOption.InsertUpdateDelete;
            this.tableAdapterManager.vendaTableAdapter = null;
            // 
            // frmEcolherImpressao2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(40, 40, 60);
            this.ClientSize = new System.Drawing.Size(832, 522);
            this.Controls.Add(this.pan1);
            this.Controls.Add(this.pan2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEcolherImpressao2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = ":: Clique no Modelo de Impressão desejado ::";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmEscolheImpressao_FormClosing);
            this.Load += new System.EventHandler(this.frmEscolheImpressao_Load);
            this.pan2.ResumeLayout(false);
            this.pan3.ResumeLayout(false);
            this.pan3.PerformLayout();
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fornecedorBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_ControleDeEstoque)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.pnModEntradas.ResumeLayout(false);
            this.pan1.ResumeLayout(false);
            this.pan1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pan2;
        private System.Windows.Forms.Panel pan1;
        private System.Windows.Forms.Panel pan3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnImprimeEntrada;
        private System.Windows.Forms.Button btnImprimeEntradaEtiqueta;
        private System.Windows.Forms.Button btnImprimeEntradaSenha;
        private System.Windows.Forms.RadioButton rbFormatoCupom58;
        private System.Windows.Forms.RadioButton rbFormatoA4;
        private System.Windows.Forms.RadioButton rbFormatoCupom;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblNumeroOS;
        private System.Windows.Forms.Label lblAviso;
        private System.Windows.Forms.Label lblSelecione;
        private System.Windows.Forms.Button btnEntrada01via;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button btnModelo01;
        private System.Windows.Forms.CheckBox chBManter;
        private DS_ControleDeEstoque dS_ControleDeEstoque;
        private System.Windows.Forms.BindingSource fornecedorBindingSource;
        private DS_ControleDeEstoqueTableAdapters.fornecedorTableAdapter fornecedorTableAdapter;
        private DS_ControleDeEstoqueTableAdapters.TableAdapterManager tableAdapterManager;
        private System.Windows.Forms.Panel pnModEntradas;
        private System.Windows.Forms.Label lblA;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button btnOrcamentoSP;
        private System.Windows.Forms.Button btnSoservicoOrc;
        private System.Windows.Forms.Button btnSopecasOrc;
        private System.Windows.Forms.Label lblC;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button btnOsFaturadaSPMod1;
        private System.Windows.Forms.Button btnOsFaturadaSPMod2;
        private System.Windows.Forms.Button btnOsFaturadaS;
        private System.Windows.Forms.Button btnOSCancelada;
        private System.Windows.Forms.Label lblG;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Button btnTgCompleto;
        private System.Windows.Forms.Label lblF;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Button btnTrefriMan2vias;
        private System.Windows.Forms.Button btnTrefriMan1via;
        private System.Windows.Forms.Button btnTrefriAut1via;
        private System.Windows.Forms.Button btnTrefriS1via;
        private System.Windows.Forms.Label lblB;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnReciboA;
        private System.Windows.Forms.Button btnReciboF;
        private System.Windows.Forms.Label lblE;
        private System.Windows.Forms.Label lblManter;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Button btnContratoPS;
        private System.Windows.Forms.Button btnCheckCelular;
        private System.Windows.Forms.Button btnCheckNot;
        private System.Windows.Forms.Button btnOrdemSemBranco;
        private System.Windows.Forms.Button btnCheckEmBranco;
        private System.Windows.Forms.Label lblH;
        private System.Windows.Forms.Label lblFechar;
        private System.Windows.Forms.Button btnTermoResponsa;
    }
}
