/*
 * Lists suppliers in a grid and lets the user pick one. On load it fills the grid from Localizar
 * with the current search text. Typing, the search button or switching the radio buttons queries
 * again, by name or by CNPJ. After each refill the headers are set again, because a new DataSource
 * can rebuild the columns. Double-clicking a row stores that row's code in codigo and closes the
 * form, so a caller can read codigo after the form closes.
 */
using System;
using System.Windows.Forms;
using DAL;
using BLL;
using Modelo;

namespace ControleDeEstoque
{
    public partial class frmPesquisarFornecedor: frmModeloFormularioPesquisar
    {
        public frmPesquisarFornecedor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Holds the chosen supplier's code; stays 0, the int default, if the form is closed
        /// without double-clicking a row.
        /// </summary>
        public int codigo;

        /// <summary>
        /// Assumes the result has at least 14 columns in this order, with the code first; fewer
        /// columns throw ArgumentOutOfRangeException on the missing index.
        /// </summary>
        void MudaCabecarioCrid()
        {
            dgvPadrao.Columns[0].HeaderText = "Código";
            dgvPadrao.Columns[0].Width = 50;

            dgvPadrao.Columns[1].HeaderText = "Nome";
            dgvPadrao.Columns[1].Width = 200;

            dgvPadrao.Columns[2].HeaderText = "CNPJ";
            dgvPadrao.Columns[2].Width = 150;

            dgvPadrao.Columns[3].HeaderText = "IE";
            dgvPadrao.Columns[3].Width = 150;

            dgvPadrao.Columns[4].HeaderText = "Rede Social";
            dgvPadrao.Columns[4].Width = 200;

            dgvPadrao.Columns[5].HeaderText = "CEP";
            dgvPadrao.Columns[5].Width = 150;

            dgvPadrao.Columns[6].HeaderText = "Enderço";
            dgvPadrao.Columns[6].Width = 200;

            dgvPadrao.Columns[7].HeaderText = "Bairro";
            dgvPadrao.Columns[7].Width = 150;

            dgvPadrao.Columns[8].HeaderText = "Telefone";
            dgvPadrao.Columns[8].Width = 100;

            dgvPadrao.Columns[9].HeaderText = "Celular";
            dgvPadrao.Columns[9].Width = 100;

            dgvPadrao.Columns[10].HeaderText = "E-mail";
            dgvPadrao.Columns[10].Width = 100;

            dgvPadrao.Columns[11].HeaderText = "Endereço Número";
            dgvPadrao.Columns[11].Width = 200;

            dgvPadrao.Columns[12].HeaderText = "Cidade";
            dgvPadrao.Columns[12].Width = 150;

            dgvPadrao.Columns[13].HeaderText = "Estado";
            dgvPadrao.Columns[13].Width = 50;
        }

        private void frmPesquisarFornecedor_Load(object sender, EventArgs e)
        {
            // Each handler builds its own BLLFornecedor over a new DALConexao from the shared
            // connection string, so no connection is kept between queries.
            BLLFornecedor f = new BLLFornecedor(new DALConexao(DAL.StringConexao.StringDeConexao));
            dgvPadrao.DataSource = f.Localizar(txtValorPesquisado.Text);
            MudaCabecarioCrid();
        }

        private void dgvPadrao_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header double-click gives RowIndex -1, which is skipped so only data rows set
            // codigo.
            if (e.RowIndex >= 0)
            {
                codigo = Convert.ToInt32(dgvPadrao.Rows[e.RowIndex].Cells[0].Value);
                Close();
            }
        }

        /// <summary>
        /// Same name-or-CNPJ choice as the text and radio handlers, run on demand.
        /// </summary>
        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            BLLFornecedor f = new BLLFornecedor(new DALConexao(DAL.StringConexao.StringDeConexao));
            if (rbNome.Checked)
            {
                dgvPadrao.DataSource = f.LocalizarPorNome(txtValorPesquisado.Text);
                MudaCabecarioCrid();
            }
            else
            {
                dgvPadrao.DataSource = f.LocalizarCNPJ(txtValorPesquisado.Text);
                MudaCabecarioCrid();
            }
        }

        /// <summary>
        /// Runs on every keystroke, so each character typed sends one query and refills the grid.
        /// </summary>
        private void txtValorPesquisado_TextChanged(object sender, EventArgs e)
        {
            BLLFornecedor f = new BLLFornecedor(new DALConexao(DAL.StringConexao.StringDeConexao));
            if (rbNome.Checked)
            {
                dgvPadrao.DataSource = f.LocalizarPorNome(txtValorPesquisado.Text);
                MudaCabecarioCrid();
            }
            else
            {
                dgvPadrao.DataSource = f.LocalizarCNPJ(txtValorPesquisado.Text);
                MudaCabecarioCrid();
            }
        }

        /// <summary>
        /// Switching options raises CheckedChanged on both radio buttons, one losing and one
        /// gaining the check, so each switch runs this handler and rbCnpj_CheckedChanged. Both
        /// resolve to the same search.
        /// </summary>
        private void rbNome_CheckedChanged(object sender, EventArgs e)
        {
            BLLFornecedor f = new BLLFornecedor(new DALConexao(DAL.StringConexao.StringDeConexao));
            if (rbNome.Checked)
            {
                dgvPadrao.DataSource = f.LocalizarPorNome(txtValorPesquisado.Text);
                MudaCabecarioCrid();
            }
            else
            {
                dgvPadrao.DataSource = f.LocalizarCNPJ(txtValorPesquisado.Text);
                MudaCabecarioCrid();
            }
        }

        /// <summary>
        /// Mirror of rbNome_CheckedChanged: with CNPJ unchecked, Nome is the checked option, so it
        /// falls back to the name search.
        /// </summary>
        private void rbCnpj_CheckedChanged(object sender, EventArgs e)
        {
            BLLFornecedor f = new BLLFornecedor(new DALConexao(DAL.StringConexao.StringDeConexao));
            if (rbCnpj.Checked)
            {
                dgvPadrao.DataSource = f.LocalizarCNPJ(txtValorPesquisado.Text);
                MudaCabecarioCrid();
            }
            else
            {
                dgvPadrao.DataSource = f.LocalizarPorNome(txtValorPesquisado.Text);
                MudaCabecarioCrid();
            }
        }
    }
}
