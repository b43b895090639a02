namespace ControleDeEstoque
{
    public partial class frmOS : System.Windows.Forms.Form
    {
        /// <summary>
        /// Continues InitializeComponent after the client group: the rest of the client group, the
        /// equipment and fault groups of the entry tab, and the services tab up to the quantities.
        /// </summary>
        private void InitializeComponentPart2()
        {
            this.label24.Size = new System.Drawing.Size(180, 16);
            this.label24.TabIndex = 87;
            this.label24.Text = "( F1 - Localizar Cliente )";
            //
            // Ajuda01
            //
            this.Ajuda01.BackColor = System.Drawing.Color.Transparent;
            this.Ajuda01.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Ajuda01.Image = global::ControleDeEstoque.Properties.Resources.help2;
            this.Ajuda01.Location = new System.Drawing.Point(424, 6);
            this.Ajuda01.Name = "Ajuda01";
            this.Ajuda01.Size = new System.Drawing.Size(20, 20);
            this.Ajuda01.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Ajuda01.TabIndex = 88;
            this.Ajuda01.TabStop = false;
            this.toolTip1.SetToolTip(this.Ajuda01, "Clique no icone de ajuda e Leia as informações ...");
            this.Ajuda01.Click += new System.EventHandler(this.Ajuda01_Click);
            //
            // linkLabelWhatsapp
            //
            this.linkLabelWhatsapp.AutoSize = true;
            this.linkLabelWhatsapp.Enabled = false;
            this.linkLabelWhatsapp.Location = new System.Drawing.Point(540, 11);
            this.linkLabelWhatsapp.Name = "linkLabelWhatsapp";
            this.linkLabelWhatsapp.Size = new System.Drawing.Size(85, 15);
            this.linkLabelWhatsapp.TabIndex = 89;
            this.linkLabelWhatsapp.TabStop = true;
            this.linkLabelWhatsapp.Text = "Link-WhatsApp";
            this.toolTip1.SetToolTip(this.linkLabelWhatsapp, "Abrir conversa com o cliente no WhatsApp");
            this.linkLabelWhatsapp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelWhatsapp_LinkClicked);
            //
            // lblRecebeWhats
            //
            this.lblRecebeWhats.AutoSize = true;
            this.lblRecebeWhats.Location = new System.Drawing.Point(540, 11);
            this.lblRecebeWhats.Name = "lblRecebeWhats";
            this.lblRecebeWhats.Size = new System.Drawing.Size(0, 15);
            this.lblRecebeWhats.TabIndex = 90;
            this.lblRecebeWhats.Visible = false;
            //
            // pictureBox1
            //
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox1.Image = global::ControleDeEstoque.Properties.Resources.wahatsapp;
            this.pictureBox1.Location = new System.Drawing.Point(626, 6);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(20, 20);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 91;
            this.pictureBox1.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox1, "Abrir conversa com o cliente no WhatsApp");
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            //
            // label7
            //
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(486, 11);
            this.label7.Name = "label7";
            this.label7.TabIndex = 92;
            this.label7.Text = "Celular";
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(6, 11);
            this.label2.Name = "label2";
            this.label2.TabIndex = 93;
            this.label2.Text = "Data de Entrada";
            //
            // dtEntrada
            //
            this.dtEntrada.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtEntrada.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtEntrada.Location = new System.Drawing.Point(6, 30);
            this.dtEntrada.Name = "dtEntrada";
            this.dtEntrada.Size = new System.Drawing.Size(115, 22);
            this.dtEntrada.TabIndex = 94;
            //
            // gbx3
            //
            this.gbx3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.gbx3.Controls.Add(this.txtModelo);
            this.gbx3.Controls.Add(this.txtMarca);
            this.gbx3.Controls.Add(this.txtEquipamento);
            this.gbx3.Controls.Add(this.btnBuscaModelo);
            this.gbx3.Controls.Add(this.btnBuscaEquipamento);
            this.gbx3.Controls.Add(this.lblInicioOS);
            this.gbx3.Controls.Add(this.Ajuda2);
            this.gbx3.Controls.Add(this.lblLinkdoBanco);
            this.gbx3.Controls.Add(this.btnBuscaMarca);
            this.gbx3.Controls.Add(this.lblNf);
            this.gbx3.Controls.Add(this.txtNf);
            this.gbx3.Controls.Add(this.cbVoltagem);
            this.gbx3.Controls.Add(this.lblVoltagem);
            this.gbx3.Controls.Add(this.lblAcessorios);
            this.gbx3.Controls.Add(this.lblNSerie);
            this.gbx3.Controls.Add(this.txtSerie);
            this.gbx3.Controls.Add(this.txtAcessorio);
            this.gbx3.Controls.Add(this.lblMarca);
            this.gbx3.Controls.Add(this.lblModelo);
            this.gbx3.Controls.Add(this.lblEquipamento);
            this.gbx3.Controls.Add(this.lblQueRecebeApi_Banco);
            this.gbx3.ForeColor = System.Drawing.Color.Black;
            this.gbx3.Location = new System.Drawing.Point(10, 88);
            this.gbx3.Name = "gbx3";
            this.gbx3.Size = new System.Drawing.Size(785, 118);
            this.gbx3.TabIndex = 2;
            this.gbx3.TabStop = false;
            //
            // txtModelo
            //
            this.txtModelo.BackColor = System.Drawing.Color.White;
            this.txtModelo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtModelo.ForeColor = System.Drawing.Color.Black;
            this.txtModelo.Location = new System.Drawing.Point(524, 36);
            this.txtModelo.MaxLength = 50;
            this.txtModelo.Name = "txtModelo";
            this.txtModelo.Size = new System.Drawing.Size(220, 22);
            this.txtModelo.TabIndex = 95;
            this.txtModelo.Enter += new System.EventHandler(this.txtModelo_Enter);
            this.txtModelo.Leave += new System.EventHandler(this.txtModelo_Leave);
            //
            // txtMarca
            //
            this.txtMarca.BackColor = System.Drawing.Color.White;
            this.txtMarca.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMarca.ForeColor = System.Drawing.Color.Black;
            this.txtMarca.Location = new System.Drawing.Point(268, 36);
            this.txtMarca.MaxLength = 50;
            this.txtMarca.Name = "txtMarca";
            this.txtMarca.Size = new System.Drawing.Size(220, 22);
            this.txtMarca.TabIndex = 96;
            this.txtMarca.Enter += new System.EventHandler(this.txtMarca_Enter);
            this.txtMarca.Leave += new System.EventHandler(this.txtMarca_Leave);
            //
            // txtEquipamento
            //
            this.txtEquipamento.BackColor = System.Drawing.Color.White;
            this.txtEquipamento.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEquipamento.ForeColor = System.Drawing.Color.Black;
            this.txtEquipamento.Location = new System.Drawing.Point(12, 36);
            this.txtEquipamento.MaxLength = 50;
            this.txtEquipamento.Name = "txtEquipamento";
            this.txtEquipamento.Size = new System.Drawing.Size(220, 22);
            this.txtEquipamento.TabIndex = 97;
            this.txtEquipamento.Enter += new System.EventHandler(this.txtEquipamento_Enter);
            this.txtEquipamento.Leave += new System.EventHandler(this.txtEquipamento_Leave);
            //
            // btnBuscaModelo
            //
            this.btnBuscaModelo.BackColor = System.Drawing.Color.FromArgb(40, 40, 60);
            this.btnBuscaModelo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBuscaModelo.FlatAppearance.BorderSize = 0;
            this.btnBuscaModelo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 150, 136);
            this.btnBuscaModelo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBuscaModelo.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBuscaModelo.ForeColor = System.Drawing.Color.White;
            this.btnBuscaModelo.Image = global::ControleDeEstoque.Properties.Resources.lupa_25e;
            this.btnBuscaModelo.Location = new System.Drawing.Point(746, 35);
            this.btnBuscaModelo.Name = "btnBuscaModelo";
            this.btnBuscaModelo.Size = new System.Drawing.Size(30, 25);
            this.btnBuscaModelo.TabIndex = 98;
            this.toolTip1.SetToolTip(this.btnBuscaModelo, "Localize um Modelo Cadastrado ...");
            this.btnBuscaModelo.UseVisualStyleBackColor = false;
            this.btnBuscaModelo.Click += new System.EventHandler(this.btnBuscaModelo_Click);
            //
            // btnBuscaEquipamento
            //
            this.btnBuscaEquipamento.BackColor = System.Drawing.Color.FromArgb(40, 40, 60);
            this.btnBuscaEquipamento.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBuscaEquipamento.FlatAppearance.BorderSize = 0;
            this.btnBuscaEquipamento.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 150, 136);
            this.btnBuscaEquipamento.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBuscaEquipamento.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBuscaEquipamento.ForeColor = System.Drawing.Color.White;
            this.btnBuscaEquipamento.Image = global::ControleDeEstoque.Properties.Resources.lupa_25e;
            this.btnBuscaEquipamento.Location = new System.Drawing.Point(234, 35);
            this.btnBuscaEquipamento.Name = "btnBuscaEquipamento";
            this.btnBuscaEquipamento.Size = new System.Drawing.Size(30, 25);
            this.btnBuscaEquipamento.TabIndex = 99;
            this.toolTip1.SetToolTip(this.btnBuscaEquipamento, "Localize um Equipamento Cadastrado ...");
            this.btnBuscaEquipamento.UseVisualStyleBackColor = false;
            this.btnBuscaEquipamento.Click += new System.EventHandler(this.btnBuscaEquipamento_Click);
            //
            // lblInicioOS
            //
            this.lblInicioOS.AutoSize = true;
            this.lblInicioOS.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblOSBindingSource, "os_codigo", true));
            this.lblInicioOS.Location = new System.Drawing.Point(700, 10);
            this.lblInicioOS.Name = "lblInicioOS";
            this.lblInicioOS.Size = new System.Drawing.Size(0, 13);
            this.lblInicioOS.TabIndex = 100;
            this.lblInicioOS.Visible = false;
            //
            // tblOSBindingSource
            //
            this.tblOSBindingSource.DataMember = "tblOS";
            this.tblOSBindingSource.DataSource = this.dS_ControleDeEstoque;
            //
            // Ajuda2
            //
            this.Ajuda2.BackColor = System.Drawing.Color.Transparent;
            this.Ajuda2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Ajuda2.Image = global::ControleDeEstoque.Properties.Resources.help2;
            this.Ajuda2.Location = new System.Drawing.Point(120, 14);
            this.Ajuda2.Name = "Ajuda2";
            this.Ajuda2.Size = new System.Drawing.Size(20, 20);
            this.Ajuda2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Ajuda2.TabIndex = 101;
            this.Ajuda2.TabStop = false;
            this.toolTip1.SetToolTip(this.Ajuda2, "Clique no icone de ajuda e Leia as informações ...");
            this.Ajuda2.Click += new System.EventHandler(this.Ajuda2_Click);
            //
            // lblLinkdoBanco
            //
            this.lblLinkdoBanco.AutoSize = true;
            this.lblLinkdoBanco.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblConfGeralBindingSource, "conf_whatsapp", true));
            this.lblLinkdoBanco.Location = new System.Drawing.Point(720, 10);
            this.lblLinkdoBanco.Name = "lblLinkdoBanco";
            this.lblLinkdoBanco.Size = new System.Drawing.Size(0, 13);
            this.lblLinkdoBanco.TabIndex = 102;
            this.lblLinkdoBanco.Visible = false;
            //
            // btnBuscaMarca
            //
            this.btnBuscaMarca.BackColor = System.Drawing.Color.FromArgb(40, 40, 60);
            this.btnBuscaMarca.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBuscaMarca.FlatAppearance.BorderSize = 0;
            this.btnBuscaMarca.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 150, 136);
            this.btnBuscaMarca.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBuscaMarca.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBuscaMarca.ForeColor = System.Drawing.Color.White;
            this.btnBuscaMarca.Image = global::ControleDeEstoque.Properties.Resources.lupa_25e;
            this.btnBuscaMarca.Location = new System.Drawing.Point(490, 35);
            this.btnBuscaMarca.Name = "btnBuscaMarca";
            this.btnBuscaMarca.Size = new System.Drawing.Size(30, 25);
            this.btnBuscaMarca.TabIndex = 103;
            this.toolTip1.SetToolTip(this.btnBuscaMarca, "Localize uma Marca Cadastrada ...");
            this.btnBuscaMarca.UseVisualStyleBackColor = false;
            this.btnBuscaMarca.Click += new System.EventHandler(this.btnBuscaMarca_Click);
            //
            // lblNf
            //
            this.lblNf.AutoSize = true;
            this.lblNf.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNf.ForeColor = System.Drawing.Color.Black;
            this.lblNf.Location = new System.Drawing.Point(640, 66);
            this.lblNf.Name = "lblNf";
            this.lblNf.TabIndex = 104;
            this.lblNf.Text = "NF";
            //
            // txtNf
            //
            this.txtNf.BackColor = System.Drawing.Color.White;
            this.txtNf.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNf.ForeColor = System.Drawing.Color.Black;
            this.txtNf.Location = new System.Drawing.Point(640, 84);
            this.txtNf.MaxLength = 50;
            this.txtNf.Name = "txtNf";
            this.txtNf.Size = new System.Drawing.Size(135, 22);
            this.txtNf.TabIndex = 105;
            this.txtNf.Enter += new System.EventHandler(this.txtNf_Enter);
            this.txtNf.Leave += new System.EventHandler(this.txtNf_Leave);
            //
            // cbVoltagem
            //
            this.cbVoltagem.BackColor = System.Drawing.Color.White;
            this.cbVoltagem.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbVoltagem.ForeColor = System.Drawing.Color.Black;
            this.cbVoltagem.FormattingEnabled = true;
            this.cbVoltagem.Items.AddRange(new object[] {
            "110V", "220V", "Bivolt"});
            this.cbVoltagem.Location = new System.Drawing.Point(222, 84);
            this.cbVoltagem.Name = "cbVoltagem";
            this.cbVoltagem.Size = new System.Drawing.Size(110, 24);
            this.cbVoltagem.TabIndex = 106;
            this.cbVoltagem.Enter += new System.EventHandler(this.cbVoltagem_Enter);
            this.cbVoltagem.Leave += new System.EventHandler(this.cbVoltagem_Leave);
            //
            // lblVoltagem
            //
            this.lblVoltagem.AutoSize = true;
            this.lblVoltagem.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVoltagem.ForeColor = System.Drawing.Color.Black;
            this.lblVoltagem.Location = new System.Drawing.Point(222, 66);
            this.lblVoltagem.Name = "lblVoltagem";
            this.lblVoltagem.TabIndex = 107;
            this.lblVoltagem.Text = "Voltagem";
            //
            // lblAcessorios
            //
            this.lblAcessorios.AutoSize = true;
            this.lblAcessorios.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAcessorios.ForeColor = System.Drawing.Color.Black;
            this.lblAcessorios.Location = new System.Drawing.Point(342, 66);
            this.lblAcessorios.Name = "lblAcessorios";
            this.lblAcessorios.TabIndex = 108;
            this.lblAcessorios.Text = "Acessório";
            //
            // lblNSerie
            //
            this.lblNSerie.AutoSize = true;
            this.lblNSerie.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNSerie.ForeColor = System.Drawing.Color.Black;
            this.lblNSerie.Location = new System.Drawing.Point(12, 66);
            this.lblNSerie.Name = "lblNSerie";
            this.lblNSerie.TabIndex = 109;
            this.lblNSerie.Text = "N° de Série / IMEI";
            //
            // txtSerie
            //
            this.txtSerie.BackColor = System.Drawing.Color.White;
            this.txtSerie.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSerie.ForeColor = System.Drawing.Color.Black;
            this.txtSerie.Location = new System.Drawing.Point(12, 84);
            this.txtSerie.MaxLength = 50;
            this.txtSerie.Name = "txtSerie";
            this.txtSerie.Size = new System.Drawing.Size(200, 22);
            this.txtSerie.TabIndex = 110;
            this.txtSerie.Enter += new System.EventHandler(this.txtSerie_Enter);
            this.txtSerie.Leave += new System.EventHandler(this.txtSerie_Leave);
            //
            // txtAcessorio
            //
            this.txtAcessorio.BackColor = System.Drawing.Color.White;
            this.txtAcessorio.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAcessorio.ForeColor = System.Drawing.Color.Black;
            this.txtAcessorio.Location = new System.Drawing.Point(342, 84);
            this.txtAcessorio.MaxLength = 100;
            this.txtAcessorio.Name = "txtAcessorio";
            this.txtAcessorio.Size = new System.Drawing.Size(290, 22);
            this.txtAcessorio.TabIndex = 111;
            this.txtAcessorio.Enter += new System.EventHandler(this.txtAcessorio_Enter);
            this.txtAcessorio.Leave += new System.EventHandler(this.txtAcessorio_Leave);
            //
            // lblMarca
            //
            this.lblMarca.AutoSize = true;
            this.lblMarca.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMarca.ForeColor = System.Drawing.Color.Black;
            this.lblMarca.Location = new System.Drawing.Point(268, 18);
            this.lblMarca.Name = "lblMarca";
            this.lblMarca.TabIndex = 112;
            this.lblMarca.Text = "Marca";
            //
            // lblModelo
            //
            this.lblModelo.AutoSize = true;
            this.lblModelo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblModelo.ForeColor = System.Drawing.Color.Black;
            this.lblModelo.Location = new System.Drawing.Point(524, 18);
            this.lblModelo.Name = "lblModelo";
            this.lblModelo.TabIndex = 113;
            this.lblModelo.Text = "Modelo";
            //
            // lblEquipamento
            //
            this.lblEquipamento.AutoSize = true;
            this.lblEquipamento.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEquipamento.ForeColor = System.Drawing.Color.Black;
            this.lblEquipamento.Location = new System.Drawing.Point(12, 18);
            this.lblEquipamento.Name = "lblEquipamento";
            this.lblEquipamento.TabIndex = 114;
            this.lblEquipamento.Text = "Equipamento";
            //
            // gbx04
            //
            this.gbx04.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.gbx04.Controls.Add(this.dtFaturamento);
            this.gbx04.Controls.Add(this.dtValidadeGarantia);
            this.gbx04.Controls.Add(this.lblMostrarStatusGarantia);
            this.gbx04.Controls.Add(this.dtDataAtual);
            this.gbx04.Controls.Add(this.Ajuda3);
            this.gbx04.Controls.Add(this.txtCodDef);
            this.gbx04.Controls.Add(this.BuscaRapida);
            this.gbx04.Controls.Add(this.txtDescriDefeito);
            this.gbx04.Controls.Add(this.lblObsGerais);
            this.gbx04.Controls.Add(this.txtObs);
            this.gbx04.Controls.Add(this.label6);
            this.gbx04.Controls.Add(this.txtAvarias);
            this.gbx04.Controls.Add(this.lblDefeitoRelatado);
            this.gbx04.Controls.Add(this.btnBuscaFuncionario);
            this.gbx04.Controls.Add(this.lblAtend);
            this.gbx04.Controls.Add(this.cbAtendente);
            this.gbx04.ForeColor = System.Drawing.Color.Black;
            this.gbx04.Location = new System.Drawing.Point(10, 210);
            this.gbx04.Name = "gbx04";
            this.gbx04.Size = new System.Drawing.Size(785, 166);
            this.gbx04.TabIndex = 3;
            this.gbx04.TabStop = false;
            //
            // dtFaturamento
            //
            this.dtFaturamento.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtFaturamento.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtFaturamento.Location = new System.Drawing.Point(600, 140);
            this.dtFaturamento.Name = "dtFaturamento";
            this.dtFaturamento.Size = new System.Drawing.Size(90, 22);
            this.dtFaturamento.TabIndex = 115;
            this.dtFaturamento.Visible = false;
            //
            // dtValidadeGarantia
            //
            this.dtValidadeGarantia.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtValidadeGarantia.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtValidadeGarantia.Location = new System.Drawing.Point(600, 140);
            this.dtValidadeGarantia.Name = "dtValidadeGarantia";
            this.dtValidadeGarantia.Size = new System.Drawing.Size(90, 22);
            this.dtValidadeGarantia.TabIndex = 116;
            this.dtValidadeGarantia.Visible = false;
            //
            // lblMostrarStatusGarantia
            //
            this.lblMostrarStatusGarantia.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblMostrarStatusGarantia.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMostrarStatusGarantia.ForeColor = System.Drawing.Color.Black;
            this.lblMostrarStatusGarantia.Location = new System.Drawing.Point(400, 138);
            this.lblMostrarStatusGarantia.Name = "lblMostrarStatusGarantia";
            this.lblMostrarStatusGarantia.Size = new System.Drawing.Size(375, 22);
            this.lblMostrarStatusGarantia.TabIndex = 117;
            this.lblMostrarStatusGarantia.Text = "O Status de Garantia vai ser exibido aqui!";
            this.lblMostrarStatusGarantia.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.lblMostrarStatusGarantia, "A garantia é contada a partir da data de saída.");
            this.lblMostrarStatusGarantia.Click += new System.EventHandler(this.lblMostrarStatusGarantia_Click);
            //
            // dtDataAtual
            //
            this.dtDataAtual.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtDataAtual.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtDataAtual.Location = new System.Drawing.Point(600, 140);
            this.dtDataAtual.Name = "dtDataAtual";
            this.dtDataAtual.Size = new System.Drawing.Size(90, 22);
            this.dtDataAtual.TabIndex = 118;
            this.dtDataAtual.Visible = false;
            //
            // Ajuda3
            //
            this.Ajuda3.BackColor = System.Drawing.Color.Transparent;
            this.Ajuda3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Ajuda3.Image = global::ControleDeEstoque.Properties.Resources.help2;
            this.Ajuda3.Location = new System.Drawing.Point(150, 14);
            this.Ajuda3.Name = "Ajuda3";
            this.Ajuda3.Size = new System.Drawing.Size(20, 20);
            this.Ajuda3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Ajuda3.TabIndex = 119;
            this.Ajuda3.TabStop = false;
            this.toolTip1.SetToolTip(this.Ajuda3, "Clique no icone de ajuda e Leia as informações ...");
            this.Ajuda3.Click += new System.EventHandler(this.Ajuda3_Click);
            //
            // txtCodDef
            //
            this.txtCodDef.BackColor = System.Drawing.Color.White;
            this.txtCodDef.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCodDef.ForeColor = System.Drawing.Color.Black;
            this.txtCodDef.Location = new System.Drawing.Point(290, 14);
            this.txtCodDef.Name = "txtCodDef";
            this.txtCodDef.Size = new System.Drawing.Size(50, 22);
            this.txtCodDef.TabIndex = 120;
            this.txtCodDef.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCodDef.Leave += new System.EventHandler(this.txtCodDef_Leave);
            //
            // BuscaRapida
            //
            this.BuscaRapida.BackColor = System.Drawing.Color.FromArgb(40, 40, 60);
            this.BuscaRapida.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BuscaRapida.FlatAppearance.BorderSize = 0;
            this.BuscaRapida.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 150, 136);
            this.BuscaRapida.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BuscaRapida.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BuscaRapida.ForeColor = System.Drawing.Color.White;
            this.BuscaRapida.Image = global::ControleDeEstoque.Properties.Resources.lupa_25e;
            this.BuscaRapida.Location = new System.Drawing.Point(342, 13);
            this.BuscaRapida.Name = "BuscaRapida";
            this.BuscaRapida.Size = new System.Drawing.Size(30, 25);
            this.BuscaRapida.TabIndex = 121;
            this.toolTip1.SetToolTip(this.BuscaRapida, "Localize o Histórico de Defeitos e Soluções ...");
            this.BuscaRapida.UseVisualStyleBackColor = false;
            this.BuscaRapida.Click += new System.EventHandler(this.BuscaRápida_Click);
            //
            // txtDescriDefeito
            //
            this.txtDescriDefeito.BackColor = System.Drawing.Color.White;
            this.txtDescriDefeito.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDescriDefeito.ForeColor = System.Drawing.Color.Black;
            this.txtDescriDefeito.Location = new System.Drawing.Point(12, 40);
            this.txtDescriDefeito.MaxLength = 2000;
            this.txtDescriDefeito.Multiline = true;
            this.txtDescriDefeito.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDescriDefeito.Name = "txtDescriDefeito";
            this.txtDescriDefeito.Size = new System.Drawing.Size(370, 56);
            this.txtDescriDefeito.TabIndex = 122;
            this.txtDescriDefeito.Enter += new System.EventHandler(this.txtDescriDefeito_Enter);
            this.txtDescriDefeito.Leave += new System.EventHandler(this.txtDescriDefeito_Leave);
            //
            // lblObsGerais
            //
            this.lblObsGerais.AutoSize = true;
            this.lblObsGerais.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblObsGerais.ForeColor = System.Drawing.Color.Black;
            this.lblObsGerais.Location = new System.Drawing.Point(12, 100);
            this.lblObsGerais.Name = "lblObsGerais";
            this.lblObsGerais.TabIndex = 123;
            this.lblObsGerais.Text = "Observações gerais(senhas, etc.)";
            //
            // txtObs
            //
            this.txtObs.BackColor = System.Drawing.Color.White;
            this.txtObs.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtObs.ForeColor = System.Drawing.Color.Black;
            this.txtObs.Location = new System.Drawing.Point(12, 118);
            this.txtObs.MaxLength = 2000;
            this.txtObs.Multiline = true;
            this.txtObs.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtObs.Name = "txtObs";
            this.txtObs.Size = new System.Drawing.Size(370, 40);
            this.txtObs.TabIndex = 124;
            this.txtObs.Enter += new System.EventHandler(this.txtObs_Enter);
            this.txtObs.Leave += new System.EventHandler(this.txtObs_Leave);
            //
            // label6
            //
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(400, 18);
            this.label6.Name = "label6";
            this.label6.TabIndex = 125;
            this.label6.Text = "Avarias";
            //
            // txtAvarias
            //
            this.txtAvarias.BackColor = System.Drawing.Color.White;
            this.txtAvarias.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAvarias.ForeColor = System.Drawing.Color.Black;
            this.txtAvarias.Location = new System.Drawing.Point(400, 40);
            this.txtAvarias.MaxLength = 2000;
            this.txtAvarias.Multiline = true;
            this.txtAvarias.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtAvarias.Name = "txtAvarias";
            this.txtAvarias.Size = new System.Drawing.Size(375, 56);
            this.txtAvarias.TabIndex = 126;
            this.txtAvarias.Enter += new System.EventHandler(this.txtAvarias_Enter);
            this.txtAvarias.Leave += new System.EventHandler(this.txtAvarias_Leave);
            //
            // lblDefeitoRelatado
            //
            this.lblDefeitoRelatado.AutoSize = true;
            this.lblDefeitoRelatado.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDefeitoRelatado.ForeColor = System.Drawing.Color.Black;
            this.lblDefeitoRelatado.Location = new System.Drawing.Point(12, 18);
            this.lblDefeitoRelatado.Name = "lblDefeitoRelatado";
            this.lblDefeitoRelatado.TabIndex = 127;
            this.lblDefeitoRelatado.Text = "Defeito Relatado";
            //
            // btnBuscaFuncionario
            //
            this.btnBuscaFuncionario.BackColor = System.Drawing.Color.FromArgb(40, 40, 60);
            this.btnBuscaFuncionario.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBuscaFuncionario.FlatAppearance.BorderSize = 0;
            this.btnBuscaFuncionario.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 150, 136);
            this.btnBuscaFuncionario.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBuscaFuncionario.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBuscaFuncionario.ForeColor = System.Drawing.Color.White;
            this.btnBuscaFuncionario.Image = global::ControleDeEstoque.Properties.Resources.lupa_25e;
            this.btnBuscaFuncionario.Location = new System.Drawing.Point(652, 117);
            this.btnBuscaFuncionario.Name = "btnBuscaFuncionario";
            this.btnBuscaFuncionario.Size = new System.Drawing.Size(30, 25);
            this.btnBuscaFuncionario.TabIndex = 128;
            this.toolTip1.SetToolTip(this.btnBuscaFuncionario, "Localize um Funcionário Cadastrado ...");
            this.btnBuscaFuncionario.UseVisualStyleBackColor = false;
            this.btnBuscaFuncionario.Click += new System.EventHandler(this.btnBuscaFuncionário_Click);
            //
            // lblAtend
            //
            this.lblAtend.AutoSize = true;
            this.lblAtend.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAtend.ForeColor = System.Drawing.Color.Black;
            this.lblAtend.Location = new System.Drawing.Point(400, 100);
            this.lblAtend.Name = "lblAtend";
            this.lblAtend.TabIndex = 129;
            this.lblAtend.Text = "Atendente";
            //
            // cbAtendente
            //
            this.cbAtendente.BackColor = System.Drawing.Color.White;
            this.cbAtendente.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbAtendente.ForeColor = System.Drawing.Color.Black;
            this.cbAtendente.FormattingEnabled = true;
            this.cbAtendente.Location = new System.Drawing.Point(400, 118);
            this.cbAtendente.Name = "cbAtendente";
            this.cbAtendente.Size = new System.Drawing.Size(250, 24);
            this.cbAtendente.TabIndex = 130;
            this.cbAtendente.Click += new System.EventHandler(this.cbAtendente_Click);
            this.cbAtendente.Leave += new System.EventHandler(this.cbAtendente_Leave);
            //
            // tabPage3
            //
            this.tabPage3.BackColor = System.Drawing.Color.FromArgb(214, 219, 233);
            this.tabPage3.Controls.Add(this.pictureBox5);
            this.tabPage3.Controls.Add(this.pictureBox3);
            this.tabPage3.Controls.Add(this.lbl_02);
            this.tabPage3.Controls.Add(this.label55);
            this.tabPage3.Controls.Add(this.label56);
            this.tabPage3.Controls.Add(this.label48);
            this.tabPage3.Controls.Add(this.label49);
            this.tabPage3.Controls.Add(this.label50);
            this.tabPage3.Controls.Add(this.label51);
            this.tabPage3.Controls.Add(this.txtValorSUni9);
            this.tabPage3.Controls.Add(this.txtValorSUni8);
            this.tabPage3.Controls.Add(this.txtValorSUni7);
            this.tabPage3.Controls.Add(this.txtValorSUni6);
            this.tabPage3.Controls.Add(this.txtValorSUni5);
            this.tabPage3.Controls.Add(this.txtValorSUni4);
            this.tabPage3.Controls.Add(this.txtValorSUni3);
            this.tabPage3.Controls.Add(this.txtValorSUni2);
            this.tabPage3.Controls.Add(this.label41);
            this.tabPage3.Controls.Add(this.txtValorSUni1);
            this.tabPage3.Controls.Add(this.label29);
            this.tabPage3.Controls.Add(this.txtQtdS9);
            this.tabPage3.Controls.Add(this.txtQtdS8);
            this.tabPage3.Controls.Add(this.txtQtdS7);
            this.tabPage3.Controls.Add(this.txtQtdS6);
            this.tabPage3.Controls.Add(this.txtQtdS5);
            this.tabPage3.Controls.Add(this.txtQtdS4);
            this.tabPage3.Controls.Add(this.txtQtdS3);
            this.tabPage3.Controls.Add(this.txtQtdS2);
            this.tabPage3.Controls.Add(this.txtQtdS1);
            this.tabPage3.Controls.Add(this.txtCodS9);
            this.tabPage3.Controls.Add(this.txtCodS8);
            this.tabPage3.Controls.Add(this.txtCodS7);
            this.tabPage3.Controls.Add(this.txtCodS6);
            this.tabPage3.Controls.Add(this.txtCodS5);
            this.tabPage3.Controls.Add(this.txtCodS4);
            this.tabPage3.Controls.Add(this.txtCodS3);
            this.tabPage3.Controls.Add(this.txtCodS2);
            this.tabPage3.Controls.Add(this.txtCodS1);
            this.tabPage3.Controls.Add(this.label18);
            this.tabPage3.Controls.Add(this.txtSVal9);
            this.tabPage3.Controls.Add(this.txtSVal8);
            this.tabPage3.Controls.Add(this.txtSVal7);
            this.tabPage3.Controls.Add(this.txtSVal6);
            this.tabPage3.Controls.Add(this.txtSVal5);
            this.tabPage3.Controls.Add(this.txtSVal4);
            this.tabPage3.Controls.Add(this.txtSVal3);
            this.tabPage3.Controls.Add(this.txtSVal2);
            this.tabPage3.Controls.Add(this.txtS9);
            this.tabPage3.Controls.Add(this.txtS8);
            this.tabPage3.Controls.Add(this.txtS7);
            this.tabPage3.Controls.Add(this.txtS6);
            this.tabPage3.Controls.Add(this.txtSVal1);
            this.tabPage3.Controls.Add(this.txtS5);
            this.tabPage3.Controls.Add(this.txtS4);
            this.tabPage3.Controls.Add(this.txtS3);
            this.tabPage3.Controls.Add(this.txtS2);
            this.tabPage3.Controls.Add(this.txtSValTot);
            this.tabPage3.Controls.Add(this.lblServico);
            this.tabPage3.Controls.Add(this.label26);
            this.tabPage3.Controls.Add(this.txtS1);
            this.tabPage3.Controls.Add(this.label39);
            this.tabPage3.Controls.Add(this.button3);
            this.tabPage3.Controls.Add(this.Ajuda5);
            this.tabPage3.Controls.Add(this.btnSaddAv9);
            this.tabPage3.Controls.Add(this.btnSaddAv8);
            this.tabPage3.Controls.Add(this.btnSaddAv7);
            this.tabPage3.Controls.Add(this.btnSaddAv6);
            this.tabPage3.Controls.Add(this.btnSaddAv5);
            this.tabPage3.Controls.Add(this.btnSaddAv4);
            this.tabPage3.Controls.Add(this.btnSaddAv3);
            this.tabPage3.Controls.Add(this.btnSaddAv2);
            this.tabPage3.Controls.Add(this.button2);
            this.tabPage3.Controls.Add(this.button4);
            this.tabPage3.Controls.Add(this.btnSaddAv1);
            this.tabPage3.Controls.Add(this.btnSdel9);
            this.tabPage3.Controls.Add(this.btnSadd9);
            this.tabPage3.Controls.Add(this.btnSdel8);
            this.tabPage3.Controls.Add(this.btnSadd8);
            this.tabPage3.Controls.Add(this.btnSdel7);
            this.tabPage3.Controls.Add(this.btnSadd7);
            this.tabPage3.Controls.Add(this.btnSdel6);
            this.tabPage3.Controls.Add(this.btnSadd6);
            this.tabPage3.Controls.Add(this.btnSdel5);
            this.tabPage3.Controls.Add(this.btnSadd5);
            this.tabPage3.Controls.Add(this.btnSdel4);
            this.tabPage3.Controls.Add(this.btnSadd4);
            this.tabPage3.Controls.Add(this.btnSdel3);
            this.tabPage3.Controls.Add(this.btnSadd3);
            this.tabPage3.Controls.Add(this.btnSdel2);
            this.tabPage3.Controls.Add(this.btnSadd2);
            this.tabPage3.Controls.Add(this.btnSdel1);
            this.tabPage3.Controls.Add(this.btnSadd1);
            this.tabPage3.Cursor = System.Windows.Forms.Cursors.Default;
            this.tabPage3.Location = new System.Drawing.Point(4, 28);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(805, 382);
            this.tabPage3.TabIndex = 1;
            this.tabPage3.Text = "2 - Serviços";
            //
            // pictureBox5
            //
            this.pictureBox5.BackColor = System.Drawing.Color.Yellow;
            this.pictureBox5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox5.Image = global::ControleDeEstoque.Properties.Resources.help2;
            this.pictureBox5.Location = new System.Drawing.Point(7, 50);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(17, 17);
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox5.TabIndex = 131;
            this.pictureBox5.TabStop = false;
            this.pictureBox5.Click += new System.EventHandler(this.pictureBox5_Click);
            //
            // pictureBox3
            //
            this.pictureBox3.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox3.Image = global::ControleDeEstoque.Properties.Resources.servico_20;
            this.pictureBox3.Location = new System.Drawing.Point(700, 22);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(25, 20);
            this.pictureBox3.TabIndex = 132;
            this.pictureBox3.TabStop = false;
            //
            // lbl_02
            //
            this.lbl_02.BackColor = System.Drawing.Color.Maroon;
            this.lbl_02.ForeColor = System.Drawing.Color.Maroon;
            this.lbl_02.Location = new System.Drawing.Point(100, 0);
            this.lbl_02.Name = "lbl_02";
            this.lbl_02.Size = new System.Drawing.Size(98, 7);
            this.lbl_02.TabIndex = 133;
            //
            // label55
            //
            this.label55.BackColor = System.Drawing.Color.NavajoWhite;
            this.label55.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label55.Location = new System.Drawing.Point(100, 320);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(15, 15);
            this.label55.TabIndex = 134;
            //
            // label56
            //
            this.label56.AutoSize = true;
            this.label56.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label56.ForeColor = System.Drawing.Color.Black;
            this.label56.Location = new System.Drawing.Point(115, 320);
            this.label56.Name = "label56";
            this.label56.TabIndex = 135;
            this.label56.Text = "Campos com essa cor são de preenchimento automático.";
            //
            // label48
            //
            this.label48.AutoSize = true;
            this.label48.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label48.ForeColor = System.Drawing.Color.Black;
            this.label48.Location = new System.Drawing.Point(327, 342);
            this.label48.Name = "label48";
            this.label48.TabIndex = 136;
            this.label48.Text = "Excluir";
            //
            // label49
            //
            this.label49.AutoSize = true;
            this.label49.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label49.ForeColor = System.Drawing.Color.Black;
            this.label49.Location = new System.Drawing.Point(199, 342);
            this.label49.Name = "label49";
            this.label49.TabIndex = 137;
            this.label49.Text = "Serviço Avulso";
            //
            // label50
            //
            this.label50.AutoSize = true;
            this.label50.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label50.ForeColor = System.Drawing.Color.Black;
            this.label50.Location = new System.Drawing.Point(56, 342);
            this.label50.Name = "label50";
            this.label50.TabIndex = 138;
            this.label50.Text = "Serviço Cadastrado";
            //
            // label51
            //
            this.label51.AutoSize = true;
            this.label51.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label51.ForeColor = System.Drawing.Color.Black;
            this.label51.Location = new System.Drawing.Point(30, 317);
            this.label51.Name = "label51";
            this.label51.TabIndex = 139;
            this.label51.Text = "Legenda";
            //
            // txtValorSUni9
            //
            this.txtValorSUni9.BackColor = System.Drawing.Color.NavajoWhite;
            this.txtValorSUni9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValorSUni9.ForeColor = System.Drawing.Color.Black;
            this.txtValorSUni9.Location = new System.Drawing.Point(482, 288);
            this.txtValorSUni9.MaxLength = 200;
            this.txtValorSUni9.Name = "txtValorSUni9";
            this.txtValorSUni9.ReadOnly = true;
            this.txtValorSUni9.Size = new System.Drawing.Size(90, 23);
            this.txtValorSUni9.TabIndex = 140;
            this.txtValorSUni9.Text = "0,00";
            this.txtValorSUni9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtValorSUni9.Click += new System.EventHandler(this.txtValorSUni9_Click);
            this.txtValorSUni9.TextChanged += new System.EventHandler(this.txtValorSUni9_TextChanged);
            this.txtValorSUni9.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtValorSUni9_KeyPress);
            this.txtValorSUni9.Leave += new System.EventHandler(this.txtValorSUni9_Leave);
            //
            // txtValorSUni8
            //
            this.txtValorSUni8.BackColor = System.Drawing.Color.NavajoWhite;
            this.txtValorSUni8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValorSUni8.ForeColor = System.Drawing.Color.Black;
            this.txtValorSUni8.Location = new System.Drawing.Point(482, 258);
            this.txtValorSUni8.MaxLength = 200;
            this.txtValorSUni8.Name = "txtValorSUni8";
            this.txtValorSUni8.ReadOnly = true;
            this.txtValorSUni8.Size = new System.Drawing.Size(90, 23);
            this.txtValorSUni8.TabIndex = 141;
            this.txtValorSUni8.Text = "0,00";
            this.txtValorSUni8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtValorSUni8.Click += new System.EventHandler(this.txtValorSUni8_Click);
            this.txtValorSUni8.TextChanged += new System.EventHandler(this.txtValorSUni8_TextChanged);
            this.txtValorSUni8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtValorSUni8_KeyPress);
            this.txtValorSUni8.Leave += new System.EventHandler(this.txtValorSUni8_Leave);
            //
            // txtValorSUni7
            //
            this.txtValorSUni7.BackColor = System.Drawing.Color.NavajoWhite;
            this.txtValorSUni7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValorSUni7.ForeColor = System.Drawing.Color.Black;
            this.txtValorSUni7.Location = new System.Drawing.Point(482, 228);
            this.txtValorSUni7.MaxLength = 200;
            this.txtValorSUni7.Name = "txtValorSUni7";
            this.txtValorSUni7.ReadOnly = true;
            this.txtValorSUni7.Size = new System.Drawing.Size(90, 23);
            this.txtValorSUni7.TabIndex = 142;
            this.txtValorSUni7.Text = "0,00";
            this.txtValorSUni7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtValorSUni7.Click += new System.EventHandler(this.txtValorSUni7_Click);
            this.txtValorSUni7.TextChanged += new System.EventHandler(this.txtValorSUni7_TextChanged);
            this.txtValorSUni7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtValorSUni7_KeyPress);
            this.txtValorSUni7.Leave += new System.EventHandler(this.txtValorSUni7_Leave);
            //
            // txtValorSUni6
            //
            this.txtValorSUni6.BackColor = System.Drawing.Color.NavajoWhite;
            this.txtValorSUni6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValorSUni6.ForeColor = System.Drawing.Color.Black;
            this.txtValorSUni6.Location = new System.Drawing.Point(482, 198);
            this.txtValorSUni6.MaxLength = 200;
            this.txtValorSUni6.Name = "txtValorSUni6";
            this.txtValorSUni6.ReadOnly = true;
            this.txtValorSUni6.Size = new System.Drawing.Size(90, 23);
            this.txtValorSUni6.TabIndex = 143;
            this.txtValorSUni6.Text = "0,00";
            this.txtValorSUni6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtValorSUni6.Click += new System.EventHandler(this.txtValorSUni6_Click);
            this.txtValorSUni6.TextChanged += new System.EventHandler(this.txtValorSUni6_TextChanged);
            this.txtValorSUni6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtValorSUni6_KeyPress);
            this.txtValorSUni6.Leave += new System.EventHandler(this.txtValorSUni6_Leave);
            //
            // txtValorSUni5
            //
            this.txtValorSUni5.BackColor = System.Drawing.Color.NavajoWhite;
            this.txtValorSUni5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValorSUni5.ForeColor = System.Drawing.Color.Black;
            this.txtValorSUni5.Location = new System.Drawing.Point(482, 168);
            this.txtValorSUni5.MaxLength = 200;
            this.txtValorSUni5.Name = "txtValorSUni5";
            this.txtValorSUni5.ReadOnly = true;
            this.txtValorSUni5.Size = new System.Drawing.Size(90, 23);
            this.txtValorSUni5.TabIndex = 144;
            this.txtValorSUni5.Text = "0,00";
            this.txtValorSUni5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtValorSUni5.Click += new System.EventHandler(this.txtValorSUni5_Click);
            this.txtValorSUni5.TextChanged += new System.EventHandler(this.txtValorSUni5_TextChanged);
            this.txtValorSUni5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtValorSUni5_KeyPress);
            this.txtValorSUni5.Leave += new System.EventHandler(this.txtValorSUni5_Leave);
            //
            // txtValorSUni4
            //
            this.txtValorSUni4.BackColor = System.Drawing.Color.NavajoWhite;
            this.txtValorSUni4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValorSUni4.ForeColor = System.Drawing.Color.Black;
            this.txtValorSUni4.Location = new System.Drawing.Point(482, 138);
            this.txtValorSUni4.MaxLength = 200;
            this.txtValorSUni4.Name = "txtValorSUni4";
            this.txtValorSUni4.ReadOnly = true;
            this.txtValorSUni4.Size = new System.Drawing.Size(90, 23);
            this.txtValorSUni4.TabIndex = 145;
            this.txtValorSUni4.Text = "0,00";
            this.txtValorSUni4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtValorSUni4.Click += new System.EventHandler(this.txtValorSUni4_Click);
            this.txtValorSUni4.TextChanged += new System.EventHandler(this.txtValorSUni4_TextChanged);
            this.txtValorSUni4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtValorSUni4_KeyPress);
            this.txtValorSUni4.Leave += new System.EventHandler(this.txtValorSUni4_Leave);
            //
            // txtValorSUni3
            //
            this.txtValorSUni3.BackColor = System.Drawing.Color.NavajoWhite;
            this.txtValorSUni3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValorSUni3.ForeColor = System.Drawing.Color.Black;
            this.txtValorSUni3.Location = new System.Drawing.Point(482, 108);
            this.txtValorSUni3.MaxLength = 200;
            this.txtValorSUni3.Name = "txtValorSUni3";
            this.txtValorSUni3.ReadOnly = true;
            this.txtValorSUni3.Size = new System.Drawing.Size(90, 23);
            this.txtValorSUni3.TabIndex = 146;
            this.txtValorSUni3.Text = "0,00";
            this.txtValorSUni3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtValorSUni3.Click += new System.EventHandler(this.txtValorSUni3_Click);
            this.txtValorSUni3.TextChanged += new System.EventHandler(this.txtValorSUni3_TextChanged);
            this.txtValorSUni3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtValorSUni3_KeyPress);
            this.txtValorSUni3.Leave += new System.EventHandler(this.txtValorSUni3_Leave);
            //
            // txtValorSUni2
            //
            this.txtValorSUni2.BackColor = System.Drawing.Color.NavajoWhite;
            this.txtValorSUni2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValorSUni2.ForeColor = System.Drawing.Color.Black;
            this.txtValorSUni2.Location = new System.Drawing.Point(482, 78);
            this.txtValorSUni2.MaxLength = 200;
            this.txtValorSUni2.Name = "txtValorSUni2";
            this.txtValorSUni2.ReadOnly = true;
            this.txtValorSUni2.Size = new System.Drawing.Size(90, 23);
            this.txtValorSUni2.TabIndex = 147;
            this.txtValorSUni2.Text = "0,00";
            this.txtValorSUni2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtValorSUni2.Click += new System.EventHandler(this.txtValorSUni2_Click);
            this.txtValorSUni2.TextChanged += new System.EventHandler(this.txtValorSUni2_TextChanged);
            this.txtValorSUni2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtValorSUni2_KeyPress);
            this.txtValorSUni2.Leave += new System.EventHandler(this.txtValorSUni2_Leave);
            //
            // label41
            //
            this.label41.AutoSize = true;
            this.label41.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label41.ForeColor = System.Drawing.Color.Black;
            this.label41.Location = new System.Drawing.Point(479, 25);
            this.label41.Name = "label41";
            this.label41.TabIndex = 148;
            this.label41.Text = "VALOR UNIT.";
            //
            // txtValorSUni1
            //
            this.txtValorSUni1.BackColor = System.Drawing.Color.NavajoWhite;
            this.txtValorSUni1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValorSUni1.ForeColor = System.Drawing.Color.Black;
            this.txtValorSUni1.Location = new System.Drawing.Point(482, 48);
            this.txtValorSUni1.MaxLength = 200;
            this.txtValorSUni1.Name = "txtValorSUni1";
            this.txtValorSUni1.ReadOnly = true;
            this.txtValorSUni1.Size = new System.Drawing.Size(90, 23);
            this.txtValorSUni1.TabIndex = 149;
            this.txtValorSUni1.Text = "0,00";
            this.txtValorSUni1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtValorSUni1.Click += new System.EventHandler(this.txtValorSUni1_Click);
            this.txtValorSUni1.TextChanged += new System.EventHandler(this.txtValorSUni1_TextChanged);
            this.txtValorSUni1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtValorSUni1_KeyPress);
            this.txtValorSUni1.Leave += new System.EventHandler(this.txtValorSUni1_Leave);
            //
            // label29
            //
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.ForeColor = System.Drawing.Color.Black;
            this.label29.Location = new System.Drawing.Point(430, 25);
            this.label29.Name = "label29";
            this.label29.TabIndex = 150;
            this.label29.Text = "QTD.";
            //
            // txtQtdS9
            //
            this.txtQtdS9.BackColor = System.Drawing.Color.White;
            this.txtQtdS9.Font = new System.Drawing.Font("Consolas", 9.75F);
            this.txtQtdS9.ForeColor = System.Drawing.Color.Black;
            this.txtQtdS9.Location = new System.Drawing.Point(431, 288);
            this.txtQtdS9.MaxLength = 200;
            this.txtQtdS9.Name = "txtQtdS9";
            this.txtQtdS9.ReadOnly = true;
            this.txtQtdS9.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtQtdS9.Size = new System.Drawing.Size(46, 23);
            this.txtQtdS9.TabIndex = 272;
            this.txtQtdS9.Text = "0";
            this.txtQtdS9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtQtdS9.Click += new System.EventHandler(this.txtQtdS9_Click);
            this.txtQtdS9.TextChanged += new System.EventHandler(this.txtQtdS9_TextChanged);
            //
            // txtQtdS8
            //
            this.txtQtdS8.BackColor = System.Drawing.Color.White;
            this.txtQtdS8.Font = new System.Drawing.Font("Consolas", 9.75F);
            this.txtQtdS8.ForeColor = System.Drawing.Color.Black;
            this.txtQtdS8.Location = new System.Drawing.Point(431, 258);
            this.txtQtdS8.MaxLength = 200;
            this.txtQtdS8.Name = "txtQtdS8";
            this.txtQtdS8.ReadOnly = true;
            this.txtQtdS8.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtQtdS8.Size = new System.Drawing.Size(46, 23);
            this.txtQtdS8.TabIndex = 271;
            this.txtQtdS8.Text = "0";
            this.txtQtdS8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtQtdS8.Click += new System.EventHandler(this.txtQtdS8_Click);
            this.txtQtdS8.TextChanged += new System.EventHandler(this.txtQtdS8_TextChanged);
            //
            // txtQtdS7
            //
            this.txtQtdS7.BackColor = System.Drawing.Color.White;
            this.txtQtdS7.Font = new System.Drawing.Font("Consolas", 9.75F);
            this.txtQtdS7.ForeColor = System.Drawing.Color.Black;
            this.txtQtdS7.Location = new System.Drawing.Point(431, 228);
            this.txtQtdS7.MaxLength = 200;
            this.txtQtdS7.Name = "txtQtdS7";
            this.txtQtdS7.ReadOnly = true;
            this.txtQtdS7.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtQtdS7.Size = new System.Drawing.Size(46, 23);
            this.txtQtdS7.TabIndex = 270;
            this.txtQtdS7.Text = "0";
            this.txtQtdS7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtQtdS7.Click += new System.EventHandler(this.txtQtdS7_Click);
            this.txtQtdS7.TextChanged += new System.EventHandler(this.txtQtdS7_TextChanged);
            //
            // txtQtdS6
            //
            this.txtQtdS6.BackColor = System.Drawing.Color.White;
            this.txtQtdS6.Font = new System.Drawing.Font("Consolas", 9.75F);
            this.txtQtdS6.ForeColor = System.Drawing.Color.Black;
            this.txtQtdS6.Location = new System.Drawing.Point(431, 198);
            this.txtQtdS6.MaxLength = 200;
            this.txtQtdS6.Name = "txtQtdS6";
            this.txtQtdS6.ReadOnly = true;
            this.txtQtdS6.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtQtdS6.Size = new System.Drawing.Size(46, 23);
            this.txtQtdS6.TabIndex = 269;
            this.txtQtdS6.Text = "0";
            this.txtQtdS6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtQtdS6.Click += new System.EventHandler(this.txtQtdS6_Click);
            this.txtQtdS6.TextChanged += new System.EventHandler(this.txtQtdS6_TextChanged);
            //
            // txtQtdS5
            //
            this.txtQtdS5.BackColor = System.Drawing.Color.White;
            this.txtQtdS5.Font = new System.Drawing.Font("Consolas", 9.75F);
            this.txtQtdS5.ForeColor = System.Drawing.Color.Black;
        }
    }
}
