using System.Drawing;
using System.Windows.Forms;

namespace ControleDeEstoque
{
    partial class frmEstorno
    {
        private void InitializeComponent()
        {
            this.lblOS = new Label();
            this.lblValor = new Label();
            this.txtValorEstorno = new TextBox();
            this.btnEstornar = new Button();
            this.btnCancelar = new Button();
            this.SuspendLayout();
            // 
            // lblOS
            // 
            this.lblOS.AutoSize = true;
            this.lblOS.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold);
            this.lblOS.Location = new Point(12, 12);
            this.lblOS.Name = "lblOS";
            // 
            // lblValor
            // 
            this.lblValor.AutoSize = true;
            this.lblValor.Location = new Point(12, 44);
            this.lblValor.Name = "lblValor";
            this.lblValor.Text = "Valor que sairá do Caixa R$:";
            // 
            // txtValorEstorno
            // 
            this.txtValorEstorno.Font = new Font("Microsoft Sans Serif", 12F);
            this.txtValorEstorno.Location = new Point(12, 62);
            this.txtValorEstorno.Name = "txtValorEstorno";
            this.txtValorEstorno.ReadOnly = true;
            this.txtValorEstorno.Size = new Size(300, 26);
            this.txtValorEstorno.TextAlign = HorizontalAlignment.Right;
            // 
            // btnEstornar
            // 
            this.btnEstornar.Location = new Point(136, 100);
            this.btnEstornar.Name = "btnEstornar";
            this.btnEstornar.Size = new Size(85, 30);
            this.btnEstornar.TabIndex = 0;
            this.btnEstornar.Text = "Estornar";
            this.btnEstornar.Click += new System.EventHandler(this.btnEstornar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new Point(227, 100);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new Size(85, 30);
            this.btnCancelar.TabIndex = 1;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // frmEstorno
            // 
            this.CancelButton = this.btnCancelar;
            this.ClientSize = new Size(324, 142);
            this.Controls.Add(this.lblOS);
            this.Controls.Add(this.lblValor);
            this.Controls.Add(this.txtValorEstorno);
            this.Controls.Add(this.btnEstornar);
            this.Controls.Add(this.btnCancelar);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEstorno";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = ":: Estorno da O.S. ::";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Label lblOS;
        private Label lblValor;
        private TextBox txtValorEstorno;
        private Button btnEstornar;
        private Button btnCancelar;
    }
}
