/*
 * Searches stored defect and technical-solution records by a typed word and shows the matches in a
 * report together with company data loaded once on form load. The text box starts disabled, and
 * every search handler returns early while it is disabled, so no search runs until Listar enables
 * it. The radio buttons choose the query: FillRelDefeitosSolucoes for defects, FillByRelLaudo for
 * solutions. Both queries fill the same RelDefeitosSolucoes table, clearing it first.
 */
using System;
using System.Windows.Forms;

namespace ControleDeEstoque
{
    public partial class frmRelatorioDefeitoSolucao : Form
    {
        public int codigo;
        public frmRelatorioDefeitoSolucao()
        {
            InitializeComponent();
        }

        private void frmRelatorioDefeitoSolucao_Load(object sender, EventArgs e)
        {
            ReportHelper.BlindarAdapters(tblEmpresaTableAdapter);

            // Company rows are fetched only here. Later searches refill only the defect and
            // solution table.
            this.tblEmpresaTableAdapter.Fill(this.DS_ControleDeEstoque.tblEmpresa);
        }

        /// <summary>
        /// Runs on every keystroke, so each typed character re-queries the database and redraws the
        /// report. The rotuloEquipamento parameter is set only in defect mode.
        /// </summary>
        private void txtPalavraProcurada_TextChanged(object sender, EventArgs e)
        {
            ReportHelper.BlindarAdapters(RelDefeitosSolucoesTableAdapter);

            // Also stops the Clear() calls in the radio handlers from triggering a query before
            // Listar has been pressed.
            if (!txtPalavraProcurada.Enabled)
            {
                return;
            }

            if (rbBuscaDefeito.Checked)
            {
                this.RelDefeitosSolucoesTableAdapter.FillRelDefeitosSolucoes(this.DS_ControleDeEstoque.RelDefeitosSolucoes, txtPalavraProcurada.Text);
                rVDefeitoSolucoes.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloEquipamento", Ferramentas.RotulosOS.Equipamento.ToUpper()));
                ReportHelper.ConfigurarPadraoBrasil(rVDefeitoSolucoes);
                rVDefeitoSolucoes.RefreshReport();
                txtPalavraProcurada.Focus();
            }
            if (rbSolucao.Checked)
            {
                this.RelDefeitosSolucoesTableAdapter.FillByRelLaudo(this.DS_ControleDeEstoque.RelDefeitosSolucoes, txtPalavraProcurada.Text);
                ReportHelper.ConfigurarPadraoBrasil(rVDefeitoSolucoes);
                rVDefeitoSolucoes.RefreshReport();
                txtPalavraProcurada.Focus();
            }

        }

        /// <summary>
        /// Switching the selection raises CheckedChanged on both buttons, so this handler and
        /// rbSolucao_CheckedChanged both run. Each one branches on the current Checked state, not
        /// on the sender.
        /// </summary>
        private void rbBuscaDefeito_CheckedChanged(object sender, EventArgs e)
        {
            ReportHelper.BlindarAdapters(RelDefeitosSolucoesTableAdapter);

            if (!txtPalavraProcurada.Enabled)
            {
                return;
            }

            if (rbBuscaDefeito.Checked)
            {
                this.RelDefeitosSolucoesTableAdapter.FillRelDefeitosSolucoes(this.DS_ControleDeEstoque.RelDefeitosSolucoes, txtPalavraProcurada.Text);
                ReportHelper.ConfigurarPadraoBrasil(rVDefeitoSolucoes);
                rVDefeitoSolucoes.RefreshReport();
                // Clear() raises TextChanged, which queries again with empty text. The report
                // therefore ends up showing the result for "" rather than the search just run.
                txtPalavraProcurada.Clear();
                txtPalavraProcurada.Focus();
            }
            if (rbSolucao.Checked)
            {
                this.RelDefeitosSolucoesTableAdapter.FillByRelLaudo(this.DS_ControleDeEstoque.RelDefeitosSolucoes, txtPalavraProcurada.Text);
                ReportHelper.ConfigurarPadraoBrasil(rVDefeitoSolucoes);
                rVDefeitoSolucoes.RefreshReport();
                txtPalavraProcurada.Clear();
                txtPalavraProcurada.Focus();
            }

        }

        private void rbSolucao_CheckedChanged(object sender, EventArgs e)
        {
            ReportHelper.BlindarAdapters(RelDefeitosSolucoesTableAdapter);

            if (!txtPalavraProcurada.Enabled)
            {
                return;
            }

            if (rbBuscaDefeito.Checked)
            {
                this.RelDefeitosSolucoesTableAdapter.FillRelDefeitosSolucoes(this.DS_ControleDeEstoque.RelDefeitosSolucoes, txtPalavraProcurada.Text);
                ReportHelper.ConfigurarPadraoBrasil(rVDefeitoSolucoes);
                rVDefeitoSolucoes.RefreshReport();
                txtPalavraProcurada.Clear();
                txtPalavraProcurada.Focus();
            }
            if (rbSolucao.Checked)
            {
                this.RelDefeitosSolucoesTableAdapter.FillByRelLaudo(this.DS_ControleDeEstoque.RelDefeitosSolucoes, txtPalavraProcurada.Text);
                ReportHelper.ConfigurarPadraoBrasil(rVDefeitoSolucoes);
                rVDefeitoSolucoes.RefreshReport();
                txtPalavraProcurada.Clear();
                txtPalavraProcurada.Focus();
            }

        }

        /// <summary>
        /// Enables the box and then calls the handler directly, because setting Enabled does not
        /// raise TextChanged. The search then runs with whatever text is already typed.
        /// </summary>
        private void btnListar_Click(object sender, EventArgs e)
        {
            txtPalavraProcurada.Enabled = true;
            txtPalavraProcurada_TextChanged(sender, e);
        }
    }
}
