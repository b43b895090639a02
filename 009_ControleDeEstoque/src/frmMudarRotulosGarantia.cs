/*
 * Lets the user edit fifteen caption strings that are kept in application settings, with one text
 * box per caption. VerificarRotulos copies each setting into its box, and puts a built-in default
 * text in the box when the setting is an empty string. It runs when the form is built and again
 * after each save or reset. The save button writes every box back to the settings, persists them
 * with Save and reloads the boxes. The reset label writes the defaults into the settings, saves
 * them and reloads.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Data.OleDb;

namespace ControleDeEstoque
{
    /// <summary>
    /// AcceptButton is set to the save button in InitializeComponent, so pressing Enter in any box
    /// saves all fifteen captions.
    /// </summary>
    public class frmMudarRotulosGarantia : Form
    {
        private IContainer components;
        private Button btnMudarRotulos;
        /// <summary>
        /// Each text box pairs with the setting of the matching name. The two methods that copy
        /// between them must list the same pairs, or a caption will load without saving, or save
        /// without loading.
        /// </summary>
        private TextBox txtRotData;
        private TextBox txtRotVendaNum;
        private TextBox txtrotProduto;
        private TextBox txtrotCategoria;
        private TextBox txtrotMarca;
        private TextBox txtrotCertificado;
        private TextBox txtrotTermo;
        private TextBox txtrotCodigoProduto;
        private TextBox txtrotDeclaro;
        private TextBox txtrotAssCliente;
        private Label lblVoltarPadrao;
        private TextBox txtrotCelular;
        private TextBox txtrotCliente;
        private TextBox txtrotEndereco;
        private TextBox txtrotAsssVendedor;
        private TextBox txtrotParaMaiorClareza;

        public frmMudarRotulosGarantia()
        {
            // This must run before VerificarRotulos, because the text boxes only exist once
            // InitializeComponent has created them.
            InitializeComponent();
            VerificarRotulos();
        }

        private void btnMudarRotulos_Click(object sender, EventArgs e)
        {
            // Saving comes first so that the reload shows the stored state. A box the user cleared
            // is stored as an empty string, and the reload then fills that box with its default
            // text.
            AlterarREquipamento();
            VerificarRotulos();
        }

        /// <summary>
        /// Copies every box into its setting as typed, with no trimming or checking. An empty box
        /// stores "", which VerificarRotulos treats as "use the default".
        /// </summary>
        private void AlterarREquipamento()
        {
            Properties.Settings.Default.rotvendanum = txtRotVendaNum.Text;
            Properties.Settings.Default.rotdata = txtRotData.Text;
            Properties.Settings.Default.rotCodigoProduto = txtrotCodigoProduto.Text;
            Properties.Settings.Default.rotProduto = txtrotProduto.Text;
            Properties.Settings.Default.rotCategoria = txtrotCategoria.Text;
            Properties.Settings.Default.rotMarca = txtrotMarca.Text;
            Properties.Settings.Default.rotCertificado = txtrotCertificado.Text;
            Properties.Settings.Default.rotTermo = txtrotTermo.Text;
            Properties.Settings.Default.rotDeclaro = txtrotDeclaro.Text;
            Properties.Settings.Default.rotAssCliente = txtrotAssCliente.Text;
            Properties.Settings.Default.rotParaMaiorClareza = txtrotParaMaiorClareza.Text;
            Properties.Settings.Default.rotAsssVendedor = txtrotAsssVendedor.Text;
            Properties.Settings.Default.rotCliente = txtrotCliente.Text;
            Properties.Settings.Default.rotEndereco = txtrotEndereco.Text;
            Properties.Settings.Default.rotCelular = txtrotCelular.Text; 
            // Without Save, the new captions would last only until the application closes.
            Properties.Settings.Default.Save();
        }

        private void frmMudarRotulos_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Each block follows the same rule. If the setting equals "", the box shows the default;
        /// otherwise it shows the stored text. For example, with rotMarca = "" the box reads
        /// "MARCA:", and with rotMarca = "MODELO" it reads "MODELO". The settings themselves are
        /// not changed here.
        /// </summary>
        private void VerificarRotulos()
        {
            // The comparison is exact, so a stored value of a single space counts as a real
            // caption and is shown instead of the default.
            if (Properties.Settings.Default.rotvendanum == "")
            {
                txtRotVendaNum.Text = "VENDA Nº:";
            }
            else
            {
                txtRotVendaNum.Text = Properties.Settings.Default.rotvendanum;
            }

            if (Properties.Settings.Default.rotdata == "")
            {
                txtRotData.Text = "DATA:";
            }
            else
            {
                txtRotData.Text = Properties.Settings.Default.rotdata;
            }


            if (Properties.Settings.Default.rotCodigoProduto == "")
            {
                txtrotCodigoProduto.Text = "CÓDIGO:";
            }
            else
            {
                txtrotCodigoProduto.Text = Properties.Settings.Default.rotCodigoProduto;
            }


            if (Properties.Settings.Default.rotProduto == "")
            {
                txtrotProduto.Text = "PRODUTO:";
            }
            else
            {
                txtrotProduto.Text = Properties.Settings.Default.rotProduto;
            }


            if (Properties.Settings.Default.rotCategoria == "")
            {
                txtrotCategoria.Text = "CATEGORIA:";
            }
            else
            {
                txtrotCategoria.Text = Properties.Settings.Default.rotCategoria;
            }


            if (Properties.Settings.Default.rotMarca == "")
            {
                txtrotMarca.Text = "MARCA:";
            }
            else
            {
                txtrotMarca.Text = Properties.Settings.Default.rotMarca;
            }


            if (Properties.Settings.Default.rotCertificado == "")
            {
                txtrotCertificado.Text = "CERTIFICADO DE GARANTIA";
            }
            else
            {
                txtrotCertificado.Text = Properties.Settings.Default.rotCertificado;
            }



            if (Properties.Settings.Default.rotTermo == "")
            {
                txtrotTermo.Text = "TERMO DE GARANTIA";
            }
            else
            {
                txtrotTermo.Text = Properties.Settings.Default.rotTermo;
            }



            if (Properties.Settings.Default.rotDeclaro == "")
            {
                txtrotDeclaro.Text = "Declaro que estou de acordo.";
            }
            else
            {
                txtrotDeclaro.Text = Properties.Settings.Default.rotDeclaro;
            }



            if (Properties.Settings.Default.rotAssCliente == "")
            {
                txtrotAssCliente.Text = "Assinarura Cliente";
            }
            else
            {
                txtrotAssCliente.Text = Properties.Settings.Default.rotAssCliente;
            }



            if (Properties.Settings.Default.rotParaMaiorClareza == "")
            {
                txtrotParaMaiorClareza.Text = "Para maior clareza, firmo o presente.";
            }
            else
            {
                txtrotParaMaiorClareza.Text = Properties.Settings.Default.rotParaMaiorClareza;
            }



            if (Properties.Settings.Default.rotAsssVendedor == "")
            {
                txtrotAsssVendedor.Text = "Assinarura Vendedor";
            }
            else
            {
                txtrotAsssVendedor.Text = Properties.Settings.Default.rotAsssVendedor;
            }



            if (Properties.Settings.Default.rotCliente == "")
            {
                txtrotCliente.Text = "CLIENTE:";
            }
            else
            {
                txtrotCliente.Text = Properties.Settings.Default.rotCliente;
            }



            if (Properties.Settings.Default.rotEndereco == "")
            {
                txtrotEndereco.Text = "ENDEREÇO:";
            }
            else
            {
                txtrotEndereco.Text = Properties.Settings.Default.rotEndereco;
            }



            if (Properties.Settings.Default.rotCelular == "")
            {
                txtrotCelular.Text = "CELULAR:";
            }
            else
            {
                txtrotCelular.Text = Properties.Settings.Default.rotCelular;
            }


        }


        /// <summary>
        /// The texts written here match the defaults in VerificarRotulos. Keep the two lists the
        /// same, so that a reset and an empty setting give the same captions.
        /// </summary>
        private void VoltarRotulosPadrao()
        {
            Properties.Settings.Default.rotvendanum = "VENDA Nº:";           
            Properties.Settings.Default.rotdata = "DATA:";            
            Properties.Settings.Default.rotCodigoProduto = "CÓDIGO:";            
            Properties.Settings.Default.rotProduto = "PRODUTO:";            
            Properties.Settings.Default.rotCategoria = "CATEGORIA:";           
            Properties.Settings.Default.rotMarca = "MARCA:";           
            Properties.Settings.Default.rotCertificado = "CERTIFICADO DE GARANTIA";                
            Properties.Settings.Default.rotTermo = "TERMO DE GARANTIA";                
            Properties.Settings.Default.rotDeclaro = "Declaro que estou de acordo.";                
            Properties.Settings.Default.rotAssCliente = "Assinarura Cliente";                
            Properties.Settings.Default.rotParaMaiorClareza = "Para maior clareza, firmo o presente.";                
            Properties.Settings.Default.rotAsssVendedor = "Assinarura Vendedor";                
            Properties.Settings.Default.rotCliente = "CLIENTE:";                
            Properties.Settings.Default.rotEndereco = "ENDEREÇO:";                
            Properties.Settings.Default.rotCelular = "CELULAR:";  
            Properties.Settings.Default.Save();
            // Reloads the boxes so they show the defaults just saved. Any edits typed but not
            // saved are overwritten.
            VerificarRotulos();
        }

        /// <summary>
        /// The label works as a clickable link; its hand cursor is set in InitializeComponent.
        /// </summary>
        private void lblVoltarPadrao_Click(object sender, EventArgs e)
        {
            VoltarRotulosPadrao();
        }

        /// <summary>
        /// Disposes the designer container when there is one, then lets the base form release the
        /// controls and the window.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places the controls in two columns of text boxes. MaxLength limits only what
        /// the user types: Categoria, Marca and Cliente accept 10 characters, Declaro 33, and the
        /// others 23. Text set from code, such as the defaults, is not cut to these limits.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmMudarRotulosGarantia));
            this.btnMudarRotulos = new Button();
            this.txtRotData = new TextBox();
            this.txtRotVendaNum = new TextBox();
            this.txtrotProduto = new TextBox();
            this.txtrotCategoria = new TextBox();
            this.txtrotMarca = new TextBox();
            this.txtrotCertificado = new TextBox();
            this.txtrotTermo = new TextBox();
            this.txtrotCodigoProduto = new TextBox();
            this.txtrotDeclaro = new TextBox();
            this.txtrotAssCliente = new TextBox();
            this.lblVoltarPadrao = new Label();
            this.txtrotCelular = new TextBox();
            this.txtrotCliente = new TextBox();
            this.txtrotEndereco = new TextBox();
            this.txtrotAsssVendedor = new TextBox();
            this.txtrotParaMaiorClareza = new TextBox();
            this.SuspendLayout();
            // 
            // btnMudarRotulos
            // 
            this.btnMudarRotulos.BackColor = Color.FromArgb(40, 40, 60);
            this.btnMudarRotulos.Cursor = Cursors.Hand;
            this.btnMudarRotulos.FlatAppearance.MouseOverBackColor = Color.FromArgb(0, 150, 136);
            this.btnMudarRotulos.Font = new Font("Courier New", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnMudarRotulos.ForeColor = Color.White;
            this.btnMudarRotulos.Location = new Point(16, 403);
            this.btnMudarRotulos.Margin = new Padding(4);
            this.btnMudarRotulos.Name = "btnMudarRotulos";
            this.btnMudarRotulos.Size = new Size(348, 40);
            this.btnMudarRotulos.TabIndex = 10;
            this.btnMudarRotulos.Text = "Salvar Alteração ...";
            this.btnMudarRotulos.UseVisualStyleBackColor = false;
            this.btnMudarRotulos.Click += new EventHandler(this.btnMudarRotulos_Click);
            // 
            // txtRotData
            // 
            this.txtRotData.Location = new Point(16, 51);
            this.txtRotData.Margin = new Padding(4);
            this.txtRotData.MaxLength = 23;
            this.txtRotData.Name = "txtRotData";
            this.txtRotData.Size = new Size(348, 24);
            this.txtRotData.TabIndex = 1;
            // 
            // txtRotVendaNum
            // 
            this.txtRotVendaNum.Font = new Font("Courier New", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtRotVendaNum.Location = new Point(16, 11);
            this.txtRotVendaNum.Margin = new Padding(4);
            this.txtRotVendaNum.MaxLength = 23;
            this.txtRotVendaNum.Name = "txtRotVendaNum";
            this.txtRotVendaNum.Size = new Size(348, 24);
            this.txtRotVendaNum.TabIndex = 0;
            // 
            // txtrotProduto
            // 
            this.txtrotProduto.Location = new Point(16, 131);
            this.txtrotProduto.Margin = new Padding(4);
            this.txtrotProduto.MaxLength = 23;
            this.txtrotProduto.Name = "txtrotProduto";
            this.txtrotProduto.Size = new Size(348, 24);
            this.txtrotProduto.TabIndex = 3;
            // 
            // txtrotCategoria
            // 
            this.txtrotCategoria.Location = new Point(16, 171);
            this.txtrotCategoria.Margin = new Padding(4);
            this.txtrotCategoria.MaxLength = 10;
            this.txtrotCategoria.Name = "txtrotCategoria";
            this.txtrotCategoria.Size = new Size(348, 24);
            this.txtrotCategoria.TabIndex = 4;
            // 
            // txtrotMarca
            // 
            this.txtrotMarca.Location = new Point(16, 211);
            this.txtrotMarca.Margin = new Padding(4);
            this.txtrotMarca.MaxLength = 10;
            this.txtrotMarca.Name = "txtrotMarca";
            this.txtrotMarca.Size = new Size(348, 24);
            this.txtrotMarca.TabIndex = 5;
            // 
            // txtrotCertificado
            // 
            this.txtrotCertificado.Location = new Point(16, 251);
            this.txtrotCertificado.Margin = new Padding(4);
            this.txtrotCertificado.MaxLength = 23;
            this.txtrotCertificado.Name = "txtrotCertificado";
            this.txtrotCertificado.Size = new Size(348, 24);
            this.txtrotCertificado.TabIndex = 6;
            // 
            // txtrotTermo
            // 
            this.txtrotTermo.Location = new Point(16, 291);
            this.txtrotTermo.Margin = new Padding(4);
            this.txtrotTermo.MaxLength = 23;
            this.txtrotTermo.Name = "txtrotTermo";
            this.txtrotTermo.Size = new Size(348, 24);
            this.txtrotTermo.TabIndex = 7;
            // 
            // txtrotCodigoProduto
            // 
            this.txtrotCodigoProduto.Location = new Point(16, 91);
            this.txtrotCodigoProduto.Margin = new Padding(4);
            this.txtrotCodigoProduto.MaxLength = 23;
            this.txtrotCodigoProduto.Name = "txtrotCodigoProduto";
            this.txtrotCodigoProduto.Size = new Size(348, 24);
            this.txtrotCodigoProduto.TabIndex = 2;
            // 
            // txtrotDeclaro
            // 
            this.txtrotDeclaro.Location = new Point(16, 331);
            this.txtrotDeclaro.Margin = new Padding(4);
            this.txtrotDeclaro.MaxLength = 33;
            this.txtrotDeclaro.Name = "txtrotDeclaro";
            this.txtrotDeclaro.Size = new Size(348, 24);
            this.txtrotDeclaro.TabIndex = 8;
            // 
            // txtrotAssCliente
            // 
            this.txtrotAssCliente.Location = new Point(16, 371);
            this.txtrotAssCliente.Margin = new Padding(4);
            this.txtrotAssCliente.MaxLength = 23;
            this.txtrotAssCliente.Name = "txtrotAssCliente";
            this.txtrotAssCliente.Size = new Size(348, 24);
            this.txtrotAssCliente.TabIndex = 9;
            // 
            // lblVoltarPadrao
            // 
            this.lblVoltarPadrao.AutoSize = true;
            this.lblVoltarPadrao.Cursor = Cursors.Hand;
            this.lblVoltarPadrao.ForeColor = Color.FromArgb(64, 64, 64);
            this.lblVoltarPadrao.Location = new Point(110, 450);
            this.lblVoltarPadrao.Name = "lblVoltarPadrao";
            this.lblVoltarPadrao.Size = new Size(161, 17);
            this.lblVoltarPadrao.TabIndex = 11;
            this.lblVoltarPadrao.Text = "Voltar Padrão ...";
            this.lblVoltarPadrao.Click += new EventHandler(this.lblVoltarPadrao_Click);
            // 
            // txtrotCelular
            // 
            this.txtrotCelular.Location = new Point(382, 91);
            this.txtrotCelular.Margin = new Padding(4);
            this.txtrotCelular.MaxLength = 23;
            this.txtrotCelular.Name = "txtrotCelular";
            this.txtrotCelular.Size = new Size(348, 24);
            this.txtrotCelular.TabIndex = 14;
            // 
            // txtrotCliente
            // 
            this.txtrotCliente.Location = new Point(382, 171);
            this.txtrotCliente.Margin = new Padding(4);
            this.txtrotCliente.MaxLength = 10;
            this.txtrotCliente.Name = "txtrotCliente";
            this.txtrotCliente.Size = new Size(348, 24);
            this.txtrotCliente.TabIndex = 16;
            // 
            // txtrotEndereco
            // 
            this.txtrotEndereco.Location = new Point(382, 131);
            this.txtrotEndereco.Margin = new Padding(4);
            this.txtrotEndereco.MaxLength = 23;
            this.txtrotEndereco.Name = "txtrotEndereco";
            this.txtrotEndereco.Size = new Size(348, 24);
            this.txtrotEndereco.TabIndex = 15;
            // 
            // txtrotAsssVendedor
            // 
            this.txtrotAsssVendedor.Location = new Point(382, 51);
            this.txtrotAsssVendedor.Margin = new Padding(4);
            this.txtrotAsssVendedor.MaxLength = 23;
            this.txtrotAsssVendedor.Name = "txtrotAsssVendedor";
            this.txtrotAsssVendedor.Size = new Size(348, 24);
            this.txtrotAsssVendedor.TabIndex = 13;
            // 
            // txtrotParaMaiorClareza
            // 
            this.txtrotParaMaiorClareza.Font = new Font("Courier New", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtrotParaMaiorClareza.Location = new Point(382, 11);
            this.txtrotParaMaiorClareza.Margin = new Padding(4);
            this.txtrotParaMaiorClareza.MaxLength = 23;
            this.txtrotParaMaiorClareza.Name = "txtrotParaMaiorClareza";
            this.txtrotParaMaiorClareza.Size = new Size(348, 24);
            this.txtrotParaMaiorClareza.TabIndex = 12;
            // 
            // frmMudarRotulosGarantia
            // 
            this.AcceptButton = this.btnMudarRotulos;
            this.AutoScaleDimensions = new SizeF(9F, 17F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(820, 479);
            this.Controls.Add(this.txtrotCelular);
            this.Controls.Add(this.txtrotCliente);
            this.Controls.Add(this.txtrotEndereco);
            this.Controls.Add(this.txtrotAsssVendedor);
            this.Controls.Add(this.txtrotParaMaiorClareza);
            this.Controls.Add(this.lblVoltarPadrao);
            this.Controls.Add(this.txtrotAssCliente);
            this.Controls.Add(this.txtrotDeclaro);
            this.Controls.Add(this.txtrotCodigoProduto);
            this.Controls.Add(this.txtrotTermo);
            this.Controls.Add(this.txtrotCertificado);
            this.Controls.Add(this.txtrotMarca);
            this.Controls.Add(this.txtrotCategoria);
            this.Controls.Add(this.txtrotProduto);
            this.Controls.Add(this.btnMudarRotulos);
            this.Controls.Add(this.txtRotData);
            this.Controls.Add(this.txtRotVendaNum);
            this.Font = new Font("Courier New", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMudarRotulosGarantia";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "::  Mudar Rótulos da Téla de Ordem de Serviço  ::";
            this.Load += new EventHandler(this.frmMudarRotulos_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
