namespace ControleDeEstoque.Relatorios
{
    partial class frmConsultaCaixaRelatorioOS
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.reportViewer1.LocalReport.ReportEmbeddedResource = "ControleDeEstoque.Relatorios.CaixaRelatorioOS.rdlc";
            this.lblTitulo.Text = "RELATÓRIO DE ORDENS DE SERVIÇO / CAIXA";
            this.Name = "frmConsultaCaixaRelatorioOS";
            this.Text = "::  Relatório de Ordens de Serviço (Caixa)  ::";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
