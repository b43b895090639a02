using System;
using System.Data;
using System.Windows.Forms;
using DAL;
using Ferramentas;
using Ferramentas.SessaoUsuario;
using Modelo;

namespace ControleDeEstoque.ParcelamentoOS
{
    /// <summary>
    /// Recebimento das parcelas de uma OS: cada parcela recebida ganha a data de pagamento e uma
    /// entrada no caixa (id_tipoES 1). Fecha com OK quando alguma parcela foi recebida.
    /// </summary>
    public partial class frmParcelasOSAReceber : Form
    {
        private int codigoOS;
        private bool recebeu;
        private decimal totParcelado, totPago, totPendente;

        public frmParcelasOSAReceber()
        {
            InitializeComponent();
        }

        public frmParcelasOSAReceber(int codigoOS) : this()
        {
            txtCodigo.Text = codigoOS.ToString();
        }

        private void frmParcelasOSAReceber_Load(object sender, EventArgs e)
        {
            ControleDeEstoque.Caixa.frmInjetarValor.CarregarTiposPagamento(cbTipoPagamento);
            if (txtCodigo.Text != "")
                btnBuscar_Click(sender, e);
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            if (!int.TryParse(txtCodigo.Text, out codigoOS))
            {
                MessageBox.Show("Informe o número da Ordem de Serviço!", "Parcelas", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                DataTable tabela = new DALParcelasOS(new DALConexao(StringConexao.StringDeConexao)).ListarParcelasPorFiltro(codigoOS.ToString());
                dgvParcelas.DataSource = tabela;
                dgvParcelas.Columns["pve_cod"].HeaderText = "Parcela";
                dgvParcelas.Columns["pve_valor"].HeaderText = "Valor";
                dgvParcelas.Columns["pve_valor"].DefaultCellStyle.Format = "n2";
                dgvParcelas.Columns["pve_datavecto"].HeaderText = "Vencimento";
                dgvParcelas.Columns["pve_datapagto"].HeaderText = "Pagamento";
                dgvParcelas.Columns["os_codigo"].HeaderText = "OS";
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
                if (new DALParcelasOS(cx).EfetuaRecebimentoParcela(codigoOS, parcela, DateTime.Today))
                {
                    ModeloCaixa caixa = new ModeloCaixa();
                    caixa.Data = DateTime.Now;
                    caixa.ValorEntrada = valor;
                    caixa.ValorSaida = 0;
                    caixa.TipoValor = cbTipoPagamento.Text;
                    caixa.Situacao = "Em Caixa";
                    caixa.UserCod = Session.Instance.UsuID;
                    caixa.IdTipoES = 1;
                    caixa.OsCodigo = codigoOS;
                    new DALCaixa(cx).IncluirPagParcelaOS(caixa);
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

        private void btnCarne_Click(object sender, EventArgs e)
        {
            if (codigoOS > 0)
                frmGerarParcelasOS.ImprimirCarne(codigoOS);
        }

        private void btnResumo_Click(object sender, EventArgs e)
        {
            if (codigoOS <= 0)
                return;
            string parcelado = totParcelado.ToString("n2"), pago = totPago.ToString("n2"), pendente = totPendente.ToString("n2");
            Form comprovante;
            if (Properties.Settings.Default.strLocalBackupBancoDeDados == "cupom")
                comprovante = new frmCompResumidoOS_80(codigoOS, parcelado, pago, pendente);
            else if (Properties.Settings.Default.strLocalBackupBancoDeDados == "cupom58")
                comprovante = new frmCompResumidoOS_58(codigoOS, parcelado, pago, pendente);
            else
                comprovante = new frmCompResumidoOS_a4(codigoOS, parcelado, pago, pendente);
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
