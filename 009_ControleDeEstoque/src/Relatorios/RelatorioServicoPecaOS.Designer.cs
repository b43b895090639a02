namespace ControleDeEstoque
{
    partial class RelatorioServicoPecaOS
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.reportViewer1.LocalReport.ReportEmbeddedResource = "ControleDeEstoque.LucrosRelatorios.RelatorioServicoPecaOS.rdlc";
            this.lblTitulo.Text = "SERVIÇOS E PEÇAS / ORDEM DE SERVIÇO";
            this.cbBuscarTipo.Items.AddRange(new object[] {
            "Todas",
            "Faturado",
            "Aguardando Retirada",
            "Cancelado"});
            this.cbBuscarTipo.Visible = true;
            this.lblTitulo.Location = new System.Drawing.Point(520, 16);
            this.Name = "RelatorioServicoPecaOS";
            this.Text = "::  Relatório de SERVIÇOS E PEÇAS VENDIDOS - ORDEM DE SERVIÇO  ::";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
