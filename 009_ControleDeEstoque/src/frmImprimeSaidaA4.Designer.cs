namespace ControleDeEstoque
{
    partial class frmImprimeSaidaA4
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.reportViewerFolhaA4.LocalReport.ReportEmbeddedResource = "ControleDeEstoque.OS_Relatorio_A4.Report_FolhaA4Saida.rdlc";
            this.Name = "frmImprimeSaidaA4";
            this.Text = "OS System | Ordem de Serviço / Saída";
            this.Load += new System.EventHandler(this.frmImprimeSaidaA4_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
