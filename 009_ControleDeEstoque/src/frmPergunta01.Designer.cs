namespace ControleDeEstoque
{
    partial class frmPergunta01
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPergunta01));
            this.lblManter = new System.Windows.Forms.Label();
            this.fornecedorBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dS_ControleDeEstoque = new ControleDeEstoque.DS_ControleDeEstoque();
            this.fornecedorTableAdapter = new ControleDeEstoque.DS_ControleDeEstoqueTableAdapters.fornecedorTableAdapter();
            this.tableAdapterManager = new ControleDeEstoque.DS_ControleDeEstoqueTableAdapters.TableAdapterManager();
            this.rbQuero = new System.Windows.Forms.RadioButton();
            this.rbNaoQuero = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.fornecedorBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_ControleDeEstoque)).BeginInit();
            this.SuspendLayout();
            // 
            // lblManter
            // 
            this.lblManter.AutoSize = true;
            this.lblManter.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.fornecedorBindingSource, "for_fone", true));
            this.lblManter.ForeColor = System.Drawing.SystemColors.Control;
            this.lblManter.Location = new System.Drawing.Point(431, 70);
            this.lblManter.Name = "lblManter";
            this.lblManter.Size = new System.Drawing.Size(35, 13);
            this.lblManter.TabIndex = 4;
            this.lblManter.Text = "label5";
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
            // rbQuero
            // 
            this.rbQuero.AutoSize = true;
            this.rbQuero.Checked = true;
            this.rbQuero.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbQuero.Location = new System.Drawing.Point(106, 12);
            this.rbQuero.Name = "rbQuero";
            this.rbQuero.Size = new System.Drawing.Size(266, 24);
            this.rbQuero.TabIndex = 5;
            this.rbQuero.TabStop = true;
            this.rbQuero.Text = "Sim, quero que faça a pergunta ...";
            this.rbQuero.UseVisualStyleBackColor = true;
            this.rbQuero.CheckedChanged += new System.EventHandler(this.rbQuero_CheckedChanged);
            // 
            // rbNaoQuero
            // 
            this.rbNaoQuero.AutoSize = true;
            this.rbNaoQuero.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbNaoQuero.Location = new System.Drawing.Point(106, 59);
            this.rbNaoQuero.Name = "rbNaoQuero";
            this.rbNaoQuero.Size = new System.Drawing.Size(264, 24);
            this.rbNaoQuero.TabIndex = 6;
            this.rbNaoQuero.Text = "Não quero que faça a pergunta ...";
            this.rbNaoQuero.UseVisualStyleBackColor = true;
            this.rbNaoQuero.CheckedChanged += new System.EventHandler(this.rbNaoQuero_CheckedChanged);
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(20, 101);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(438, 59);
            this.label1.TabIndex = 7;
            this.label1.Text = "ATENÇÃO:\r\nEssa opção é recomendada ficar marcada, caso fique desmarcada o sistema NÃO avisará que precisa fazer o backup, sendo assim NÃO será feito o backup.";
            // 
            // frmPergunta01
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(478, 164);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.rbNaoQuero);
            this.Controls.Add(this.rbQuero);
            this.Controls.Add(this.lblManter);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPergunta01";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = ":: Definir, se quer que apareça a pergunta de backup ao fechar o sistema ::";
            this.Load += new System.EventHandler(this.frmPergunta01_Load);
            ((System.ComponentModel.ISupportInitialize)(this.fornecedorBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_ControleDeEstoque)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblManter;
        private DS_ControleDeEstoque dS_ControleDeEstoque;
        private System.Windows.Forms.BindingSource fornecedorBindingSource;
        private ControleDeEstoque.DS_ControleDeEstoqueTableAdapters.fornecedorTableAdapter fornecedorTableAdapter;
        private ControleDeEstoque.DS_ControleDeEstoqueTableAdapters.TableAdapterManager tableAdapterManager;
        private System.Windows.Forms.RadioButton rbQuero;
        private System.Windows.Forms.RadioButton rbNaoQuero;
        private System.Windows.Forms.Label label1;
    }
}
