using System;
using System.Data;
using System.Windows.Forms;
using BLL;
using DAL;
using Ferramentas;
using Modelo;

namespace ControleDeEstoque
{
    /// <summary>
    /// Detalhes de uma venda aberta a partir do caixa: cabeçalho, itens e parcelas da venda cujo
    /// código vem em VariaveisPublicas.CodigoVendaTranfere.
    /// </summary>
    public partial class frmDetalhesVenda : Form
    {
        public frmDetalhesVenda()
        {
            InitializeComponent();
        }

        private void frmDetalhesVenda_Load(object sender, EventArgs e)
        {
            DALConexao cx = new DALConexao(StringConexao.StringDeConexao);
            ModeloVenda venda = new BLLVenda(cx).CarregaModeloVenda2(Convert.ToInt32(VariaveisPublicas.CodigoVendaTranfere));
            ModeloCliente cliente = new BLLCliente(cx).CarregaModeloCliente(venda.CliCod);
            lblVenda.Text = "Venda Nº " + venda.VenCod + " - " + venda.VenData.ToString("dd/MM/yyyy") + " - " + venda.VenStatus;
            lblCliente.Text = "Cliente: " + cliente.CliNome;
            lblValores.Text = "Total: " + venda.VenTotal.ToString("n2") + "   Desconto: " + venda.VenValorDesconto.ToString("n2")
                + "   A pagar: " + venda.VenComDesconto.ToString("n2") + "   Recebido: " + venda.VenValorRecebido.ToString("n2")
                + "   Troco: " + venda.VenTroco.ToString("n2") + "   Parcelas: " + venda.VenNparcelas;
            DataTable itens = new BLLItensVenda(cx).Localizar(venda.VenCod);
            foreach (DataRow linha in itens.Rows)
            {
                dgvItens.Rows.Add(linha["pro_cod"], linha["pro_nome"], linha["itv_qtde"], Convert.ToDecimal(linha["itv_valor"]).ToString("n2"),
                    (Convert.ToDecimal(linha["itv_qtde"]) * Convert.ToDecimal(linha["itv_valor"])).ToString("n2"));
            }
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
