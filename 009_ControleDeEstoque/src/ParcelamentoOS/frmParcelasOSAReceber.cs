/*
 * Adapts the shared installment receipt form to service orders. The base constructor receives the
 * title, the field label, the key column, the grid caption and the empty-field message. The
 * overrides supply the OS-specific listing, the payment of one installment, the cash entry, the
 * carnê and the receipt, all keyed by the inherited codigo.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DAL;
using Modelo;

namespace ControleDeEstoque.ParcelamentoOS
{
    /// <summary>
    /// Recebimento das parcelas de uma OS: cada parcela recebida entra no caixa com id_tipoES 1.
    /// </summary>
    public class frmParcelasOSAReceber : frmModeloParcelasAReceber
    {
        public frmParcelasOSAReceber()
            : base("Recebimento de Parcelas - Ordem de Serviço", "Nº da OS:", "os_codigo", "OS", "Informe o número da Ordem de Serviço!")
        {
        }

        /// <summary>
        /// Chaining to this() runs the base setup first; the OS number is then placed in txtCodigo,
        /// so opening the form from the pending list already targets that OS.
        /// </summary>
        public frmParcelasOSAReceber(int codigoOS) : this()
        {
            txtCodigo.Text = codigoOS.ToString();
        }

        protected override DataTable ListarParcelas(DALConexao cx)
        {
            return new DALParcelasOS(cx).ListarParcelasPorFiltro(codigo.ToString());
        }

        protected override bool ReceberParcela(DALConexao cx, int parcela)
        {
            return new DALParcelasOS(cx).EfetuaRecebimentoParcela(codigo, parcela, DateTime.Today);
        }

        protected override void LancarNoCaixa(DALConexao cx, ModeloCaixa caixa)
        {
            // Before DALCaixa stores the entry, entry type 1 and the OS number are set on the
            // caixa model passed in by the base form.
            caixa.IdTipoES = 1;
            caixa.OsCodigo = codigo;
            new DALCaixa(cx).IncluirPagParcelaOS(caixa);
        }

        protected override void ImprimirCarne()
        {
            frmGerarParcelasOS.ImprimirCarne(codigo);
        }

        protected override void ImprimirComprovante()
        {
            // The three totals go to the receipt forms as text with two decimals.
            string parcelado = totParcelado.ToString("n2"), pago = totPago.ToString("n2"), pendente = totPendente.ToString("n2");
            Form comprovante;
            // The strLocalBackupBancoDeDados setting picks the layout: "cupom" gives the 80 mm
            // form, "cupom58" the 58 mm form, and any other value A4. The using block disposes the
            // form after its modal window closes.
            if (Properties.Settings.Default.strLocalBackupBancoDeDados == "cupom")
                comprovante = new frmCompResumidoOS_80(codigo, parcelado, pago, pendente);
            else if (Properties.Settings.Default.strLocalBackupBancoDeDados == "cupom58")
                comprovante = new frmCompResumidoOS_58(codigo, parcelado, pago, pendente);
            else
                comprovante = new frmCompResumidoOS_a4(codigo, parcelado, pago, pendente);
            using (comprovante)
            {
                comprovante.ShowDialog();
            }
        }
    }
}
