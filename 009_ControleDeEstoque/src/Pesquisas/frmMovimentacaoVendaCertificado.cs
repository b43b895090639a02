/*
 * A two-step picker built on the sale search form. Escolher on a sale row keeps that sale's code,
 * client and date, loads its items into the lower grid and returns false, so the form stays open.
 * A double click on an item copies the sale and item data into VariaveisPublicas and closes the
 * form.
 */
using System;
using System.Windows.Forms;
using DAL;
using Ferramentas;

namespace ControleDeEstoque
{
    /// <summary>
    /// Escolha do produto vendido para o certificado de garantia: a venda escolhida mostra os seus
    /// itens, e o item escolhido volta em VariaveisPublicas (CodigoVenda, CodigoProduto,
    /// NomeProduto, DataVenda e CodCliente). Fechar sem escolher deixa CodigoVenda em 0.
    /// </summary>
    public partial class frmMovimentacaoVendaCertificado : frmMovimentacaoPesquisarVenda
    {
        /// <summary>
        /// Both fields hold the chosen sale's client and its date (dd/MM/yyyy) until an item is
        /// picked; a later sale choice overwrites them.
        /// </summary>
        private int clienteVenda;
        private string dataVenda = "";

        public frmMovimentacaoVendaCertificado()
        {
            InitializeComponent();
            marcaFechou = false;
        }

        protected override bool Escolher(DataGridViewRow linha)
        {
            codigo = Convert.ToInt32(linha.Cells["ven_cod"].Value);
            clienteVenda = Convert.ToInt32(linha.Cells["cli_cod"].Value);
            dataVenda = Convert.ToDateTime(linha.Cells["ven_data"].Value).ToString("dd/MM/yyyy");
            dgvItens.DataSource = new DALItensVenda(new DALConexao(StringConexao.StringDeConexao)).Localizar(codigo);
            // Only code, name and quantity stay visible; every other column the item query returns
            // is hidden.
            foreach (DataGridViewColumn coluna in dgvItens.Columns)
                coluna.Visible = coluna.Name == "pro_cod" || coluna.Name == "pro_nome" || coluna.Name == "itv_qtde";
            dgvItens.Columns["pro_cod"].HeaderText = "Código";
            dgvItens.Columns["pro_nome"].HeaderText = "Produto";
            dgvItens.Columns["pro_nome"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgvItens.Columns["itv_qtde"].HeaderText = "Qtde";
            // Returning false keeps the form open so an item can be chosen from the lower grid.
            return false;
        }

        private void dgvItens_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header click (RowIndex -1) does nothing.
            if (e.RowIndex < 0)
                return;
            // codigo was set by the last Escolher, so the item always belongs to the sale whose
            // items are shown.
            VariaveisPublicas.CodigoVenda = codigo;
            VariaveisPublicas.CodigoProduto = Convert.ToInt32(dgvItens.Rows[e.RowIndex].Cells["pro_cod"].Value);
            VariaveisPublicas.NomeProduto = Convert.ToString(dgvItens.Rows[e.RowIndex].Cells["pro_nome"].Value);
            VariaveisPublicas.DataVenda = dataVenda;
            VariaveisPublicas.CodCliente = clienteVenda;
            Close();
        }
    }
}
