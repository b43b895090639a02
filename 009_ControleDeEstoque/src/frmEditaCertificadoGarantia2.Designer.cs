namespace ControleDeEstoque
{
    partial class frmEditaCertificadoGarantia2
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEditaCertificadoGarantia2));
            this.pnBotoes = new System.Windows.Forms.Panel();
            this.btnFechar = new System.Windows.Forms.Button();
            this.btnSalvar = new System.Windows.Forms.Button();
            this.idGarantia1 = new System.Windows.Forms.TextBox();
            this.fornecedor2BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dS_ControleDeEstoque = new ControleDeEstoque.DS_ControleDeEstoque();
            this.pnCampos = new System.Windows.Forms.Panel();
            this.btnModeloSalvo = new System.Windows.Forms.Button();
            this.btnModelo01 = new System.Windows.Forms.Button();
            this.lblContCar = new System.Windows.Forms.Label();
            this.txtNome = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.pnRodape = new System.Windows.Forms.Panel();
            this.fornecedor2TableAdapter = new ControleDeEstoque.DS_ControleDeEstoqueTableAdapters.fornecedor2TableAdapter();
            this.tableAdapterManager = new ControleDeEstoque.DS_ControleDeEstoqueTableAdapters.TableAdapterManager();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnBotoes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fornecedor2BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_ControleDeEstoque)).BeginInit();
            this.pnCampos.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnBotoes
            // 
            this.pnBotoes.BackColor = System.Drawing.Color.Transparent;
            this.pnBotoes.Controls.Add(this.btnFechar);
            this.pnBotoes.Controls.Add(this.btnSalvar);
            this.pnBotoes.ForeColor = System.Drawing.Color.Black;
            this.pnBotoes.Location = new System.Drawing.Point(599, 3);
            this.pnBotoes.Name = "pnBotoes";
            this.pnBotoes.Size = new System.Drawing.Size(148, 74);
            this.pnBotoes.TabIndex = 0;
            // 
            // btnFechar
            // 
            this.btnFechar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(60)))));
            this.btnFechar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFechar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnFechar.FlatAppearance.BorderSize = 0;
            this.btnFechar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(150)))), ((int)(((byte)(136)))));
            this.btnFechar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFechar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.ForeColor = System.Drawing.Color.White;
            this.btnFechar.Image = global::ControleDeEstoque.Properties.Resources.cross_out;
            this.btnFechar.Location = new System.Drawing.Point(76, 0);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(72, 74);
            this.btnFechar.TabIndex = 6;
            this.btnFechar.UseVisualStyleBackColor = false;
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // btnSalvar
            // 
            this.btnSalvar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(60)))));
            this.btnSalvar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSalvar.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnSalvar.FlatAppearance.BorderSize = 0;
            this.btnSalvar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(150)))), ((int)(((byte)(136)))));
            this.btnSalvar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSalvar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSalvar.ForeColor = System.Drawing.Color.White;
            this.btnSalvar.Image = global::ControleDeEstoque.Properties.Resources.save48;
            this.btnSalvar.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnSalvar.Location = new System.Drawing.Point(0, 0);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(72, 74);
            this.btnSalvar.TabIndex = 4;
            this.btnSalvar.Text = "Salvar";
            this.btnSalvar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnSalvar.UseVisualStyleBackColor = false;
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // idGarantia1
            // 
            this.idGarantia1.BackColor = System.Drawing.Color.White;
            this.idGarantia1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.idGarantia1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.fornecedor2BindingSource, "for_cod", true));
            this.idGarantia1.ForeColor = System.Drawing.Color.White;
            this.idGarantia1.Location = new System.Drawing.Point(478, 63);
            this.idGarantia1.Name = "idGarantia1";
            this.idGarantia1.ReadOnly = true;
            this.idGarantia1.Size = new System.Drawing.Size(100, 13);
            this.idGarantia1.TabIndex = 7;
            this.idGarantia1.Text = "0";
            // 
            // fornecedor2BindingSource
            // 
            this.fornecedor2BindingSource.DataMember = "fornecedor2";
            this.fornecedor2BindingSource.DataSource = this.dS_ControleDeEstoque;
            // 
            // dS_ControleDeEstoque
            // 
            this.dS_ControleDeEstoque.DataSetName = "DS_ControleDeEstoque";
            this.dS_ControleDeEstoque.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // pnCampos
            // 
            this.pnCampos.BackColor = System.Drawing.Color.White;
            this.pnCampos.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnCampos.Controls.Add(this.btnModeloSalvo);
            this.pnCampos.Controls.Add(this.btnModelo01);
            this.pnCampos.Controls.Add(this.lblContCar);
            this.pnCampos.Controls.Add(this.idGarantia1);
            this.pnCampos.Controls.Add(this.pnBotoes);
            this.pnCampos.Controls.Add(this.txtNome);
            this.pnCampos.Controls.Add(this.label2);
            this.pnCampos.Location = new System.Drawing.Point(5, 11);
            this.pnCampos.Name = "pnCampos";
            this.pnCampos.Size = new System.Drawing.Size(759, 423);
            this.pnCampos.TabIndex = 0;
            // 
            // btnModeloSalvo
            // 
            this.btnModeloSalvo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnModeloSalvo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnModeloSalvo.FlatAppearance.BorderSize = 0;
            this.btnModeloSalvo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btnModeloSalvo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnModeloSalvo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnModeloSalvo.ForeColor = System.Drawing.Color.Black;
            this.btnModeloSalvo.Location = new System.Drawing.Point(244, 43);
            this.btnModeloSalvo.Name = "btnModeloSalvo";
            this.btnModeloSalvo.Size = new System.Drawing.Size(175, 33);
            this.btnModeloSalvo.TabIndex = 11;
            this.btnModeloSalvo.Text = "Modelo Salvo";
            this.btnModeloSalvo.UseVisualStyleBackColor = false;
            this.btnModeloSalvo.Visible = false;
            this.btnModeloSalvo.Click += new System.EventHandler(this.btnModeloSalvo_Click);
            // 
            // btnModelo01
            // 
            this.btnModelo01.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnModelo01.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnModelo01.FlatAppearance.BorderSize = 0;
            this.btnModelo01.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btnModelo01.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnModelo01.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnModelo01.ForeColor = System.Drawing.Color.Black;
            this.btnModelo01.Location = new System.Drawing.Point(6, 43);
            this.btnModelo01.Name = "btnModelo01";
            this.btnModelo01.Size = new System.Drawing.Size(175, 33);
            this.btnModelo01.TabIndex = 9;
            this.btnModelo01.Text = "Texto de Exemplo 01";
            this.btnModelo01.UseVisualStyleBackColor = false;
            this.btnModelo01.Click += new System.EventHandler(this.btnModelo01_Click);
            // 
            // lblContCar
            // 
            this.lblContCar.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblContCar.ForeColor = System.Drawing.Color.Black;
            this.lblContCar.Location = new System.Drawing.Point(324, 4);
            this.lblContCar.Name = "lblContCar";
            this.lblContCar.Size = new System.Drawing.Size(87, 38);
            this.lblContCar.TabIndex = 8;
            this.lblContCar.Text = "0";
            this.lblContCar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtNome
            // 
            this.txtNome.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtNome.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.fornecedor2BindingSource, "for_nome", true));
            this.txtNome.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNome.Location = new System.Drawing.Point(6, 82);
            this.txtNome.MaxLength = 1200;
            this.txtNome.Multiline = true;
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(744, 332);
            this.txtNome.TabIndex = 2;
            this.txtNome.TextChanged += new System.EventHandler(this.txtNome_TextChanged);
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Maroon;
            this.label2.Location = new System.Drawing.Point(6, 5);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(316, 37);
            this.label2.TabIndex = 0;
            this.label2.Text = "Quantidade Máxima de caracteres: 1.200  - >";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnRodape
            // 
            this.pnRodape.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(60)))));
            this.pnRodape.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnRodape.Location = new System.Drawing.Point(0, 441);
            this.pnRodape.Name = "pnRodape";
            this.pnRodape.Size = new System.Drawing.Size(768, 10);
            this.pnRodape.TabIndex = 14;
            // 
            // fornecedor2TableAdapter
            // 
            this.fornecedor2TableAdapter.ClearBeforeFill = true;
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
            this.tableAdapterManager.fornecedor2TableAdapter = this.fornecedor2TableAdapter;
            this.tableAdapterManager.fornecedorTableAdapter = null;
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
            this.tableAdapterManager.tblCheckListsTableAdapter = null;
            this.tableAdapterManager.tblConfGeralTableAdapter = null;
            this.tableAdapterManager.tblEmpresaTableAdapter = null;
            this.tableAdapterManager.tblEquipamentoTableAdapter = null;
            this.tableAdapterManager.tblFundoTelaTableAdapter = null;
            this.tableAdapterManager.tblItensCheck2TableAdapter = null;
            this.tableAdapterManager.tblMarcaEquipamentoTableAdapter = null;
            this.tableAdapterManager.tblModeloEquipamentoTableAdapter = null;
            this.tableAdapterManager.tblOS1TableAdapter = null;
            this.tableAdapterManager.tblOSTableAdapter = null;
            this.tableAdapterManager.tblPermissoesUserTableAdapter = null;
            this.tableAdapterManager.tblStatusOSTableAdapter = null;
            this.tableAdapterManager.tblTecnicoTableAdapter = null;
            this.tableAdapterManager.tblUsuariosTableAdapter = null;
            this.tableAdapterManager.tipoESTableAdapter = null;
            this.tableAdapterManager.tipopagamentoTableAdapter = null;
            this.tableAdapterManager.undmedidaTableAdapter = null;
            this.tableAdapterManager.UpdateOrder = ControleDeEstoque.DS_ControleDeEstoqueTableAdapters.TableAdapterManager.UpdateOrderOption.InsertUpdateDelete;
            this.tableAdapterManager.vendaTableAdapter = null;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(60)))));
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(768, 10);
            this.panel1.TabIndex = 15;
            // 
            // frmEditaCertificadoGarantia2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(219)))), ((int)(((byte)(233)))));
            this.ClientSize = new System.Drawing.Size(768, 451);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pnRodape);
            this.Controls.Add(this.pnCampos);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEditaCertificadoGarantia2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = ":: Configuração do Certificado de Garantia de Produto ::";
            this.Load += new System.EventHandler(this.frmMarcaEqui_Load);
            this.pnBotoes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fornecedor2BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_ControleDeEstoque)).EndInit();
            this.pnCampos.ResumeLayout(false);
            this.pnCampos.PerformLayout();
            this.ResumeLayout(false);

        }

        public System.Windows.Forms.Button btnFechar;
        public System.Windows.Forms.Button btnSalvar;
        public System.Windows.Forms.Panel pnBotoes;
        public System.Windows.Forms.TextBox txtNome;
        public System.Windows.Forms.Label label2;
        public System.Windows.Forms.Panel pnCampos;
        private System.Windows.Forms.TextBox idGarantia1;
        private System.Windows.Forms.Panel pnRodape;
        private DS_ControleDeEstoque dS_ControleDeEstoque;
        private System.Windows.Forms.BindingSource fornecedor2BindingSource;
        private ControleDeEstoque.DS_ControleDeEstoqueTableAdapters.fornecedor2TableAdapter fornecedor2TableAdapter;
        private ControleDeEstoque.DS_ControleDeEstoqueTableAdapters.TableAdapterManager tableAdapterManager;
        public System.Windows.Forms.Label lblContCar;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnModelo01;
        private System.Windows.Forms.Button btnModeloSalvo;
    }
}
