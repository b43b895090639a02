/*
 * Summarizes the period's revenue, cost and profit for sales and for service orders in a six-row
 * table. It also passes both profits and their sum to the report as parameters.
 */
using System;
using System.Data;
using ControleDeEstoque.Relatorios;

namespace ControleDeEstoque
{
    public partial class ResumoLucro : frmModeloRelatorio
    {
        public ResumoLucro()
        {
            InitializeComponent();
        }

        /// <summary>Vendas faturadas e parceladas e ordens faturadas do período, resumidas em vendido, custo e lucro.</summary>
        protected override void Buscar()
        {
            DataTable itens = LucrosVendas("Todas");
            // Cancelled sales are removed before any sum, so they count in neither the amount
            // sold, the cost nor the profit.
            foreach (DataRow item in itens.Select("ven_status = 'Cancelado'"))
            {
                itens.Rows.Remove(item);
            }
            DataTable ordens = LucrosOS();
            decimal lucroVendas = Soma(itens, "Lucro");
            decimal lucroOS = Soma(ordens, "Lucro");

            // Descricao gets no type and so holds strings. Valor is decimal so the report reads
            // amounts as numbers.
            DataTable resumo = new DataTable("ResumoLucro");
            resumo.Columns.Add("Descricao");
            resumo.Columns.Add("Valor", typeof(decimal));
            resumo.Rows.Add("Vendas", Soma(itens, "itv_valortotali"));
            resumo.Rows.Add("Custo dos produtos vendidos", Soma(itens, "Custo"));
            resumo.Rows.Add("Lucro das vendas", lucroVendas);
            resumo.Rows.Add("Ordens de serviço", Soma(ordens, "os_valortotal"));
            resumo.Rows.Add("Custo das peças", Soma(ordens, "CustoPecas"));
            resumo.Rows.Add("Lucro das ordens de serviço", lucroOS);

            Parametro("LucroVendas", lucroVendas);
            Parametro("LucroOS", lucroOS);
            // The total profit is the two partial profits added together. For example, 300 from
            // sales plus 120 from orders gives 420.
            Parametro("LucroTotal", lucroVendas + lucroOS);
            Mostrar(true, resumo, Empresa());
        }
    }
}
