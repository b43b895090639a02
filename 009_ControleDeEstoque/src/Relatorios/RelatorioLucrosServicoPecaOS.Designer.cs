namespace ControleDeEstoque
{
    partial class RelatorioLucrosServicoPecaOS
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.reportViewer1.LocalReport.ReportEmbeddedResource = "ControleDeEstoque.LucrosRelatorios.RelatorioLucrosServicoPecaOS.rdlc";
            this.lblTitulo.Text = "LUCROS / ORDENS DE SERVIÇO FATURADAS";
            this.Name = "RelatorioLucrosServicoPecaOS";
            this.Text = "::  Cálculo de Lucros - ORDENS DE SERVIÇO  ::";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
