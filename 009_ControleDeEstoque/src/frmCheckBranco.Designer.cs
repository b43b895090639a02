namespace ControleDeEstoque
{
    partial class frmCheckBranco
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.reportViewerFolhaA4.LocalReport.ReportEmbeddedResource = "ControleDeEstoque.OS_Relatorio_A4.CheckListEmBranco.rdlc";
            this.btnEnviarWhats.Visible = false;
            this.Name = "frmCheckBranco";
            this.Text = "Check List (sem dados, somente para impressão)";
            this.Load += new System.EventHandler(this.frmCheckBranco_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
