#region usings
using Ferramentas;
using Modelo;
using QRCoder;
using System;
using System.Drawing;
using System.Net.Http;
using System.Web;
using System.Windows.Forms;
using System.Drawing.Imaging;
using font_log;
using Newtonsoft.Json;
using Ferramentas;



#endregion

namespace ControleDeEstoque
{
    public partial class frmOS : Form
    {
        /// <summary>
        /// Lays out the parts tab: nine rows of hidden code, description, quantity, unit price and
        /// total boxes, all starting read-only.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOS));
            this.tabPage5.Controls.Add(this.txtValorPAUni3);
            this.tabPage5.Controls.Add(this.txtValorPAUni2);
            this.tabPage5.Controls.Add(this.label42);
            this.tabPage5.Controls.Add(this.txtValorPAUni1);
            this.tabPage5.Controls.Add(this.label43);
            this.tabPage5.Controls.Add(this.txtQtdPA9);
            this.tabPage5.Controls.Add(this.txtQtdPA8);
            this.tabPage5.Controls.Add(this.txtQtdPA7);
            this.tabPage5.Controls.Add(this.txtQtdPA6);
            this.tabPage5.Controls.Add(this.txtQtdPA5);
            this.tabPage5.Controls.Add(this.txtQtdPA4);
            this.tabPage5.Controls.Add(this.txtQtdPA3);
            this.tabPage5.Controls.Add(this.txtQtdPA2);
            this.tabPage5.Controls.Add(this.txtQtdPA1);
            this.tabPage5.Controls.Add(this.txtCodPA9);
            this.tabPage5.Controls.Add(this.txtCodPA8);
            this.tabPage5.Controls.Add(this.txtCodPA7);
            this.tabPage5.Controls.Add(this.txtCodPA6);
            this.tabPage5.Controls.Add(this.txtCodPA5);
            this.tabPage5.Controls.Add(this.txtCodPA4);
            this.tabPage5.Controls.Add(this.txtCodPA3);
            this.tabPage5.Controls.Add(this.txtCodPA2);
            this.tabPage5.Controls.Add(this.txtCodPA1);
            this.tabPage5.Controls.Add(this.label25);
            this.tabPage5.Controls.Add(this.txtPAVal9);
            this.tabPage5.Controls.Add(this.txtPAVal8);
            this.tabPage5.Controls.Add(this.txtPAVal7);
            this.tabPage5.Controls.Add(this.txtPAVal6);
            this.tabPage5.Controls.Add(this.txtPAVal5);
            this.tabPage5.Controls.Add(this.txtPAVal4);
            this.tabPage5.Controls.Add(this.txtPAVal3);
            this.tabPage5.Controls.Add(this.txtPAVal2);
            this.tabPage5.Controls.Add(this.txtPA9);
            this.tabPage5.Controls.Add(this.txtPA8);
            this.tabPage5.Controls.Add(this.txtPA7);
            this.tabPage5.Controls.Add(this.txtPA6);
            this.tabPage5.Controls.Add(this.txtPAVal1);
            this.tabPage5.Controls.Add(this.txtPA5);
            this.tabPage5.Controls.Add(this.txtPA4);
            this.tabPage5.Controls.Add(this.txtPA3);
            this.tabPage5.Controls.Add(this.txtPA2);
            this.tabPage5.Controls.Add(this.txtPAValTot);
            this.tabPage5.Controls.Add(this.lbl_nOS_PA);
            this.tabPage5.Controls.Add(this.label30);
            this.tabPage5.Controls.Add(this.txtPA1);
            this.tabPage5.Controls.Add(this.label31);
            this.tabPage5.Controls.Add(this.button11);
            this.tabPage5.Controls.Add(this.Ajuda6);
            this.tabPage5.Controls.Add(this.btnPAadd1);
            this.tabPage5.Controls.Add(this.button12);
            this.tabPage5.Controls.Add(this.button10);
            this.tabPage5.Controls.Add(this.btnPAaddAv9);
            this.tabPage5.Controls.Add(this.btnPAaddAv8);
            this.tabPage5.Controls.Add(this.btnPAaddAv7);
            this.tabPage5.Controls.Add(this.btnPAaddAv6);
            this.tabPage5.Controls.Add(this.btnPAaddAv5);
            this.tabPage5.Controls.Add(this.btnPAaddAv4);
            this.tabPage5.Controls.Add(this.btnPAaddAv3);
            this.tabPage5.Controls.Add(this.btnPAaddAv2);
            this.tabPage5.Controls.Add(this.btnPAaddAv1);
            this.tabPage5.Controls.Add(this.btnPAdel9);
            this.tabPage5.Controls.Add(this.btnPAadd9);
            this.tabPage5.Controls.Add(this.btnPAdel8);
            this.tabPage5.Controls.Add(this.btnPAadd8);
            this.tabPage5.Controls.Add(this.btnPAdel7);
            this.tabPage5.Controls.Add(this.btnPAadd7);
            this.tabPage5.Controls.Add(this.btnPAdel6);
            this.tabPage5.Controls.Add(this.btnPAadd6);
            this.tabPage5.Controls.Add(this.btnPAdel5);
            this.tabPage5.Controls.Add(this.btnPAadd5);
            this.tabPage5.Controls.Add(this.btnPAdel4);
            this.tabPage5.Controls.Add(this.btnPAadd4);
            this.tabPage5.Controls.Add(this.btnPAdel3);
            this.tabPage5.Controls.Add(this.btnPAadd3);
            this.tabPage5.Controls.Add(this.btnPAdel2);
            this.tabPage5.Controls.Add(this.btnPAadd2);
            this.tabPage5.Controls.Add(this.btnPAdel1);

            this.tabPage5.Cursor = System.Windows.Forms.Cursors.Default;
            this.tabPage5.Location = new System.Drawing.Point(4, 28);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(805, 382);
            this.tabPage5.TabIndex = 5;
            this.tabPage5.Text = "3 - Peças";
            this.tabPage5.Click += new System.EventHandler(this.tabPage5_Click);


