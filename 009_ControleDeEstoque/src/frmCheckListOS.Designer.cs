using System.Drawing;
using System.Windows.Forms;

namespace ControleDeEstoque
{
    partial class frmCheckListOS
    {
        private void InitializeComponent()
        {
            this.lblOS = new Label();
            this.dgvCheck = new DataGridView();
            this.btnSalvar = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCheck)).BeginInit();
            this.SuspendLayout();
            // 
            // lblOS
            // 
            this.lblOS.AutoSize = true;
            this.lblOS.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold);
            this.lblOS.Location = new Point(12, 12);
            this.lblOS.Name = "lblOS";
            // 
            // dgvCheck
            // 
            this.dgvCheck.AllowUserToAddRows = false;
            this.dgvCheck.AllowUserToDeleteRows = false;
            this.dgvCheck.BackgroundColor = Color.Gray;
            this.dgvCheck.Location = new Point(12, 40);
            this.dgvCheck.Name = "dgvCheck";
            this.dgvCheck.RowHeadersVisible = false;
            this.dgvCheck.Size = new Size(600, 360);
            this.dgvCheck.TabIndex = 0;
            // 
            // btnSalvar
            // 
            this.btnSalvar.Location = new Point(512, 408);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new Size(100, 30);
            this.btnSalvar.TabIndex = 1;
            this.btnSalvar.Text = "Salvar";
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // frmCheckListOS
            // 
            this.ClientSize = new Size(624, 450);
            this.Controls.Add(this.lblOS);
            this.Controls.Add(this.dgvCheck);
            this.Controls.Add(this.btnSalvar);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmCheckListOS";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = ":: Check List do Equipamento ::";
            this.Load += new System.EventHandler(this.frmCheckListOS_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCheck)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Label lblOS;
        private DataGridView dgvCheck;
        private Button btnSalvar;
    }
}
