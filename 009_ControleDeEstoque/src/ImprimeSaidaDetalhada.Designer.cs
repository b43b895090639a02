namespace ControleDeEstoque
{
    partial class ImprimeSaidaDetalhada
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.reportViewerFolhaA4.LocalReport.ReportEmbeddedResource = "ControleDeEstoque.OS_Relatorio_A4.Report_FolhaA4SaidaDetalhada.rdlc";
            this.Name = "ImprimeSaidaDetalhada";
            this.Text = "OS System | Ordem de Serviço / Saída Detalhada";
            this.Load += new System.EventHandler(this.ImprimeSaidaDetalhada_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
