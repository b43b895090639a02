namespace ControleDeEstoque.Relatorios
{
    partial class frmConsultaCaixaRelatorioVendas
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.reportViewer1.LocalReport.ReportEmbeddedResource = "ControleDeEstoque.Relatorios.CaixaRelatorioVendas.rdlc";
            this.lblTitulo.Text = "RELATÓRIO DE VENDAS / CAIXA";
            this.Name = "frmConsultaCaixaRelatorioVendas";
            this.Text = "::  Relatório de Vendas (Caixa)  ::";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
