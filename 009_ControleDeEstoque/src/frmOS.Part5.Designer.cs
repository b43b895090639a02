namespace ControleDeEstoque
{
    public partial class frmOS : System.Windows.Forms.Form
    {
        /// <summary>
        /// Continues after the parts tab rows of Part4: the last row buttons of the parts tab, the
        /// technical report tab, the finishing tab and the start of the internal notes tab.
        /// </summary>
        private void InitializeComponentPart5()
        {
            this.toolTip1.SetToolTip(this.btnPAaddAv7, "Habilita os campos para escrever um produto avulso ...");
            this.btnPAaddAv7.UseVisualStyleBackColor = false;
            this.btnPAaddAv7.Click += new System.EventHandler(this.btnPAaddAv7_Click);
            //
            // btnPAaddAv6
            //
            this.btnPAaddAv6.BackColor = System.Drawing.Color.FromArgb(40, 40, 60);
            this.btnPAaddAv6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnPAaddAv6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPAaddAv6.FlatAppearance.BorderSize = 0;
            this.btnPAaddAv6.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 150, 136);
            this.btnPAaddAv6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPAaddAv6.Image = global::ControleDeEstoque.Properties.Resources.avulso_20;
            this.btnPAaddAv6.Location = new System.Drawing.Point(717, 196);
            this.btnPAaddAv6.Name = "btnPAaddAv6";
            this.btnPAaddAv6.Size = new System.Drawing.Size(35, 25);
            this.btnPAaddAv6.TabIndex = 309;
            this.toolTip1.SetToolTip(this.btnPAaddAv6, "Habilita os campos para escrever um produto avulso ...");
            this.btnPAaddAv6.UseVisualStyleBackColor = false;
            this.btnPAaddAv6.Click += new System.EventHandler(this.btnPAaddAv6_Click);
            //
            // btnPAaddAv5
            //
            this.btnPAaddAv5.BackColor = System.Drawing.Color.FromArgb(40, 40, 60);
            this.btnPAaddAv5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnPAaddAv5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPAaddAv5.FlatAppearance.BorderSize = 0;
            this.btnPAaddAv5.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 150, 136);
            this.btnPAaddAv5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPAaddAv5.Image = global::ControleDeEstoque.Properties.Resources.avulso_20;
            this.btnPAaddAv5.Location = new System.Drawing.Point(717, 166);
            this.btnPAaddAv5.Name = "btnPAaddAv5";
            this.btnPAaddAv5.Size = new System.Drawing.Size(35, 25);
            this.btnPAaddAv5.TabIndex = 308;
            this.toolTip1.SetToolTip(this.btnPAaddAv5, "Habilita os campos para escrever um produto avulso ...");
            this.btnPAaddAv5.UseVisualStyleBackColor = false;
            this.btnPAaddAv5.Click += new System.EventHandler(this.btnPAaddAv5_Click);
            //
            // btnPAaddAv4
            //
            this.btnPAaddAv4.BackColor = System.Drawing.Color.FromArgb(40, 40, 60);
            this.btnPAaddAv4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnPAaddAv4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPAaddAv4.FlatAppearance.BorderSize = 0;
            this.btnPAaddAv4.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 150, 136);
            this.btnPAaddAv4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPAaddAv4.Image = global::ControleDeEstoque.Properties.Resources.avulso_20;
            this.btnPAaddAv4.Location = new System.Drawing.Point(717, 136);
            this.btnPAaddAv4.Name = "btnPAaddAv4";
            this.btnPAaddAv4.Size = new System.Drawing.Size(35, 25);
            this.btnPAaddAv4.TabIndex = 307;
            this.toolTip1.SetToolTip(this.btnPAaddAv4, "Habilita os campos para escrever um produto avulso ...");
            this.btnPAaddAv4.UseVisualStyleBackColor = false;
            this.btnPAaddAv4.Click += new System.EventHandler(this.btnPAaddAv4_Click);
            //
            // btnPAaddAv3
            //
            this.btnPAaddAv3.BackColor = System.Drawing.Color.FromArgb(40, 40, 60);
            this.btnPAaddAv3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnPAaddAv3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPAaddAv3.FlatAppearance.BorderSize = 0;
            this.btnPAaddAv3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 150, 136);
            this.btnPAaddAv3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPAaddAv3.Image = global::ControleDeEstoque.Properties.Resources.avulso_20;
            this.btnPAaddAv3.Location = new System.Drawing.Point(717, 106);
            this.btnPAaddAv3.Name = "btnPAaddAv3";
            this.btnPAaddAv3.Size = new System.Drawing.Size(35, 25);
            this.btnPAaddAv3.TabIndex = 306;
            this.toolTip1.SetToolTip(this.btnPAaddAv3, "Habilita os campos para escrever um produto avulso ...");
            this.btnPAaddAv3.UseVisualStyleBackColor = false;
            this.btnPAaddAv3.Click += new System.EventHandler(this.btnPAaddAv3_Click);
            //
            // btnPAaddAv2
            //
            this.btnPAaddAv2.BackColor = System.Drawing.Color.FromArgb(40, 40, 60);
            this.btnPAaddAv2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnPAaddAv2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPAaddAv2.FlatAppearance.BorderSize = 0;
            this.btnPAaddAv2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 150, 136);
            this.btnPAaddAv2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPAaddAv2.Image = global::ControleDeEstoque.Properties.Resources.avulso_20;
            this.btnPAaddAv2.Location = new System.Drawing.Point(717, 76);
            this.btnPAaddAv2.Name = "btnPAaddAv2";
            this.btnPAaddAv2.Size = new System.Drawing.Size(35, 25);
            this.btnPAaddAv2.TabIndex = 305;
            this.toolTip1.SetToolTip(this.btnPAaddAv2, "Habilita os campos para escrever um produto avulso ...");
            this.btnPAaddAv2.UseVisualStyleBackColor = false;
            this.btnPAaddAv2.Click += new System.EventHandler(this.btnPAaddAv2_Click);
            //
            // btnPAaddAv1
            //
            this.btnPAaddAv1.BackColor = System.Drawing.Color.FromArgb(40, 40, 60);
            this.btnPAaddAv1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnPAaddAv1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPAaddAv1.FlatAppearance.BorderSize = 0;
            this.btnPAaddAv1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 150, 136);
            this.btnPAaddAv1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPAaddAv1.Image = global::ControleDeEstoque.Properties.Resources.avulso_20;
            this.btnPAaddAv1.Location = new System.Drawing.Point(717, 46);
            this.btnPAaddAv1.Name = "btnPAaddAv1";
            this.btnPAaddAv1.Size = new System.Drawing.Size(35, 25);
            this.btnPAaddAv1.TabIndex = 304;
            this.toolTip1.SetToolTip(this.btnPAaddAv1, "Habilita os campos para escrever um produto avulso ...");
            this.btnPAaddAv1.UseVisualStyleBackColor = false;
            this.btnPAaddAv1.Click += new System.EventHandler(this.btnPAaddAv1_Click);
            //
            // btnPAdel9
            //
            this.btnPAdel9.BackColor = System.Drawing.Color.FromArgb(40, 40, 60);
            this.btnPAdel9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnPAdel9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPAdel9.FlatAppearance.BorderSize = 0;
            this.btnPAdel9.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 150, 136);
            this.btnPAdel9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPAdel9.Image = global::ControleDeEstoque.Properties.Resources.DeleteRed20;
            this.btnPAdel9.Location = new System.Drawing.Point(760, 286);
            this.btnPAdel9.Name = "btnPAdel9";
            this.btnPAdel9.Size = new System.Drawing.Size(35, 25);
            this.btnPAdel9.TabIndex = 322;
            this.toolTip1.SetToolTip(this.btnPAdel9, "Limpa os campos ...");
            this.btnPAdel9.UseVisualStyleBackColor = false;
            this.btnPAdel9.Click += new System.EventHandler(this.btnPAdel9_Click);
            //
            // btnPAadd9
            //
            this.btnPAadd9.BackColor = System.Drawing.Color.FromArgb(40, 40, 60);
            this.btnPAadd9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnPAadd9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPAadd9.FlatAppearance.BorderSize = 0;
            this.btnPAadd9.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 150, 136);
            this.btnPAadd9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPAadd9.Image = global::ControleDeEstoque.Properties.Resources.produt_20;
            this.btnPAadd9.Location = new System.Drawing.Point(674, 286);
            this.btnPAadd9.Name = "btnPAadd9";
            this.btnPAadd9.Size = new System.Drawing.Size(35, 25);
            this.btnPAadd9.TabIndex = 17;
            this.toolTip1.SetToolTip(this.btnPAadd9, "Busca uma peça cadastrada ...");
            this.btnPAadd9.UseVisualStyleBackColor = false;
            this.btnPAadd9.Click += new System.EventHandler(this.btnPAadd9_Click);
            //
            // btnPAdel8
            //
            this.btnPAdel8.BackColor = System.Drawing.Color.FromArgb(40, 40, 60);
            this.btnPAdel8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnPAdel8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPAdel8.FlatAppearance.BorderSize = 0;
            this.btnPAdel8.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 150, 136);
            this.btnPAdel8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPAdel8.Image = global::ControleDeEstoque.Properties.Resources.DeleteRed20;
            this.btnPAdel8.Location = new System.Drawing.Point(760, 256);
            this.btnPAdel8.Name = "btnPAdel8";
            this.btnPAdel8.Size = new System.Drawing.Size(35, 25);
            this.btnPAdel8.TabIndex = 321;
            this.toolTip1.SetToolTip(this.btnPAdel8, "Limpa os campos ...");
            this.btnPAdel8.UseVisualStyleBackColor = false;
            this.btnPAdel8.Click += new System.EventHandler(this.btnPAdel8_Click);
            //
            // btnPAadd8
            //
            this.btnPAadd8.BackColor = System.Drawing.Color.FromArgb(40, 40, 60);
            this.btnPAadd8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnPAadd8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPAadd8.FlatAppearance.BorderSize = 0;
            this.btnPAadd8.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 150, 136);
            this.btnPAadd8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPAadd8.Image = global::ControleDeEstoque.Properties.Resources.produt_20;
            this.btnPAadd8.Location = new System.Drawing.Point(674, 256);
            this.btnPAadd8.Name = "btnPAadd8";
            this.btnPAadd8.Size = new System.Drawing.Size(35, 25);
            this.btnPAadd8.TabIndex = 16;
            this.toolTip1.SetToolTip(this.btnPAadd8, "Busca uma peça cadastrada ...");
            this.btnPAadd8.UseVisualStyleBackColor = false;
            this.btnPAadd8.Click += new System.EventHandler(this.btnPAadd8_Click);
            //
            // btnPAdel7
            //
            this.btnPAdel7.BackColor = System.Drawing.Color.FromArgb(40, 40, 60);
            this.btnPAdel7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnPAdel7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPAdel7.FlatAppearance.BorderSize = 0;
            this.btnPAdel7.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 150, 136);
            this.btnPAdel7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPAdel7.Image = global::ControleDeEstoque.Properties.Resources.DeleteRed20;
            this.btnPAdel7.Location = new System.Drawing.Point(760, 226);
            this.btnPAdel7.Name = "btnPAdel7";
            this.btnPAdel7.Size = new System.Drawing.Size(35, 25);
            this.btnPAdel7.TabIndex = 320;
            this.toolTip1.SetToolTip(this.btnPAdel7, "Limpa os campos ...");
            this.btnPAdel7.UseVisualStyleBackColor = false;
            this.btnPAdel7.Click += new System.EventHandler(this.btnPAdel7_Click);
            //
            // btnPAadd7
            //
            this.btnPAadd7.BackColor = System.Drawing.Color.FromArgb(40, 40, 60);
            this.btnPAadd7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnPAadd7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPAadd7.FlatAppearance.BorderSize = 0;
            this.btnPAadd7.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 150, 136);
            this.btnPAadd7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPAadd7.Image = global::ControleDeEstoque.Properties.Resources.produt_20;
            this.btnPAadd7.Location = new System.Drawing.Point(674, 226);
            this.btnPAadd7.Name = "btnPAadd7";
            this.btnPAadd7.Size = new System.Drawing.Size(35, 25);
            this.btnPAadd7.TabIndex = 15;
            this.toolTip1.SetToolTip(this.btnPAadd7, "Busca uma peça cadastrada ...");
            this.btnPAadd7.UseVisualStyleBackColor = false;
            this.btnPAadd7.Click += new System.EventHandler(this.btnPAadd7_Click);
            //
            // btnPAdel6
            //
            this.btnPAdel6.BackColor = System.Drawing.Color.FromArgb(40, 40, 60);
            this.btnPAdel6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnPAdel6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPAdel6.FlatAppearance.BorderSize = 0;
            this.btnPAdel6.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 150, 136);
            this.btnPAdel6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPAdel6.Image = global::ControleDeEstoque.Properties.Resources.DeleteRed20;
            this.btnPAdel6.Location = new System.Drawing.Point(760, 196);
            this.btnPAdel6.Name = "btnPAdel6";
            this.btnPAdel6.Size = new System.Drawing.Size(35, 25);
            this.btnPAdel6.TabIndex = 319;
            this.toolTip1.SetToolTip(this.btnPAdel6, "Limpa os campos ...");
            this.btnPAdel6.UseVisualStyleBackColor = false;
            this.btnPAdel6.Click += new System.EventHandler(this.btnPAdel6_Click);
            //
            // btnPAadd6
            //
            this.btnPAadd6.BackColor = System.Drawing.Color.FromArgb(40, 40, 60);
            this.btnPAadd6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnPAadd6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPAadd6.FlatAppearance.BorderSize = 0;
            this.btnPAadd6.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 150, 136);
            this.btnPAadd6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPAadd6.Image = global::ControleDeEstoque.Properties.Resources.produt_20;
            this.btnPAadd6.Location = new System.Drawing.Point(674, 196);
            this.btnPAadd6.Name = "btnPAadd6";
            this.btnPAadd6.Size = new System.Drawing.Size(35, 25);
            this.btnPAadd6.TabIndex = 14;
            this.toolTip1.SetToolTip(this.btnPAadd6, "Busca uma peça cadastrada ...");
            this.btnPAadd6.UseVisualStyleBackColor = false;
            this.btnPAadd6.Click += new System.EventHandler(this.btnPAadd6_Click);
            //
            // btnPAdel5
            //
            this.btnPAdel5.BackColor = System.Drawing.Color.FromArgb(40, 40, 60);
            this.btnPAdel5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnPAdel5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPAdel5.FlatAppearance.BorderSize = 0;
            this.btnPAdel5.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 150, 136);
            this.btnPAdel5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPAdel5.Image = global::ControleDeEstoque.Properties.Resources.DeleteRed20;
            this.btnPAdel5.Location = new System.Drawing.Point(760, 166);
            this.btnPAdel5.Name = "btnPAdel5";
            this.btnPAdel5.Size = new System.Drawing.Size(35, 25);
            this.btnPAdel5.TabIndex = 318;
            this.toolTip1.SetToolTip(this.btnPAdel5, "Limpa os campos ...");
            this.btnPAdel5.UseVisualStyleBackColor = false;
            this.btnPAdel5.Click += new System.EventHandler(this.btnPAdel5_Click);
            //
            // btnPAadd5
            //
            this.btnPAadd5.BackColor = System.Drawing.Color.FromArgb(40, 40, 60);
            this.btnPAadd5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnPAadd5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPAadd5.FlatAppearance.BorderSize = 0;
            this.btnPAadd5.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 150, 136);
            this.btnPAadd5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPAadd5.Image = global::ControleDeEstoque.Properties.Resources.produt_20;
            this.btnPAadd5.Location = new System.Drawing.Point(674, 166);
            this.btnPAadd5.Name = "btnPAadd5";
            this.btnPAadd5.Size = new System.Drawing.Size(35, 25);
            this.btnPAadd5.TabIndex = 13;
            this.toolTip1.SetToolTip(this.btnPAadd5, "Busca uma peça cadastrada ...");
            this.btnPAadd5.UseVisualStyleBackColor = false;
            this.btnPAadd5.Click += new System.EventHandler(this.btnPAadd5_Click);
            //
            // btnPAdel4
            //
            this.btnPAdel4.BackColor = System.Drawing.Color.FromArgb(40, 40, 60);
            this.btnPAdel4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnPAdel4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPAdel4.FlatAppearance.BorderSize = 0;
            this.btnPAdel4.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 150, 136);
            this.btnPAdel4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPAdel4.Image = global::ControleDeEstoque.Properties.Resources.DeleteRed20;
            this.btnPAdel4.Location = new System.Drawing.Point(760, 136);
            this.btnPAdel4.Name = "btnPAdel4";
            this.btnPAdel4.Size = new System.Drawing.Size(35, 25);
            this.btnPAdel4.TabIndex = 317;
            this.toolTip1.SetToolTip(this.btnPAdel4, "Limpa os campos ...");
            this.btnPAdel4.UseVisualStyleBackColor = false;
            this.btnPAdel4.Click += new System.EventHandler(this.btnPAdel4_Click);
            //
            // btnPAadd4
            //
            this.btnPAadd4.BackColor = System.Drawing.Color.FromArgb(40, 40, 60);
            this.btnPAadd4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnPAadd4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPAadd4.FlatAppearance.BorderSize = 0;
            this.btnPAadd4.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 150, 136);
            this.btnPAadd4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPAadd4.Image = global::ControleDeEstoque.Properties.Resources.produt_20;
            this.btnPAadd4.Location = new System.Drawing.Point(674, 136);
            this.btnPAadd4.Name = "btnPAadd4";
            this.btnPAadd4.Size = new System.Drawing.Size(35, 25);
            this.btnPAadd4.TabIndex = 12;
            this.toolTip1.SetToolTip(this.btnPAadd4, "Busca uma peça cadastrada ...");
            this.btnPAadd4.UseVisualStyleBackColor = false;
            this.btnPAadd4.Click += new System.EventHandler(this.btnPAadd4_Click);
            //
            // btnPAdel3
            //
            this.btnPAdel3.BackColor = System.Drawing.Color.FromArgb(40, 40, 60);
            this.btnPAdel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnPAdel3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPAdel3.FlatAppearance.BorderSize = 0;
            this.btnPAdel3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 150, 136);
            this.btnPAdel3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPAdel3.Image = global::ControleDeEstoque.Properties.Resources.DeleteRed20;
            this.btnPAdel3.Location = new System.Drawing.Point(760, 106);
            this.btnPAdel3.Name = "btnPAdel3";
            this.btnPAdel3.Size = new System.Drawing.Size(35, 25);
            this.btnPAdel3.TabIndex = 316;
            this.toolTip1.SetToolTip(this.btnPAdel3, "Limpa os campos ...");
            this.btnPAdel3.UseVisualStyleBackColor = false;
            this.btnPAdel3.Click += new System.EventHandler(this.btnPAdel3_Click);
            //
            // btnPAadd3
            //
            this.btnPAadd3.BackColor = System.Drawing.Color.FromArgb(40, 40, 60);
            this.btnPAadd3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnPAadd3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPAadd3.FlatAppearance.BorderSize = 0;
            this.btnPAadd3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 150, 136);
            this.btnPAadd3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPAadd3.Image = global::ControleDeEstoque.Properties.Resources.produt_20;
            this.btnPAadd3.Location = new System.Drawing.Point(674, 106);
            this.btnPAadd3.Name = "btnPAadd3";
            this.btnPAadd3.Size = new System.Drawing.Size(35, 25);
            this.btnPAadd3.TabIndex = 11;
            this.toolTip1.SetToolTip(this.btnPAadd3, "Busca uma peça cadastrada ...");
            this.btnPAadd3.UseVisualStyleBackColor = false;
            this.btnPAadd3.Click += new System.EventHandler(this.btnPAadd3_Click);
            //
            // btnPAdel2
            //
            this.btnPAdel2.BackColor = System.Drawing.Color.FromArgb(40, 40, 60);
            this.btnPAdel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnPAdel2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPAdel2.FlatAppearance.BorderSize = 0;
            this.btnPAdel2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 150, 136);
            this.btnPAdel2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPAdel2.Image = global::ControleDeEstoque.Properties.Resources.DeleteRed20;
            this.btnPAdel2.Location = new System.Drawing.Point(760, 76);
            this.btnPAdel2.Name = "btnPAdel2";
            this.btnPAdel2.Size = new System.Drawing.Size(35, 25);
            this.btnPAdel2.TabIndex = 315;
            this.toolTip1.SetToolTip(this.btnPAdel2, "Limpa os campos ...");
            this.btnPAdel2.UseVisualStyleBackColor = false;
            this.btnPAdel2.Click += new System.EventHandler(this.btnPAdel2_Click);
            //
            // btnPAadd2
            //
            this.btnPAadd2.BackColor = System.Drawing.Color.FromArgb(40, 40, 60);
            this.btnPAadd2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnPAadd2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPAadd2.FlatAppearance.BorderSize = 0;
            this.btnPAadd2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 150, 136);
            this.btnPAadd2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPAadd2.Image = global::ControleDeEstoque.Properties.Resources.produt_20;
            this.btnPAadd2.Location = new System.Drawing.Point(674, 76);
            this.btnPAadd2.Name = "btnPAadd2";
            this.btnPAadd2.Size = new System.Drawing.Size(35, 25);
            this.btnPAadd2.TabIndex = 10;
            this.toolTip1.SetToolTip(this.btnPAadd2, "Busca uma peça cadastrada ...");
            this.btnPAadd2.UseVisualStyleBackColor = false;
            this.btnPAadd2.Click += new System.EventHandler(this.btnPAadd2_Click);
            //
            // btnPAdel1
            //
            this.btnPAdel1.BackColor = System.Drawing.Color.FromArgb(40, 40, 60);
            this.btnPAdel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnPAdel1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPAdel1.FlatAppearance.BorderSize = 0;
            this.btnPAdel1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 150, 136);
            this.btnPAdel1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPAdel1.Image = global::ControleDeEstoque.Properties.Resources.DeleteRed20;
            this.btnPAdel1.Location = new System.Drawing.Point(760, 46);
            this.btnPAdel1.Name = "btnPAdel1";
            this.btnPAdel1.Size = new System.Drawing.Size(35, 25);
            this.btnPAdel1.TabIndex = 314;
            this.toolTip1.SetToolTip(this.btnPAdel1, "Limpa os campos ...");
            this.btnPAdel1.UseVisualStyleBackColor = false;
            this.btnPAdel1.Click += new System.EventHandler(this.btnPAdel1_Click);
            //
            // tabPage2
            //
            this.tabPage2.BackColor = System.Drawing.Color.FromArgb(214, 219, 233);
            this.tabPage2.Controls.Add(this.lbl_04);
            this.tabPage2.Controls.Add(this.gbx06);
            this.tabPage2.Location = new System.Drawing.Point(4, 28);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(805, 382);
            this.tabPage2.TabIndex = 3;
            this.tabPage2.Text = "4 - Laudo Técnico";
            //
            // lbl_04
            //
            this.lbl_04.BackColor = System.Drawing.Color.Maroon;
            this.lbl_04.ForeColor = System.Drawing.Color.Maroon;
            this.lbl_04.Location = new System.Drawing.Point(270, 0);
            this.lbl_04.Name = "lbl_04";
            this.lbl_04.Size = new System.Drawing.Size(120, 7);
            this.lbl_04.TabIndex = 331;
            //
            // gbx06
            //
            this.gbx06.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.gbx06.Controls.Add(this.label9);
            this.gbx06.Controls.Add(this.btnTipoPagamento);
            this.gbx06.Controls.Add(this.label3);
            this.gbx06.Controls.Add(this.lblTipoPagamento);
            this.gbx06.Controls.Add(this.label4);
            this.gbx06.Controls.Add(this.txtCodOSLaudo);
            this.gbx06.Controls.Add(this.btnFalicilarPrenchimento);
            this.gbx06.Controls.Add(this.dtPrevisao);
            this.gbx06.Controls.Add(this.label23);
            this.gbx06.Controls.Add(this.btnBuscaTec);
            this.gbx06.Controls.Add(this.lblTec);
            this.gbx06.Controls.Add(this.cbTecnico);
            this.gbx06.Controls.Add(this.lbl_nOS);
            this.gbx06.Controls.Add(this.label37);
            this.gbx06.Controls.Add(this.txtGarantia);
            this.gbx06.Controls.Add(this.label36);
            this.gbx06.Controls.Add(this.txtLaudo);
            this.gbx06.Controls.Add(this.label38);
            this.gbx06.ForeColor = System.Drawing.Color.Black;
            this.gbx06.Location = new System.Drawing.Point(6, 12);
            this.gbx06.Name = "gbx06";
            this.gbx06.Size = new System.Drawing.Size(793, 364);
            this.gbx06.TabIndex = 0;
            this.gbx06.TabStop = false;
            //
            // label9
            //
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(560, 50);
            this.label9.Name = "label9";
            this.label9.TabIndex = 332;
            this.label9.Text = "Forma de Pagamento";
            //
            // btnTipoPagamento
            //
            this.btnTipoPagamento.BackColor = System.Drawing.Color.FromArgb(40, 40, 60);
            this.btnTipoPagamento.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTipoPagamento.FlatAppearance.BorderSize = 0;
            this.btnTipoPagamento.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 150, 136);
            this.btnTipoPagamento.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTipoPagamento.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTipoPagamento.ForeColor = System.Drawing.Color.White;
            this.btnTipoPagamento.Image = global::ControleDeEstoque.Properties.Resources.dolar24;
            this.btnTipoPagamento.Location = new System.Drawing.Point(744, 67);
            this.btnTipoPagamento.Name = "btnTipoPagamento";
            this.btnTipoPagamento.Size = new System.Drawing.Size(35, 26);
            this.btnTipoPagamento.TabIndex = 333;
            this.toolTip1.SetToolTip(this.btnTipoPagamento, "Escolha a forma de pagamento ...");
            this.btnTipoPagamento.UseVisualStyleBackColor = false;
            this.btnTipoPagamento.Click += new System.EventHandler(this.btnTipoPagamento_Click);
            //
            // label3
            //
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(543, 71);
            this.label3.Name = "label3";
            this.label3.TabIndex = 334;
            this.label3.Text = "dias";
            //
            // lblTipoPagamento
            //
            this.lblTipoPagamento.BackColor = System.Drawing.Color.White;
            this.lblTipoPagamento.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTipoPagamento.ForeColor = System.Drawing.Color.Black;
            this.lblTipoPagamento.Location = new System.Drawing.Point(560, 68);
            this.lblTipoPagamento.Name = "lblTipoPagamento";
            this.lblTipoPagamento.ReadOnly = true;
            this.lblTipoPagamento.Size = new System.Drawing.Size(182, 22);
            this.lblTipoPagamento.TabIndex = 335;
            //
            // label4
            //
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(530, 102);
            this.label4.Name = "label4";
            this.label4.TabIndex = 336;
            this.label4.Text = "Copiar laudo da O.S. N°";
            //
            // txtCodOSLaudo
            //
            this.txtCodOSLaudo.BackColor = System.Drawing.Color.White;
            this.txtCodOSLaudo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCodOSLaudo.ForeColor = System.Drawing.Color.Black;
            this.txtCodOSLaudo.Location = new System.Drawing.Point(690, 99);
            this.txtCodOSLaudo.Name = "txtCodOSLaudo";
            this.txtCodOSLaudo.Size = new System.Drawing.Size(52, 22);
            this.txtCodOSLaudo.TabIndex = 337;
            this.txtCodOSLaudo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCodOSLaudo.DragLeave += new System.EventHandler(this.txtCodOSLaudo_DragLeave);
            //
            // btnFalicilarPrenchimento
            //
            this.btnFalicilarPrenchimento.BackColor = System.Drawing.Color.FromArgb(40, 40, 60);
            this.btnFalicilarPrenchimento.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFalicilarPrenchimento.FlatAppearance.BorderSize = 0;
            this.btnFalicilarPrenchimento.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 150, 136);
            this.btnFalicilarPrenchimento.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFalicilarPrenchimento.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFalicilarPrenchimento.ForeColor = System.Drawing.Color.White;
            this.btnFalicilarPrenchimento.Image = global::ControleDeEstoque.Properties.Resources.lupa_25e;
            this.btnFalicilarPrenchimento.Location = new System.Drawing.Point(744, 98);
            this.btnFalicilarPrenchimento.Name = "btnFalicilarPrenchimento";
            this.btnFalicilarPrenchimento.Size = new System.Drawing.Size(35, 25);
            this.btnFalicilarPrenchimento.TabIndex = 338;
            this.toolTip1.SetToolTip(this.btnFalicilarPrenchimento, "Localize o Histórico de Defeitos e Soluções ...");
            this.btnFalicilarPrenchimento.UseVisualStyleBackColor = false;
            this.btnFalicilarPrenchimento.Click += new System.EventHandler(this.btnFalicilarPrenchimento_Click);
            //
            // dtPrevisao
            //
            this.dtPrevisao.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtPrevisao.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtPrevisao.Location = new System.Drawing.Point(300, 68);
            this.dtPrevisao.Name = "dtPrevisao";
            this.dtPrevisao.Size = new System.Drawing.Size(130, 22);
            this.dtPrevisao.TabIndex = 339;
            this.dtPrevisao.ValueChanged += new System.EventHandler(this.dtPrevisao_ValueChanged);
            //
            // label23
            //
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.ForeColor = System.Drawing.Color.Black;
            this.label23.Location = new System.Drawing.Point(300, 50);
            this.label23.Name = "label23";
            this.label23.TabIndex = 340;
            this.label23.Text = "Previsão de Saída";
            //
            // btnBuscaTec
            //
            this.btnBuscaTec.BackColor = System.Drawing.Color.FromArgb(40, 40, 60);
            this.btnBuscaTec.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBuscaTec.FlatAppearance.BorderSize = 0;
            this.btnBuscaTec.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 150, 136);
            this.btnBuscaTec.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBuscaTec.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBuscaTec.ForeColor = System.Drawing.Color.White;
            this.btnBuscaTec.Image = global::ControleDeEstoque.Properties.Resources.lupa_25e;
            this.btnBuscaTec.Location = new System.Drawing.Point(262, 67);
            this.btnBuscaTec.Name = "btnBuscaTec";
            this.btnBuscaTec.Size = new System.Drawing.Size(30, 25);
            this.btnBuscaTec.TabIndex = 341;
            this.toolTip1.SetToolTip(this.btnBuscaTec, "Localize um Técnico Cadastrado ...");
            this.btnBuscaTec.UseVisualStyleBackColor = false;
            //
            // lblTec
            //
            this.lblTec.AutoSize = true;
            this.lblTec.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTec.ForeColor = System.Drawing.Color.Black;
            this.lblTec.Location = new System.Drawing.Point(10, 50);
            this.lblTec.Name = "lblTec";
            this.lblTec.TabIndex = 342;
            this.lblTec.Text = "Técnico Responsável";
            //
            // cbTecnico
            //
            this.cbTecnico.BackColor = System.Drawing.Color.White;
            this.cbTecnico.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbTecnico.ForeColor = System.Drawing.Color.Black;
            this.cbTecnico.FormattingEnabled = true;
            this.cbTecnico.Location = new System.Drawing.Point(10, 68);
            this.cbTecnico.Name = "cbTecnico";
            this.cbTecnico.Size = new System.Drawing.Size(250, 24);
            this.cbTecnico.TabIndex = 343;
            this.cbTecnico.Click += new System.EventHandler(this.cbTecnico_Click);
            this.cbTecnico.Leave += new System.EventHandler(this.cbTecnico_Leave);
            this.cbTecnico.SelectedIndexChanged += new System.EventHandler(this.cbTecnico_SelectedIndexChanged);
            //
            // lbl_nOS
            //
            this.lbl_nOS.AutoSize = true;
            this.lbl_nOS.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_nOS.ForeColor = System.Drawing.Color.Red;
            this.lbl_nOS.Location = new System.Drawing.Point(190, 16);
            this.lbl_nOS.Name = "lbl_nOS";
            this.lbl_nOS.Size = new System.Drawing.Size(50, 20);
            this.lbl_nOS.TabIndex = 344;
            this.lbl_nOS.Text = "<Aut.>";
            //
            // label37
            //
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label37.ForeColor = System.Drawing.Color.Black;
            this.label37.Location = new System.Drawing.Point(450, 50);
            this.label37.Name = "label37";
            this.label37.TabIndex = 345;
            this.label37.Text = "Garantia";
            //
            // txtGarantia
            //
            this.txtGarantia.BackColor = System.Drawing.Color.White;
            this.txtGarantia.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGarantia.ForeColor = System.Drawing.Color.Black;
            this.txtGarantia.Location = new System.Drawing.Point(450, 68);
            this.txtGarantia.MaxLength = 5;
            this.txtGarantia.Name = "txtGarantia";
            this.txtGarantia.Size = new System.Drawing.Size(90, 22);
            this.txtGarantia.TabIndex = 346;
            this.txtGarantia.Text = "0";
            this.txtGarantia.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtGarantia.Click += new System.EventHandler(this.txtGarantia_Click);
            this.txtGarantia.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGarantia_KeyPress);
            this.txtGarantia.Leave += new System.EventHandler(this.txtGarantia_Leave);
            //
            // label36
            //
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label36.ForeColor = System.Drawing.Color.Black;
            this.label36.Location = new System.Drawing.Point(10, 102);
            this.label36.Name = "label36";
            this.label36.TabIndex = 347;
            this.label36.Text = "Laudo Técnico / Serviço executado";
            //
            // txtLaudo
            //
            this.txtLaudo.BackColor = System.Drawing.Color.White;
            this.txtLaudo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLaudo.ForeColor = System.Drawing.Color.Black;
            this.txtLaudo.Location = new System.Drawing.Point(10, 126);
            this.txtLaudo.MaxLength = 20000;
            this.txtLaudo.Multiline = true;
            this.txtLaudo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtLaudo.Name = "txtLaudo";
            this.txtLaudo.Size = new System.Drawing.Size(773, 228);
            this.txtLaudo.TabIndex = 348;
            this.txtLaudo.Click += new System.EventHandler(this.txtLaudo_Click);
            this.txtLaudo.Leave += new System.EventHandler(this.txtLaudo_Leave);
            //
            // label38
            //
            this.label38.AutoSize = true;
            this.label38.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label38.ForeColor = System.Drawing.Color.Black;
            this.label38.Location = new System.Drawing.Point(10, 18);
            this.label38.Name = "label38";
            this.label38.TabIndex = 349;
            this.label38.Text = "LAUDO TÉCNICO - O.S. N°:";
            //
            // tabPage4
            //
            this.tabPage4.BackColor = System.Drawing.Color.FromArgb(214, 219, 233);
            this.tabPage4.Controls.Add(this.lblNumeroOSFatur);
            this.tabPage4.Controls.Add(this.label53);
            this.tabPage4.Controls.Add(this.lbl_05);
            this.tabPage4.Controls.Add(this.btnCancelarOS2);
            this.tabPage4.Controls.Add(this.btnReabrir);
            this.tabPage4.Controls.Add(this.btnEstorno);
            this.tabPage4.Controls.Add(this.groupBox1);
            this.tabPage4.Controls.Add(this.btnAprazo);
            this.tabPage4.Controls.Add(this.btnFinalizarOS);
            this.tabPage4.Controls.Add(this.Ajuda11);
            this.tabPage4.Controls.Add(this.Ajuda10);
            this.tabPage4.Controls.Add(this.pictureBox7);
            this.tabPage4.Controls.Add(this.Ajuda13);
            this.tabPage4.Controls.Add(this.Ajuda12);
            this.tabPage4.Location = new System.Drawing.Point(4, 28);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(805, 382);
            this.tabPage4.TabIndex = 4;
            this.tabPage4.Text = "5 - Finalizar";
            this.tabPage4.Click += new System.EventHandler(this.tabPage4_Click);
            //
            // lblNumeroOSFatur
            //
            this.lblNumeroOSFatur.AutoSize = true;
            this.lblNumeroOSFatur.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNumeroOSFatur.ForeColor = System.Drawing.Color.Red;
            this.lblNumeroOSFatur.Location = new System.Drawing.Point(180, 18);
            this.lblNumeroOSFatur.Name = "lblNumeroOSFatur";
            this.lblNumeroOSFatur.Size = new System.Drawing.Size(50, 20);
            this.lblNumeroOSFatur.TabIndex = 350;
            this.lblNumeroOSFatur.Text = "<Aut.>";
            //
            // label53
            //
            this.label53.AutoSize = true;
            this.label53.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label53.ForeColor = System.Drawing.Color.Black;
            this.label53.Location = new System.Drawing.Point(20, 20);
            this.label53.Name = "label53";
            this.label53.TabIndex = 351;
            this.label53.Text = "FINALIZAR - O.S. N°:";
            //
            // lbl_05
            //
            this.lbl_05.BackColor = System.Drawing.Color.Maroon;
            this.lbl_05.ForeColor = System.Drawing.Color.Maroon;
            this.lbl_05.Location = new System.Drawing.Point(392, 0);
            this.lbl_05.Name = "lbl_05";
            this.lbl_05.Size = new System.Drawing.Size(80, 7);
            this.lbl_05.TabIndex = 352;
            //
            // btnCancelarOS2
            //
            this.btnCancelarOS2.BackColor = System.Drawing.Color.FromArgb(40, 40, 60);
            this.btnCancelarOS2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancelarOS2.FlatAppearance.BorderSize = 0;
            this.btnCancelarOS2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 150, 136);
            this.btnCancelarOS2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancelarOS2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancelarOS2.ForeColor = System.Drawing.Color.White;
            this.btnCancelarOS2.Image = global::ControleDeEstoque.Properties.Resources.cancell_n_48;
            this.btnCancelarOS2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancelarOS2.Location = new System.Drawing.Point(20, 240);
            this.btnCancelarOS2.Name = "btnCancelarOS2";
            this.btnCancelarOS2.Size = new System.Drawing.Size(180, 56);
            this.btnCancelarOS2.TabIndex = 353;
            this.btnCancelarOS2.Text = "Cancelar O.S.";
            this.btnCancelarOS2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.btnCancelarOS2, "Cancelar uma Ordem de Serviço que ainda não foi faturada.");
            this.btnCancelarOS2.UseVisualStyleBackColor = false;
            this.btnCancelarOS2.Click += new System.EventHandler(this.btnCancelarOS2_Click);
            //
            // btnReabrir
            //
            this.btnReabrir.BackColor = System.Drawing.Color.FromArgb(40, 40, 60);
            this.btnReabrir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReabrir.FlatAppearance.BorderSize = 0;
            this.btnReabrir.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 150, 136);
            this.btnReabrir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReabrir.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReabrir.ForeColor = System.Drawing.Color.White;
            this.btnReabrir.Image = global::ControleDeEstoque.Properties.Resources.abri_aba;
            this.btnReabrir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnReabrir.Location = new System.Drawing.Point(420, 240);
            this.btnReabrir.Name = "btnReabrir";
            this.btnReabrir.Size = new System.Drawing.Size(180, 56);
            this.btnReabrir.TabIndex = 354;
            this.btnReabrir.Text = "Reabrir O.S.";
            this.btnReabrir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.btnReabrir, "Reabrir uma Ordem de Serviço cancelada.");
            this.btnReabrir.UseVisualStyleBackColor = false;
            this.btnReabrir.Click += new System.EventHandler(this.btnReabrir_Click);
            //
            // btnEstorno
            //
            this.btnEstorno.BackColor = System.Drawing.Color.FromArgb(40, 40, 60);
            this.btnEstorno.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEstorno.FlatAppearance.BorderSize = 0;
            this.btnEstorno.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 150, 136);
            this.btnEstorno.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEstorno.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEstorno.ForeColor = System.Drawing.Color.White;
            this.btnEstorno.Image = global::ControleDeEstoque.Properties.Resources.Abort24;
            this.btnEstorno.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEstorno.Location = new System.Drawing.Point(220, 240);
            this.btnEstorno.Name = "btnEstorno";
            this.btnEstorno.Size = new System.Drawing.Size(180, 56);
            this.btnEstorno.TabIndex = 355;
            this.btnEstorno.Text = "Estorno";
            this.btnEstorno.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.btnEstorno, "Estornar uma Ordem de Serviço já faturada.");
            this.btnEstorno.UseVisualStyleBackColor = false;
            this.btnEstorno.Click += new System.EventHandler(this.btnEstorno_Click);
            //
            // groupBox1
            //
            this.groupBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.groupBox1.Controls.Add(this.label52);
            this.groupBox1.Controls.Add(this.btnDataSaida);
            this.groupBox1.Controls.Add(this.mData);
            this.groupBox1.Controls.Add(this.lblPessoaAutorizada);
            this.groupBox1.Controls.Add(this.txtQuemRetirou);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.ForeColor = System.Drawing.Color.Black;
            this.groupBox1.Location = new System.Drawing.Point(20, 50);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(760, 90);
            this.groupBox1.TabIndex = 356;
            this.groupBox1.TabStop = false;
            //
            // label52
            //
            this.label52.AutoSize = true;
            this.label52.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label52.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label52.ForeColor = System.Drawing.Color.Blue;
            this.label52.Location = new System.Drawing.Point(178, 45);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(45, 16);
            this.label52.TabIndex = 357;
            this.label52.Text = "Limpar";
            this.toolTip1.SetToolTip(this.label52, "Limpar a data de saída");
            this.label52.Click += new System.EventHandler(this.label52_Click);
            //
            // btnDataSaida
            //
            this.btnDataSaida.BackColor = System.Drawing.Color.FromArgb(40, 40, 60);
            this.btnDataSaida.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDataSaida.FlatAppearance.BorderSize = 0;
            this.btnDataSaida.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 150, 136);
            this.btnDataSaida.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDataSaida.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDataSaida.ForeColor = System.Drawing.Color.White;
            this.btnDataSaida.Image = global::ControleDeEstoque.Properties.Resources.timer;
            this.btnDataSaida.Location = new System.Drawing.Point(140, 40);
            this.btnDataSaida.Name = "btnDataSaida";
            this.btnDataSaida.Size = new System.Drawing.Size(35, 26);
            this.btnDataSaida.TabIndex = 358;
            this.toolTip1.SetToolTip(this.btnDataSaida, "Informe a data de saída ...");
            this.btnDataSaida.UseVisualStyleBackColor = false;
            this.btnDataSaida.Click += new System.EventHandler(this.btnDataSaida_Click);
            //
            // mData
            //
            this.mData.BackColor = System.Drawing.Color.White;
            this.mData.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mData.ForeColor = System.Drawing.Color.Black;
            this.mData.Location = new System.Drawing.Point(15, 42);
            this.mData.MaxLength = 10;
            this.mData.Name = "mData";
            this.mData.Size = new System.Drawing.Size(120, 22);
            this.mData.TabIndex = 359;
            this.mData.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mData.Click += new System.EventHandler(this.mData_Click);
            this.mData.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mData_KeyPress);
            this.mData.Leave += new System.EventHandler(this.mData_Leave);
            //
            // lblPessoaAutorizada
            //
            this.lblPessoaAutorizada.AutoSize = true;
            this.lblPessoaAutorizada.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPessoaAutorizada.ForeColor = System.Drawing.Color.Black;
            this.lblPessoaAutorizada.Location = new System.Drawing.Point(260, 22);
            this.lblPessoaAutorizada.Name = "lblPessoaAutorizada";
            this.lblPessoaAutorizada.TabIndex = 360;
            this.lblPessoaAutorizada.Text = "Pessoa autorizada para retirar o Equipamento";
            //
            // txtQuemRetirou
            //
            this.txtQuemRetirou.BackColor = System.Drawing.Color.White;
            this.txtQuemRetirou.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtQuemRetirou.ForeColor = System.Drawing.Color.Black;
            this.txtQuemRetirou.Location = new System.Drawing.Point(260, 42);
            this.txtQuemRetirou.MaxLength = 80;
            this.txtQuemRetirou.Name = "txtQuemRetirou";
            this.txtQuemRetirou.Size = new System.Drawing.Size(485, 22);
            this.txtQuemRetirou.TabIndex = 361;
            this.txtQuemRetirou.Click += new System.EventHandler(this.txtQuemRetirou_Click);
            this.txtQuemRetirou.Leave += new System.EventHandler(this.txtQuemRetirou_Leave);
            //
            // label8
            //
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(15, 22);
            this.label8.Name = "label8";
            this.label8.TabIndex = 362;
            this.label8.Text = "Data de Saída";
            //
            // btnAprazo
            //
            this.btnAprazo.BackColor = System.Drawing.Color.FromArgb(40, 40, 60);
            this.btnAprazo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAprazo.FlatAppearance.BorderSize = 0;
            this.btnAprazo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 150, 136);
            this.btnAprazo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAprazo.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAprazo.ForeColor = System.Drawing.Color.White;
            this.btnAprazo.Image = global::ControleDeEstoque.Properties.Resources.receber_24;
            this.btnAprazo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAprazo.Location = new System.Drawing.Point(220, 160);
            this.btnAprazo.Name = "btnAprazo";
            this.btnAprazo.Size = new System.Drawing.Size(180, 56);
            this.btnAprazo.TabIndex = 363;
            this.btnAprazo.Text = "Faturar a Prazo";
            this.btnAprazo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.btnAprazo, "Faturar a Ordem de Serviço em parcelas.");
            this.btnAprazo.UseVisualStyleBackColor = false;
            this.btnAprazo.Click += new System.EventHandler(this.btnAprazo_Click);
            //
            // btnFinalizarOS
            //
            this.btnFinalizarOS.BackColor = System.Drawing.Color.FromArgb(40, 40, 60);
            this.btnFinalizarOS.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFinalizarOS.FlatAppearance.BorderSize = 0;
            this.btnFinalizarOS.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 150, 136);
            this.btnFinalizarOS.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFinalizarOS.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFinalizarOS.ForeColor = System.Drawing.Color.White;
            this.btnFinalizarOS.Image = global::ControleDeEstoque.Properties.Resources.finalizarvenda35;
            this.btnFinalizarOS.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFinalizarOS.Location = new System.Drawing.Point(20, 160);
            this.btnFinalizarOS.Name = "btnFinalizarOS";
            this.btnFinalizarOS.Size = new System.Drawing.Size(180, 56);
            this.btnFinalizarOS.TabIndex = 364;
            this.btnFinalizarOS.Text = "Receber / Finalizar";
            this.btnFinalizarOS.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.btnFinalizarOS, "Receber o valor e faturar a Ordem de Serviço.");
            this.btnFinalizarOS.UseVisualStyleBackColor = false;
            this.btnFinalizarOS.Click += new System.EventHandler(this.btnFinalizarOS_Click);
            //
            // Ajuda11
            //
            this.Ajuda11.BackColor = System.Drawing.Color.Transparent;
            this.Ajuda11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Ajuda11.Image = global::ControleDeEstoque.Properties.Resources.help2;
            this.Ajuda11.Location = new System.Drawing.Point(602, 258);
            this.Ajuda11.Name = "Ajuda11";
            this.Ajuda11.Size = new System.Drawing.Size(20, 20);
            this.Ajuda11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Ajuda11.TabIndex = 365;
            this.Ajuda11.TabStop = false;
            this.toolTip1.SetToolTip(this.Ajuda11, "Clique no icone de ajuda e Leia as informações ...");
            this.Ajuda11.Click += new System.EventHandler(this.Ajuda11_Click);
            //
            // Ajuda10
            //
            this.Ajuda10.BackColor = System.Drawing.Color.Transparent;
            this.Ajuda10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Ajuda10.Image = global::ControleDeEstoque.Properties.Resources.help2;
            this.Ajuda10.Location = new System.Drawing.Point(402, 258);
            this.Ajuda10.Name = "Ajuda10";
            this.Ajuda10.Size = new System.Drawing.Size(20, 20);
            this.Ajuda10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Ajuda10.TabIndex = 366;
            this.Ajuda10.TabStop = false;
            this.toolTip1.SetToolTip(this.Ajuda10, "Clique no icone de ajuda e Leia as informações ...");
            this.Ajuda10.Click += new System.EventHandler(this.Ajuda10_Click);
            //
            // pictureBox7
            //
            this.pictureBox7.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox7.Image = global::ControleDeEstoque.Properties.Resources.money48;
            this.pictureBox7.Location = new System.Drawing.Point(430, 164);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(48, 48);
            this.pictureBox7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox7.TabIndex = 367;
            this.pictureBox7.TabStop = false;
            //
            // Ajuda13
            //
            this.Ajuda13.BackColor = System.Drawing.Color.Transparent;
            this.Ajuda13.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Ajuda13.Image = global::ControleDeEstoque.Properties.Resources.help2;
            this.Ajuda13.Location = new System.Drawing.Point(202, 258);
            this.Ajuda13.Name = "Ajuda13";
            this.Ajuda13.Size = new System.Drawing.Size(20, 20);
            this.Ajuda13.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Ajuda13.TabIndex = 368;
            this.Ajuda13.TabStop = false;
            this.toolTip1.SetToolTip(this.Ajuda13, "Clique no icone de ajuda e Leia as informações ...");
            this.Ajuda13.Click += new System.EventHandler(this.Ajuda13_Click);
            //
            // Ajuda12
            //
            this.Ajuda12.BackColor = System.Drawing.Color.Transparent;
            this.Ajuda12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Ajuda12.Image = global::ControleDeEstoque.Properties.Resources.help2;
            this.Ajuda12.Location = new System.Drawing.Point(202, 178);
            this.Ajuda12.Name = "Ajuda12";
            this.Ajuda12.Size = new System.Drawing.Size(20, 20);
            this.Ajuda12.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Ajuda12.TabIndex = 369;
            this.Ajuda12.TabStop = false;
            this.toolTip1.SetToolTip(this.Ajuda12, "Clique no icone de ajuda e Leia as informações ...");
            this.Ajuda12.Click += new System.EventHandler(this.Ajuda12_Click);
            //
            // tabPage6
            //
            this.tabPage6.BackColor = System.Drawing.Color.FromArgb(214, 219, 233);
            this.tabPage6.Controls.Add(this.lblNumeroOSAnotInt);
            this.tabPage6.Controls.Add(this.txtAnotacoesInternas);
            this.tabPage6.Controls.Add(this.label13);
            this.tabPage6.Controls.Add(this.label12);
            this.tabPage6.Location = new System.Drawing.Point(4, 28);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Size = new System.Drawing.Size(805, 382);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = "6 - Anotações Internas";
            //
            // lblNumeroOSAnotInt
            //
            this.lblNumeroOSAnotInt.Font = new System.Drawing.Font("Century Gothic", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        }
    }
}
