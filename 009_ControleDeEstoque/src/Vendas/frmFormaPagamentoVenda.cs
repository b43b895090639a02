using System;
using System.Linq;
using System.Windows.Forms;
using BLL;
using DAL;
using Ferramentas;

namespace ControleDeEstoque
{
    /// <summary>
    /// Pagamento de uma venda à vista. O PDV preenche txtTotalCompra e lblNumeroVenda; o pagamento
    /// pode ser dividido em várias formas (ListaPagamentosVenda). Com OK, devolve em
    /// VariaveisPublicas a forma (TipoDePagamento, StrTipoPagto), o recebido, o desconto, o total a
    /// pagar e o troco (e os mesmos valores em texto para o comprovante, Cupom*); o troco sai da
    /// última forma lançada, para o caixa receber só o total.
    /// </summary>
    public partial class frmFormaPagamentoVenda : Form
    {
        bool FaturarSemValor;

        public frmFormaPagamentoVenda(bool faturarSemValor)
        {
            InitializeComponent();
            FaturarSemValor = faturarSemValor;
        }

        private void frmFormaPagamentoVenda_Load(object sender, EventArgs e)
        {
            cbFormaPagamento.DataSource = new BLLTipoPagamento(new DALConexao(StringConexao.StringDeConexao)).Localizar("");
            cbFormaPagamento.DisplayMember = "tpa_nome";
            cbFormaPagamento.ValueMember = "tpa_cod";
            VariaveisPublicas.ListaPagamentosVenda.Clear();
            Recalcular();
            txtValorPago.Text = TotalAPagar().ToString("n2");
        }

        private decimal Valor(TextBox txt)
        {
            decimal valor;
            return decimal.TryParse(txt.Text, out valor) ? valor : 0;
        }

        private decimal TotalAPagar()
        {
            return Valor(txtTotalCompra) - Valor(txtDesconto);
        }

        private void Recalcular()
        {
            decimal recebido = VariaveisPublicas.ListaPagamentosVenda.Sum(p => p.Valor);
            lblTotalAPagar.Text = TotalAPagar().ToString("n2");
            lblRecebido.Text = recebido.ToString("n2");
            lblTroco.Text = Math.Max(0, recebido - TotalAPagar()).ToString("n2");
            dgvPagamentos.Rows.Clear();
            foreach (var p in VariaveisPublicas.ListaPagamentosVenda)
            {
                dgvPagamentos.Rows.Add(p.Forma, p.Valor.ToString("n2"));
            }
        }

        private void txtDesconto_TextChanged(object sender, EventArgs e)
        {
            Recalcular();
        }

        private void btnAdicionar_Click(object sender, EventArgs e)
        {
            decimal valor = Valor(txtValorPago);
            if (valor <= 0 || cbFormaPagamento.SelectedValue == null)
            {
                return;
            }
            if (VariaveisPublicas.ListaPagamentosVenda.Count == 0)
            {
                VariaveisPublicas.TipoDePagamento = Convert.ToInt32(cbFormaPagamento.SelectedValue);
            }
            VariaveisPublicas.ListaPagamentosVenda.Add(new VariaveisPublicas.DetalhePagamento { Forma = cbFormaPagamento.Text, Valor = valor });
            Recalcular();
            txtValorPago.Text = Math.Max(0, TotalAPagar() - VariaveisPublicas.ListaPagamentosVenda.Sum(p => p.Valor)).ToString("n2");
        }

        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            // Sem forma lançada, o valor digitado vale como pagamento único.
            if (VariaveisPublicas.ListaPagamentosVenda.Count == 0 && Valor(txtValorPago) > 0)
            {
                btnAdicionar_Click(sender, e);
            }
            decimal totalAPagar = TotalAPagar();
            decimal recebido = VariaveisPublicas.ListaPagamentosVenda.Sum(p => p.Valor);
            if (totalAPagar < 0 || (recebido < totalAPagar && !FaturarSemValor))
            {
                MessageBox.Show("O valor recebido é menor que o total a pagar!", "Pagamento", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (VariaveisPublicas.ListaPagamentosVenda.Count == 0)
            {
                VariaveisPublicas.TipoDePagamento = Convert.ToInt32(cbFormaPagamento.SelectedValue);
            }
            decimal troco = Math.Max(0, recebido - totalAPagar);
            if (troco > 0)
            {
                VariaveisPublicas.ListaPagamentosVenda.Last().Valor -= troco;
            }
            VariaveisPublicas.StrTipoPagto = VariaveisPublicas.ListaPagamentosVenda.Count == 0 ? cbFormaPagamento.Text
                : string.Join(" / ", VariaveisPublicas.ListaPagamentosVenda.Select(p => p.Forma).Distinct());
            VariaveisPublicas.ValorRecebido = recebido;
            VariaveisPublicas.ValorDesconto = Valor(txtDesconto);
            VariaveisPublicas.Porcentagem = Valor(txtTotalCompra) > 0 ? Math.Round(Valor(txtDesconto) * 100 / Valor(txtTotalCompra), 2) : 0;
            VariaveisPublicas.TotalAPagar = totalAPagar;
            VariaveisPublicas.Troco = troco;
            VariaveisPublicas.CupomTotalVista = Valor(txtTotalCompra).ToString("n2");
            VariaveisPublicas.CupomDesconto = VariaveisPublicas.ValorDesconto.ToString("n2");
            VariaveisPublicas.CupomPorcentagem = VariaveisPublicas.Porcentagem.ToString("n2");
            VariaveisPublicas.CupomTotalRecebido = recebido.ToString("n2");
            VariaveisPublicas.CupomTroco = troco.ToString("n2");
            VariaveisPublicas.CupomTotalaPagar = totalAPagar.ToString("n2");
            VariaveisPublicas.StrStatuscx = "";
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            VariaveisPublicas.StrStatuscx = "cancelar";
            VariaveisPublicas.ListaPagamentosVenda.Clear();
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
