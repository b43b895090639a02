using System;
using System.Windows.Forms;
using DAL;
using Ferramentas;
using Ferramentas.SessaoUsuario;
using Modelo;

namespace ControleDeEstoque.TipoDePagamento
{
    /// <summary>
    /// Recebimento à vista da OS: lança no caixa o valor restante (VariaveisPublicas.FaltaPagarOs)
    /// com os dados de caixa que a tela da OS preparou (DateDatacx, DecValorSaidacx, StrSituacaocx,
    /// IntIdTipoEScx, CodigoOS). Devolve salvouCaixa e deixa Status "Faturado".
    /// </summary>
    public partial class frmFormaPagamentoOS : Form
    {
        public bool salvouCaixa;

        private bool faturarSemValor;
        private decimal valorReceber;

        public frmFormaPagamentoOS(bool faturarSemValor)
        {
            InitializeComponent();
            this.faturarSemValor = faturarSemValor;
            valorReceber = VariaveisPublicas.FaltaPagarOs;
            lblValorReceber.Text = "Valor a Receber: R$ " + valorReceber.ToString("n2");
        }

        private void frmFormaPagamentoOS_Load(object sender, EventArgs e)
        {
            ControleDeEstoque.Caixa.frmInjetarValor.CarregarTiposPagamento(cbTipoPagamento);
            if (!string.IsNullOrEmpty(VariaveisPublicas2.TipopagamentoOS))
                cbTipoPagamento.Text = VariaveisPublicas2.TipopagamentoOS;
        }

        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            if (valorReceber <= 0 && !faturarSemValor)
            {
                MessageBox.Show("Não há valor a receber nesta Ordem de Serviço!", "Faturamento", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (valorReceber > 0 && string.IsNullOrWhiteSpace(cbTipoPagamento.Text))
            {
                MessageBox.Show("Selecione a forma de pagamento!", "Faturamento", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            try
            {
                if (valorReceber > 0)
                {
                    ModeloCaixa caixa = new ModeloCaixa();
                    caixa.Data = VariaveisPublicas.DateDatacx;
                    caixa.ValorEntrada = valorReceber;
                    caixa.ValorSaida = VariaveisPublicas.DecValorSaidacx;
                    caixa.TipoValor = cbTipoPagamento.Text;
                    caixa.Situacao = VariaveisPublicas.StrSituacaocx;
                    caixa.UserCod = Session.Instance.UsuID;
                    caixa.IdTipoES = VariaveisPublicas.IntIdTipoEScx;
                    caixa.OsCodigo = VariaveisPublicas.CodigoOS;
                    new DALCaixa(new DALConexao(StringConexao.StringDeConexao)).IncluirST_os(caixa);
                }
                salvouCaixa = true;
                VariaveisPublicas.Status = "Faturado";
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao lançar o pagamento no caixa: " + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            salvouCaixa = false;
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
