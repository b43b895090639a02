namespace ControleDeEstoque
{
    partial class frmEditDescricaoGarantia2
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEditDescricaoGarantia2));
            this.pnBotoes = new System.Windows.Forms.Panel();
            this.btnFechar = new System.Windows.Forms.Button();
            this.btnSalvar = new System.Windows.Forms.Button();
            this.idGarantia1 = new System.Windows.Forms.TextBox();
            this.tblConfGeralBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dS_ControleDeEstoque = new ControleDeEstoque.DS_ControleDeEstoque();
            this.pnCampos = new System.Windows.Forms.Panel();
            this.btnExemplo = new System.Windows.Forms.Button();
            this.txtNome = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tblConfGeralTableAdapter = new ControleDeEstoque.DS_ControleDeEstoqueTableAdapters.tblConfGeralTableAdapter();
            this.tableAdapterManager = new ControleDeEstoque.DS_ControleDeEstoqueTableAdapters.TableAdapterManager();
            this.relatorioOSGeralBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.relatorioOSGeralTableAdapter = new ControleDeEstoque.DS_ControleDeEstoqueTableAdapters.RelatorioOSGeralTableAdapter();
            this.pnRodape = new System.Windows.Forms.Panel();
            this.pnBotoes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tblConfGeralBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_ControleDeEstoque)).BeginInit();
            this.pnCampos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.relatorioOSGeralBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // pnBotoes
            // 
            this.pnBotoes.BackColor = System.Drawing.Color.Transparent;
            this.pnBotoes.Controls.Add(this.btnFechar);
            this.pnBotoes.Controls.Add(this.btnSalvar);
            this.pnBotoes.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnBotoes.ForeColor = System.Drawing.Color.Black;
            this.pnBotoes.Location = new System.Drawing.Point(0, 242);
            this.pnBotoes.Name = "pnBotoes";
            this.pnBotoes.Size = new System.Drawing.Size(617, 74);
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
            this.btnFechar.Location = new System.Drawing.Point(545, 0);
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
            this.btnSalvar.FlatAppearance.BorderSize = 0;
            this.btnSalvar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(150)))), ((int)(((byte)(136)))));
            this.btnSalvar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSalvar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSalvar.ForeColor = System.Drawing.Color.White;
            this.btnSalvar.Image = global::ControleDeEstoque.Properties.Resources.save48;
            this.btnSalvar.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnSalvar.Location = new System.Drawing.Point(471, 0);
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
            this.idGarantia1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblConfGeralBindingSource, "Id", true));
            this.idGarantia1.ForeColor = System.Drawing.Color.White;
            this.idGarantia1.Location = new System.Drawing.Point(303, 62);
            this.idGarantia1.Name = "idGarantia1";
            this.idGarantia1.ReadOnly = true;
            this.idGarantia1.Size = new System.Drawing.Size(100, 13);
            this.idGarantia1.TabIndex = 7;
            // 
            // tblConfGeralBindingSource
            // 
            this.tblConfGeralBindingSource.DataMember = "tblConfGeral";
            this.tblConfGeralBindingSource.DataSource = this.dS_ControleDeEstoque;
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
            this.pnCampos.Controls.Add(this.btnExemplo);
            this.pnCampos.Controls.Add(this.idGarantia1);
            this.pnCampos.Controls.Add(this.txtNome);
            this.pnCampos.Controls.Add(this.label2);
            this.pnCampos.Location = new System.Drawing.Point(6, 14);
            this.pnCampos.Name = "pnCampos";
            this.pnCampos.Size = new System.Drawing.Size(605, 222);
            this.pnCampos.TabIndex = 0;
            // 
            // btnExemplo
            // 
            this.btnExemplo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(60)))));
            this.btnExemplo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnExemplo.FlatAppearance.BorderSize = 0;
            this.btnExemplo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(150)))), ((int)(((byte)(136)))));
            this.btnExemplo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExemplo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExemplo.ForeColor = System.Drawing.Color.White;
            this.btnExemplo.Location = new System.Drawing.Point(7, 49);
            this.btnExemplo.Name = "btnExemplo";
            this.btnExemplo.Size = new System.Drawing.Size(88, 33);
            this.btnExemplo.TabIndex = 3;
            this.btnExemplo.Text = "Exemplo";
            this.btnExemplo.UseVisualStyleBackColor = false;
            this.btnExemplo.Click += new System.EventHandler(this.btnExemplo_Click);
            // 
            // txtNome
            // 
            this.txtNome.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtNome.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblConfGeralBindingSource, "conf_whatsapp", true));
            this.txtNome.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNome.Location = new System.Drawing.Point(7, 88);
            this.txtNome.MaxLength = 250;
            this.txtNome.Multiline = true;
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(590, 128);
            this.txtNome.TabIndex = 2;
            this.txtNome.Text = "\r\n";
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Maroon;
            this.label2.Location = new System.Drawing.Point(6, 5);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(591, 38);
            this.label2.TabIndex = 0;
            this.label2.Text = "Quantidade M\u00e1xima de caracteres: 250 nesse bloco.";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tblConfGeralTableAdapter
            // 
            this.tblConfGeralTableAdapter.ClearBeforeFill = true;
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
            this.tableAdapterManager.tblConfGeralTableAdapter = this.tblConfGeralTableAdapter;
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
            // relatorioOSGeralBindingSource
            // 
            this.relatorioOSGeralBindingSource.DataMember = "RelatorioOSGeral";
            this.relatorioOSGeralBindingSource.DataSource = this.dS_ControleDeEstoque;
            // 
            // relatorioOSGeralTableAdapter
            // 
            this.relatorioOSGeralTableAdapter.ClearBeforeFill = true;
            // 
            // pnRodape
            // 
            this.pnRodape.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(60)))));
            this.pnRodape.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnRodape.Location = new System.Drawing.Point(0, 0);
            this.pnRodape.Name = "pnRodape";
            this.pnRodape.Size = new System.Drawing.Size(617, 10);
            this.pnRodape.TabIndex = 14;
            // 
            // frmEditDescricaoGarantia2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(219)))), ((int)(((byte)(233)))));
            this.ClientSize = new System.Drawing.Size(617, 316);
            this.ControlBox = false;
            this.Controls.Add(this.pnRodape);
            this.Controls.Add(this.pnCampos);
            this.Controls.Add(this.pnBotoes);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEditDescricaoGarantia2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = ":: Descrição Termo de Garantia (Continuação) ::";
            this.Load += new System.EventHandler(this.frmMarcaEqui_Load);
            this.pnBotoes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tblConfGeralBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_ControleDeEstoque)).EndInit();
            this.pnCampos.ResumeLayout(false);
            this.pnCampos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.relatorioOSGeralBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.Button btnFechar;
        public System.Windows.Forms.Button btnSalvar;
        public System.Windows.Forms.Panel pnBotoes;
        public System.Windows.Forms.TextBox txtNome;
        public System.Windows.Forms.Label label2;
        public System.Windows.Forms.Panel pnCampos;
        private DS_ControleDeEstoque dS_ControleDeEstoque;
        private System.Windows.Forms.BindingSource tblConfGeralBindingSource;
        private DS_ControleDeEstoqueTableAdapters.tblConfGeralTableAdapter tblConfGeralTableAdapter;
        private DS_ControleDeEstoqueTableAdapters.TableAdapterManager tableAdapterManager;
        private System.Windows.Forms.BindingSource relatorioOSGeralBindingSource;
        private DS_ControleDeEstoqueTableAdapters.RelatorioOSGeralTableAdapter relatorioOSGeralTableAdapter;
        private System.Windows.Forms.TextBox idGarantia1;
        private System.Windows.Forms.Button btnExemplo;
        private System.Windows.Forms.Panel pnRodape;
    }
}
