using System;
using System.Data;
using System.Windows.Forms;
using DAL;
using Ferramentas;
using Ferramentas.SessaoUsuario;
using Modelo;

namespace ControleDeEstoque.ParcelamentoVenda
{
    /// <summary>
    /// Recebimento das parcelas de uma venda: cada parcela recebida ganha a data de pagamento e uma
    /// entrada no caixa (id_tipoES 3). Fecha com OK quando alguma parcela foi recebida.
    /// </summary>
    public partial class frmParcelasVendasAReceber : Form
    {
        private int codigoVenda;
        private bool recebeu;
        private decimal totParcelado, totPago, totPendente;

        public frmParcelasVendasAReceber()
        {
            InitializeComponent();
        }

        private void frmParcelasVendasAReceber_Load(object sender, EventArgs e)
        {
            ControleDeEstoque.Caixa.frmInjetarValor.CarregarTiposPagamento(cbTipoPagamento);
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            if (!int.TryParse(txtCodigo.Text, out codigoVenda))
            {
                MessageBox.Show("Informe o número da Venda!", "Parcelas", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                DataTable tabela = new DALParcelasVenda(new DALConexao(StringConexao.StringDeConexao)).ListarParcelasPorFiltro(codigoVenda.ToString());
                dgvParcelas.DataSource = tabela;
                dgvParcelas.Columns["pve_cod"].HeaderText = "Parcela";
                dgvParcelas.Columns["pve_valor"].HeaderText = "Valor";
                dgvParcelas.Columns["pve_valor"].DefaultCellStyle.Format = "n2";
                dgvParcelas.Columns["pve_datavecto"].HeaderText = "Vencimento";
                dgvParcelas.Columns["pve_datapagto"].HeaderText = "Pagamento";
                dgvParcelas.Columns["ven_cod"].HeaderText = "Venda";
                dgvParcelas.Columns["cli_nome"].HeaderText = "Cliente";

                totParcelado = 0;
                totPago = 0;
                foreach (DataRow linha in tabela.Rows)
                {
                    totParcelado += Convert.ToDecimal(linha["pve_valor"]);
                    if (linha["pve_datapagto"] != DBNull.Value)
                        totPago += Convert.ToDecimal(linha["pve_valor"]);
                }
                totPendente = totParcelado - totPago;
                lblTotais.Text = "Total Parcelado: R$ " + totParcelado.ToString("n2") + "    Total Pago: R$ " + totPago.ToString("n2") +
                    "    Total Pendente: R$ " + totPendente.ToString("n2");
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao buscar as parcelas: " + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnReceber_Click(object sender, EventArgs e)
        {
            if (dgvParcelas.CurrentRow == null)
            {
                MessageBox.Show("Selecione a parcela a receber!", "Parcelas", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (dgvParcelas.CurrentRow.Cells["pve_datapagto"].Value != DBNull.Value)
            {
                MessageBox.Show("Esta parcela já foi recebida!", "Parcelas", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            int parcela = Convert.ToInt32(dgvParcelas.CurrentRow.Cells["pve_cod"].Value);
            decimal valor = Convert.ToDecimal(dgvParcelas.CurrentRow.Cells["pve_valor"].Value);
            try
            {
                DALConexao cx = new DALConexao(StringConexao.StringDeConexao);
                if (new DALParcelasVenda(cx).EfetuaRecebimentoParcela(codigoVenda, parcela, DateTime.Today))
                {
                    ModeloCaixa caixa = new ModeloCaixa();
                    caixa.Data = DateTime.Now;
                    caixa.ValorEntrada = valor;
                    caixa.ValorSaida = 0;
                    caixa.TipoValor = cbTipoPagamento.Text;
                    caixa.Situacao = "Em Caixa";
                    caixa.UserCod = Session.Instance.UsuID;
                    caixa.IdTipoES = 3;
                    caixa.VenCod = codigoVenda;
                    new DALCaixa(cx).IncluirST_venda(caixa);
                    recebeu = true;
                }
                btnBuscar_Click(sender, e);
                MessageBox.Show("Parcela " + parcela + " recebida com sucesso!", "Parcelas", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao receber a parcela: " + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Carnê da venda: A4, ou 58 mm para os cupons (não há 80 mm).
        /// </summary>
        private void btnCarne_Click(object sender, EventArgs e)
        {
            if (codigoVenda <= 0)
                return;
            Form carne;
            if (Properties.Settings.Default.strLocalBackupBancoDeDados == "a4")
                carne = new frmCarneParcelasVenda_a4(codigoVenda, DateTime.Now);
            else
                carne = new frmCarneParcelasVenda_58(codigoVenda, DateTime.Now);
            using (carne)
            {
                carne.ShowDialog();
            }
        }

        private void btnResumo_Click(object sender, EventArgs e)
        {
            if (codigoVenda <= 0)
                return;
            Form comprovante;
            if (Properties.Settings.Default.strLocalBackupBancoDeDados == "cupom")
                comprovante = new frmComprovanteVendaParcelada_80(codigoVenda);
            else if (Properties.Settings.Default.strLocalBackupBancoDeDados == "cupom58")
                comprovante = new frmComprovanteVendaParcelada_58(codigoVenda);
            else
                comprovante = new frmComprovanteVendaParcelada_a4(codigoVenda);
            using (comprovante)
            {
                comprovante.ShowDialog();
            }
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            this.DialogResult = recebeu ? DialogResult.OK : DialogResult.Cancel;
            this.Close();
        }
    }
}
