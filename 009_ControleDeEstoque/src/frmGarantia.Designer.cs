using System.Drawing;
using System.Windows.Forms;

namespace ControleDeEstoque
{
    partial class frmGarantia
    {
        private void InitializeComponent()
        {
            this.lblMensagem = new Label();
            this.txtDias = new TextBox();
            this.btnConfirmar = new Button();
            this.SuspendLayout();
            // 
            // lblMensagem
            // 
            this.lblMensagem.AutoSize = true;
            this.lblMensagem.Location = new Point(12, 12);
            this.lblMensagem.Name = "lblMensagem";
            this.lblMensagem.Text = "Garantia (dias):";
            // 
            // txtDias
            // 
            this.txtDias.Font = new Font("Microsoft Sans Serif", 12F);
            this.txtDias.Location = new Point(12, 32);
            this.txtDias.MaxLength = 4;
            this.txtDias.Name = "txtDias";
            this.txtDias.Size = new Size(300, 26);
            this.txtDias.TabIndex = 0;
            this.txtDias.Text = "90";
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new Point(212, 70);
            this.btnConfirmar.Name = "btnConfirmar";
            this.btnConfirmar.Size = new Size(100, 30);
            this.btnConfirmar.TabIndex = 1;
            this.btnConfirmar.Text = "Confirmar";
            this.btnConfirmar.Click += new System.EventHandler(this.btnConfirmar_Click);
            // 
            // frmGarantia
            // 
            this.AcceptButton = this.btnConfirmar;
            this.ClientSize = new Size(324, 112);
            this.Controls.Add(this.lblMensagem);
            this.Controls.Add(this.txtDias);
            this.Controls.Add(this.btnConfirmar);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmGarantia";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = ":: Garantia ::";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Label lblMensagem;
        private TextBox txtDias;
        private Button btnConfirmar;
    }
}
