namespace ControleDeEstoque
{
    public partial class frmOS : System.Windows.Forms.Form
    {
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOS));
            this.lblNumeroOSAnotInt.ForeColor = System.Drawing.Color.Red;
            this.lblNumeroOSAnotInt.Location = new System.Drawing.Point(538, 18);
            this.lblNumeroOSAnotInt.Name = "lblNumeroOSAnotInt";
            this.lblNumeroOSAnotInt.Size = new System.Drawing.Size(240, 28);
            this.lblNumeroOSAnotInt.TabIndex = 354;
            this.lblNumeroOSAnotInt.Text = "<Aut.>";
            this.lblNumeroOSAnotInt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtAnotacoesInternas
            // 
            this.txtAnotacoesInternas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAnotacoesInternas.BackColor = System.Drawing.Color.White;
            this.txtAnotacoesInternas.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAnotacoesInternas.ForeColor = System.Drawing.Color.Black;
            this.txtAnotacoesInternas.Location = new System.Drawing.Point(7, 54);
            this.txtAnotacoesInternas.MaxLength = 20000;
            this.txtAnotacoesInternas.Multiline = true;
            this.txtAnotacoesInternas.Name = "txtAnotacoesInternas";
            this.txtAnotacoesInternas.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtAnotacoesInternas.Size = new System.Drawing.Size(791, 327);
            this.txtAnotacoesInternas.TabIndex = 353;
            this.txtAnotacoesInternas.Enter += new System.EventHandler(this.txtAnotacoesInternas_Enter);
            this.txtAnotacoesInternas.Leave += new System.EventHandler(this.txtAnotacoesInternas_Leave);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label13.Font = new System.Drawing.Font("Century Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.FromArgb(0, 64, 0);
            this.label13.Location = new System.Drawing.Point(12, 18);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(520, 28);
            this.label13.TabIndex = 352;
            this.label13.Text = "Anotações Internas - Ordem de Serviço Nº :";
            this.toolTip1.SetToolTip(this.label13, "Configurar Rótulos dos Campos");
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.Maroon;
            this.label12.ForeColor = System.Drawing.Color.Maroon;
            this.label12.Location = new System.Drawing.Point(600, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(146, 7);
            this.label12.TabIndex = 351;
            // 
            // gbx07
            // 
            this.gbx07.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.gbx07.Controls.Add(this.btnDesconto);
            this.gbx07.Controls.Add(this.btnAdiantamento);
            this.gbx07.Controls.Add(this.txtValorTotal);
            this.gbx07.Controls.Add(this.pictureBox4);
            this.gbx07.Controls.Add(this.label59);
            this.gbx07.Controls.Add(this.txtTotOS);
            this.gbx07.Controls.Add(this.label32);
            this.gbx07.Controls.Add(this.label17);
            this.gbx07.Controls.Add(this.txtValorRestante);
            this.gbx07.Controls.Add(this.label27);
            this.gbx07.Controls.Add(this.txtValEntrada);
            this.gbx07.Controls.Add(this.label22);
            this.gbx07.Controls.Add(this.label20);
            this.gbx07.Controls.Add(this.txtValorServ);
            this.gbx07.Controls.Add(this.txtValorPeca);
            this.gbx07.Controls.Add(this.label19);
            this.gbx07.Controls.Add(this.txtValorDesconto);
            this.gbx07.Controls.Add(this.label15);
            this.gbx07.Controls.Add(this.label16);
            this.gbx07.Cursor = System.Windows.Forms.Cursors.Default;
            this.gbx07.ForeColor = System.Drawing.Color.Black;
            this.gbx07.Location = new System.Drawing.Point(2, 0);
            this.gbx07.Name = "gbx07";
            this.gbx07.Size = new System.Drawing.Size(164, 397);
            this.gbx07.TabIndex = 124;
            this.gbx07.TabStop = false;
            // 
            // btnDesconto
            // 
            this.btnDesconto.BackColor = System.Drawing.Color.Transparent;
            this.btnDesconto.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDesconto.FlatAppearance.BorderSize = 0;
            this.btnDesconto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDesconto.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDesconto.ForeColor = System.Drawing.Color.White;
            this.btnDesconto.Image = ((System.Drawing.Image)(resources.GetObject("btnDesconto.Image")));
            this.btnDesconto.Location = new System.Drawing.Point(3, 186);
            this.btnDesconto.Name = "btnDesconto";
            this.btnDesconto.Size = new System.Drawing.Size(27, 27);
            this.btnDesconto.TabIndex = 215;
            this.toolTip1.SetToolTip(this.btnDesconto, "Clique para aplicar um desconto sobre o Subtotal ...\r\n");
            this.btnDesconto.UseVisualStyleBackColor = false;
            this.btnDesconto.Click += new System.EventHandler(this.btnDesconto_Click);
            // 
            // btnAdiantamento
            // 
            this.btnAdiantamento.BackColor = System.Drawing.Color.Transparent;
            this.btnAdiantamento.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAdiantamento.FlatAppearance.BorderSize = 0;
            this.btnAdiantamento.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdiantamento.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdiantamento.ForeColor = System.Drawing.Color.White;
            this.btnAdiantamento.Image = ((System.Drawing.Image)(resources.GetObject("btnAdiantamento.Image")));
            this.btnAdiantamento.Location = new System.Drawing.Point(3, 305);
            this.btnAdiantamento.Name = "btnAdiantamento";
            this.btnAdiantamento.Size = new System.Drawing.Size(27, 27);
            this.btnAdiantamento.TabIndex = 214;
            this.toolTip1.SetToolTip(this.btnAdiantamento, "Clique para inserir um valor de adiantamento...");
            this.btnAdiantamento.UseVisualStyleBackColor = false;
            this.btnAdiantamento.Click += new System.EventHandler(this.btnAdiantamento_Click);
            // 
            // txtValorTotal
            // 
            this.txtValorTotal.BackColor = System.Drawing.Color.Green;
            this.txtValorTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtValorTotal.Font = new System.Drawing.Font("Consolas", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValorTotal.ForeColor = System.Drawing.Color.White;
            this.txtValorTotal.Location = new System.Drawing.Point(9, 245);
            this.txtValorTotal.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.txtValorTotal.MaxLength = 12;
            this.txtValorTotal.Multiline = true;
            this.txtValorTotal.Name = "txtValorTotal";
            this.txtValorTotal.ReadOnly = true;
            this.txtValorTotal.Size = new System.Drawing.Size(146, 25);
            this.txtValorTotal.TabIndex = 134;
            this.txtValorTotal.TabStop = false;
            this.txtValorTotal.Text = "0,00";
            this.txtValorTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.txtValorTotal, "Soma = Subtotal - Desconto");
            this.txtValorTotal.Click += new System.EventHandler(this.txtValorTotal_Click);
            this.txtValorTotal.TextChanged += new System.EventHandler(this.txtValorTotal_TextChanged);
            // 
            // pictureBox4
            // 
            this.pictureBox4.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
            this.pictureBox4.Location = new System.Drawing.Point(138, 225);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(17, 17);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox4.TabIndex = 103;
            this.pictureBox4.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox4, "Como Fatuarar essa Ordem de Serviço?");
            this.pictureBox4.Click += new System.EventHandler(this.pictureBox4_Click);
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label59.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label59.Location = new System.Drawing.Point(34, 270);
            this.label59.Margin = new System.Windows.Forms.Padding(0);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(97, 12);
            this.label59.TabIndex = 213;
            this.label59.Text = "_______________________";
            this.label59.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtTotOS
            // 
            this.txtTotOS.BackColor = System.Drawing.Color.White;
            this.txtTotOS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTotOS.Font = new System.Drawing.Font("Consolas", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotOS.ForeColor = System.Drawing.Color.Black;
            this.txtTotOS.Location = new System.Drawing.Point(9, 131);
            this.txtTotOS.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.txtTotOS.MaxLength = 12;
            this.txtTotOS.Multiline = true;
            this.txtTotOS.Name = "txtTotOS";
            this.txtTotOS.ReadOnly = true;
            this.txtTotOS.Size = new System.Drawing.Size(146, 25);
            this.txtTotOS.TabIndex = 207;
            this.txtTotOS.TabStop = false;
            this.txtTotOS.Text = "0,00";
            this.txtTotOS.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.txtTotOS, "Soma = Serviço + Peça");
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label32.ForeColor = System.Drawing.Color.Black;
            this.label32.Location = new System.Drawing.Point(106, 112);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(53, 16);
            this.label32.TabIndex = 211;
            this.label32.Text = "( S + P )";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.ForeColor = System.Drawing.Color.Black;
            this.label17.Location = new System.Drawing.Point(9, 112);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(91, 16);
            this.label17.TabIndex = 208;
            this.label17.Text = "Subtotal R$";
            // 
            // txtValorRestante
            // 
            this.txtValorRestante.BackColor = System.Drawing.Color.Green;
            this.txtValorRestante.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtValorRestante.Font = new System.Drawing.Font("Consolas", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValorRestante.ForeColor = System.Drawing.Color.White;
            this.txtValorRestante.Location = new System.Drawing.Point(9, 361);
            this.txtValorRestante.MaxLength = 12;
            this.txtValorRestante.Multiline = true;
            this.txtValorRestante.Name = "txtValorRestante";
            this.txtValorRestante.ReadOnly = true;
            this.txtValorRestante.Size = new System.Drawing.Size(146, 25);
            this.txtValorRestante.TabIndex = 205;
            this.txtValorRestante.TabStop = false;
            this.txtValorRestante.Text = "0,00";
            this.txtValorRestante.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.txtValorRestante, "Soma = Valor Total - Adiantamento\r\n\r\nObs: Após o faturamento, esse valor permanec" + 
        "e aqui somente para conferência.");
            this.txtValorRestante.TextChanged += new System.EventHandler(this.txtValorRestante_TextChanged);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.ForeColor = System.Drawing.Color.Black;
            this.label27.Location = new System.Drawing.Point(9, 342);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(132, 16);
            this.label27.TabIndex = 206;
            this.label27.Text = "Restante a Pagar";
            // 
            // txtValEntrada
            // 
            this.txtValEntrada.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtValEntrada.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValEntrada.ForeColor = System.Drawing.Color.Black;
            this.txtValEntrada.Location = new System.Drawing.Point(32, 306);
            this.txtValEntrada.MaxLength = 12;
            this.txtValEntrada.Multiline = true;
            this.txtValEntrada.Name = "txtValEntrada";
            this.txtValEntrada.ReadOnly = true;
            this.txtValEntrada.Size = new System.Drawing.Size(123, 25);
            this.txtValEntrada.TabIndex = 1;
            this.txtValEntrada.Text = "0,00";
            this.txtValEntrada.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.txtValEntrada, "Obs: Após o faturamento, esse valor permanece aqui somente para conferência.");
            this.txtValEntrada.Click += new System.EventHandler(this.txtValEntrada_Click);
            this.txtValEntrada.TextChanged += new System.EventHandler(this.txtValEntrada_TextChanged);
            this.txtValEntrada.Enter += new System.EventHandler(this.txtValEntrada_Enter);
            this.txtValEntrada.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtValEntrada_KeyPress);
            this.txtValEntrada.Leave += new System.EventHandler(this.txtValEntrada_Leave);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.ForeColor = System.Drawing.Color.Black;
            this.label22.Location = new System.Drawing.Point(9, 288);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(136, 16);
            this.label22.TabIndex = 204;
            this.label22.Text = "Valor Adiantamento";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.ForeColor = System.Drawing.Color.Black;
            this.label20.Location = new System.Drawing.Point(9, 226);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(108, 16);
            this.label20.TabIndex = 202;
            this.label20.Text = "Valor Total R$";
            // 
            // txtValorServ
            // 
            this.txtValorServ.BackColor = System.Drawing.Color.White;
            this.txtValorServ.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValorServ.ForeColor = System.Drawing.Color.Black;
            this.txtValorServ.Location = new System.Drawing.Point(9, 35);
            this.txtValorServ.MaxLength = 12;
            this.txtValorServ.Multiline = true;
            this.txtValorServ.Name = "txtValorServ";
            this.txtValorServ.ReadOnly = true;
            this.txtValorServ.Size = new System.Drawing.Size(146, 24);
            this.txtValorServ.TabIndex = 2;
            this.txtValorServ.TabStop = false;
            this.txtValorServ.Text = "0,00";
            this.txtValorServ.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtValorServ.Click += new System.EventHandler(this.txtValorServ_Click);
            this.txtValorServ.TextChanged += new System.EventHandler(this.txtValorServ_TextChanged_1);
            this.txtValorServ.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtValorServ_KeyPress);
            // 
            // txtValorPeca
            // 
            this.txtValorPeca.BackColor = System.Drawing.Color.White;
            this.txtValorPeca.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValorPeca.ForeColor = System.Drawing.Color.Black;
            this.txtValorPeca.Location = new System.Drawing.Point(9, 83);
            this.txtValorPeca.MaxLength = 12;
            this.txtValorPeca.Multiline = true;
            this.txtValorPeca.Name = "txtValorPeca";
            this.txtValorPeca.ReadOnly = true;
            this.txtValorPeca.Size = new System.Drawing.Size(146, 24);
            this.txtValorPeca.TabIndex = 3;
            this.txtValorPeca.TabStop = false;
            this.txtValorPeca.Text = "0,00";
            this.txtValorPeca.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtValorPeca.Click += new System.EventHandler(this.txtValorPeca_Click);
            this.txtValorPeca.TextChanged += new System.EventHandler(this.txtValorPeca_TextChanged);
            this.txtValorPeca.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtValorPeca_KeyPress);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.ForeColor = System.Drawing.Color.Black;
            this.label19.Location = new System.Drawing.Point(9, 168);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(91, 16);
            this.label19.TabIndex = 201;
            this.label19.Text = "Desconto R$";
            // 
            // txtValorDesconto
            // 
            this.txtValorDesconto.BackColor = System.Drawing.Color.LightGray;
            this.txtValorDesconto.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValorDesconto.ForeColor = System.Drawing.Color.Black;
            this.txtValorDesconto.Location = new System.Drawing.Point(32, 187);
            this.txtValorDesconto.MaxLength = 12;
            this.txtValorDesconto.Multiline = true;
            this.txtValorDesconto.Name = "txtValorDesconto";
            this.txtValorDesconto.ReadOnly = true;
            this.txtValorDesconto.Size = new System.Drawing.Size(123, 24);
            this.txtValorDesconto.TabIndex = 0;
            this.txtValorDesconto.Text = "0,00";
            this.txtValorDesconto.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtValorDesconto.Click += new System.EventHandler(this.txtValorDesconto_Click);
            this.txtValorDesconto.TextChanged += new System.EventHandler(this.txtValorDesconto_TextChanged);
            this.txtValorDesconto.Enter += new System.EventHandler(this.txtValorDesconto_Enter);
            this.txtValorDesconto.Leave += new System.EventHandler(this.txtValorDesconto_Leave);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.Black;
            this.label15.Location = new System.Drawing.Point(9, 16);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(116, 16);
            this.label15.TabIndex = 149;
            this.label15.Text = "Total Serviço R$";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.ForeColor = System.Drawing.Color.Black;
            this.label16.Location = new System.Drawing.Point(9, 64);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(99, 16);
            this.label16.TabIndex = 200;
            this.label16.Text = "Total Peça R$";
            // 
            // gbx08
            // 
            this.gbx08.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.gbx08.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.gbx08.Controls.Add(this.label10);
            this.gbx08.Controls.Add( this.btnCapturarImagens);
            this.gbx08.Controls.Add(this.btnCheckList);
            this.gbx08.Controls.Add(this.btnSalvar2);
            this.gbx08.Controls.Add(this.Ajuda8);
            this.gbx08.Controls.Add(this.Ajuda4);
            this.gbx08.Controls.Add(this.rbFormatoCupom58);
            this.gbx08.Controls.Add(this.btnImprimir);
            this.gbx08.Controls.Add(this.rbFormatoCupom);
            this.gbx08.Controls.Add(this.rbFormatoA4);
            this.gbx08.Controls.Add(this.btnBuscaStatus);
            this.gbx08.Controls.Add(this.picStatus);
            this.gbx08.Controls.Add(this.lblStatus);
            this.gbx08.Controls.Add(this.cbStatusOS);
            this.gbx08.ForeColor = System.Drawing.Color.Black;
            this.gbx08.Location = new System.Drawing.Point(0, 421);
            this.gbx08.Name = "gbx08";
            this.gbx08.Size = new System.Drawing.Size(995, 74);
            this.gbx08.TabIndex = 0;
            this.gbx08.TabStop = false;
            this.toolTip1.SetToolTip(this.gbx08, "Caso o funcionário não estejá na lista, poderá ser cadastrado por aqui também .." +
        ".");
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label10.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.label10.Location = new System.Drawing.Point(735, 56);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(52, 15);
            this.label10.TabIndex = 104;
            this.label10.Text = "Imagens";
            this.toolTip1.SetToolTip(this.label10, "Façauma busca rápida de uma ordem de serviço,");
            // 
            // btnCapturarImagens
            // 
            this.btnCapturarImagens.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCapturarImagens.FlatAppearance.BorderSize = 0;
            this.btnCapturarImagens.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCapturarImagens.Image = ((System.Drawing.Image)(resources.GetObject("btnCapturarImagens.Image")));
            this.btnCapturarImagens.Location = new System.Drawing.Point(736, 14);
            this.btnCapturarImagens.Name = "btnCapturarImagens";
            this.btnCapturarImagens.Size = new System.Drawing.Size(51, 37);
            this.btnCapturarImagens.TabIndex = 103;
            this.btnCapturarImagens.TabStop = false;
            this.toolTip1.SetToolTip(this.btnCapturarImagens, "Capturar Imagens,");
            this.btnCapturarImagens.UseVisualStyleBackColor = true;
            this.btnCapturarImagens.Click += new System.EventHandler(this.btnCapturarImagens_Click);
            // 
            // btnCheckList
            // 
            this.btnCheckList.BackColor = System.Drawing.Color.FromArgb(40, 40, 60);
            this.btnCheckList.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCheckList.FlatAppearance.BorderSize = 0;
            this.btnCheckList.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 150, 136);
            this.btnCheckList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCheckList.Font = new System.Drawing.Font("Consolas", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCheckList.ForeColor = System.Drawing.Color.White;
            this.btnCheckList.Image = global::ControleDeEstoque.Properties.Resources.check_24_;
            this.btnCheckList.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCheckList.Location = new System.Drawing.Point(834, 22);
            this.btnCheckList.Margin = new System.Windows.Forms.Padding(0);
            this.btnCheckList.Name = "btnCheckList";
            this.btnCheckList.Size = new System.Drawing.Size(134, 34);
            this.btnCheckList.TabIndex = 12;
            this.btnCheckList.TabStop = false;
            this.btnCheckList.Text = "Check List";
            this.btnCheckList.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCheckList.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.btnCheckList, "Gravar um check list para essa ordem de serviço.");
            this.btnCheckList.UseVisualStyleBackColor = false;
            this.btnCheckList.Click += new System.EventHandler(this.btnCheckList_Click);
            // 
            // btnSalvar2
            // 
            this.btnSalvar2.BackColor = System.Drawing.Color.FromArgb(40, 40, 60);
            this.btnSalvar2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnSalvar2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSalvar2.FlatAppearance.BorderSize = 0;
            this.btnSalvar2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 150, 136);
            this.btnSalvar2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSalvar2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSalvar2.ForeColor = System.Drawing.Color.White;
            this.btnSalvar2.Image = global::ControleDeEstoque.Properties.Resources.save32;
            this.btnSalvar2.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnSalvar2.Location = new System.Drawing.Point(351, 14);
            this.btnSalvar2.Name = "btnSalvar2";
            this.btnSalvar2.Size = new System.Drawing.Size(86, 55);
            this.btnSalvar2.TabIndex = 101;
            this.btnSalvar2.TabStop = false;
            this.btnSalvar2.Text = "  Salvar (F4)";
            this.btnSalvar2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnSalvar2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolTip1.SetToolTip(this.btnSalvar2, "Salvar Ordem de Serviço.\r\n\r\nObs.: Sempre que fizer uma alteração, não se esqueça de" +
        " salvar ....");
            this.btnSalvar2.UseVisualStyleBackColor = false;
            this.btnSalvar2.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // Ajuda8
            // 
            this.Ajuda8.BackColor = System.Drawing.Color.Transparent;
            this.Ajuda8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Ajuda8.Image = ((System.Drawing.Image)(resources.GetObject("Ajuda8.Image")));
            this.Ajuda8.Location = new System.Drawing.Point(306, 16);
            this.Ajuda8.Name = "Ajuda8";
            this.Ajuda8.Size = new System.Drawing.Size(17, 17);
            this.Ajuda8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Ajuda8.TabIndex = 100;
            this.Ajuda8.TabStop = false;
            this.Ajuda8.Click += new System.EventHandler(this.Ajuda8_Click);
            // 
            // Ajuda4
            // 
            this.Ajuda4.BackColor = System.Drawing.Color.Transparent;
            this.Ajuda4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Ajuda4.Image = ((System.Drawing.Image)(resources.GetObject("Ajuda4.Image")));
            this.Ajuda4.Location = new System.Drawing.Point(452, 16);
            this.Ajuda4.Name = "Ajuda4";
            this.Ajuda4.Size = new System.Drawing.Size(17, 17);
            this.Ajuda4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Ajuda4.TabIndex = 99;
            this.Ajuda4.TabStop = false;
            this.Ajuda4.Click += new System.EventHandler(this.Ajuda4_Click);
            // 
            // rbFormatoCupom58
            // 
            this.rbFormatoCupom58.AutoSize = true;
            this.rbFormatoCupom58.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbFormatoCupom58.ForeColor = System.Drawing.Color.Black;
            this.rbFormatoCupom58.Location = new System.Drawing.Point(565, 52);
            this.rbFormatoCupom58.Name = "rbFormatoCupom58";
            this.rbFormatoCupom58.Size = new System.Drawing.Size(127, 19);
            this.rbFormatoCupom58.TabIndex = 4;
            this.rbFormatoCupom58.Text = "Imp. Térm. 58 mm";
            this.rbFormatoCupom58.UseVisualStyleBackColor = true;
            this.rbFormatoCupom58.CheckedChanged += new System.EventHandler(this.rbFormatoCupom58_CheckedChanged);
            // 
            // btnImprimir
            // 
            this.btnImprimir.BackColor = System.Drawing.Color.FromArgb(40, 40, 60);
            this.btnImprimir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnImprimir.FlatAppearance.BorderSize = 0;
            this.btnImprimir.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 150, 136);
            this.btnImprimir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnImprimir.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnImprimir.ForeColor = System.Drawing.Color.White;
            this.btnImprimir.Image = global::ControleDeEstoque.Properties.Resources.printer32;
            this.btnImprimir.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnImprimir.Location = new System.Drawing.Point(473, 14);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(86, 55);
            this.btnImprimir.TabIndex = 1;
            this.btnImprimir.TabStop = false;
            this.btnImprimir.Text = "Imprimir (F8)";
            this.btnImprimir.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolTip1.SetToolTip(this.btnImprimir, "Clique aqui para escolher um Modelo de Ordem de Serviço, para Imprimir ou Salvar em" +
        " PDF...");
            this.btnImprimir.UseVisualStyleBackColor = false;
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // rbFormatoCupom
            // 
            this.rbFormatoCupom.AutoSize = true;
            this.rbFormatoCupom.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbFormatoCupom.ForeColor = System.Drawing.Color.Black;
            this.rbFormatoCupom.Location = new System.Drawing.Point(565, 33);
            this.rbFormatoCupom.Name = "rbFormatoCupom";
            this.rbFormatoCupom.Size = new System.Drawing.Size(127, 19);
            this.rbFormatoCupom.TabIndex = 3;
            this.rbFormatoCupom.Text = "Imp. Térm. 80 mm";
            this.rbFormatoCupom.UseVisualStyleBackColor = true;
            this.rbFormatoCupom.CheckedChanged += new System.EventHandler(this.rbFormatoCupom_CheckedChanged);
            // 
            // rbFormatoA4
            // 
            this.rbFormatoA4.AutoSize = true;
            this.rbFormatoA4.Checked = true;
            this.rbFormatoA4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbFormatoA4.ForeColor = System.Drawing.Color.Black;
            this.rbFormatoA4.Location = new System.Drawing.Point(565, 14);
            this.rbFormatoA4.Name = "rbFormatoA4";
            this.rbFormatoA4.Size = new System.Drawing.Size(72, 19);
            this.rbFormatoA4.TabIndex = 2;
            this.rbFormatoA4.TabStop = true;
            this.rbFormatoA4.Text = "Folha A4";
            this.rbFormatoA4.UseVisualStyleBackColor = true;
            this.rbFormatoA4.CheckedChanged += new System.EventHandler(this.rbFormatoA4_CheckedChanged);
            // 
            // btnBuscaStatus
            // 
            this.btnBuscaStatus.BackColor = System.Drawing.Color.FromArgb(40, 40, 60);
            this.btnBuscaStatus.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBuscaStatus.FlatAppearance.BorderSize = 0;
            this.btnBuscaStatus.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 150, 136);
            this.btnBuscaStatus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBuscaStatus.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBuscaStatus.ForeColor = System.Drawing.Color.White;
            this.btnBuscaStatus.Image = global::ControleDeEstoque.Properties.Resources.lupa_25e;
            this.btnBuscaStatus.Location = new System.Drawing.Point(300, 38);
            this.btnBuscaStatus.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnBuscaStatus.Name = "btnBuscaStatus";
            this.btnBuscaStatus.Size = new System.Drawing.Size(30, 30);
            this.btnBuscaStatus.TabIndex = 6;
            this.btnBuscaStatus.TabStop = false;
            this.toolTip1.SetToolTip(this.btnBuscaStatus, "Caso o Status não estejá na lista, poderá ser cadastrado por aqui também ou pelo " +
        "menu de cadastros ...");
            this.btnBuscaStatus.UseVisualStyleBackColor = false;
            this.btnBuscaStatus.Click += new System.EventHandler(this.btnBuscaStatus_Click);
            // 
            // picStatus
            // 
            this.picStatus.BackColor = System.Drawing.Color.White;
            this.picStatus.Location = new System.Drawing.Point(17, 39);
            this.picStatus.Name = "picStatus";
            this.picStatus.Size = new System.Drawing.Size(28, 28);
            this.picStatus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picStatus.TabIndex = 91;
            this.picStatus.TabStop = false;
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.lblStatus.Location = new System.Drawing.Point(46, 15);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(114, 21);
            this.lblStatus.TabIndex = 88;
            this.lblStatus.Text = "Último Status";
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbStatusOS
            // 
            this.cbStatusOS.BackColor = System.Drawing.Color.NavajoWhite;
            this.cbStatusOS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbStatusOS.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.cbStatusOS.FormattingEnabled = true;
            this.cbStatusOS.Location = new System.Drawing.Point(48, 39);
            this.cbStatusOS.Name = "cbStatusOS";
            this.cbStatusOS.Size = new System.Drawing.Size(250, 29);
            this.cbStatusOS.TabIndex = 0;
            this.cbStatusOS.SelectedIndexChanged += new System.EventHandler(this.cbStatusOS_SelectedIndexChanged);
            this.cbStatusOS.Click += new System.EventHandler(this.cbStatusOS_Click_1);
            // 
            // CodigoItemServ
            // 
            this.CodigoItemServ.DataPropertyName = "serv_cod";
            this.CodigoItemServ.HeaderText = "Código Serviço";
            this.CodigoItemServ.Name = "CodigoItemServ";
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "serv_servico";
            this.dataGridViewTextBoxColumn2.HeaderText = "Serviço";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "its_qtde";
            this.dataGridViewTextBoxColumn4.HeaderText = "Qtd.";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.panel5.Controls.Add(this.gbx07);
            this.panel5.Location = new System.Drawing.Point(818, 5);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(177, 404);
            this.panel5.TabIndex = 101;
            this.panel5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel5_MouseDown);
            // 
            // pnRodape
            // 
            this.pnRodape.BackColor = System.Drawing.Color.FromArgb(40, 40, 60);
            this.pnRodape.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnRodape.Location = new System.Drawing.Point(0, 624);
            this.pnRodape.Name = "pnRodape";
            this.pnRodape.Size = new System.Drawing.Size(1010, 10);
            this.pnRodape.TabIndex = 102;
            // 
            // pnGeralCenter
            // 
            this.pnGeralCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.pnGeralCenter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.pnGeralCenter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnGeralCenter.Controls.Add(this.lblAlertaParcelas);
            this.pnGeralCenter.Controls.Add(this.panel5);
            this.pnGeralCenter.Controls.Add(this.tabControl1);
            this.pnGeralCenter.Controls.Add(this.gbx08);
            this.pnGeralCenter.Location = new System.Drawing.Point(6, 79);
            this.pnGeralCenter.Name = "pnGeralCenter";
            this.pnGeralCenter.Size = new System.Drawing.Size(999, 523);
            this.pnGeralCenter.TabIndex = 103;
            // 
            // lblAlertaParcelas
            // 
            this.lblAlertaParcelas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblAlertaParcelas.Font = new System.Drawing.Font("Consolas", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAlertaParcelas.ForeColor = System.Drawing.Color.Red;
            this.lblAlertaParcelas.Location = new System.Drawing.Point(51, 499);
            this.lblAlertaParcelas.Name = "lblAlertaParcelas";
            this.lblAlertaParcelas.Size = new System.Drawing.Size(695, 18);
            this.lblAlertaParcelas.TabIndex = 102;
            this.toolTip1.SetToolTip(this.lblAlertaParcelas, "Ver parcelamento na aba de faturamento.");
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
            this.tableAdapterManager.fornecedor2TableAdapter = null;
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
            this.tableAdapterManager.tblConfGeralTableAdapter = this.tblConfGeralTableAdapter;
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
            // tblOSTableAdapter
            // 
            this.tblOSTableAdapter.ClearBeforeFill = true;
            // 
            // frmOS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(219)))), ((int)(((byte)(233)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(1010, 634);
            this.ControlBox = false;
            this.Controls.Add(this.pnGeralCenter);
            this.Controls.Add(this.pnRodape);
            this.Controls.Add(this.pnBotoes);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.White;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(1026, 1026);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1026, 650);
            this.Name = "frmOS";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = ":: Ordem de Serviço ::";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmOS_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmOS_FormClosed);
            this.Load += new System.EventHandler(this.frmOS_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmOS_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.tblConfGeralBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_ControleDeEstoque)).EndInit();
            this.pnBotoes.ResumeLayout(false);
            this.pnBotoes.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.pnCaixaCodigos.ResumeLayout(false);
            this.pnCaixaCodigos.PerformLayout();
            this.gbx01.ResumeLayout(false);
            this.gbx02.ResumeLayout(false);
            this.gbx02.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picEditarCli)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ajuda01)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.gbx3.ResumeLayout(false);
            this.gbx3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tblOSBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ajuda2)).EndInit();
            this.gbx04.ResumeLayout(false);
            this.gbx04.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Ajuda3)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ajuda5)).EndInit();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ajuda6)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.gbx06.ResumeLayout(false);
            this.gbx06.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Ajuda11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ajuda10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ajuda13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ajuda12)).EndInit();
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.gbx07.ResumeLayout(false);
            this.gbx07.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.gbx08.ResumeLayout(false);
            this.gbx08.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Ajuda8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ajuda4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStatus)).EndInit();
            this.panel5.ResumeLayout(false);
            this.pnGeralCenter.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
