namespace ControleDeEstoque
{
    partial class frmCheckCelular
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.reportViewerFolhaA4.LocalReport.ReportEmbeddedResource = "ControleDeEstoque.OS_Relatorio_A4.CheckListCelular.rdlc";
            this.Name = "frmCheckCelular";
            this.Text = "OS System | Ordem de Serviço - Check List Celular";
            this.Load += new System.EventHandler(this.frmCheckCelular_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
