namespace ControleDeEstoque
{
    partial class OrcamentoCupom
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.reportViewerFolhaA4.LocalReport.ReportEmbeddedResource = "ControleDeEstoque.Cupom.CupomOrcamento.rdlc";
            this.btnEnviarWhats.Visible = false;
            this.Name = "OrcamentoCupom";
            this.Text = "::  Orçamento  ::";
            this.Load += new System.EventHandler(this.OrcamentoCupom_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
