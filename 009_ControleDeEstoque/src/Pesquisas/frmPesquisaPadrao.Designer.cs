using System.Drawing;
using System.Windows.Forms;
using ControleDeEstoque.Properties;

namespace ControleDeEstoque
{
    partial class frmPesquisaPadrao
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle estiloAlternado = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloLinhas = new DataGridViewCellStyle();
            this.dgvPadrao = new DataGridView();
            this.button1 = new Button();
            this.btnCadastrar = new Button();
            this.label1 = new Label();
            this.label2 = new Label();
            this.pnCadastros.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnBotoes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPadrao)).BeginInit();
            this.SuspendLayout();
            // 
            // pnCadastros
            // 
            this.pnCadastros.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pnCadastros.Controls.Add(this.dgvPadrao);
            this.pnCadastros.Location = new Point(6, 85);
            this.pnCadastros.Size = new Size(698, 382);
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.Transparent;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.btnCadastrar);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.panel1.Size = new Size(710, 64);
            // 
            // txtValorPesquisado
            // 
            this.txtValorPesquisado.Location = new Point(7, 33);
            this.txtValorPesquisado.Size = new Size(458, 22);
            this.txtValorPesquisado.TextChanged += new System.EventHandler(this.txtValorPesquisado_TextChanged);
            // 
            // pnBotoes
            // 
            this.pnBotoes.BackColor = Color.FromArgb(40, 40, 60);
            this.pnBotoes.Dock = DockStyle.Bottom;
            this.pnBotoes.Size = new Size(710, 10);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Visible = false;
            // 
            // dgvPadrao
            // 
            this.dgvPadrao.AllowUserToAddRows = false;
            this.dgvPadrao.AllowUserToDeleteRows = false;
            estiloAlternado.BackColor = Color.FromArgb(224, 224, 224);
            estiloAlternado.ForeColor = Color.Black;
            this.dgvPadrao.AlternatingRowsDefaultCellStyle = estiloAlternado;
            this.dgvPadrao.BackgroundColor = Color.Gray;
            this.dgvPadrao.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPadrao.Dock = DockStyle.Fill;
            this.dgvPadrao.Name = "dgvPadrao";
            this.dgvPadrao.ReadOnly = true;
            estiloLinhas.BackColor = Color.White;
            estiloLinhas.ForeColor = Color.Black;
            this.dgvPadrao.RowsDefaultCellStyle = estiloLinhas;
            this.dgvPadrao.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvPadrao.TabIndex = 3;
            this.dgvPadrao.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvPadrao_CellDoubleClick);
            this.dgvPadrao.KeyDown += new KeyEventHandler(this.dgvPadrao_KeyDown);
            // 
            // button1
            // 
            this.button1.BackColor = Color.FromArgb(40, 40, 60);
            this.button1.Cursor = Cursors.Hand;
            this.button1.Dock = DockStyle.Right;
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatAppearance.MouseOverBackColor = Color.FromArgb(0, 150, 136);
            this.button1.FlatStyle = FlatStyle.Flat;
            this.button1.Image = Resources.cross_out;
            this.button1.Name = "button1";
            this.button1.Size = new Size(64, 64);
            this.button1.TabIndex = 85;
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // btnCadastrar
            // 
            this.btnCadastrar.BackColor = Color.FromArgb(40, 40, 60);
            this.btnCadastrar.Cursor = Cursors.Hand;
            this.btnCadastrar.FlatAppearance.BorderSize = 0;
            this.btnCadastrar.FlatAppearance.MouseOverBackColor = Color.FromArgb(0, 150, 136);
            this.btnCadastrar.FlatStyle = FlatStyle.Flat;
            this.btnCadastrar.Image = Resources.add48;
            this.btnCadastrar.Location = new Point(580, 0);
            this.btnCadastrar.Name = "btnCadastrar";
            this.btnCadastrar.Size = new Size(64, 64);
            this.btnCadastrar.TabIndex = 84;
            this.btnCadastrar.UseVisualStyleBackColor = false;
            this.btnCadastrar.Visible = false;
            this.btnCadastrar.Click += new System.EventHandler(this.btnCadastrar_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(4, 14);
            this.label1.Name = "label1";
            this.label1.TabIndex = 87;
            this.label1.Text = "Pesquisar";
            // 
            // label2
            // 
            this.label2.Anchor = AnchorStyles.Top;
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label2.ForeColor = Color.Gray;
            this.label2.Location = new Point(208, 67);
            this.label2.Name = "label2";
            this.label2.TabIndex = 8;
            this.label2.Text = "Selecione uma linha e Clique duas vezes sobre ela...";
            // 
            // frmPesquisaPadrao
            // 
            this.BackColor = Color.FromArgb(214, 219, 233);
            this.ClientSize = new Size(710, 477);
            this.ControlBox = false;
            this.Controls.Add(this.label2);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPesquisaPadrao";
            this.Load += new System.EventHandler(this.frmPesquisaPadrao_Load);
            this.KeyUp += new KeyEventHandler(this.frmPesquisaPadrao_KeyUp);
            this.Controls.SetChildIndex(this.pnCadastros, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.pnBotoes, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.pnCadastros.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnBotoes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPadrao)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        protected DataGridView dgvPadrao;
        public Button button1;
        protected Button btnCadastrar;
        protected Label label1;
        protected Label label2;
    }
}
