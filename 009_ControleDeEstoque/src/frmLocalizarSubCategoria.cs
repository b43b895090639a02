/*
 * Implements a subgroup lookup dialog: typing in the search box or loading the form queries
 * BLLSubCategoria.Localizar and binds the result to a read-only grid. The user picks a row by
 * double-click or Enter, which stores column 0 of that row in codigo and closes the form for the
 * caller to read. Closing through btnFechar leaves codigo untouched and sets
 * VariaveisPublicas.FechaSemCodigo instead, so callers can tell the two exits apart.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BLL;
using Ferramentas;
using DAL;

namespace ControleDeEstoque
{
    public class frmLocalizarSubCategoria : frmModeloFormularioPesquisar
    {
        /// <summary>
        /// Selected subgroup code, read from grid column 0; stays 0 until a row is chosen.
        /// </summary>
        public int codigo;
        public int verificaFormAberto;
        /// <summary>
        /// Index of the grid's current row, refreshed on each grid key press and when applying the
        /// selection.
        /// </summary>
        public int ultimaLinha;
        private IContainer components;
        private DataGridView dgvPadrao;
        public Button btnFechar;
        private Label label1;
        private Label label2;

        public frmLocalizarSubCategoria()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Assumes the bound result has at least four columns, in the order code, name, group code,
        /// group name; fewer columns would throw on indexing.
        /// </summary>
        private void MudaCabecarioCrid()
        {
            dgvPadrao.Columns[0].HeaderText = "Cód. Subgrupo";
            dgvPadrao.Columns[0].Width = 72;

            // Centraliza o texto na célula do cabeçalho
            dgvPadrao.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // Centraliza o texto nas células da coluna específica
            dgvPadrao.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            dgvPadrao.Columns[1].HeaderText = "Nome do Subgrupo";
            dgvPadrao.Columns[1].Width = 250;

            dgvPadrao.Columns[2].HeaderText = "Cód.Grupo";
            dgvPadrao.Columns[2].Width = 72;

            // Centraliza o texto na célula do cabeçalho
            dgvPadrao.Columns[2].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // Centraliza o texto nas células da coluna específica
            dgvPadrao.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            dgvPadrao.Columns[3].HeaderText = "Nome Grupo";
            dgvPadrao.Columns[3].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

        }

        private void frmLocalizarSubCategoria_Load(object sender, EventArgs e)
        {
            // Search runs first so the grid has columns before MudaCabecarioCrid styles them by
            // index.
            btnPesquisar_Click(sender, e);
            MudaCabecarioCrid();
        }

        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            BLLSubCategoria objCategoria = new BLLSubCategoria(new DALConexao(StringConexao.StringDeConexao));
            // Single quotes are doubled before the text reaches Localizar, e.g. "d'a" is passed as
            // "d''a".
            dgvPadrao.DataSource = objCategoria.Localizar(txtValorPesquisado.Text.Replace("'", "''"));
        }

        /// <summary>
        /// Scans every open form for a frmCategoria; one message box is shown per match, and
        /// verificaFormAberto becomes 1 if any is open, otherwise 2.
        /// </summary>
        private void descubrir_se_form_esta_aberto()
        {
            bool open = false;
            // to iterate through all the opened forms: 
            foreach (var v in Application.OpenForms)
            {
                // to find if a specific form is open: 
                if (v as frmCategoria != null) // use the type you're looking for 
                {
                    open = true;
                    MessageBox.Show("FORM ESTÁ ABERTO");
                    verificaFormAberto = 1;
                    
                }
            }

            if (!open) // form is not opened if the value is false, so you do this when it is: 
            {
                MessageBox.Show("FORM ESTÁ FECHADO");
                verificaFormAberto = 2;
               
            }

        }

        private void dgvPadrao_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks report RowIndex -1 and are ignored.
            if (e.RowIndex >= 0)
            {
                codigo = Convert.ToInt32(dgvPadrao.Rows[e.RowIndex].Cells[0].Value);
                this.Close();
                
            }
        }

        private void txtValorPesquisado_TextChanged(object sender, EventArgs e)
        {
            BLLSubCategoria objCategoria = new BLLSubCategoria(new DALConexao(StringConexao.StringDeConexao));
            // Re-queries on every keystroke, so the grid always reflects the current text.
            dgvPadrao.DataSource = objCategoria.Localizar(txtValorPesquisado.Text.Replace("'", "''"));
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            // Marks a close without a selection; codigo keeps whatever value it had.
            VariaveisPublicas.FechaSemCodigo = "fechou";
            this.Close();
        }

        private void frmLocalizarSubCategoria_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyPreview is enabled, so Enter pressed in any child control, including the grid,
            // reaches this handler and applies the current row.
            if (e.KeyCode == Keys.Return)
            {
                btnAplicar_Click(sender, e);
            }
        }

        private void dgvPadrao_KeyDown(object sender, KeyEventArgs e)
        {
            if (dgvPadrao.RowCount <= 0){
                return;
            }

            ClickSelecionaLinha(sender, e);

            if (e.KeyCode == Keys.Return)
            {
                // Suppresses the Enter key press in the grid; the selection is then applied by the
                // form's KeyUp handler.
                e.SuppressKeyPress = true;
            }
        }

        private void dgvPadrao_KeyUp(object sender, KeyEventArgs e)
        {
            if (dgvPadrao.RowCount <= 0)
                return;

            ClickSelecionaLinha(sender, e);
 
        }

        private void btnAplicar_Click(object sender, EventArgs e)
        {
            // An empty result set leaves codigo unchanged and keeps the form open.
            if (dgvPadrao.RowCount <= 0)
                return;

            DataGridViewRow linhaLocalizada = dgvPadrao.CurrentRow;
            ultimaLinha = linhaLocalizada.Index;

            if (ultimaLinha >= 0)
            {               

                codigo = Convert.ToInt32(dgvPadrao.Rows[ultimaLinha].Cells[0].Value);
                this.Close();
            }

        }

        private void ClickSelecionaLinha(object sender, EventArgs e)
        {
            if (dgvPadrao.RowCount <= 0)
                return;

            DataGridViewRow linhaLocalizada = dgvPadrao.CurrentRow;
            ultimaLinha = linhaLocalizada.Index;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides its own controls, this lays out pnCadastros, panel1, pnBotoes,
        /// txtValorPesquisado and btnCancelar, which this class uses without declaring, and hides
        /// btnCancelar.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmLocalizarSubCategoria));
            this.dgvPadrao = new DataGridView();
            this.btnFechar = new Button();
            this.label1 = new Label();
            this.label2 = new Label();
            this.pnCadastros.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnBotoes.SuspendLayout();
            ((ISupportInitialize)(this.dgvPadrao)).BeginInit();
            this.SuspendLayout();
            // 
            // pnCadastros
            // 
            this.pnCadastros.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.pnCadastros.Controls.Add(this.dgvPadrao);
            this.pnCadastros.Location = new Point(6, 95);
            this.pnCadastros.Size = new Size(773, 372);
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.Transparent;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.btnFechar);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Size = new Size(784, 74);
            this.panel1.Controls.SetChildIndex(this.txtValorPesquisado, 0);
            this.panel1.Controls.SetChildIndex(this.btnFechar, 0);
            this.panel1.Controls.SetChildIndex(this.label1, 0);
            // 
            // txtValorPesquisado
            // 
            this.txtValorPesquisado.Location = new Point(10, 35);
            this.txtValorPesquisado.Size = new Size(301, 22);
            this.txtValorPesquisado.TextChanged += new EventHandler(this.txtValorPesquisado_TextChanged);
            // 
            // pnBotoes
            // 
            this.pnBotoes.BackColor = Color.FromArgb(40, 40, 60);
            this.pnBotoes.Dock = DockStyle.Bottom;
            this.pnBotoes.Location = new Point(0, 477);
            this.pnBotoes.Size = new Size(784, 10);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left)));
            this.btnCancelar.BackColor = Color.Transparent;
            this.btnCancelar.Dock = DockStyle.Right;
            this.btnCancelar.FlatAppearance.BorderSize = 0;
            this.btnCancelar.FlatStyle = FlatStyle.Flat;
            this.btnCancelar.Image = null;
            this.btnCancelar.Location = new Point(717, 0);
            this.btnCancelar.Size = new Size(67, 10);
            this.btnCancelar.UseVisualStyleBackColor = false;
            this.btnCancelar.Visible = false;
            // 
            // dgvPadrao
            // 
            this.dgvPadrao.AllowUserToAddRows = false;
            this.dgvPadrao.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(224, 224, 224);
            dataGridViewCellStyle1.ForeColor = Color.Black;
            this.dgvPadrao.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvPadrao.BackgroundColor = Color.Gray;
            this.dgvPadrao.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPadrao.Dock = DockStyle.Fill;
            this.dgvPadrao.Location = new Point(0, 0);
            this.dgvPadrao.Name = "dgvPadrao";
            this.dgvPadrao.ReadOnly = true;
            dataGridViewCellStyle2.BackColor = Color.White;
            dataGridViewCellStyle2.ForeColor = Color.Black;
            this.dgvPadrao.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvPadrao.Size = new Size(773, 372);
            this.dgvPadrao.TabIndex = 2;
            this.dgvPadrao.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvPadrao_CellDoubleClick);
            this.dgvPadrao.KeyDown += new KeyEventHandler(this.dgvPadrao_KeyDown);
            this.dgvPadrao.KeyUp += new KeyEventHandler(this.dgvPadrao_KeyUp);
            // 
            // btnFechar
            // 
            this.btnFechar.BackColor = Color.FromArgb(40, 40, 60);
            this.btnFechar.Cursor = Cursors.Hand;
            this.btnFechar.Dock = DockStyle.Right;
            this.btnFechar.FlatAppearance.BorderSize = 0;
            this.btnFechar.FlatAppearance.MouseOverBackColor = Color.FromArgb(0, 150, 136);
            this.btnFechar.FlatStyle = FlatStyle.Flat;
            this.btnFechar.ForeColor = Color.White;
            this.btnFechar.Image = global::ControleDeEstoque.Properties.Resources.cross_out;
            this.btnFechar.Location = new Point(710, 0);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new Size(74, 74);
            this.btnFechar.TabIndex = 9;
            this.btnFechar.UseVisualStyleBackColor = false;
            this.btnFechar.Click += new EventHandler(this.btnFechar_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(8, 15);
            this.label1.Name = "label1";
            this.label1.Size = new Size(201, 16);
            this.label1.TabIndex = 10;
            this.label1.Text = "Selecione o Nome do Subgrupo";
            // 
            // label2
            // 
            this.label2.Anchor = AnchorStyles.Top;
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = Color.Gray;
            this.label2.Location = new Point(245, 77);
            this.label2.Name = "label2";
            this.label2.Size = new Size(295, 15);
            this.label2.TabIndex = 8;
            this.label2.Text = "Selecione uma linha e Clique duas vezes sobre ela...";
            // 
            // frmLocalizarSubCategoria
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.BackColor = Color.FromArgb(214, 219, 233);
            this.ClientSize = new Size(784, 487);
            this.ControlBox = false;
            this.Controls.Add(this.label2);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLocalizarSubCategoria";
            this.Text = ":: Subgrupo de Produto ::";
            this.Load += new EventHandler(this.frmLocalizarSubCategoria_Load);
            this.KeyUp += new KeyEventHandler(this.frmLocalizarSubCategoria_KeyUp);
            this.Controls.SetChildIndex(this.pnCadastros, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.pnBotoes, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.pnCadastros.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnBotoes.ResumeLayout(false);
            ((ISupportInitialize)(this.dgvPadrao)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
