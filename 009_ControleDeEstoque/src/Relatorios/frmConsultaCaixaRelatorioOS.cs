namespace ControleDeEstoque.Relatorios
{
    public partial class frmConsultaCaixaRelatorioOS : frmModeloRelatorio
    {
        public frmConsultaCaixaRelatorioOS()
        {
            InitializeComponent();
        }

        /// <summary>Lançamentos do caixa ligados a ordens de serviço no período, com entradas, saídas e saldo.</summary>
        protected override void Buscar()
        {
            MostrarCaixa(@"SELECT cx.IdCaixa, cx.Data, tes.Descricao, cx.ValorEntrada, cx.ValorSaida, cx.TipoValor, cx.Situacao, cx.os_codigo, c.cli_nome
FROM caixa cx INNER JOIN tipoES tes ON cx.id_tipoES = tes.Id_tipoES
LEFT JOIN tblOS os ON cx.os_codigo = os.os_codigo LEFT JOIN cliente c ON os.cli_cod = c.cli_cod
WHERE cx.os_codigo IS NOT NULL AND cx.Data >= @dtinicial AND cx.Data < @dtfinal
ORDER BY cx.Data");
        }
    }
}
