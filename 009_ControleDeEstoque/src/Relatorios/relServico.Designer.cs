namespace ControleDeEstoque
{
    partial class relServico
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.reportViewer1.LocalReport.ReportEmbeddedResource = "ControleDeEstoque.Relatorios.relServico.rdlc";
            this.pnBusca.Visible = false;
            this.Name = "relServico";
            this.Text = "Relatório de Serviços Cadastrados";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
