/*
 * Shows the cash entries linked to a sale within the chosen period, handing the query to
 * MostrarCaixa.
 */
namespace ControleDeEstoque.Relatorios
{
    public partial class frmConsultaCaixaRelatorioVendas : frmModeloRelatorio
    {
        public frmConsultaCaixaRelatorioVendas()
        {
            InitializeComponent();
        }

        /// <summary>Lançamentos do caixa ligados a vendas no período, com entradas, saídas e saldo.</summary>
        protected override void Buscar()
        {
            // The LEFT JOINs keep an entry even when its sale or client row is absent, leaving
            // cli_nome null. The date test includes @dtinicial and excludes @dtfinal.
            MostrarCaixa(@"SELECT cx.IdCaixa, cx.Data, tes.Descricao, cx.ValorEntrada, cx.ValorSaida, cx.TipoValor, cx.Situacao, cx.ven_cod, c.cli_nome
FROM caixa cx INNER JOIN tipoES tes ON cx.id_tipoES = tes.Id_tipoES
LEFT JOIN venda v ON cx.ven_cod = v.ven_cod LEFT JOIN cliente c ON v.cli_cod = c.cli_cod
WHERE cx.ven_cod IS NOT NULL AND cx.Data >= @dtinicial AND cx.Data < @dtfinal
ORDER BY cx.Data");
        }
    }
}
