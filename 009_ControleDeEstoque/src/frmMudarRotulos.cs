/*
 * Lets the user rename the ten field captions of the service-order screen and stores them in the
 * database record with code 1, through the Fornecedor2 model, BLL and DAL classes, reusing that
 * model's supplier-named columns to hold the captions. On load, VerificarRotulos reads that
 * record, swaps empty columns and a few listed literal values for built-in default captions, and
 * copies each result into both its text box and the matching static Ferramentas.RotulosOS
 * property. Saving checks every box for emptiness, then writes the same texts to RotulosOS and to
 * the record and closes the form. The reset link writes fixed default captions the same way.
 * Because RotulosOS is static, the values set here outlive this form.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Ferramentas;

namespace ControleDeEstoque
{
    public class frmMudarRotulos : System.Windows.Forms.Form
    {
        /// <summary>
        /// Dispose releases this container only when it is non-null.
        /// </summary>
        private IContainer components;

        public frmMudarRotulos()
        {
            InitializeComponent();
        }

        #region ... CONTROLES ...

        private System.Windows.Forms.Button btnMudarRotulos;
        /// <summary>
        /// Each text box holds one caption. The boxes are read in AlterarREquipamento and filled in
        /// VerificarRotulos, each paired with a fixed model column.
        /// </summary>
        private System.Windows.Forms.TextBox txtMarca;
        private System.Windows.Forms.TextBox txtEquipamento;
        private System.Windows.Forms.TextBox txtNserie;
        private System.Windows.Forms.TextBox txtNf;
        private System.Windows.Forms.TextBox txtVoltagem;
        private System.Windows.Forms.TextBox txtAcessorio;
        private System.Windows.Forms.TextBox txtDefeitoRelatado;
        private System.Windows.Forms.TextBox txtModelo;
        private System.Windows.Forms.TextBox txtObsGeral;
        private System.Windows.Forms.TextBox txtTecnico;
        private System.Windows.Forms.Label lblVoltarPadrao;

        private void btnMudarRotulos_Click(object sender, EventArgs e)
        {
            AlterarREquipamento();
        }

        /// <summary>
        /// Validates all ten boxes, builds a model for record 1 from them, updates RotulosOS, then
        /// persists through BLLFornecedor2.AlterarRotuloEquipamento. The first empty box stops the
        /// method before any state changes.
        /// </summary>
        private void AlterarREquipamento()
        {
            // The checks run in the same order as the TabIndex values 0 to 9. For example, if
            // Equipamento is filled but Marca is empty, the message is shown, focus moves to
            // txtMarca and nothing is saved. Only an exact empty string is rejected, so a box
            // holding just spaces passes.
            if (txtEquipamento.Text == "")
            {
                MessageBox.Show("Esse campo não pode ficar em branco, defina um nome para o rótulo! ...", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtEquipamento.Focus();
                return;
            }

            if (txtMarca.Text == "")
            {
                MessageBox.Show("Esse campo não pode ficar em branco, defina um nome para o rótulo! ...", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtMarca.Focus();
                return;
            }

            if (txtModelo.Text == "")
            {
                MessageBox.Show("Esse campo não pode ficar em branco, defina um nome para o rótulo! ...", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtModelo.Focus();
                return;
            }

            if (txtNserie.Text == "")
            {
                MessageBox.Show("Esse campo não pode ficar em branco, defina um nome para o rótulo! ...", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtNserie.Focus();
                return;
            }

            if (txtNf.Text == "")
            {
                MessageBox.Show("Esse campo não pode ficar em branco, defina um nome para o rótulo! ...", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtNf.Focus();
                return;
            }

            if (txtVoltagem.Text == "")
            {
                MessageBox.Show("Esse campo não pode ficar em branco, defina um nome para o rótulo! ...", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtVoltagem.Focus();
                return;
            }

            if (txtAcessorio.Text == "")
            {
                MessageBox.Show("Esse campo não pode ficar em branco, defina um nome para o rótulo! ...", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtAcessorio.Focus();
                return;
            }

            if (txtDefeitoRelatado.Text == "")
            {
                MessageBox.Show("Esse campo não pode ficar em branco, defina um nome para o rótulo! ...", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtDefeitoRelatado.Focus();
                return;
            }

            if (txtObsGeral.Text == "")
            {
                MessageBox.Show("Esse campo não pode ficar em branco, defina um nome para o rótulo! ...", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtObsGeral.Focus();
                return;
            }

            if (txtTecnico.Text == "")
            {
                MessageBox.Show("Esse campo não pode ficar em branco, defina um nome para o rótulo! ...", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtTecnico.Focus();
                return;
            }

            try
            {
                Modelo.ModeloFornecedor2 modelo = new Modelo.ModeloFornecedor2();
                BLL.BLLFornecedor2 bll = new BLL.BLLFornecedor2(new DAL.DALConexao(DAL.StringConexao.StringDeConexao));

                // Code 1 selects the single row that holds the captions; VerificarRotulos loads
                // the same code, so both sides must agree on it.
                modelo.ForCod = 1;
                // Columns are reused by position: Equipamento goes to ForCnpj, Marca to ForCep,
                // Modelo to ForEndereco, Nserie to ForBairro, Nf to ForFone, Voltagem to ForCel,
                // Acessorio to ForEmail, DefeitoRelatado to ForEndNumero, ObsGeral to ForCidade
                // and Tecnico to ForEstado. VerificarRotulos reads them back through the same
                // pairing.
                modelo.ForCnpj = txtEquipamento.Text;
                modelo.ForCep = txtMarca.Text;
                modelo.ForEndereco = txtModelo.Text;
                modelo.ForBairro = txtNserie.Text;
                modelo.ForFone = txtNf.Text;
                modelo.ForCel = txtVoltagem.Text;
                modelo.ForEmail = txtAcessorio.Text;
                modelo.ForEndNumero = txtDefeitoRelatado.Text;
                modelo.ForCidade = txtObsGeral.Text;
                modelo.ForEstado = txtTecnico.Text;

                // RotulosOS is assigned before the database call. If AlterarRotuloEquipamento
                // throws, the static captions already hold the new texts while the stored record
                // does not.
                Ferramentas.RotulosOS.Equipamento = txtEquipamento.Text;
                Ferramentas.RotulosOS.Marca = txtMarca.Text;
                Ferramentas.RotulosOS.Modelo = txtModelo.Text;
                Ferramentas.RotulosOS.Nserie = txtNserie.Text;
                Ferramentas.RotulosOS.Nf = txtNf.Text;
                Ferramentas.RotulosOS.Voltagem = txtVoltagem.Text;
                Ferramentas.RotulosOS.Acessorio = txtAcessorio.Text;
                Ferramentas.RotulosOS.DefeitoRelatado = txtDefeitoRelatado.Text;
                Ferramentas.RotulosOS.ObsGeral = txtObsGeral.Text;
                Ferramentas.RotulosOS.Tecnico = txtTecnico.Text;
                
                // Any exception from building the connection or from this update lands in the
                // catch below, which shows a generic message and keeps the form open with the
                // typed texts.
                bll.AlterarRotuloEquipamento(modelo);

                MessageBox.Show("Alterações salvas com sucesso! ...\n\nOBSERVAÇÃO\n=============\nEm algumas partes do sistema irá se manter os rótulos padrões.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // The form closes only after the update returns without an exception.
                this.Close();
            }
            catch
            {
                MessageBox.Show("Alguma coisa deu errada ao salvar as alterações! ...", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void frmMudarRotulos_Load(object sender, EventArgs e )
        {
            VerificarRotulos();
        }

        /// <summary>
        /// Loads record 1 and fills each box and RotulosOS property, choosing either the stored
        /// text or a default caption. Any exception is swallowed. Boxes not yet reached then keep
        /// their empty designer state, and the save button will refuse to save until they are
        /// filled.
        /// </summary>
        private void VerificarRotulos()
        {
            try
            {
                DAL.DALConexao conexao = new DAL.DALConexao(DAL.StringConexao.StringDeConexao);
                BLL.BLLFornecedor2 fornecedorBLL = new BLL.BLLFornecedor2(conexao);

                // The code reads every column of the returned model, so an exception from this
                // call or a null result ends the method in the empty catch.
                Modelo.ModeloFornecedor2 modelo = fornecedorBLL.CarregaModeloFornecedor2(1);

                // ForCnpj falls back to the default when it is empty or equals one of the five
                // listed literals; the comparison is case-sensitive, so only the spellings shown
                // match. For example, "SERVIDOR" yields "Equipamento", while "Celular" is shown as
                // is.
                if (modelo.ForCnpj == "" || modelo.ForCnpj == "PC-SERVIDOR" || modelo.ForCnpj == "SERVIDOR"|| modelo.ForCnpj == "servidor" || modelo.ForCnpj == "pc-servidor")
                {
                    txtEquipamento.Text = "Equipamento";
                    Ferramentas.RotulosOS.Equipamento = "Equipamento";
                }
                else
                {
                    txtEquipamento.Text = modelo.ForCnpj;
                    Ferramentas.RotulosOS.Equipamento = modelo.ForCnpj;
                }
                // ForCep, ForEndereco, ForBairro and ForFone each have one extra literal besides
                // the empty string that also maps to the default caption.
                if (modelo.ForCep == "" || modelo.ForCep == "SQLEXPRESS")
                {
                    txtMarca.Text = "Marca";
                    Ferramentas.RotulosOS.Marca = "Marca";

                }
                else
                {
                    txtMarca.Text = modelo.ForCep;
                    Ferramentas.RotulosOS.Marca = modelo.ForCep;
                }

                if (modelo.ForEndereco == "" || modelo.ForEndereco == "BD_OS")
                {
                    txtModelo.Text = "Modelo";
                    Ferramentas.RotulosOS.Modelo = "Modelo";

                }
                else
                {
                    txtModelo.Text = modelo.ForEndereco;
                    Ferramentas.RotulosOS.Modelo = modelo.ForEndereco;
                }

                if (modelo.ForBairro == "" || modelo.ForBairro == "userpadrao")
                {
                    txtNserie.Text = "N° de Série / IMEI";
                    Ferramentas.RotulosOS.Nserie = "N° de Série / IMEI";

                }
                else
                {
                    txtNserie.Text = modelo.ForBairro;
                    Ferramentas.RotulosOS.Nserie = modelo.ForBairro;
                }

                if (modelo.ForFone == "" || modelo.ForFone == "123456")
                {
                    txtNf.Text = "NF";
                    Ferramentas.RotulosOS.Nf = "NF";

                }
                else
                {
                    txtNf.Text = modelo.ForFone;
                    Ferramentas.RotulosOS.Nf = modelo.ForFone;
                }

                // From here on, each of the remaining five columns falls back only when it is
                // exactly empty.
                if (modelo.ForCel == "")
                {
                    txtVoltagem.Text = "Voltagem";
                    Ferramentas.RotulosOS.Voltagem = "Voltagem";

                }
                else
                {
                    txtVoltagem.Text = modelo.ForCel;
                    Ferramentas.RotulosOS.Voltagem = modelo.ForCel;
                }

                if (modelo.ForEmail == "")
                {
                    txtAcessorio.Text = "Acessório";
                    Ferramentas.RotulosOS.Acessorio = "Acessório";

                }
                else
                {
                    txtAcessorio.Text = modelo.ForEmail;
                    Ferramentas.RotulosOS.Acessorio = modelo.ForEmail;
                }

                if (modelo.ForEndNumero == "")
                {
                    txtDefeitoRelatado.Text = "Defeito Relatado";
                    Ferramentas.RotulosOS.DefeitoRelatado = "Defeito Relatado";

                }
                else
                {
                    txtDefeitoRelatado.Text = modelo.ForEndNumero;
                    Ferramentas.RotulosOS.DefeitoRelatado = modelo.ForEndNumero;
                }

                if (modelo.ForCidade == "")
                {
                    txtObsGeral.Text = "Observações gerais(senhas, etc.)";
                    Ferramentas.RotulosOS.ObsGeral = "Observações gerais(senhas, etc.)";

                }
                else
                {
                    txtObsGeral.Text = modelo.ForCidade;
                    Ferramentas.RotulosOS.ObsGeral = modelo.ForCidade;
                }

                if (modelo.ForEstado == "")
                {
                    txtTecnico.Text = "Técnico Responsável";
                    Ferramentas.RotulosOS.Tecnico = "Técnico Responsável";

                }
                else
                {
                    txtTecnico.Text = modelo.ForEstado;
                    Ferramentas.RotulosOS.Tecnico = modelo.ForEstado;
                }

            }
            catch
            {
                
            }
        }

        /// <summary>
        /// Overwrites record 1 with fixed default captions and sets RotulosOS to defaults without
        /// reading the text boxes, so it needs no validation. Success closes the form; failure
        /// shows the generic error and leaves it open.
        /// </summary>
        private void VoltarRotulosPadrao()
        {
            try
            {
                Modelo.ModeloFornecedor2 modelo = new Modelo.ModeloFornecedor2();
                BLL.BLLFornecedor2 bll = new BLL.BLLFornecedor2(new DAL.DALConexao(DAL.StringConexao.StringDeConexao));

                modelo.ForCod = 1;
                modelo.ForCnpj = "Equipamento";
                modelo.ForCep = "Marca";
                modelo.ForEndereco = "Modelo";
                // The text stored in ForBairro here differs from the RotulosOS.Nserie value set
                // below, so the screen shows the longer text only after VerificarRotulos reloads
                // the record.
                modelo.ForBairro = "N° de Série / IMEI / BTUs";
                modelo.ForFone = "NF";
                modelo.ForCel = "Voltagem";
                modelo.ForEmail = "Acessório";
                modelo.ForEndNumero = "Defeito Relatado";
                modelo.ForCidade = "Observações gerais(senhas, etc.)";
                modelo.ForEstado = "Técnico Responsável";

                Ferramentas.RotulosOS.Equipamento = "Equipamento";
                Ferramentas.RotulosOS.Marca = "Marca";
                Ferramentas.RotulosOS.Modelo = "Modelo";
                Ferramentas.RotulosOS.Nserie = "N° de Série / IMEI";
                Ferramentas.RotulosOS.Nf = "NF";
                Ferramentas.RotulosOS.Voltagem = "Voltagem";
                Ferramentas.RotulosOS.Acessorio = "Acessório";
                Ferramentas.RotulosOS.DefeitoRelatado = "Defeito Relatado";
                Ferramentas.RotulosOS.ObsGeral = "Observações gerais(senhas, etc.)";
                Ferramentas.RotulosOS.Tecnico = "Técnico Responsável";

                bll.AlterarRotuloEquipamento(modelo);

                MessageBox.Show("Alterações salvas com sucesso! ...", "", MessageBoxButtons.OK, MessageBoxIcon.Information );
                this.Close();
            }
            catch
            {
                MessageBox.Show("Alguma coisa deu errada ao salvar as alterações! ...", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// The label serves as a clickable link; the designer gives it a hand cursor.
        /// </summary>
        private void lblVoltarPadrao_Click(object sender, EventArgs e)
        {
            VoltarRotulosPadrao();
        }
        
        #endregion

        /// <summary>
        /// Disposes the designer container before the base form releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and layout. MaxLength caps captions at 23 characters, except 10 for
        /// txtNf and txtVoltagem and 33 for txtObsGeral. AcceptButton makes Enter trigger the save
        /// button, and the Load handler wired at the end runs VerificarRotulos before the form is
        /// shown.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMudarRotulos));
            this.btnMudarRotulos = new System.Windows.Forms.Button();
            this.txtMarca = new System.Windows.Forms.TextBox();
            this.txtEquipamento = new System.Windows.Forms.TextBox();
            this.txtNserie = new System.Windows.Forms.TextBox();
            this.txtNf = new System.Windows.Forms.TextBox();
            this.txtVoltagem = new System.Windows.Forms.TextBox();
            this.txtAcessorio = new System.Windows.Forms.TextBox();
            this.txtDefeitoRelatado = new System.Windows.Forms.TextBox();
            this.txtModelo = new System.Windows.Forms.TextBox();
            this.txtObsGeral = new System.Windows.Forms.TextBox();
            this.txtTecnico = new System.Windows.Forms.TextBox();
            this.lblVoltarPadrao = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnMudarRotulos
            // 
            this.btnMudarRotulos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(60)))));
            this.btnMudarRotulos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMudarRotulos.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(150)))), ((int)(((byte)(136)))));
            this.btnMudarRotulos.Font = new System.Drawing.Font("Courier New", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMudarRotulos.ForeColor = System.Drawing.Color.White;
            this.btnMudarRotulos.Location = new System.Drawing.Point(16, 403);
            this.btnMudarRotulos.Margin = new System.Windows.Forms.Padding(4);
            this.btnMudarRotulos.Name = "btnMudarRotulos";
            this.btnMudarRotulos.Size = new System.Drawing.Size(348, 40);
            this.btnMudarRotulos.TabIndex = 10;
            this.btnMudarRotulos.Text = "Salvar Alteração ...";
            this.btnMudarRotulos.UseVisualStyleBackColor = false;
            this.btnMudarRotulos.Click += new System.EventHandler(this.btnMudarRotulos_Click);
            // 
            // txtMarca
            // 
            this.txtMarca.Location = new System.Drawing.Point(16, 51);
            this.txtMarca.Margin = new System.Windows.Forms.Padding(4);
            this.txtMarca.MaxLength = 23;
            this.txtMarca.Name = "txtMarca";
            this.txtMarca.Size = new System.Drawing.Size(348, 24);
            this.txtMarca.TabIndex = 1;
            // 
            // txtEquipamento
            // 
            this.txtEquipamento.Font = new System.Drawing.Font("Courier New", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEquipamento.Location = new System.Drawing.Point(16, 11);
            this.txtEquipamento.Margin = new System.Windows.Forms.Padding(4);
            this.txtEquipamento.MaxLength = 23;
            this.txtEquipamento.Name = "txtEquipamento";
            this.txtEquipamento.Size = new System.Drawing.Size(348, 24);
            this.txtEquipamento.TabIndex = 0;
            // 
            // txtNserie
            // 
            this.txtNserie.Location = new System.Drawing.Point(16, 131);
            this.txtNserie.Margin = new System.Windows.Forms.Padding(4);
            this.txtNserie.MaxLength = 23;
            this.txtNserie.Name = "txtNserie";
            this.txtNserie.Size = new System.Drawing.Size(348, 24);
            this.txtNserie.TabIndex = 3;
            // 
            // txtNf
            // 
            this.txtNf.Location = new System.Drawing.Point(16, 171);
            this.txtNf.Margin = new System.Windows.Forms.Padding(4);
            this.txtNf.MaxLength = 10;
            this.txtNf.Name = "txtNf";
            this.txtNf.Size = new System.Drawing.Size(348, 24);
            this.txtNf.TabIndex = 4;
            // 
            // txtVoltagem
            // 
            this.txtVoltagem.Location = new System.Drawing.Point(16, 211);
            this.txtVoltagem.Margin = new System.Windows.Forms.Padding(4);
            this.txtVoltagem.MaxLength = 10;
            this.txtVoltagem.Name = "txtVoltagem";
            this.txtVoltagem.Size = new System.Drawing.Size(348, 24);
            this.txtVoltagem.TabIndex = 5;
            // 
            // txtAcessorio
            // 
            this.txtAcessorio.Location = new System.Drawing.Point(16, 251);
            this.txtAcessorio.Margin = new System.Windows.Forms.Padding(4);
            this.txtAcessorio.MaxLength = 23;
            this.txtAcessorio.Name = "txtAcessorio";
            this.txtAcessorio.Size = new System.Drawing.Size(348, 24);
            this.txtAcessorio.TabIndex = 6;
            // 
            // txtDefeitoRelatado
            // 
            this.txtDefeitoRelatado.Location = new System.Drawing.Point(16, 291);
            this.txtDefeitoRelatado.Margin = new System.Windows.Forms.Padding(4);
            this.txtDefeitoRelatado.MaxLength = 23;
            this.txtDefeitoRelatado.Name = "txtDefeitoRelatado";
            this.txtDefeitoRelatado.Size = new System.Drawing.Size(348, 24);
            this.txtDefeitoRelatado.TabIndex = 7;
            // 
            // txtModelo
            // 
            this.txtModelo.Location = new System.Drawing.Point(16, 91);
            this.txtModelo.Margin = new System.Windows.Forms.Padding(4);
            this.txtModelo.MaxLength = 23;
            this.txtModelo.Name = "txtModelo";
            this.txtModelo.Size = new System.Drawing.Size(348, 24);
            this.txtModelo.TabIndex = 2;
            // 
            // txtObsGeral
            // 
            this.txtObsGeral.Location = new System.Drawing.Point(16, 331);
            this.txtObsGeral.Margin = new System.Windows.Forms.Padding(4);
            this.txtObsGeral.MaxLength = 33;
            this.txtObsGeral.Name = "txtObsGeral";
            this.txtObsGeral.Size = new System.Drawing.Size(348, 24);
            this.txtObsGeral.TabIndex = 8;
            // 
            // txtTecnico
            // 
            this.txtTecnico.Location = new System.Drawing.Point(16, 371);
            this.txtTecnico.Margin = new System.Windows.Forms.Padding(4);
            this.txtTecnico.MaxLength = 23;
            this.txtTecnico.Name = "txtTecnico";
            this.txtTecnico.Size = new System.Drawing.Size(348, 24);
            this.txtTecnico.TabIndex = 9;
            // 
            // lblVoltarPadrao
            // 
            this.lblVoltarPadrao.AutoSize = true;
            this.lblVoltarPadrao.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblVoltarPadrao.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblVoltarPadrao.Location = new System.Drawing.Point(110, 450);
            this.lblVoltarPadrao.Name = "lblVoltarPadrao";
            this.lblVoltarPadrao.Size = new System.Drawing.Size(161, 17);
            this.lblVoltarPadrao.TabIndex = 11;
            this.lblVoltarPadrao.Text = "Voltar Padrão ...";
            this.lblVoltarPadrao.Click += new System.EventHandler(this.lblVoltarPadrao_Click);
            // 
            // frmMudarRotulos
            // 
            this.AcceptButton = this.btnMudarRotulos;
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(380, 479);
            this.Controls.Add(this.lblVoltarPadrao);
            this.Controls.Add(this.txtTecnico);
            this.Controls.Add(this.txtObsGeral);
            this.Controls.Add(this.txtModelo);
            this.Controls.Add(this.txtDefeitoRelatado);
            this.Controls.Add(this.txtAcessorio);
            this.Controls.Add(this.txtVoltagem);
            this.Controls.Add(this.txtNf);
            this.Controls.Add(this.txtNserie);
            this.Controls.Add(this.btnMudarRotulos);
            this.Controls.Add(this.txtMarca);
            this.Controls.Add(this.txtEquipamento);
            this.Font = new System.Drawing.Font("Courier New", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMudarRotulos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "::  Mudar Rótulos da Téla de Ordem de Serviço  ::";
            this.Load += new System.EventHandler(this.frmMudarRotulos_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
