namespace ControleDeEstoque
{
    partial class relProdutosCadastrados
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.reportViewer1.LocalReport.ReportEmbeddedResource = "ControleDeEstoque.Relatorios.relProdutosCadastrados.rdlc";
            this.pnBusca.Visible = false;
            this.Name = "relProdutosCadastrados";
            this.Text = "Relatório de Produtos Cadastrados";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
