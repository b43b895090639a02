using System.Drawing;
using System.Windows.Forms;

namespace ControleDeEstoque
{
    partial class frmImpuBoxQuantidade
    {
        private void InitializeComponent()
        {
            this.lblMensagem = new Label();
            this.txtQuantidade = new TextBox();
            this.btnOk = new Button();
            this.btnCancelar = new Button();
            this.SuspendLayout();
            // 
            // lblMensagem
            // 
            this.lblMensagem.Location = new Point(12, 9);
            this.lblMensagem.Name = "lblMensagem";
            this.lblMensagem.Size = new Size(300, 36);
            this.lblMensagem.Text = "Digite a quantidade:";
            // 
            // txtQuantidade
            // 
            this.txtQuantidade.Font = new Font("Microsoft Sans Serif", 12F);
            this.txtQuantidade.Location = new Point(12, 50);
            this.txtQuantidade.Name = "txtQuantidade";
            this.txtQuantidade.Size = new Size(300, 26);
            this.txtQuantidade.TabIndex = 0;
            // 
            // btnOk
            // 
            this.btnOk.Location = new Point(136, 86);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(85, 30);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new Point(227, 86);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new Size(85, 30);
            this.btnCancelar.TabIndex = 2;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // frmImpuBoxQuantidade
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancelar;
            this.ClientSize = new Size(324, 128);
            this.Controls.Add(this.lblMensagem);
            this.Controls.Add(this.txtQuantidade);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancelar);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmImpuBoxQuantidade";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Quantidade";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Label lblMensagem;
        private TextBox txtQuantidade;
        private Button btnOk;
        private Button btnCancelar;
    }
}
