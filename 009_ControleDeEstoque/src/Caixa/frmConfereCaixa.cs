using System;
using System.Data;
using System.Windows.Forms;
using DAL;

namespace ControleDeEstoque.Caixa
{
    /// <summary>
    /// Conferência do caixa no período: entradas menos saídas de cada forma de pagamento.
    /// </summary>
    public partial class frmConfereCaixa : Form
    {
        private DateTime dataInicial;
        private DateTime dataFinal;

        public frmConfereCaixa(DateTime dataInicial, DateTime dataFinal)
        {
            InitializeComponent();
            this.dataInicial = dataInicial;
            this.dataFinal = dataFinal;
        }

        private void frmConfereCaixa_Load(object sender, EventArgs e)
        {
            lblPeriodo.Text = "Período: " + dataInicial.ToShortDateString() + " a " + dataFinal.ToShortDateString();
            try
            {
                DataTable tabela = new DALCaixa(new DALConexao(StringConexao.StringDeConexao)).ObterFaturamentoPorPeriodo(dataInicial, dataFinal);
                dgvConferencia.DataSource = tabela;
                dgvConferencia.Columns["TipoValor"].HeaderText = "Forma de Pagamento";
                dgvConferencia.Columns["TotalEntradasGeral"].HeaderText = "Total (R$)";
                dgvConferencia.Columns["TotalEntradasGeral"].DefaultCellStyle.Format = "n2";

                decimal total = 0;
                foreach (DataRow linha in tabela.Rows)
                    total += Convert.ToDecimal(linha["TotalEntradasGeral"]);
                lblTotal.Text = "Total Geral: R$ " + total.ToString("n2");
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao conferir o caixa: " + ex.Message, "Conferência", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
