namespace ControleDeEstoque
{
    partial class RelatorioVendasDetalhada
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.reportViewer1.LocalReport.ReportEmbeddedResource = "ControleDeEstoque.LucrosRelatorios.RelatorioVendasDetalhada.rdlc";
            this.lblTitulo.Text = "VENDAS DETALHADAS / LUCROS";
            this.cbBuscarTipo.Items.AddRange(new object[] {
            "Todas",
            "Faturado",
            "Parcelado",
            "Cancelado"});
            this.cbBuscarTipo.Visible = true;
            this.lblTitulo.Location = new System.Drawing.Point(520, 16);
            this.Name = "RelatorioVendasDetalhada";
            this.Text = "::  Relatório de Vendas Detalhado - Cálculo de Lucros  ::";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
