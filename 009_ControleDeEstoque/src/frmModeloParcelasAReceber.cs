/*
 * Lets the user look up the installments behind a numeric code, see totals of what was installed,
 * paid and pending, and mark one installment as received. A derived screen supplies the
 * installment query, the receive step, the cash posting and the two printouts through the abstract
 * methods. A search parses txtCodigo into codigo, binds the grid and recomputes the totals.
 * Receiving one installment goes through ReceberParcela, then LancarNoCaixa on the same
 * connection, then a fresh search. The printouts and the dialog result depend on state left by
 * these two handlers.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DAL;
using Ferramentas.SessaoUsuario;
using Modelo;

namespace ControleDeEstoque
{
    /// <summary>
    /// Recebimento das parcelas de uma OS ou de uma venda: cada parcela recebida ganha a data de
    /// pagamento e uma entrada no caixa. Fecha com OK quando alguma parcela foi recebida. Cada tela
    /// entrega a sua lista, o seu recebimento, o seu lançamento no caixa e as suas impressões.
    /// </summary>
    public abstract partial class frmModeloParcelasAReceber : Form
    {
        /// <summary>
        /// Written only by the TryParse in btnBuscar_Click; a failed parse leaves it 0, which keeps
        /// both print buttons inert.
        /// </summary>
        protected int codigo;
        /// <summary>
        /// Rebuilt on every search, e.g. installments 100, 100 and 50 with the first paid give 250
        /// installed, 100 paid and 150 pending.
        /// </summary>
        protected decimal totParcelado, totPago, totPendente;
        /// <summary>
        /// Once true it stays true for the life of the form and makes btnFechar_Click return OK.
        /// </summary>
        private bool recebeu;
        /// <summary>
        /// The grid column named by colunaCodigo gets cabecalhoCodigo as its header; avisoCodigo is
        /// the warning shown when the code does not parse.
        /// </summary>
        private readonly string colunaCodigo, cabecalhoCodigo, avisoCodigo;

        /// <summary>
        /// Builds the controls only; the three readonly strings are set by the other constructor
        /// alone.
        /// </summary>
        protected frmModeloParcelasAReceber()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chains to this() so the controls exist before the title and label text are written.
        /// </summary>
        protected frmModeloParcelasAReceber(string titulo, string rotulo, string colunaCodigo, string cabecalhoCodigo, string avisoCodigo) : this()
        {
            Text = titulo;
            lblCodigo.Text = rotulo;
            this.colunaCodigo = colunaCodigo;
            this.cabecalhoCodigo = cabecalhoCodigo;
            this.avisoCodigo = avisoCodigo;
        }

        /// <summary>
        /// The search indexes pve_cod, pve_valor, pve_datavecto, pve_datapagto, cli_nome and
        /// colunaCodigo by name, so the table must have all of them.
        /// </summary>
        protected abstract DataTable ListarParcelas(DALConexao cx);

        /// <summary>
        /// A false result skips the cash entry and leaves recebeu unchanged, but the grid is still
        /// reloaded.
        /// </summary>
        protected abstract bool ReceberParcela(DALConexao cx, int parcela);

        /// <summary>Completes the cash entry (type and link) and posts it.</summary>
        protected abstract void LancarNoCaixa(DALConexao cx, ModeloCaixa caixa);

        protected abstract void ImprimirCarne();

        protected abstract void ImprimirComprovante();

        /// <summary>
        /// Fills the payment types before any search, so a receipt started right after load already
        /// has a type to post.
        /// </summary>
        private void frmModeloParcelasAReceber_Load(object sender, EventArgs e)
        {
            ControleDeEstoque.Caixa.frmInjetarValor.CarregarTiposPagamento(cbTipoPagamento);
            if (txtCodigo.Text != "")
                btnBuscar_Click(sender, e);
        }

        protected void btnBuscar_Click(object sender, EventArgs e)
        {
            if (!int.TryParse(txtCodigo.Text, out codigo))
            {
                MessageBox.Show(avisoCodigo, "Parcelas", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                DataTable tabela = ListarParcelas(new DALConexao(StringConexao.StringDeConexao));
                dgvParcelas.DataSource = tabela;
                dgvParcelas.Columns["pve_cod"].HeaderText = "Parcela";
                dgvParcelas.Columns["pve_valor"].HeaderText = "Valor";
                dgvParcelas.Columns["pve_valor"].DefaultCellStyle.Format = "n2";
                dgvParcelas.Columns["pve_datavecto"].HeaderText = "Vencimento";
                dgvParcelas.Columns["pve_datapagto"].HeaderText = "Pagamento";
                dgvParcelas.Columns[colunaCodigo].HeaderText = cabecalhoCodigo;
                dgvParcelas.Columns["cli_nome"].HeaderText = "Cliente";

                // Reset first so a repeated search does not add to the previous totals.
                totParcelado = 0;
                totPago = 0;
                foreach (DataRow linha in tabela.Rows)
                {
                    totParcelado += Convert.ToDecimal(linha["pve_valor"]);
                    // An installment counts as paid exactly when its payment date is not null;
                    // btnReceber_Click uses the same test.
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

        protected void btnReceber_Click(object sender, EventArgs e)
        {
            if (dgvParcelas.CurrentRow == null)
            {
                MessageBox.Show("Selecione a parcela a receber!", "Parcelas", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Stops the same installment from being received and posted to the cash twice.
            if (dgvParcelas.CurrentRow.Cells["pve_datapagto"].Value != DBNull.Value)
            {
                MessageBox.Show("Esta parcela já foi recebida!", "Parcelas", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Read before the call because the refresh below rebinds the grid and moves
            // CurrentRow.
            int parcela = Convert.ToInt32(dgvParcelas.CurrentRow.Cells["pve_cod"].Value);
            decimal valor = Convert.ToDecimal(dgvParcelas.CurrentRow.Cells["pve_valor"].Value);
            try
            {
                // One connection is shared by ReceberParcela and LancarNoCaixa.
                DALConexao cx = new DALConexao(StringConexao.StringDeConexao);
                if (ReceberParcela(cx, parcela))
                {
                    ModeloCaixa caixa = new ModeloCaixa();
                    caixa.Data = DateTime.Now;
                    caixa.ValorEntrada = valor;
                    caixa.ValorSaida = 0;
                    caixa.TipoValor = cbTipoPagamento.Text;
                    caixa.Situacao = "Em Caixa";
                    caixa.UserCod = Session.Instance.UsuID;
                    LancarNoCaixa(cx, caixa);
                    // Reached only when LancarNoCaixa returns without throwing.
                    recebeu = true;
                }
                // Reloads the grid and the totals so the new payment date and pending amount show.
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
            if (codigo > 0)
                ImprimirCarne();
        }

        private void btnResumo_Click(object sender, EventArgs e)
        {
            // Stored before the codigo check, so the selected type is saved even when nothing is
            // printed.
            Ferramentas.VariaveisPublicas.StrTipoPagto = cbTipoPagamento.Text;
            if (codigo > 0)
                ImprimirComprovante();
        }

        protected void btnFechar_Click(object sender, EventArgs e)
        {
            this.DialogResult = recebeu ? DialogResult.OK : DialogResult.Cancel;
            this.Close();
        }
    }
}
