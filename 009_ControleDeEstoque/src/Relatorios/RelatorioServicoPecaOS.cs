using System;
using System.Data;
using ControleDeEstoque.Relatorios;

namespace ControleDeEstoque
{
    public partial class RelatorioServicoPecaOS : frmModeloRelatorio
    {
        public RelatorioServicoPecaOS()
        {
            InitializeComponent();
        }

        /// <summary>Ordens de serviço com entrada no período (e na situação escolhida), com os serviços e peças de cada uma.</summary>
        protected override void Buscar()
        {
            DataTable ordens = OrdensDoPeriodo(Situacao);
            Parametro("TotalServicos", Soma(ordens, "os_totserv"));
            Parametro("TotalPecas", Soma(ordens, "os_totpa"));
            Parametro("TotalGeral", Soma(ordens, "os_valortotal"));
            Mostrar(true, ordens, Empresa());
        }
    }
}
