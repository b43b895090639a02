namespace ControleDeEstoque
{
    partial class frmImprimeA4ViaCli
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.reportViewerFolhaA4.LocalReport.ReportEmbeddedResource = "ControleDeEstoque.OS_Relatorio_A4.Report_FolhaA4Orcamento.rdlc";
            this.Name = "frmImprimeA4ViaCli";
            this.Text = "OS System | Orçamento - Serviços e Peças";
            this.Load += new System.EventHandler(this.frmImprimeA4ViaCli_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
