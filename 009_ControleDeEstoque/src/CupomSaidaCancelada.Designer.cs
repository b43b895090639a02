namespace ControleDeEstoque
{
    partial class CupomSaidaCancelada
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.reportViewerFolhaA4.LocalReport.ReportEmbeddedResource = "ControleDeEstoque.Cupom.CupomSaidaCancelada.rdlc";
            this.btnEnviarWhats.Visible = false;
            this.Name = "CupomSaidaCancelada";
            this.Text = "::  Saída (OS) Cancelada  ::";
            this.Load += new System.EventHandler(this.CupomSaidaCancelada_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
