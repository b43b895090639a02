using System.Drawing;
using System.Windows.Forms;

namespace ControleDeEstoque
{
    partial class frmInicioOS
    {
        private void InitializeComponent()
        {
            this.lblMensagem = new Label();
            this.txtNumero = new TextBox();
            this.btnConfirmar = new Button();
            this.SuspendLayout();
            // 
            // lblMensagem
            // 
            this.lblMensagem.Location = new Point(12, 9);
            this.lblMensagem.Name = "lblMensagem";
            this.lblMensagem.Size = new Size(300, 36);
            this.lblMensagem.Text = "Primeiro uso: digite o número com que a numeração das O.S. vai começar.";
            // 
            // txtNumero
            // 
            this.txtNumero.Font = new Font("Microsoft Sans Serif", 12F);
            this.txtNumero.Location = new Point(12, 50);
            this.txtNumero.MaxLength = 9;
            this.txtNumero.Name = "txtNumero";
            this.txtNumero.Size = new Size(300, 26);
            this.txtNumero.TabIndex = 0;
            this.txtNumero.Text = "1";
            this.txtNumero.KeyPress += new KeyPressEventHandler(this.txtNumero_KeyPress);
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new Point(212, 86);
            this.btnConfirmar.Name = "btnConfirmar";
            this.btnConfirmar.Size = new Size(100, 30);
            this.btnConfirmar.TabIndex = 1;
            this.btnConfirmar.Text = "Confirmar";
            this.btnConfirmar.Click += new System.EventHandler(this.btnConfirmar_Click);
            // 
            // frmInicioOS
            // 
            this.AcceptButton = this.btnConfirmar;
            this.ClientSize = new Size(324, 128);
            this.Controls.Add(this.lblMensagem);
            this.Controls.Add(this.txtNumero);
            this.Controls.Add(this.btnConfirmar);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmInicioOS";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = ":: Início da Numeração das O.S. ::";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Label lblMensagem;
        private TextBox txtNumero;
        private Button btnConfirmar;
    }
}
