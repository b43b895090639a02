/*
 * Splits the amount left on a service order into 1 to 12 installments, shows them for review and
 * saves them with the order's discount. The constructor fixes the order, discount, remaining
 * amount and summary line. Gerar Parcelas asks BLLGerarParcelasOS for the list and keeps it in
 * parcelas, which Salvar turns into ModeloParcelasOS rows for DALParcelasOS. After a successful
 * save salvouParc is true, VariaveisPublicas.Status becomes "Faturado", and the carnê can be
 * printed through ImprimirCarne.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BLL;
using DAL;
using Ferramentas;
using Modelo;

namespace ControleDeEstoque.ParcelamentoOS
{
    /// <summary>
    /// Parcelamento da OS: divide o valor restante em parcelas mensais, grava as parcelas com o
    /// desconto da OS e deixa Status "Faturado". O carnê pode ser impresso em seguida.
    /// </summary>
    public partial class frmGerarParcelasOS : Form
    {
        /// <summary>
        /// Becomes true only after the installments are stored. Cancelar sets it false, and a
        /// failed save leaves it unchanged.
        /// </summary>
        public bool salvouParc;

        private int os;
        private decimal desconto;
        private decimal restante;
        /// <summary>
        /// Null until Gerar runs. Each click replaces it with a fresh list, so Salvar writes the
        /// last list computed.
        /// </summary>
        private List<ParcelaDTO> parcelas;

        public frmGerarParcelasOS(int os, decimal total, decimal adiantado, decimal desconto, decimal restante)
        {
            InitializeComponent();
            this.os = os;
            this.desconto = desconto;
            this.restante = restante;
            lblResumo.Text = "OS nº " + os + "   Total: R$ " + total.ToString("n2") + "   Adiantado: R$ " + adiantado.ToString("n2") +
                "   Desconto: R$ " + desconto.ToString("n2") + "   A Parcelar: R$ " + restante.ToString("n2");
            // The combo offers 1 to 12 with 1 preselected. The first due date defaults to one
            // month from today; for example, 31 Jan gives the last day of February, because
            // AddMonths clamps the day.
            for (int i = 1; i <= 12; i++)
                cbNParcelas.Items.Add(i);
            cbNParcelas.SelectedIndex = 0;
            dtPrimeiraParcela.Value = DateTime.Today.AddMonths(1);
        }

        private void btnGerar_Click(object sender, EventArgs e)
        {
            parcelas = new BLLGerarParcelasOS(new DALConexao(StringConexao.StringDeConexao))
                .CalcularParcelasTemporarias(restante, Convert.ToInt32(cbNParcelas.SelectedItem), dtPrimeiraParcela.Value.Date);
            dgvParcelas.Rows.Clear();
            foreach (ParcelaDTO p in parcelas)
                dgvParcelas.Rows.Add(p.ParNumero, p.ParDataVencimento.ToShortDateString(), p.ParValor.ToString("n2"));
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            // Saving without generating first computes the installments from the current count and
            // date, with no prior review.
            if (parcelas == null)
                btnGerar_Click(sender, e);

            try
            {
                List<ModeloParcelasOS> lista = new List<ModeloParcelasOS>();
                foreach (ParcelaDTO p in parcelas)
                {
                    ModeloParcelasOS parcela = new ModeloParcelasOS();
                    parcela.OSCod = os;
                    parcela.PveCod = p.ParNumero;
                    parcela.PveDatavecto = p.ParDataVencimento;
                    parcela.PveValor = p.ParValor;
                    lista.Add(parcela);
                }
                ModeloOS modeloOS = new ModeloOS();
                modeloOS.OsCodigo = os;
                modeloOS.OsDesconto = desconto;
                new DALParcelasOS(new DALConexao(StringConexao.StringDeConexao)).SalvarParcelamentoComDesconto(modeloOS, lista);

                salvouParc = true;
                VariaveisPublicas.Status = "Faturado";
            }
            catch (Exception ex)
            {
                // On failure the form stays open and Status is not touched, so the user can adjust
                // and save again.
                MessageBox.Show("Erro ao gerar as parcelas: " + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The print question appears only after a successful save, and either answer closes
            // the form with OK.
            if (MessageBox.Show("Parcelas geradas com sucesso!\n\nDeseja imprimir o carnê?", "Parcelamento", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                ImprimirCarne(os);

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Carnê da OS no formato de impressão escolhido: A4, ou 80 mm para os cupons (não há 58 mm).
        /// </summary>
        internal static void ImprimirCarne(int osCodigo)
        {
            Form carne;
            // The setting strLocalBackupBancoDeDados equal to "a4" picks the A4 layout; any other
            // value picks the 80 mm one.
            if (Properties.Settings.Default.strLocalBackupBancoDeDados == "a4")
                carne = new frmCarneParcelasOS_a4(osCodigo, DateTime.Now);
            else
                carne = new frmCarneParcelasOS_80(osCodigo, DateTime.Now);
            using (carne)
            {
                carne.ShowDialog();
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            salvouParc = false;
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
