using System.Drawing;
using System.Windows.Forms;

namespace ControleDeEstoque
{
    partial class frmSinal
    {
        private void InitializeComponent()
        {
            this.lblMensagem = new Label();
            this.txtValor = new TextBox();
            this.btnConfirmar = new Button();
            this.btnCancelar = new Button();
            this.SuspendLayout();
            // 
            // lblMensagem
            // 
            this.lblMensagem.AutoSize = true;
            this.lblMensagem.Location = new Point(12, 12);
            this.lblMensagem.Name = "lblMensagem";
            this.lblMensagem.Text = "Valor do Adiantamento (Sinal) R$:";
            // 
            // txtValor
            // 
            this.txtValor.Font = new Font("Microsoft Sans Serif", 12F);
            this.txtValor.Location = new Point(12, 32);
            this.txtValor.Name = "txtValor";
            this.txtValor.Size = new Size(300, 26);
            this.txtValor.TabIndex = 0;
            this.txtValor.TextAlign = HorizontalAlignment.Right;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new Point(136, 70);
            this.btnConfirmar.Name = "btnConfirmar";
            this.btnConfirmar.Size = new Size(85, 30);
            this.btnConfirmar.TabIndex = 1;
            this.btnConfirmar.Text = "Confirmar";
            this.btnConfirmar.Click += new System.EventHandler(this.btnConfirmar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new Point(227, 70);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new Size(85, 30);
            this.btnCancelar.TabIndex = 2;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // frmSinal
            // 
            this.AcceptButton = this.btnConfirmar;
            this.CancelButton = this.btnCancelar;
            this.ClientSize = new Size(324, 112);
            this.Controls.Add(this.lblMensagem);
            this.Controls.Add(this.txtValor);
            this.Controls.Add(this.btnConfirmar);
            this.Controls.Add(this.btnCancelar);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSinal";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = ":: Adiantamento ::";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Label lblMensagem;
        private TextBox txtValor;
        private Button btnConfirmar;
        private Button btnCancelar;
    }
}
