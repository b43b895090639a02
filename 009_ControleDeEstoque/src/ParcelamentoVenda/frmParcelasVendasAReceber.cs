/*
 * Adapts the shared installment receipt form to sales. It works the same way as the OS version,
 * but with ven_cod as the key and the sale DAL for listing and payment. Each received installment
 * is written to the cash register with entry type 3 through IncluirST_venda. The carnê and the
 * receipt forms are chosen by the same printer setting.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DAL;
using Modelo;

namespace ControleDeEstoque.ParcelamentoVenda
{
    /// <summary>
    /// Recebimento das parcelas de uma venda: cada parcela recebida entra no caixa com id_tipoES 3.
    /// </summary>
    public class frmParcelasVendasAReceber : frmModeloParcelasAReceber
    {
        public frmParcelasVendasAReceber()
            : base("Recebimento de Parcelas - Vendas", "Nº da Venda:", "ven_cod", "Venda", "Informe o número da Venda!")
        {
        }

        protected override DataTable ListarParcelas(DALConexao cx)
        {
            return new DALParcelasVenda(cx).ListarParcelasPorFiltro(codigo.ToString());
        }

        protected override bool ReceberParcela(DALConexao cx, int parcela)
        {
            return new DALParcelasVenda(cx).EfetuaRecebimentoParcela(codigo, parcela, DateTime.Today);
        }

        protected override void LancarNoCaixa(DALConexao cx, ModeloCaixa caixa)
        {
            // Entry type 3 and VenCod link the cash entry to this sale before it is stored.
            caixa.IdTipoES = 3;
            caixa.VenCod = codigo;
            new DALCaixa(cx).IncluirST_venda(caixa);
        }

        /// <summary>
        /// Carnê da venda: A4, ou 58 mm para os cupons (não há 80 mm).
        /// </summary>
        protected override void ImprimirCarne()
        {
            Form carne;
            // Only the value "a4" gives the A4 carnê. Every other value, "cupom" included, gets
            // the 58 mm layout, and DateTime.Now goes to the form as the print date.
            if (Properties.Settings.Default.strLocalBackupBancoDeDados == "a4")
                carne = new frmCarneParcelasVenda_a4(codigo, DateTime.Now);
            else
                carne = new frmCarneParcelasVenda_58(codigo, DateTime.Now);
            using (carne)
            {
                carne.ShowDialog();
            }
        }

        protected override void ImprimirComprovante()
        {
            Form comprovante;
            // "cupom" gives the 80 mm receipt, "cupom58" the 58 mm one, and anything else A4; the
            // form is disposed after it closes.
            if (Properties.Settings.Default.strLocalBackupBancoDeDados == "cupom")
                comprovante = new frmComprovanteVendaParcelada_80(codigo);
            else if (Properties.Settings.Default.strLocalBackupBancoDeDados == "cupom58")
                comprovante = new frmComprovanteVendaParcelada_58(codigo);
            else
                comprovante = new frmComprovanteVendaParcelada_a4(codigo);
            using (comprovante)
            {
                comprovante.ShowDialog();
            }
        }
    }
}