            //
            // pictureBox6
            //
            this.pictureBox6.BackColor = System.Drawing.Color.Yellow;
            this.pictureBox6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox6.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox6.Image")));
            this.pictureBox6.Location = new System.Drawing.Point(7, 50);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(17, 17);
            this.pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox6.TabIndex = 352;
            this.pictureBox6.TabStop = false;
            this.pictureBox6.Click += new System.EventHandler(this.pictureBox6_Click);
            //
            // pictureBox2
            //
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.Cursor = System.Windows.Forms.Cursors.Default;
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(700, 22);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(25, 20);
            this.pictureBox2.TabIndex = 349;
            this.pictureBox2.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox2, "Clique no icone de ajuda e Leia as informações ...");
            //
            // lbl_03
            //
            this.lbl_03.BackColor = System.Drawing.Color.Maroon;
            this.lbl_03.ForeColor = System.Drawing.Color.Maroon;
            this.lbl_03.Location = new System.Drawing.Point(202, 0);
            this.lbl_03.Name = "lbl_03";
            this.lbl_03.Size = new System.Drawing.Size(66, 7);
            this.lbl_03.TabIndex = 348;
            //
            // label57
            //
            this.label57.BackColor = System.Drawing.Color.NavajoWhite;
            this.label57.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label57.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label57.Location = new System.Drawing.Point(100, 320);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(15, 15);
            this.label57.TabIndex = 347;
            this.label57.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // label58
            //
            this.label58.AutoSize = true;
            this.label58.BackColor = System.Drawing.Color.Transparent;
            this.label58.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label58.ForeColor = System.Drawing.Color.Black;
            this.label58.Location = new System.Drawing.Point(115, 320);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(310, 15);
            this.label58.TabIndex = 346;
            this.label58.Text = "Campos com essa cor são de preenchimento automático.";
            this.label58.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // label47
            //
            this.label47.AutoSize = true;
            this.label47.BackColor = System.Drawing.Color.Transparent;
            this.label47.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label47.ForeColor = System.Drawing.Color.Black;
            this.label47.Location = new System.Drawing.Point(327, 342);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(42, 15);
            this.label47.TabIndex = 326;
            this.label47.Text = "Excluir";
            this.label47.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // label46
            //
            this.label46.AutoSize = true;
            this.label46.BackColor = System.Drawing.Color.Transparent;
            this.label46.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label46.ForeColor = System.Drawing.Color.Black;
            this.label46.Location = new System.Drawing.Point(199, 342);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(70, 15);
            this.label46.TabIndex = 324;
            this.label46.Text = "Peça Avulsa";
            this.label46.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // label45
            //
            this.label45.AutoSize = true;
            this.label45.BackColor = System.Drawing.Color.Transparent;
            this.label45.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label45.ForeColor = System.Drawing.Color.Black;
            this.label45.Location = new System.Drawing.Point(56, 342);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(94, 15);
            this.label45.TabIndex = 322;
            this.label45.Text = "Peça do Estoque";
            this.label45.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // label44
            //
            this.label44.AutoSize = true;
            this.label44.BackColor = System.Drawing.Color.Transparent;
            this.label44.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label44.ForeColor = System.Drawing.Color.Black;
            this.label44.Location = new System.Drawing.Point(30, 317);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(63, 15);
            this.label44.TabIndex = 320;
            this.label44.Text = "Legenda\r\n";
            //
            // txtValorPAUni9
            //
            this.txtValorPAUni9.BackColor = System.Drawing.Color.NavajoWhite;
            this.txtValorPAUni9.Font = new System.Drawing.Font("Consolas", 9.75F);
            this.txtValorPAUni9.ForeColor = System.Drawing.Color.Black;
            this.txtValorPAUni9.Location = new System.Drawing.Point(482, 287);
            this.txtValorPAUni9.MaxLength = 200;
            this.txtValorPAUni9.Name = "txtValorPAUni9";
            this.txtValorPAUni9.ReadOnly = true;
            this.txtValorPAUni9.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtValorPAUni9.Size = new System.Drawing.Size(90, 23);
            this.txtValorPAUni9.TabIndex = 303;
            this.txtValorPAUni9.Text = "0,00";
            this.txtValorPAUni9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtValorPAUni9.Click += new System.EventHandler(this.txtValorPAUni9_Click);
            this.txtValorPAUni9.TextChanged += new System.EventHandler(this.txtValorPAUni9_TextChanged);
            this.txtValorPAUni9.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtValorPAUni9_KeyPress);
            //
            // txtValorPAUni8
            //
            this.txtValorPAUni8.BackColor = System.Drawing.Color.NavajoWhite;
            this.txtValorPAUni8.Font = new System.Drawing.Font("Consolas", 9.75F);
            this.txtValorPAUni8.ForeColor = System.Drawing.Color.Black;
            this.txtValorPAUni8.Location = new System.Drawing.Point(482, 257);
            this.txtValorPAUni8.MaxLength = 200;
            this.txtValorPAUni8.Name = "txtValorPAUni8";
            this.txtValorPAUni8.ReadOnly = true;
            this.txtValorPAUni8.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtValorPAUni8.Size = new System.Drawing.Size(90, 23);
            this.txtValorPAUni8.TabIndex = 302;
            this.txtValorPAUni8.Text = "0,00";
            this.txtValorPAUni8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtValorPAUni8.Click += new System.EventHandler(this.txtValorPAUni8_Click);
            this.txtValorPAUni8.TextChanged += new System.EventHandler(this.txtValorPAUni8_TextChanged);
            this.txtValorPAUni8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtValorPAUni8_KeyPress);
            //
            // txtValorPAUni7
            //
            this.txtValorPAUni7.BackColor = System.Drawing.Color.NavajoWhite;
            this.txtValorPAUni7.Font = new System.Drawing.Font("Consolas", 9.75F);
            this.txtValorPAUni7.ForeColor = System.Drawing.Color.Black;
            this.txtValorPAUni7.Location = new System.Drawing.Point(482, 227);
            this.txtValorPAUni7.MaxLength = 200;
            this.txtValorPAUni7.Name = "txtValorPAUni7";
            this.txtValorPAUni7.ReadOnly = true;
            this.txtValorPAUni7.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtValorPAUni7.Size = new System.Drawing.Size(90, 23);
            this.txtValorPAUni7.TabIndex = 301;
            this.txtValorPAUni7.Text = "0,00";
            this.txtValorPAUni7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtValorPAUni7.Click += new System.EventHandler(this.txtValorPAUni7_Click);
            this.txtValorPAUni7.TextChanged += new System.EventHandler(this.txtValorPAUni7_TextChanged);
            this.txtValorPAUni7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtValorPAUni7_KeyPress);
            //
            // txtValorPAUni6
            //
            this.txtValorPAUni6.BackColor = System.Drawing.Color.NavajoWhite;
            this.txtValorPAUni6.Font = new System.Drawing.Font("Consolas", 9.75F);
            this.txtValorPAUni6.ForeColor = System.Drawing.Color.Black;
            this.txtValorPAUni6.Location = new System.Drawing.Point(482, 197);
            this.txtValorPAUni6.MaxLength = 200;
            this.txtValorPAUni6.Name = "txtValorPAUni6";
            this.txtValorPAUni6.ReadOnly = true;
            this.txtValorPAUni6.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtValorPAUni6.Size = new System.Drawing.Size(90, 23);
            this.txtValorPAUni6.TabIndex = 300;
            this.txtValorPAUni6.Text = "0,00";
            this.txtValorPAUni6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtValorPAUni6.Click += new System.EventHandler(this.txtValorPAUni6_Click);
            this.txtValorPAUni6.TextChanged += new System.EventHandler(this.txtValorPAUni6_TextChanged);
            this.txtValorPAUni6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtValorPAUni6_KeyPress);
            //
            // txtValorPAUni5
            //
            this.txtValorPAUni5.BackColor = System.Drawing.Color.NavajoWhite;
            this.txtValorPAUni5.Font = new System.Drawing.Font("Consolas", 9.75F);
            this.txtValorPAUni5.ForeColor = System.Drawing.Color.Black;
            this.txtValorPAUni5.Location = new System.Drawing.Point(482, 167);
            this.txtValorPAUni5.MaxLength = 200;
            this.txtValorPAUni5.Name = "txtValorPAUni5";
            this.txtValorPAUni5.ReadOnly = true;
            this.txtValorPAUni5.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtValorPAUni5.Size = new System.Drawing.Size(90, 23);
            this.txtValorPAUni5.TabIndex = 299;
            this.txtValorPAUni5.Text = "0,00";
            this.txtValorPAUni5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtValorPAUni5.Click += new System.EventHandler(this.txtValorPAUni5_Click);
            this.txtValorPAUni5.TextChanged += new System.EventHandler(this.txtValorPAUni5_TextChanged);
            this.txtValorPAUni5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtValorPAUni5_KeyPress);
            //
            // txtValorPAUni4
            //
            this.txtValorPAUni4.BackColor = System.Drawing.Color.NavajoWhite;
            this.txtValorPAUni4.Font = new System.Drawing.Font("Consolas", 9.75F);
            this.txtValorPAUni4.ForeColor = System.Drawing.Color.Black;
            this.txtValorPAUni4.Location = new System.Drawing.Point(482, 137);
            this.txtValorPAUni4.MaxLength = 200;
            this.txtValorPAUni4.Name = "txtValorPAUni4";
            this.txtValorPAUni4.ReadOnly = true;
            this.txtValorPAUni4.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtValorPAUni4.Size = new System.Drawing.Size(90, 23);
            this.txtValorPAUni4.TabIndex = 298;
            this.txtValorPAUni4.Text = "0,00";
            this.txtValorPAUni4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtValorPAUni4.Click += new System.EventHandler(this.txtValorPAUni4_Click);
            this.txtValorPAUni4.TextChanged += new System.EventHandler(this.txtValorPAUni4_TextChanged);
            this.txtValorPAUni4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtValorPAUni4_KeyPress);
            //
            // txtValorPAUni3
            //
            this.txtValorPAUni3.BackColor = System.Drawing.Color.NavajoWhite;
            this.txtValorPAUni3.Font = new System.Drawing.Font("Consolas", 9.75F);
            this.txtValorPAUni3.ForeColor = System.Drawing.Color.Black;
            this.txtValorPAUni3.Location = new System.Drawing.Point(482, 107);
            this.txtValorPAUni3.MaxLength = 200;
            this.txtValorPAUni3.Name = "txtValorPAUni3";
            this.txtValorPAUni3.ReadOnly = true;
            this.txtValorPAUni3.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtValorPAUni3.Size = new System.Drawing.Size(90, 23);
            this.txtValorPAUni3.TabIndex = 297;
            this.txtValorPAUni3.Text = "0,00";
            this.txtValorPAUni3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtValorPAUni3.Click += new System.EventHandler(this.txtValorPAUni3_Click);
            this.txtValorPAUni3.TextChanged += new System.EventHandler(this.txtValorPAUni3_TextChanged);
            this.txtValorPAUni3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtValorPAUni3_KeyPress);
            //
            // txtValorPAUni2
            //
            this.txtValorPAUni2.BackColor = System.Drawing.Color.NavajoWhite;
            this.txtValorPAUni2.Font = new System.Drawing.Font("Consolas", 9.75F);
            this.txtValorPAUni2.ForeColor = System.Drawing.Color.Black;
            this.txtValorPAUni2.Location = new System.Drawing.Point(482, 77);
            this.txtValorPAUni2.MaxLength = 200;
            this.txtValorPAUni2.Name = "txtValorPAUni2";
            this.txtValorPAUni2.ReadOnly = true;
            this.txtValorPAUni2.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtValorPAUni2.Size = new System.Drawing.Size(90, 23);
            this.txtValorPAUni2.TabIndex = 296;
            this.txtValorPAUni2.Text = "0,00";
            this.txtValorPAUni2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtValorPAUni2.Click += new System.EventHandler(this.txtValorPAUni2_Click);
            this.txtValorPAUni2.TextChanged += new System.EventHandler(this.txtValorPAUni2_TextChanged);
            this.txtValorPAUni2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtValorPAUni2_KeyPress);
            //
            // label42
            //
            this.label42.AutoSize = true;
            this.label42.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label42.ForeColor = System.Drawing.Color.Black;
            this.label42.Location = new System.Drawing.Point(479, 25);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(91, 16);
            this.label42.TabIndex = 295;
            this.label42.Text = "VALOR UNIT.";
            //
            // txtValorPAUni1
            //
            this.txtValorPAUni1.BackColor = System.Drawing.Color.NavajoWhite;
            this.txtValorPAUni1.Font = new System.Drawing.Font("Consolas", 9.75F);
            this.txtValorPAUni1.ForeColor = System.Drawing.Color.Black;
            this.txtValorPAUni1.Location = new System.Drawing.Point(482, 47);
            this.txtValorPAUni1.MaxLength = 200;
            this.txtValorPAUni1.Name = "txtValorPAUni1";
            this.txtValorPAUni1.ReadOnly = true;
            this.txtValorPAUni1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtValorPAUni1.Size = new System.Drawing.Size(90, 23);
            this.txtValorPAUni1.TabIndex = 294;
            this.txtValorPAUni1.Text = "0,00";
            this.txtValorPAUni1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtValorPAUni1.Click += new System.EventHandler(this.txtValorPAUni1_Click);
            this.txtValorPAUni1.TextChanged += new System.EventHandler(this.txtValorPAUni1_TextChanged);
            this.txtValorPAUni1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtValorPAUni1_KeyPress);
            //
            // label43
            //
            this.label43.AutoSize = true;
            this.label43.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label43.ForeColor = System.Drawing.Color.Black;
            this.label43.Location = new System.Drawing.Point(430, 25);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(40, 16);
            this.label43.TabIndex = 293;
            this.label43.Text = "QTD.";
            //
            // txtQtdPA9
            //
            this.txtQtdPA9.BackColor = System.Drawing.Color.White;
            this.txtQtdPA9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txtQtdPA9.Enabled = false;
            this.txtQtdPA9.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtQtdPA9.ForeColor = System.Drawing.Color.Black;
            this.txtQtdPA9.Location = new System.Drawing.Point(431, 287);
            this.txtQtdPA9.MaxLength = 200;
            this.txtQtdPA9.Name = "txtQtdPA9";
            this.txtQtdPA9.ReadOnly = true;
            this.txtQtdPA9.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtQtdPA9.Size = new System.Drawing.Size(46, 23);
            this.txtQtdPA9.TabIndex = 292;
            this.txtQtdPA9.Text = "0";
            this.txtQtdPA9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtQtdPA9.Click += new System.EventHandler(this.txtQtdPA9_Click);
            this.txtQtdPA9.TextChanged += new System.EventHandler(this.txtQtdPA9_TextChanged);
            //
            // txtQtdPA8
            //
            this.txtQtdPA8.BackColor = System.Drawing.Color.White;
            this.txtQtdPA8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txtQtdPA8.Enabled = false;
            this.txtQtdPA8.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtQtdPA8.ForeColor = System.Drawing.Color.Black;
            this.txtQtdPA8.Location = new System.Drawing.Point(431, 257);
            this.txtQtdPA8.MaxLength = 200;
            this.txtQtdPA8.Name = "txtQtdPA8";
            this.txtQtdPA8.ReadOnly = true;
            this.txtQtdPA8.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtQtdPA8.Size = new System.Drawing.Size(46, 23);
            this.txtQtdPA8.TabIndex = 291;
            this.txtQtdPA8.Text = "0";
            this.txtQtdPA8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtQtdPA8.Click += new System.EventHandler(this.txtQtdPA8_Click);
            this.txtQtdPA8.TextChanged += new System.EventHandler(this.txtQtdPA8_TextChanged);
            //
            // txtQtdPA7
            //
            this.txtQtdPA7.BackColor = System.Drawing.Color.White;
            this.txtQtdPA7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txtQtdPA7.Enabled = false;
            this.txtQtdPA7.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtQtdPA7.ForeColor = System.Drawing.Color.Black;
            this.txtQtdPA7.Location = new System.Drawing.Point(431, 227);
            this.txtQtdPA7.MaxLength = 200;
            this.txtQtdPA7.Name = "txtQtdPA7";
            this.txtQtdPA7.ReadOnly = true;
            this.txtQtdPA7.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtQtdPA7.Size = new System.Drawing.Size(46, 23);
            this.txtQtdPA7.TabIndex = 290;
            this.txtQtdPA7.Text = "0";
            this.txtQtdPA7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtQtdPA7.Click += new System.EventHandler(this.txtQtdPA7_Click);
            this.txtQtdPA7.TextChanged += new System.EventHandler(this.txtQtdPA7_TextChanged);
            //
            // txtQtdPA6
            //
            this.txtQtdPA6.BackColor = System.Drawing.Color.White;
            this.txtQtdPA6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txtQtdPA6.Enabled = false;
            this.txtQtdPA6.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtQtdPA6.ForeColor = System.Drawing.Color.Black;
            this.txtQtdPA6.Location = new System.Drawing.Point(431, 197);
            this.txtQtdPA6.MaxLength = 200;
            this.txtQtdPA6.Name = "txtQtdPA6";
            this.txtQtdPA6.ReadOnly = true;
            this.txtQtdPA6.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtQtdPA6.Size = new System.Drawing.Size(46, 23);
            this.txtQtdPA6.TabIndex = 289;
            this.txtQtdPA6.Text = "0";
            this.txtQtdPA6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtQtdPA6.Click += new System.EventHandler(this.txtQtdPA6_Click);
            this.txtQtdPA6.TextChanged += new System.EventHandler(this.txtQtdPA6_TextChanged);
            //
            // txtQtdPA5
            //
            this.txtQtdPA5.BackColor = System.Drawing.Color.White;
            this.txtQtdPA5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txtQtdPA5.Enabled = false;
            this.txtQtdPA5.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtQtdPA5.ForeColor = System.Drawing.Color.Black;
            this.txtQtdPA5.Location = new System.Drawing.Point(431, 167);
            this.txtQtdPA5.MaxLength = 200;
            this.txtQtdPA5.Name = "txtQtdPA5";
            this.txtQtdPA5.ReadOnly = true;
            this.txtQtdPA5.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtQtdPA5.Size = new System.Drawing.Size(46, 23);
            this.txtQtdPA5.TabIndex = 288;
            this.txtQtdPA5.Text = "0";
            this.txtQtdPA5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtQtdPA5.Click += new System.EventHandler(this.txtQtdPA5_Click);
            this.txtQtdPA5.TextChanged += new System.EventHandler(this.txtQtdPA5_TextChanged);
            //
            // txtQtdPA4
            //
            this.txtQtdPA4.BackColor = System.Drawing.Color.White;
            this.txtQtdPA4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txtQtdPA4.Enabled = false;
            this.txtQtdPA4.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtQtdPA4.ForeColor = System.Drawing.Color.Black;
            this.txtQtdPA4.Location = new System.Drawing.Point(431, 137);
            this.txtQtdPA4.MaxLength = 200;
            this.txtQtdPA4.Name = "txtQtdPA4";
            this.txtQtdPA4.ReadOnly = true;
            this.txtQtdPA4.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtQtdPA4.Size = new System.Drawing.Size(46, 23);
            this.txtQtdPA4.TabIndex = 287;
            this.txtQtdPA4.Text = "0";
            this.txtQtdPA4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtQtdPA4.Click += new System.EventHandler(this.txtQtdPA4_Click);
            this.txtQtdPA4.TextChanged += new System.EventHandler(this.txtQtdPA4_TextChanged);
            //
            // txtQtdPA3
            //
            this.txtQtdPA3.BackColor = System.Drawing.Color.White;
            this.txtQtdPA3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txtQtdPA3.Enabled = false;
            this.txtQtdPA3.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtQtdPA3.ForeColor = System.Drawing.Color.Black;
            this.txtQtdPA3.Location = new System.Drawing.Point(431, 107);
            this.txtQtdPA3.MaxLength = 200;
            this.txtQtdPA3.Name = "txtQtdPA3";
            this.txtQtdPA3.ReadOnly = true;
            this.txtQtdPA3.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtQtdPA3.Size = new System.Drawing.Size(46, 23);
            this.txtQtdPA3.TabIndex = 286;
            this.txtQtdPA3.Text = "0";
            this.txtQtdPA3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtQtdPA3.Click += new System.EventHandler(this.txtQtdPA3_Click);
            this.txtQtdPA3.TextChanged += new System.EventHandler(this.txtQtdPA3_TextChanged);
            //
            // txtQtdPA2
            //
            this.txtQtdPA2.BackColor = System.Drawing.Color.White;
            this.txtQtdPA2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txtQtdPA2.Enabled = false;
            this.txtQtdPA2.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtQtdPA2.ForeColor = System.Drawing.Color.Black;
            this.txtQtdPA2.Location = new System.Drawing.Point(431, 77);
            this.txtQtdPA2.MaxLength = 200;
            this.txtQtdPA2.Name = "txtQtdPA2";
            this.txtQtdPA2.ReadOnly = true;
            this.txtQtdPA2.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtQtdPA2.Size = new System.Drawing.Size(46, 23);
            this.txtQtdPA2.TabIndex = 285;
            this.txtQtdPA2.Text = "0";
            this.txtQtdPA2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtQtdPA2.Click += new System.EventHandler(this.txtQtdPA2_Click);
            this.txtQtdPA2.TextChanged += new System.EventHandler(this.txtQtdPA2_TextChanged);
            //
            // txtQtdPA1
            //
            this.txtQtdPA1.BackColor = System.Drawing.Color.White;
            this.txtQtdPA1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txtQtdPA1.Enabled = false;
            this.txtQtdPA1.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtQtdPA1.ForeColor = System.Drawing.Color.Black;
            this.txtQtdPA1.Location = new System.Drawing.Point(431, 47);
            this.txtQtdPA1.MaxLength = 200;
            this.txtQtdPA1.Multiline = true;
            this.txtQtdPA1.Name = "txtQtdPA1";
            this.txtQtdPA1.ReadOnly = true;
            this.txtQtdPA1.Size = new System.Drawing.Size(46, 22);
            this.txtQtdPA1.TabIndex = 284;
            this.txtQtdPA1.Text = "0";
            this.txtQtdPA1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtQtdPA1.Click += new System.EventHandler(this.txtQtdPA1_Click);
            this.txtQtdPA1.TextChanged += new System.EventHandler(this.txtQtdPA1_TextChanged);
            //
            // txtCodPA9
            //
            this.txtCodPA9.BackColor = System.Drawing.Color.NavajoWhite;
            this.txtCodPA9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtCodPA9.ForeColor = System.Drawing.Color.Black;
            this.txtCodPA9.Location = new System.Drawing.Point(17, 287);
            this.txtCodPA9.MaxLength = 200;
            this.txtCodPA9.Name = "txtCodPA9";
            this.txtCodPA9.ReadOnly = true;
            this.txtCodPA9.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtCodPA9.Size = new System.Drawing.Size(8, 22);
            this.txtCodPA9.TabIndex = 254;
            this.txtCodPA9.Text = "0";
            this.txtCodPA9.Visible = false;
            //
            // txtCodPA8
            //
            this.txtCodPA8.BackColor = System.Drawing.Color.NavajoWhite;
            this.txtCodPA8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtCodPA8.ForeColor = System.Drawing.Color.Black;
            this.txtCodPA8.Location = new System.Drawing.Point(17, 257);
            this.txtCodPA8.MaxLength = 200;
            this.txtCodPA8.Name = "txtCodPA8";
            this.txtCodPA8.ReadOnly = true;
            this.txtCodPA8.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtCodPA8.Size = new System.Drawing.Size(8, 22);
            this.txtCodPA8.TabIndex = 253;
            this.txtCodPA8.Text = "0";
            this.txtCodPA8.Visible = false;
            //
            // txtCodPA7
            //
            this.txtCodPA7.BackColor = System.Drawing.Color.NavajoWhite;
            this.txtCodPA7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtCodPA7.ForeColor = System.Drawing.Color.Black;
            this.txtCodPA7.Location = new System.Drawing.Point(17, 227);
            this.txtCodPA7.MaxLength = 200;
            this.txtCodPA7.Name = "txtCodPA7";
            this.txtCodPA7.ReadOnly = true;
            this.txtCodPA7.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtCodPA7.Size = new System.Drawing.Size(8, 22);
            this.txtCodPA7.TabIndex = 252;
            this.txtCodPA7.Text = "0";
            this.txtCodPA7.Visible = false;
            //
            // txtCodPA6
            //
            this.txtCodPA6.BackColor = System.Drawing.Color.NavajoWhite;
            this.txtCodPA6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtCodPA6.ForeColor = System.Drawing.Color.Black;
            this.txtCodPA6.Location = new System.Drawing.Point(17, 197);
            this.txtCodPA6.MaxLength = 200;
            this.txtCodPA6.Name = "txtCodPA6";
            this.txtCodPA6.ReadOnly = true;
            this.txtCodPA6.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtCodPA6.Size = new System.Drawing.Size(8, 22);
            this.txtCodPA6.TabIndex = 251;
            this.txtCodPA6.Text = "0";
            this.txtCodPA6.Visible = false;
            //
            // txtCodPA5
            //
            this.txtCodPA5.BackColor = System.Drawing.Color.NavajoWhite;
            this.txtCodPA5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtCodPA5.ForeColor = System.Drawing.Color.Black;
            this.txtCodPA5.Location = new System.Drawing.Point(17, 167);
            this.txtCodPA5.MaxLength = 200;
            this.txtCodPA5.Name = "txtCodPA5";
            this.txtCodPA5.ReadOnly = true;
            this.txtCodPA5.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtCodPA5.Size = new System.Drawing.Size(8, 22);
            this.txtCodPA5.TabIndex = 250;
            this.txtCodPA5.Text = "0";
            this.txtCodPA5.Visible = false;
            //
            // txtCodPA4
            //
            this.txtCodPA4.BackColor = System.Drawing.Color.NavajoWhite;
            this.txtCodPA4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtCodPA4.ForeColor = System.Drawing.Color.Black;
            this.txtCodPA4.Location = new System.Drawing.Point(17, 137);
            this.txtCodPA4.MaxLength = 200;
            this.txtCodPA4.Name = "txtCodPA4";
            this.txtCodPA4.ReadOnly = true;
            this.txtCodPA4.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtCodPA4.Size = new System.Drawing.Size(8, 22);
            this.txtCodPA4.TabIndex = 249;
            this.txtCodPA4.Text = "0";
            this.txtCodPA4.Visible = false;
            //
            // txtCodPA3
            //
            this.txtCodPA3.BackColor = System.Drawing.Color.NavajoWhite;
            this.txtCodPA3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtCodPA3.ForeColor = System.Drawing.Color.Black;
            this.txtCodPA3.Location = new System.Drawing.Point(17, 107);
            this.txtCodPA3.MaxLength = 200;
            this.txtCodPA3.Name = "txtCodPA3";
            this.txtCodPA3.ReadOnly = true;
            this.txtCodPA3.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtCodPA3.Size = new System.Drawing.Size(8, 22);
            this.txtCodPA3.TabIndex = 248;
            this.txtCodPA3.Text = "0";
            this.txtCodPA3.Visible = false;
            //
            // txtCodPA2
            //
            this.txtCodPA2.BackColor = System.Drawing.Color.NavajoWhite;
            this.txtCodPA2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtCodPA2.ForeColor = System.Drawing.Color.Black;
            this.txtCodPA2.Location = new System.Drawing.Point(17, 77);
            this.txtCodPA2.MaxLength = 200;
            this.txtCodPA2.Name = "txtCodPA2";
            this.txtCodPA2.ReadOnly = true;
            this.txtCodPA2.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtCodPA2.Size = new System.Drawing.Size(8, 22);
            this.txtCodPA2.TabIndex = 247;
            this.txtCodPA2.Text = "0";
            this.txtCodPA2.Visible = false;
            //
            // txtCodPA1
            //
            this.txtCodPA1.BackColor = System.Drawing.Color.NavajoWhite;
            this.txtCodPA1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtCodPA1.ForeColor = System.Drawing.Color.Black;
            this.txtCodPA1.Location = new System.Drawing.Point(17, 47);
            this.txtCodPA1.MaxLength = 200;
            this.txtCodPA1.Name = "txtCodPA1";
            this.txtCodPA1.ReadOnly = true;
            this.txtCodPA1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtCodPA1.Size = new System.Drawing.Size(8, 22);
            this.txtCodPA1.TabIndex = 246;
            this.txtCodPA1.Text = "0";
            this.txtCodPA1.Visible = false;
            //
            // label25
            //
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.ForeColor = System.Drawing.Color.Black;
            this.label25.Location = new System.Drawing.Point(574, 25);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(87, 16);
            this.label25.TabIndex = 245;
            this.label25.Text = "VALOR TOT.";
            //
            // txtPAVal9
            //
            this.txtPAVal9.BackColor = System.Drawing.Color.NavajoWhite;
            this.txtPAVal9.Font = new System.Drawing.Font("Consolas", 9.75F);
            this.txtPAVal9.ForeColor = System.Drawing.Color.Black;
            this.txtPAVal9.Location = new System.Drawing.Point(577, 287);
            this.txtPAVal9.MaxLength = 200;
            this.txtPAVal9.Name = "txtPAVal9";
            this.txtPAVal9.ReadOnly = true;
            this.txtPAVal9.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtPAVal9.Size = new System.Drawing.Size(90, 23);
            this.txtPAVal9.TabIndex = 217;
            this.txtPAVal9.Text = "0,00";
            this.txtPAVal9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPAVal9.TextChanged += new System.EventHandler(this.txtPAVal9_TextChanged);
            //
            // txtPAVal8
            //
            this.txtPAVal8.BackColor = System.Drawing.Color.NavajoWhite;
            this.txtPAVal8.Font = new System.Drawing.Font("Consolas", 9.75F);
            this.txtPAVal8.ForeColor = System.Drawing.Color.Black;
            this.txtPAVal8.Location = new System.Drawing.Point(577, 257);
            this.txtPAVal8.MaxLength = 200;
            this.txtPAVal8.Name = "txtPAVal8";
            this.txtPAVal8.ReadOnly = true;
            this.txtPAVal8.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtPAVal8.Size = new System.Drawing.Size(90, 23);
            this.txtPAVal8.TabIndex = 216;
            this.txtPAVal8.Text = "0,00";
            this.txtPAVal8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPAVal8.TextChanged += new System.EventHandler(this.txtPAVal8_TextChanged);
            //
            // txtPAVal7
            //
            this.txtPAVal7.BackColor = System.Drawing.Color.NavajoWhite;
            this.txtPAVal7.Font = new System.Drawing.Font("Consolas", 9.75F);
            this.txtPAVal7.ForeColor = System.Drawing.Color.Black;
            this.txtPAVal7.Location = new System.Drawing.Point(577, 227);
            this.txtPAVal7.MaxLength = 200;
            this.txtPAVal7.Name = "txtPAVal7";
            this.txtPAVal7.ReadOnly = true;
            this.txtPAVal7.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtPAVal7.Size = new System.Drawing.Size(90, 23);
            this.txtPAVal7.TabIndex = 215;
            this.txtPAVal7.Text = "0,00";
            this.txtPAVal7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPAVal7.TextChanged += new System.EventHandler(this.txtPAVal7_TextChanged);
            //
            // txtPAVal6
            //
            this.txtPAVal6.BackColor = System.Drawing.Color.NavajoWhite;
            this.txtPAVal6.Font = new System.Drawing.Font("Consolas", 9.75F);
            this.txtPAVal6.ForeColor = System.Drawing.Color.Black;
            this.txtPAVal6.Location = new System.Drawing.Point(577, 197);
            this.txtPAVal6.MaxLength = 200;
            this.txtPAVal6.Name = "txtPAVal6";
            this.txtPAVal6.ReadOnly = true;
            this.txtPAVal6.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtPAVal6.Size = new System.Drawing.Size(90, 23);
            this.txtPAVal6.TabIndex = 214;
            this.txtPAVal6.Text = "0,00";
            this.txtPAVal6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPAVal6.TextChanged += new System.EventHandler(this.txtPAVal6_TextChanged);
            //
            // txtPAVal5
            //
            this.txtPAVal5.BackColor = System.Drawing.Color.NavajoWhite;
            this.txtPAVal5.Font = new System.Drawing.Font("Consolas", 9.75F);
            this.txtPAVal5.ForeColor = System.Drawing.Color.Black;
            this.txtPAVal5.Location = new System.Drawing.Point(577, 167);
            this.txtPAVal5.MaxLength = 200;
            this.txtPAVal5.Name = "txtPAVal5";
            this.txtPAVal5.ReadOnly = true;
            this.txtPAVal5.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtPAVal5.Size = new System.Drawing.Size(90, 23);
            this.txtPAVal5.TabIndex = 213;
            this.txtPAVal5.Text = "0,00";
            this.txtPAVal5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPAVal5.TextChanged += new System.EventHandler(this.txtPAVal5_TextChanged);
            //
            // txtPAVal4
            //
            this.txtPAVal4.BackColor = System.Drawing.Color.NavajoWhite;
            this.txtPAVal4.Font = new System.Drawing.Font("Consolas", 9.75F);
            this.txtPAVal4.ForeColor = System.Drawing.Color.Black;
            this.txtPAVal4.Location = new System.Drawing.Point(577, 137);
            this.txtPAVal4.MaxLength = 200;
            this.txtPAVal4.Name = "txtPAVal4";
            this.txtPAVal4.ReadOnly = true;
            this.txtPAVal4.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtPAVal4.Size = new System.Drawing.Size(90, 23);
            this.txtPAVal4.TabIndex = 212;
            this.txtPAVal4.Text = "0,00";
            this.txtPAVal4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPAVal4.TextChanged += new System.EventHandler(this.txtPAVal4_TextChanged);
            //
            // txtPAVal3
            //
            this.txtPAVal3.BackColor = System.Drawing.Color.NavajoWhite;
            this.txtPAVal3.Font = new System.Drawing.Font("Consolas", 9.75F);
            this.txtPAVal3.ForeColor = System.Drawing.Color.Black;
            this.txtPAVal3.Location = new System.Drawing.Point(577, 107);
            this.txtPAVal3.MaxLength = 200;
            this.txtPAVal3.Name = "txtPAVal3";
            this.txtPAVal3.ReadOnly = true;
            this.txtPAVal3.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtPAVal3.Size = new System.Drawing.Size(90, 23);
            this.txtPAVal3.TabIndex = 211;
            this.txtPAVal3.Text = "0,00";
            this.txtPAVal3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPAVal3.TextChanged += new System.EventHandler(this.txtPAVal3_TextChanged);
            //
            // txtPAVal2
            //
            this.txtPAVal2.BackColor = System.Drawing.Color.NavajoWhite;
            this.txtPAVal2.Font = new System.Drawing.Font("Consolas", 9.75F);
            this.txtPAVal2.ForeColor = System.Drawing.Color.Black;
            this.txtPAVal2.Location = new System.Drawing.Point(577, 77);
            this.txtPAVal2.MaxLength = 200;
            this.txtPAVal2.Name = "txtPAVal2";
            this.txtPAVal2.ReadOnly = true;
            this.txtPAVal2.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtPAVal2.Size = new System.Drawing.Size(90, 23);
            this.txtPAVal2.TabIndex = 210;
            this.txtPAVal2.Text = "0,00";
            this.txtPAVal2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPAVal2.TextChanged += new System.EventHandler(this.txtPAVal2_TextChanged);
            //
            // txtPA9
            //
            this.txtPA9.BackColor = System.Drawing.Color.NavajoWhite;
            this.txtPA9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtPA9.ForeColor = System.Drawing.Color.Black;
            this.txtPA9.Location = new System.Drawing.Point(28, 287);
            this.txtPA9.MaxLength = 200;
            this.txtPA9.Name = "txtPA9";
            this.txtPA9.ReadOnly = true;
            this.txtPA9.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtPA9.Size = new System.Drawing.Size(397, 22);
            this.txtPA9.TabIndex = 8;
            //
            // txtPA8
            //
            this.txtPA8.BackColor = System.Drawing.Color.NavajoWhite;
            this.txtPA8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtPA8.ForeColor = System.Drawing.Color.Black;
            this.txtPA8.Location = new System.Drawing.Point(28, 257);
            this.txtPA8.MaxLength = 200;
            this.txtPA8.Name = "txtPA8";
            this.txtPA8.ReadOnly = true;
            this.txtPA8.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtPA8.Size = new System.Drawing.Size(397, 22);
            this.txtPA8.TabIndex = 7;
            //
            // txtPA7
            //
            this.txtPA7.BackColor = System.Drawing.Color.NavajoWhite;
            this.txtPA7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtPA7.ForeColor = System.Drawing.Color.Black;
            this.txtPA7.Location = new System.Drawing.Point(28, 227);
            this.txtPA7.MaxLength = 200;
            this.txtPA7.Name = "txtPA7";
            this.txtPA7.ReadOnly = true;
            this.txtPA7.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtPA7.Size = new System.Drawing.Size(397, 22);
            this.txtPA7.TabIndex = 6;
            //
            // txtPA6
            //
            this.txtPA6.BackColor = System.Drawing.Color.NavajoWhite;
            this.txtPA6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtPA6.ForeColor = System.Drawing.Color.Black;
            this.txtPA6.Location = new System.Drawing.Point(28, 197);
            this.txtPA6.MaxLength = 200;
            this.txtPA6.Name = "txtPA6";
            this.txtPA6.ReadOnly = true;
            this.txtPA6.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtPA6.Size = new System.Drawing.Size(397, 22);
            this.txtPA6.TabIndex = 5;
            //
            // txtPAVal1
            //
            this.txtPAVal1.BackColor = System.Drawing.Color.NavajoWhite;
            this.txtPAVal1.Font = new System.Drawing.Font("Consolas", 9.75F);
            this.txtPAVal1.ForeColor = System.Drawing.Color.Black;
            this.txtPAVal1.Location = new System.Drawing.Point(577, 47);
            this.txtPAVal1.MaxLength = 200;
            this.txtPAVal1.Name = "txtPAVal1";
            this.txtPAVal1.ReadOnly = true;
            this.txtPAVal1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtPAVal1.Size = new System.Drawing.Size(90, 23);
            this.txtPAVal1.TabIndex = 205;
            this.txtPAVal1.Text = "0,00";
            this.txtPAVal1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPAVal1.TextChanged += new System.EventHandler(this.txtPAVal1_TextChanged);
            //
            // txtPA5
            //
            this.txtPA5.BackColor = System.Drawing.Color.NavajoWhite;
            this.txtPA5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtPA5.ForeColor = System.Drawing.Color.Black;
            this.txtPA5.Location = new System.Drawing.Point(28, 167);
            this.txtPA5.MaxLength = 200;
            this.txtPA5.Name = "txtPA5";
            this.txtPA5.ReadOnly = true;
            this.txtPA5.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtPA5.Size = new System.Drawing.Size(397, 22);
            this.txtPA5.TabIndex = 4;
            //
            // txtPA4
            //
            this.txtPA4.BackColor = System.Drawing.Color.NavajoWhite;
            this.txtPA4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtPA4.ForeColor = System.Drawing.Color.Black;
            this.txtPA4.Location = new System.Drawing.Point(28, 137);
            this.txtPA4.MaxLength = 200;
            this.txtPA4.Name = "txtPA4";
            this.txtPA4.ReadOnly = true;
            this.txtPA4.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtPA4.Size = new System.Drawing.Size(397, 22);
            this.txtPA4.TabIndex = 3;
            //
            // txtPA3
            //
            this.txtPA3.BackColor = System.Drawing.Color.NavajoWhite;
            this.txtPA3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtPA3.ForeColor = System.Drawing.Color.Black;
            this.txtPA3.Location = new System.Drawing.Point(28, 107);
            this.txtPA3.MaxLength = 200;
            this.txtPA3.Name = "txtPA3";
            this.txtPA3.ReadOnly = true;
            this.txtPA3.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtPA3.Size = new System.Drawing.Size(397, 22);
            this.txtPA3.TabIndex = 2;
            //
            // txtPA2
            //
            this.txtPA2.BackColor = System.Drawing.Color.NavajoWhite;
            this.txtPA2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtPA2.ForeColor = System.Drawing.Color.Black;
            this.txtPA2.Location = new System.Drawing.Point(28, 77);
            this.txtPA2.MaxLength = 200;
            this.txtPA2.Name = "txtPA2";
            this.txtPA2.ReadOnly = true;
            this.txtPA2.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtPA2.Size = new System.Drawing.Size(397, 22);
            this.txtPA2.TabIndex = 1;
            //
            // txtPAValTot
            //
            this.txtPAValTot.BackColor = System.Drawing.Color.NavajoWhite;
            this.txtPAValTot.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPAValTot.ForeColor = System.Drawing.Color.Black;
            this.txtPAValTot.Location = new System.Drawing.Point(482, 338);
            this.txtPAValTot.MaxLength = 12;
            this.txtPAValTot.Multiline = true;
            this.txtPAValTot.Name = "txtPAValTot";
            this.txtPAValTot.ReadOnly = true;
            this.txtPAValTot.Size = new System.Drawing.Size(185, 23);
            this.txtPAValTot.TabIndex = 200;
            this.txtPAValTot.Text = "0,00";
            this.txtPAValTot.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPAValTot.TextChanged += new System.EventHandler(this.txtPAValTot_TextChanged);
            //
            // lbl_nOS_PA
            //
            this.lbl_nOS_PA.AutoEllipsis = true;
            this.lbl_nOS_PA.AutoSize = true;
            this.lbl_nOS_PA.BackColor = System.Drawing.Color.Transparent;
            this.lbl_nOS_PA.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_nOS_PA.ForeColor = System.Drawing.Color.Red;
            this.lbl_nOS_PA.Location = new System.Drawing.Point(220, 23);
            this.lbl_nOS_PA.Name = "lbl_nOS_PA";
            this.lbl_nOS_PA.Size = new System.Drawing.Size(50, 20);
            this.lbl_nOS_PA.TabIndex = 198;
            this.lbl_nOS_PA.Text = "<Aut.>";
            this.lbl_nOS_PA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // label30
            //
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.ForeColor = System.Drawing.Color.Black;
            this.label30.Location = new System.Drawing.Point(26, 25);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(191, 16);
            this.label30.TabIndex = 197;
            this.label30.Text = "PEÇAS UTILIZADAS  - O.S. N°:";
            //
            // txtPA1
            //
            this.txtPA1.BackColor = System.Drawing.Color.NavajoWhite;
            this.txtPA1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtPA1.ForeColor = System.Drawing.Color.Black;
            this.txtPA1.Location = new System.Drawing.Point(28, 47);
            this.txtPA1.MaxLength = 200;
            this.txtPA1.Name = "txtPA1";
            this.txtPA1.ReadOnly = true;
            this.txtPA1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtPA1.Size = new System.Drawing.Size(397, 22);
            this.txtPA1.TabIndex = 0;
            this.txtPA1.Text = "\r\n";
            this.toolTip1.SetToolTip(this.txtPA1, "BOTÕES AO SEU LADO DIREITO - Leia as instruções no icone de ajuda na parte superior do seu lado direito.");
            //
            // label31
            //
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label31.ForeColor = System.Drawing.Color.Black;
            this.label31.Location = new System.Drawing.Point(480, 320);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(139, 16);
            this.label31.TabIndex = 199;
            this.label31.Text = "VALOR TOTAL PEÇA";
            //
            // button11
            //
            this.button11.BackColor = System.Drawing.Color.FromArgb(40, 40, 60);
            this.button11.Cursor = System.Windows.Forms.Cursors.Default;
            this.button11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button11.Image = global::ControleDeEstoque.Properties.Resources.avulso_20;
            this.button11.Location = new System.Drawing.Point(172, 336);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(25, 25);
            this.button11.TabIndex = 323;
            this.button11.UseVisualStyleBackColor = false;
            this.button11.Click += new System.EventHandler(this.button11_Click);
            //
            // Ajuda6
            //
            this.Ajuda6.BackColor = System.Drawing.Color.Transparent;
            this.Ajuda6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Ajuda6.Image = global::ControleDeEstoque.Properties.Resources.help2;
            this.Ajuda6.Location = new System.Drawing.Point(677, 23);
            this.Ajuda6.Name = "Ajuda6";
            this.Ajuda6.Size = new System.Drawing.Size(17, 17);
            this.Ajuda6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Ajuda6.TabIndex = 328;
            this.Ajuda6.TabStop = false;
            this.Ajuda6.Click += new System.EventHandler(this.Ajuda6_Click);
            //
            // btnPAadd1
            //
            this.btnPAadd1.BackColor = System.Drawing.Color.FromArgb(40, 40, 60);
            this.btnPAadd1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnPAadd1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPAadd1.FlatAppearance.BorderSize = 0;
            this.btnPAadd1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 150, 136);
            this.btnPAadd1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPAadd1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPAadd1.Image = global::ControleDeEstoque.Properties.Resources.produt_20;
            this.btnPAadd1.Location = new System.Drawing.Point(674, 46);
            this.btnPAadd1.Name = "btnPAadd1";
            this.btnPAadd1.Size = new System.Drawing.Size(35, 25);
            this.btnPAadd1.TabIndex = 9;
            this.btnPAadd1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.btnPAadd1, "Busca um produto cadastrado no estoque ...");
            this.btnPAadd1.UseVisualStyleBackColor = false;

            this.btnPAadd1.Click += new System.EventHandler(this.btnPAadd1_Click);
            //
            // button12
            //
            this.button12.BackColor = System.Drawing.Color.Transparent;
            this.button12.Cursor = System.Windows.Forms.Cursors.Default;
            this.button12.FlatAppearance.BorderSize = 0;
            this.button12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button12.Image = global::ControleDeEstoque.Properties.Resources.DeleteRed20b;
            this.button12.Location = new System.Drawing.Point(300, 336);
            this.button12.Name = "button12";
            this.button12.Size = new System.Drawing.Size(24, 24);
            this.button12.TabIndex = 325;
            this.button12.UseVisualStyleBackColor = false;
            this.button12.Click += new System.EventHandler(this.button12_Click);
            //
            // button10
            //
            this.button10.BackColor = System.Drawing.Color.FromArgb(40, 40, 60);
            this.button10.Cursor = System.Windows.Forms.Cursors.Default;
            this.button10.FlatAppearance.BorderSize = 0;
            this.button10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button10.Image = global::ControleDeEstoque.Properties.Resources.produt_20;
            this.button10.Location = new System.Drawing.Point(30, 336);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(25, 25);
            this.button10.TabIndex = 321;
            this.button10.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button10.UseVisualStyleBackColor = false;
            this.button10.Click += new System.EventHandler(this.button10_Click);
            //
            // btnPAaddAv9
            //
            this.btnPAaddAv9.BackColor = System.Drawing.Color.FromArgb(40, 40, 60);
            this.btnPAaddAv9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPAaddAv9.BackgroundImage")));
            this.btnPAaddAv9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnPAaddAv9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPAaddAv9.FlatAppearance.BorderSize = 0;
            this.btnPAaddAv9.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 150, 136);
            this.btnPAaddAv9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPAaddAv9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPAaddAv9.Image = global::ControleDeEstoque.Properties.Resources.avulso_20;
            this.btnPAaddAv9.Location = new System.Drawing.Point(717, 286);
            this.btnPAaddAv9.Name = "btnPAaddAv9";
            this.btnPAaddAv9.Size = new System.Drawing.Size(35, 25);
            this.btnPAaddAv9.TabIndex = 312;
            this.btnPAaddAv9.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.btnPAaddAv9, "Habilita os campos para escrever um produto avulso ...");
            this.btnPAaddAv9.UseVisualStyleBackColor = false;
            this.btnPAaddAv9.Click += new System.EventHandler(this.btnPAaddAv9_Click);
            //
            // btnPAaddAv8
            //
            this.btnPAaddAv8.BackColor = System.Drawing.Color.FromArgb(40, 40, 60);
            this.btnPAaddAv8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPAaddAv8.BackgroundImage")));
            this.btnPAaddAv8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnPAaddAv8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPAaddAv8.FlatAppearance.BorderSize = 0;
            this.btnPAaddAv8.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 150, 136);
            this.btnPAaddAv8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPAaddAv8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPAaddAv8.Image = global::ControleDeEstoque.Properties.Resources.avulso_20;
            this.btnPAaddAv8.Location = new System.Drawing.Point(717, 256);
            this.btnPAaddAv8.Name = "btnPAaddAv8";
            this.btnPAaddAv8.Size = new System.Drawing.Size(35, 25);
            this.btnPAaddAv8.TabIndex = 311;
            this.btnPAaddAv8.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.btnPAaddAv8, "Habilita os campos para escrever um produto avulso ...");
            this.btnPAaddAv8.UseVisualStyleBackColor = false;
            this.btnPAaddAv8.Click += new System.EventHandler(this.btnPAaddAv8_Click);
            //
            // btnPAaddAv7
            //
            this.btnPAaddAv7.BackColor = System.Drawing.Color.FromArgb(40, 40, 60);
            this.btnPAaddAv7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPAaddAv7.BackgroundImage")));
            this.btnPAaddAv7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnPAaddAv7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPAaddAv7.FlatAppearance.BorderSize = 0;
            this.btnPAaddAv7.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 150, 136);
            this.btnPAaddAv7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPAaddAv7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPAaddAv7.Image = global::ControleDeEstoque.Properties.Resources.avulso_20;
            this.btnPAaddAv7.Location = new System.Drawing.Point(717, 226);
            this.btnPAaddAv7.Name = "btnPAaddAv7";
            this.btnPAaddAv7.Size = new System.Drawing.Size(35, 25);
            this.btnPAaddAv7.TabIndex = 310;
            this.btnPAaddAv7.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        }
    }
}
