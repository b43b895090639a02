namespace ControleDeEstoque
{
    partial class EntradaCupomPadraoSenha
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.reportViewerFolhaA4.LocalReport.ReportEmbeddedResource = "ControleDeEstoque.Cupom.EntradaCupomPadraoSenha.rdlc";
            this.btnEnviarWhats.Visible = false;
            this.Name = "EntradaCupomPadraoSenha";
            this.Text = ":: Entrada (OS) - Padrão de Senha ::";
            this.Load += new System.EventHandler(this.EntradaCupomPadraoSenha_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
