using System.Drawing;
using System.Windows.Forms;

namespace ControleDeEstoque
{
    partial class frmDataSaida
    {
        private void InitializeComponent()
        {
            this.lblMensagem = new Label();
            this.dtSaida = new DateTimePicker();
            this.btnConfirmar = new Button();
            this.btnReceber = new Button();
            this.SuspendLayout();
            // 
            // lblMensagem
            // 
            this.lblMensagem.AutoSize = true;
            this.lblMensagem.Location = new Point(12, 12);
            this.lblMensagem.Name = "lblMensagem";
            this.lblMensagem.Text = "Data de Saída:";
            // 
            // dtSaida
            // 
            this.dtSaida.Font = new Font("Microsoft Sans Serif", 12F);
            this.dtSaida.Format = DateTimePickerFormat.Short;
            this.dtSaida.Location = new Point(12, 32);
            this.dtSaida.Name = "dtSaida";
            this.dtSaida.Size = new Size(300, 26);
            this.dtSaida.TabIndex = 0;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new Point(12, 70);
            this.btnConfirmar.Name = "btnConfirmar";
            this.btnConfirmar.Size = new Size(145, 30);
            this.btnConfirmar.TabIndex = 1;
            this.btnConfirmar.Text = "Confirmar";
            this.btnConfirmar.Click += new System.EventHandler(this.btnConfirmar_Click);
            // 
            // btnReceber
            // 
            this.btnReceber.Location = new Point(167, 70);
            this.btnReceber.Name = "btnReceber";
            this.btnReceber.Size = new Size(145, 30);
            this.btnReceber.TabIndex = 2;
            this.btnReceber.Text = "Confirmar e Receber";
            this.btnReceber.Click += new System.EventHandler(this.btnReceber_Click);
            // 
            // frmDataSaida
            // 
            this.AcceptButton = this.btnConfirmar;
            this.ClientSize = new Size(324, 112);
            this.Controls.Add(this.lblMensagem);
            this.Controls.Add(this.dtSaida);
            this.Controls.Add(this.btnConfirmar);
            this.Controls.Add(this.btnReceber);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDataSaida";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = ":: Data de Saída ::";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Label lblMensagem;
        private DateTimePicker dtSaida;
        private Button btnConfirmar;
        private Button btnReceber;
    }
}
