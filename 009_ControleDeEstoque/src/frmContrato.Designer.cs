namespace ControleDeEstoque
{
    partial class frmContrato
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.reportViewerFolhaA4.LocalReport.ReportEmbeddedResource = "ControleDeEstoque.Contratos.ContratoPrestacaoServico.rdlc";
            this.Name = "frmContrato";
            this.Text = "OS System | Contrato de Prestação de Serviços";
            this.Load += new System.EventHandler(this.frmContrato_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
