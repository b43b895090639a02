/*
 * Shows one cash withdrawal in a grid. The load handler parses the code passed through
 * VariaveisPublicas and fetches matching rows through DALSangria. It then narrows the view to that
 * exact code, labels the columns and shows the withdrawn amount in lblTotal.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DAL;
using Ferramentas;

namespace ControleDeEstoque
{
    /// <summary>
    /// Detalhe de uma sangria: o código chega em VariaveisPublicas.CodigoVendaTranfere (san_cod) e a
    /// data do lançamento em CodigoVendaTranfereData.
    /// </summary>
    public partial class frmLogSangria : Form
    {
        public frmLogSangria()
        {
            InitializeComponent();
        }

        private void frmLogSangria_Load(object sender, EventArgs e)
        {
            int codigo;
            // A code that does not parse leaves codigo at 0, so the title reads "Sangria nº 0" and
            // the filter keeps only a row whose san_cod is 0.
            int.TryParse(VariaveisPublicas.CodigoVendaTranfere, out codigo);
            lblTitulo.Text = "Sangria nº " + codigo + " - " + VariaveisPublicas.CodigoVendaTranfereData.ToString("dd/MM/yyyy HH:mm");
            try
            {
                // Localizar compara por trecho do código; a vista fica só com a sangria pedida.
                DataTable tabela = new DALSangria(new DALConexao(StringConexao.StringDeConexao)).Localizar(codigo.ToString());
                tabela.DefaultView.RowFilter = "san_cod = " + codigo;
                dgvLog.DataSource = tabela.DefaultView;
                dgvLog.Columns["san_cod"].HeaderText = "Código";
                dgvLog.Columns["Valor"].DefaultCellStyle.Format = "n2";
                dgvLog.Columns["Nome_conta"].HeaderText = "Conta de Destino";
                dgvLog.Columns["Anot"].HeaderText = "Anotação";
                // With no matching row, lblTotal keeps its designer text; otherwise the first
                // row's Valor shows with two decimals.
                if (tabela.DefaultView.Count > 0)
                    lblTotal.Text = "Valor Retirado: R$ " + Convert.ToDecimal(tabela.DefaultView[0]["Valor"]).ToString("n2");
            }
            catch (Exception ex)
            {
                // A failed query or a missing grid column ends here, leaving the grid as far as it
                // was set.
                MessageBox.Show("Erro ao carregar a sangria: " + ex.Message, "Log de Sangria", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
