namespace ControleDeEstoque
{
    partial class frmImprimeSaidaA4_Servico
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.reportViewerFolhaA4.LocalReport.ReportEmbeddedResource = "ControleDeEstoque.OS_Relatorio_A4.Report_FolhaA4SaidaServico.rdlc";
            this.Name = "frmImprimeSaidaA4_Servico";
            this.Text = "OS System | Ordem de Serviço / Saída - Somente Serviços";
            this.Load += new System.EventHandler(this.frmImprimeSaidaA4_Servico_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
