/*
 * Lists the sales installments due in the chosen period with their sale and client. The three
 * totals cover every installment of the period, and only then does the chosen status narrow the
 * rows that are shown.
 */
using System;
using System.Data;
using ControleDeEstoque.Relatorios;

namespace ControleDeEstoque
{
    public partial class RelatorioParcelasVendas : frmModeloRelatorio
    {
        public RelatorioParcelasVendas()
        {
            InitializeComponent();
        }

        /// <summary>Parcelas de vendas com vencimento no período: todas, recebidas ou a receber.</summary>
        protected override void Buscar()
        {
            DataTable parcelas = Consultar(@"SELECT p.pve_cod, p.ven_cod, c.cli_nome, p.pve_valor, p.pve_datavecto, p.pve_datapagto
FROM parcelasvenda p INNER JOIN venda v ON p.ven_cod = v.ven_cod LEFT JOIN cliente c ON v.cli_cod = c.cli_cod
WHERE p.pve_datavecto >= @dtinicial AND p.pve_datavecto < @dtfinal
ORDER BY p.pve_datavecto, p.ven_cod, p.pve_cod", Periodo());
            decimal total = Soma(parcelas, "pve_valor");
            // An installment counts as received when pve_datapagto is filled. For example,
            // installments of 100 (paid), 50 (paid) and 30 (open) give a total of 180, 150
            // received and 30 to receive.
            DataRow[] recebidas = parcelas.Select("pve_datapagto IS NOT NULL");
            decimal recebido = 0;
            foreach (DataRow parcela in recebidas)
            {
                recebido += Convert.ToDecimal(parcela["pve_valor"]);
            }
            // This filter runs after the sums, so "Recebidas" or "A receber" changes only the
            // listed rows and never the totals.
            if (Situacao != "Todas")
            {
                // Select returns a separate array, so removing rows from the table inside this
                // loop doesn't disturb the iteration.
                foreach (DataRow parcela in parcelas.Select(Situacao == "Recebidas" ? "pve_datapagto IS NULL" : "pve_datapagto IS NOT NULL"))
                {
                    parcelas.Rows.Remove(parcela);
                }
            }
            Parametro("TotalParcelas", total);
            Parametro("TotalRecebido", recebido);
            Parametro("TotalAReceber", total - recebido);
            Mostrar(true, parcelas, Empresa());
        }
    }
}
