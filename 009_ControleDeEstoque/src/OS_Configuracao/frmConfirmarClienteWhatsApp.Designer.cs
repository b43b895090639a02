using System.Drawing;
using System.Windows.Forms;

namespace ControleDeEstoque.OS_Configuracao
{
    partial class frmConfirmarClienteWhatsApp
    {
        private void InitializeComponent()
        {
            this.lblCliente = new Label();
            this.txtCliente = new TextBox();
            this.lblCelular = new Label();
            this.txtCelular = new TextBox();
            this.btnConfirmar = new Button();
            this.btnCancelar = new Button();
            this.SuspendLayout();
            // 
            // lblCliente
            // 
            this.lblCliente.AutoSize = true;
            this.lblCliente.Location = new Point(12, 12);
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.Text = "Cliente";
            // 
            // txtCliente
            // 
            this.txtCliente.Location = new Point(12, 30);
            this.txtCliente.Name = "txtCliente";
            this.txtCliente.Size = new Size(360, 20);
            this.txtCliente.TabIndex = 0;
            // 
            // lblCelular
            // 
            this.lblCelular.AutoSize = true;
            this.lblCelular.Location = new Point(12, 60);
            this.lblCelular.Name = "lblCelular";
            this.lblCelular.Text = "Celular / WhatsApp (com DDD)";
            // 
            // txtCelular
            // 
            this.txtCelular.Location = new Point(12, 78);
            this.txtCelular.Name = "txtCelular";
            this.txtCelular.Size = new Size(200, 20);
            this.txtCelular.TabIndex = 1;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new Point(216, 112);
            this.btnConfirmar.Name = "btnConfirmar";
            this.btnConfirmar.Size = new Size(75, 28);
            this.btnConfirmar.TabIndex = 2;
            this.btnConfirmar.Text = "Confirmar";
            this.btnConfirmar.Click += new System.EventHandler(this.btnConfirmar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new Point(297, 112);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new Size(75, 28);
            this.btnCancelar.TabIndex = 3;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // frmConfirmarClienteWhatsApp
            // 
            this.AcceptButton = this.btnConfirmar;
            this.CancelButton = this.btnCancelar;
            this.ClientSize = new Size(384, 152);
            this.Controls.Add(this.lblCliente);
            this.Controls.Add(this.txtCliente);
            this.Controls.Add(this.lblCelular);
            this.Controls.Add(this.txtCelular);
            this.Controls.Add(this.btnConfirmar);
            this.Controls.Add(this.btnCancelar);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmConfirmarClienteWhatsApp";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = ":: Enviar pelo WhatsApp ::";
            this.Load += new System.EventHandler(this.frmConfirmarClienteWhatsApp_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Label lblCliente;
        private TextBox txtCliente;
        private Label lblCelular;
        private TextBox txtCelular;
        private Button btnConfirmar;
        private Button btnCancelar;
    }
}
