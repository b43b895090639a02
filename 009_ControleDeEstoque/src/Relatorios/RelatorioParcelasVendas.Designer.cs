namespace ControleDeEstoque
{
    partial class RelatorioParcelasVendas
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.reportViewer1.LocalReport.ReportEmbeddedResource = "ControleDeEstoque.ParcelamentoVenda.RelatorioParcelasVendas.rdlc";
            this.lblTitulo.Text = "PARCELAS DE VENDAS";
            this.cbBuscarTipo.Items.AddRange(new object[] {
            "Todas",
            "Recebidas",
            "A receber"});
            this.cbBuscarTipo.Visible = true;
            this.lblTitulo.Location = new System.Drawing.Point(520, 16);
            this.Name = "RelatorioParcelasVendas";
            this.Text = "::  Relatório de Parcelas de Vendas  ::";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
