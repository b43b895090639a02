namespace ControleDeEstoque
{
    partial class relModelo
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.reportViewer1.LocalReport.ReportEmbeddedResource = "ControleDeEstoque.Relatorios.relModelo.rdlc";
            this.pnBusca.Visible = false;
            this.Name = "relModelo";
            this.Text = "Relatório de Modelos de Equipamentos Cadastrados";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
