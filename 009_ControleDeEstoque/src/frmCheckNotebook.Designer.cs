namespace ControleDeEstoque
{
    partial class frmCheckNotebook
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.reportViewerFolhaA4.LocalReport.ReportEmbeddedResource = "ControleDeEstoque.OS_Relatorio_A4.CheckListNotebook.rdlc";
            this.Name = "frmCheckNotebook";
            this.Text = "OS System | Ordem de Serviço - Check List Notebook";
            this.Load += new System.EventHandler(this.frmCheckNotebook_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
