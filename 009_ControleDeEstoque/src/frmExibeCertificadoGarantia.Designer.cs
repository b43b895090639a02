namespace ControleDeEstoque
{
    partial class frmExibeCertificadoGarantia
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
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource2 = new Microsoft.Reporting.WinForms.ReportDataSource();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmExibeCertificadoGarantia));
            this.tblEmpresaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.DS_ControleDeEstoque = new ControleDeEstoque.DS_ControleDeEstoque();
            this.reportViewerFolhaA4 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.btnAtualizar = new System.Windows.Forms.Button();
            this.txtNomeProduto = new System.Windows.Forms.TextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnLocalizarProduto = new System.Windows.Forms.Button();
            this.btnCategoria = new System.Windows.Forms.Button();
            this.btnEditarConteudo = new System.Windows.Forms.Button();
            this.txtEndereco = new System.Windows.Forms.TextBox();
            this.txtCelular = new System.Windows.Forms.TextBox();
            this.btnEditarRotulos = new System.Windows.Forms.Button();
            this.txtCodigoProduto = new System.Windows.Forms.TextBox();
            this.cbxCategoria = new System.Windows.Forms.ComboBox();
            this.txtMarca = new System.Windows.Forms.TextBox();
            this.txtCodigoVenda = new System.Windows.Forms.TextBox();
            this.txtData = new System.Windows.Forms.TextBox();
            this.txtCliente = new System.Windows.Forms.TextBox();
            this.RotVendaNum = new System.Windows.Forms.Label();
            this.RotData = new System.Windows.Forms.Label();
            this.rotCodigoProduto = new System.Windows.Forms.Label();
            this.rotProduto = new System.Windows.Forms.Label();
            this.rotCategoria = new System.Windows.Forms.Label();
            this.rotMarca = new System.Windows.Forms.Label();
            this.rotCliente = new System.Windows.Forms.Label();
            this.rotEndereco = new System.Windows.Forms.Label();
            this.rotCelular = new System.Windows.Forms.Label();
            this.tblEmpresaTableAdapter = new ControleDeEstoque.DS_ControleDeEstoqueTableAdapters.tblEmpresaTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.tblEmpresaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_ControleDeEstoque)).BeginInit();
            this.SuspendLayout();
            // 
            // tblEmpresaBindingSource
            // 
            this.tblEmpresaBindingSource.DataMember = "tblEmpresa";
            this.tblEmpresaBindingSource.DataSource = this.DS_ControleDeEstoque;
            // 
            // DS_ControleDeEstoque
            // 
            this.DS_ControleDeEstoque.DataSetName = "DS_ControleDeEstoque";
            this.DS_ControleDeEstoque.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // reportViewerFolhaA4
            // 
            this.reportViewerFolhaA4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            reportDataSource1.Name = "DataSet1";
            reportDataSource1.Value = this.tblEmpresaBindingSource;
            reportDataSource2.Name = "DataSet2";
            this.reportViewerFolhaA4.LocalReport.DataSources.Add(reportDataSource1);
            this.reportViewerFolhaA4.LocalReport.DataSources.Add(reportDataSource2);
            this.reportViewerFolhaA4.LocalReport.ReportEmbeddedResource = "ControleDeEstoque.Contratos.CertificadoGarantia.rdlc";
            this.reportViewerFolhaA4.Location = new System.Drawing.Point(18, 255);
            this.reportViewerFolhaA4.Name = "reportViewerFolhaA4";
            this.reportViewerFolhaA4.Size = new System.Drawing.Size(949, 450);
            this.reportViewerFolhaA4.TabIndex = 10;
            // 
            // btnAtualizar
            // 
            this.btnAtualizar.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnAtualizar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(60)))));
            this.btnAtualizar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAtualizar.FlatAppearance.BorderSize = 0;
            this.btnAtualizar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(150)))), ((int)(((byte)(136)))));
            this.btnAtualizar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAtualizar.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAtualizar.ForeColor = System.Drawing.Color.White;
            this.btnAtualizar.Location = new System.Drawing.Point(221, 209);
            this.btnAtualizar.Margin = new System.Windows.Forms.Padding(1);
            this.btnAtualizar.Name = "btnAtualizar";
            this.btnAtualizar.Size = new System.Drawing.Size(170, 42);
            this.btnAtualizar.TabIndex = 7;
            this.btnAtualizar.Text = "Gerar Certificado";
            this.toolTip1.SetToolTip(this.btnAtualizar, "Após fazer a edição nos campos desejados, clique aqui para gerar ou atualizar o certificado.");
            this.btnAtualizar.UseVisualStyleBackColor = false;
            this.btnAtualizar.Click += new System.EventHandler(this.btnAtualizar_Click);
            // 
            // txtNomeProduto
            // 
            this.txtNomeProduto.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtNomeProduto.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtNomeProduto.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNomeProduto.Location = new System.Drawing.Point(161, 97);
            this.txtNomeProduto.Name = "txtNomeProduto";
            this.txtNomeProduto.Size = new System.Drawing.Size(291, 25);
            this.txtNomeProduto.TabIndex = 3;
            this.toolTip1.SetToolTip(this.txtNomeProduto, "Nome do Contratado(a) para o Serviço");
            // 
            // btnLocalizarProduto
            // 
            this.btnLocalizarProduto.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnLocalizarProduto.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(60)))));
            this.btnLocalizarProduto.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLocalizarProduto.FlatAppearance.BorderSize = 0;
            this.btnLocalizarProduto.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(150)))), ((int)(((byte)(136)))));
            this.btnLocalizarProduto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLocalizarProduto.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.btnLocalizarProduto.ForeColor = System.Drawing.Color.White;
            this.btnLocalizarProduto.Location = new System.Drawing.Point(18, 209);
            this.btnLocalizarProduto.Name = "btnLocalizarProduto";
            this.btnLocalizarProduto.Size = new System.Drawing.Size(170, 42);
            this.btnLocalizarProduto.TabIndex = 44;
            this.btnLocalizarProduto.Text = "Buscar Produto";
            this.toolTip1.SetToolTip(this.btnLocalizarProduto, "Localizar produto que foi vendido");
            this.btnLocalizarProduto.UseVisualStyleBackColor = false;
            this.btnLocalizarProduto.Click += new System.EventHandler(this.btnLocalizarProduto_Click);
            // 
            // btnCategoria
            // 
            this.btnCategoria.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnCategoria.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(60)))));
            this.btnCategoria.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCategoria.FlatAppearance.BorderSize = 0;
            this.btnCategoria.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(150)))), ((int)(((byte)(136)))));
            this.btnCategoria.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCategoria.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCategoria.ForeColor = System.Drawing.Color.White;
            this.btnCategoria.Location = new System.Drawing.Point(680, 95);
            this.btnCategoria.Name = "btnCategoria";
            this.btnCategoria.Size = new System.Drawing.Size(30, 28);
            this.btnCategoria.TabIndex = 53;
            this.btnCategoria.Text = "...";
            this.toolTip1.SetToolTip(this.btnCategoria, "Cadastre uma Categoria por aqui!");
            this.btnCategoria.UseVisualStyleBackColor = false;
            this.btnCategoria.Click += new System.EventHandler(this.btnCategoria_Click);
            // 
            // btnEditarConteudo
            // 
            this.btnEditarConteudo.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnEditarConteudo.BackColor = System.Drawing.SystemColors.Control;
            this.btnEditarConteudo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEditarConteudo.FlatAppearance.BorderSize = 0;
            this.btnEditarConteudo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(150)))), ((int)(((byte)(136)))));
            this.btnEditarConteudo.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnEditarConteudo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.btnEditarConteudo.ForeColor = System.Drawing.Color.Black;
            this.btnEditarConteudo.Location = new System.Drawing.Point(797, 20);
            this.btnEditarConteudo.Name = "btnEditarConteudo";
            this.btnEditarConteudo.Size = new System.Drawing.Size(170, 42);
            this.btnEditarConteudo.TabIndex = 74;
            this.btnEditarConteudo.Text = "Editar Conteúdo";
            this.toolTip1.SetToolTip(this.btnEditarConteudo, "Editar Conteúdo do Cerificado");
            this.btnEditarConteudo.UseVisualStyleBackColor = false;
            this.btnEditarConteudo.Click += new System.EventHandler(this.btnEditarConteudo_Click);
            // 
            // txtEndereco
            // 
            this.txtEndereco.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtEndereco.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtEndereco.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEndereco.Location = new System.Drawing.Point(285, 158);
            this.txtEndereco.Name = "txtEndereco";
            this.txtEndereco.Size = new System.Drawing.Size(491, 25);
            this.txtEndereco.TabIndex = 77;
            this.toolTip1.SetToolTip(this.txtEndereco, "Nome do Contratado(a) para o Serviço");
            // 
            // txtCelular
            // 
            this.txtCelular.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtCelular.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtCelular.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCelular.Location = new System.Drawing.Point(782, 158);
            this.txtCelular.Name = "txtCelular";
            this.txtCelular.Size = new System.Drawing.Size(185, 25);
            this.txtCelular.TabIndex = 81;
            this.txtCelular.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.txtCelular, "Nome do Contratado(a) para o Serviço");
            // 
            // btnEditarRotulos
            // 
            this.btnEditarRotulos.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnEditarRotulos.BackColor = System.Drawing.SystemColors.Control;
            this.btnEditarRotulos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEditarRotulos.FlatAppearance.BorderSize = 0;
            this.btnEditarRotulos.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(150)))), ((int)(((byte)(136)))));
            this.btnEditarRotulos.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnEditarRotulos.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.btnEditarRotulos.ForeColor = System.Drawing.Color.Black;
            this.btnEditarRotulos.Location = new System.Drawing.Point(621, 20);
            this.btnEditarRotulos.Name = "btnEditarRotulos";
            this.btnEditarRotulos.Size = new System.Drawing.Size(170, 42);
            this.btnEditarRotulos.TabIndex = 83;
            this.btnEditarRotulos.Text = "Editar Rótulos";
            this.toolTip1.SetToolTip(this.btnEditarRotulos, "Editar Conteúdo do Cerificado");
            this.btnEditarRotulos.UseVisualStyleBackColor = false;
            this.btnEditarRotulos.Click += new System.EventHandler(this.btnEditarRotulos_Click);
            // 
            // txtCodigoProduto
            // 
            this.txtCodigoProduto.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtCodigoProduto.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtCodigoProduto.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCodigoProduto.Location = new System.Drawing.Point(18, 97);
            this.txtCodigoProduto.Name = "txtCodigoProduto";
            this.txtCodigoProduto.Size = new System.Drawing.Size(137, 25);
            this.txtCodigoProduto.TabIndex = 47;
            this.txtCodigoProduto.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCodigoProduto.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCodigoProduto_KeyPress);
            // 
            // cbxCategoria
            // 
            this.cbxCategoria.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cbxCategoria.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.cbxCategoria.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxCategoria.FormattingEnabled = true;
            this.cbxCategoria.Location = new System.Drawing.Point(463, 95);
            this.cbxCategoria.Name = "cbxCategoria";
            this.cbxCategoria.Size = new System.Drawing.Size(215, 28);
            this.cbxCategoria.TabIndex = 52;
            // 
            // txtMarca
            // 
            this.txtMarca.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtMarca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtMarca.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMarca.Location = new System.Drawing.Point(716, 97);
            this.txtMarca.Name = "txtMarca";
            this.txtMarca.Size = new System.Drawing.Size(251, 25);
            this.txtMarca.TabIndex = 56;
            this.txtMarca.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtCodigoVenda
            // 
            this.txtCodigoVenda.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtCodigoVenda.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtCodigoVenda.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCodigoVenda.Location = new System.Drawing.Point(18, 37);
            this.txtCodigoVenda.Name = "txtCodigoVenda";
            this.txtCodigoVenda.Size = new System.Drawing.Size(162, 25);
            this.txtCodigoVenda.TabIndex = 72;
            this.txtCodigoVenda.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCodigoVenda.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCodigoVenda_KeyPress);
            // 
            // txtData
            // 
            this.txtData.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtData.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtData.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtData.Location = new System.Drawing.Point(195, 37);
            this.txtData.Name = "txtData";
            this.txtData.Size = new System.Drawing.Size(257, 25);
            this.txtData.TabIndex = 75;
            this.txtData.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtCliente
            // 
            this.txtCliente.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtCliente.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtCliente.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCliente.Location = new System.Drawing.Point(18, 158);
            this.txtCliente.Name = "txtCliente";
            this.txtCliente.Size = new System.Drawing.Size(261, 25);
            this.txtCliente.TabIndex = 78;
            this.txtCliente.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // RotVendaNum
            // 
            this.RotVendaNum.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.RotVendaNum.AutoSize = true;
            this.RotVendaNum.Font = new System.Drawing.Font("Arial Narrow", 12F);
            this.RotVendaNum.Location = new System.Drawing.Point(18, 15);
            this.RotVendaNum.Name = "RotVendaNum";
            this.RotVendaNum.Size = new System.Drawing.Size(76, 20);
            this.RotVendaNum.TabIndex = 84;
            this.RotVendaNum.Text = "VENDA Nº:";
            // 
            // RotData
            // 
            this.RotData.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.RotData.AutoSize = true;
            this.RotData.Font = new System.Drawing.Font("Arial Narrow", 12F);
            this.RotData.Location = new System.Drawing.Point(195, 15);
            this.RotData.Name = "RotData";
            this.RotData.Size = new System.Drawing.Size(47, 20);
            this.RotData.TabIndex = 85;
            this.RotData.Text = "DATA:";
            // 
            // rotCodigoProduto
            // 
            this.rotCodigoProduto.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.rotCodigoProduto.AutoSize = true;
            this.rotCodigoProduto.Font = new System.Drawing.Font("Arial Narrow", 12F);
            this.rotCodigoProduto.Location = new System.Drawing.Point(18, 74);
            this.rotCodigoProduto.Name = "rotCodigoProduto";
            this.rotCodigoProduto.Size = new System.Drawing.Size(64, 20);
            this.rotCodigoProduto.TabIndex = 86;
            this.rotCodigoProduto.Text = "CÓDIGO:";
            // 
            // rotProduto
            // 
            this.rotProduto.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.rotProduto.AutoSize = true;
            this.rotProduto.Font = new System.Drawing.Font("Arial Narrow", 12F);
            this.rotProduto.Location = new System.Drawing.Point(161, 74);
            this.rotProduto.Name = "rotProduto";
            this.rotProduto.Size = new System.Drawing.Size(80, 20);
            this.rotProduto.TabIndex = 87;
            this.rotProduto.Text = "PRODUTO: ";
            // 
            // rotCategoria
            // 
            this.rotCategoria.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.rotCategoria.AutoSize = true;
            this.rotCategoria.Font = new System.Drawing.Font("Arial Narrow", 12F);
            this.rotCategoria.Location = new System.Drawing.Point(463, 74);
            this.rotCategoria.Name = "rotCategoria";
            this.rotCategoria.Size = new System.Drawing.Size(88, 20);
            this.rotCategoria.TabIndex = 88;
            this.rotCategoria.Text = "CATEGORIA:";
            // 
            // rotMarca
            // 
            this.rotMarca.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.rotMarca.AutoSize = true;
            this.rotMarca.Font = new System.Drawing.Font("Arial Narrow", 12F);
            this.rotMarca.Location = new System.Drawing.Point(716, 74);
            this.rotMarca.Name = "rotMarca";
            this.rotMarca.Size = new System.Drawing.Size(60, 20);
            this.rotMarca.TabIndex = 89;
            this.rotMarca.Text = "MARCA:";
            // 
            // rotCliente
            // 
            this.rotCliente.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.rotCliente.AutoSize = true;
            this.rotCliente.Font = new System.Drawing.Font("Arial Narrow", 12F);
            this.rotCliente.Location = new System.Drawing.Point(18, 135);
            this.rotCliente.Name = "rotCliente";
            this.rotCliente.Size = new System.Drawing.Size(66, 20);
            this.rotCliente.TabIndex = 90;
            this.rotCliente.Text = "CLIENTE:";
            // 
            // rotEndereco
            // 
            this.rotEndereco.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.rotEndereco.AutoSize = true;
            this.rotEndereco.Font = new System.Drawing.Font("Arial Narrow", 12F);
            this.rotEndereco.Location = new System.Drawing.Point(285, 135);
            this.rotEndereco.Name = "rotEndereco";
            this.rotEndereco.Size = new System.Drawing.Size(90, 20);
            this.rotEndereco.TabIndex = 91;
            this.rotEndereco.Text = "ENDEREÇO: ";
            // 
            // rotCelular
            // 
            this.rotCelular.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.rotCelular.AutoSize = true;
            this.rotCelular.Font = new System.Drawing.Font("Arial Narrow", 12F);
            this.rotCelular.Location = new System.Drawing.Point(782, 135);
            this.rotCelular.Name = "rotCelular";
            this.rotCelular.Size = new System.Drawing.Size(76, 20);
            this.rotCelular.TabIndex = 92;
            this.rotCelular.Text = "CELULAR: ";
            // 
            // tblEmpresaTableAdapter
            // 
            this.tblEmpresaTableAdapter.ClearBeforeFill = true;
            // 
            // frmExibeCertificadoGarantia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(219)))), ((int)(((byte)(233)))));
            this.ClientSize = new System.Drawing.Size(984, 717);
            this.Controls.Add(this.rotCelular);
            this.Controls.Add(this.rotEndereco);
            this.Controls.Add(this.rotCliente);
            this.Controls.Add(this.rotMarca);
            this.Controls.Add(this.rotCategoria);
            this.Controls.Add(this.rotProduto);
            this.Controls.Add(this.rotCodigoProduto);
            this.Controls.Add(this.RotData);
            this.Controls.Add(this.RotVendaNum);
            this.Controls.Add(this.btnEditarRotulos);
            this.Controls.Add(this.txtCelular);
            this.Controls.Add(this.txtCliente);
            this.Controls.Add(this.txtEndereco);
            this.Controls.Add(this.txtData);
            this.Controls.Add(this.btnEditarConteudo);
            this.Controls.Add(this.txtCodigoVenda);
            this.Controls.Add(this.txtMarca);
            this.Controls.Add(this.btnCategoria);
            this.Controls.Add(this.cbxCategoria);
            this.Controls.Add(this.txtCodigoProduto);
            this.Controls.Add(this.btnLocalizarProduto);
            this.Controls.Add(this.txtNomeProduto);
            this.Controls.Add(this.btnAtualizar);
            this.Controls.Add(this.reportViewerFolhaA4);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmExibeCertificadoGarantia";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = ":: Certificado de Garantia :: ";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmExibeCertificadoGarantia_FormClosing);
            this.Load += new System.EventHandler(this.frmRelatorioOS_FolhaA4_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tblEmpresaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_ControleDeEstoque)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Microsoft.Reporting.WinForms.ReportViewer reportViewerFolhaA4;
        private System.Windows.Forms.Button btnAtualizar;
        private System.Windows.Forms.TextBox txtNomeProduto;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.BindingSource tblEmpresaBindingSource;
        private DS_ControleDeEstoque DS_ControleDeEstoque;
        private ControleDeEstoque.DS_ControleDeEstoqueTableAdapters.tblEmpresaTableAdapter tblEmpresaTableAdapter;
        private System.Windows.Forms.Button btnLocalizarProduto;
        private System.Windows.Forms.TextBox txtCodigoProduto;
        private System.Windows.Forms.Button btnCategoria;
        private System.Windows.Forms.ComboBox cbxCategoria;
        private System.Windows.Forms.TextBox txtMarca;
        private System.Windows.Forms.TextBox txtCodigoVenda;
        private System.Windows.Forms.Button btnEditarConteudo;
        private System.Windows.Forms.TextBox txtData;
        private System.Windows.Forms.TextBox txtCliente;
        private System.Windows.Forms.TextBox txtEndereco;
        private System.Windows.Forms.TextBox txtCelular;
        private System.Windows.Forms.Button btnEditarRotulos;
        private System.Windows.Forms.Label RotVendaNum;
        private System.Windows.Forms.Label RotData;
        private System.Windows.Forms.Label rotCodigoProduto;
        private System.Windows.Forms.Label rotProduto;
        private System.Windows.Forms.Label rotCategoria;
        private System.Windows.Forms.Label rotMarca;
        private System.Windows.Forms.Label rotCliente;
        private System.Windows.Forms.Label rotEndereco;
        private System.Windows.Forms.Label rotCelular;
    }
}
