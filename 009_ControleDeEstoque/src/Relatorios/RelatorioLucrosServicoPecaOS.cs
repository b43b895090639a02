using System;
using System.Data;
using ControleDeEstoque.Relatorios;

namespace ControleDeEstoque
{
    public partial class RelatorioLucrosServicoPecaOS : frmModeloRelatorio
    {
        public RelatorioLucrosServicoPecaOS()
        {
            InitializeComponent();
        }

        /// <summary>Ordens faturadas no período: total, custo das peças (preço pago do produto) e lucro de cada uma.</summary>
        protected override void Buscar()
        {
            DataTable ordens = LucrosOS();
            Parametro("TotalServicos", Soma(ordens, "os_totserv"));
            Parametro("TotalPecas", Soma(ordens, "os_totpa"));
            Parametro("TotalGeral", Soma(ordens, "os_valortotal"));
            Parametro("CustoPecas", Soma(ordens, "CustoPecas"));
            Parametro("Lucro", Soma(ordens, "Lucro"));
            Mostrar(true, ordens, Empresa());
        }
    }
}
