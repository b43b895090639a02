namespace ControleDeEstoque
{
    partial class relMarca
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.reportViewer1.LocalReport.ReportEmbeddedResource = "ControleDeEstoque.Relatorios.relMarca.rdlc";
            this.pnBusca.Visible = false;
            this.Name = "relMarca";
            this.Text = "Relatório de Marcas Cadastradas";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
