namespace ControleDeEstoque
{
    partial class frmImprimeTermoRefri02
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.reportViewerFolhaA4.LocalReport.ReportEmbeddedResource = "ControleDeEstoque.OS_Relatorio_A4.TermoGarRefrigeracao02.rdlc";
            this.Name = "frmImprimeTermoRefri02";
            this.Text = "OS System | Termo de Garantia - Refrigeração (Produtos / Materiais - Automático)";
            this.Load += new System.EventHandler(this.frmImprimeTermoRefri02_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
