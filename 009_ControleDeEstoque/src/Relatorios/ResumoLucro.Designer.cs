namespace ControleDeEstoque
{
    partial class ResumoLucro
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.reportViewer1.LocalReport.ReportEmbeddedResource = "ControleDeEstoque.LucrosRelatorios.ResumoLucro.rdlc";
            this.lblTitulo.Text = "RESUMO DE LUCROS (VENDAS E ORDENS DE SERVIÇO)";
            this.Name = "ResumoLucro";
            this.Text = "::  Resumo de Lucros  ::";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
