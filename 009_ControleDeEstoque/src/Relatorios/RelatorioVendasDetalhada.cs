using System;
using System.Data;
using ControleDeEstoque.Relatorios;

namespace ControleDeEstoque
{
    public partial class RelatorioVendasDetalhada : frmModeloRelatorio
    {
        public RelatorioVendasDetalhada()
        {
            InitializeComponent();
        }

        /// <summary>Itens vendidos no período (e na situação escolhida) com custo e lucro de cada item.</summary>
        protected override void Buscar()
        {
            DataTable itens = LucrosVendas(Situacao);
            Parametro("TotalVendido", Soma(itens, "itv_valortotali"));
            Parametro("TotalCusto", Soma(itens, "Custo"));
            Parametro("Lucro", Soma(itens, "Lucro"));
            Mostrar(true, itens, Empresa());
        }
    }
}
