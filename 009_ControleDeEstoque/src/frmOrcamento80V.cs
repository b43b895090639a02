/*
 * Shows a quotation report for a cash sale. The caller fills OrcamentoVendatemp and the quotation
 * fields in VariaveisPublicas. The Load handler then passes those values to the embedded report as
 * parameters, binds the list as DataSet1 and adds a company header source. Every input is read
 * from shared state once, at load time, so all of it must be set before the form is shown.
 */
using BLL;
using DAL;
using Ferramentas;
using Microsoft.Reporting.WinForms;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ControleDeEstoque
{
    public partial class frmOrcamento80V : Form
    {
        /// <summary>
        /// Item rows that are bound as DataSet1 when the form loads; the caller must fill this list
        /// before the form is shown.
        /// </summary>
        public List<OrcamentoVendaTemp> OrcamentoVendatemp = new List<OrcamentoVendaTemp>();

        public frmOrcamento80V()
        {
            InitializeComponent();
            // The height comes from the main window's stored height minus 4 and replaces the
            // designer height. For example, a stored 800 gives a form 796 high.
            this.Height = VariaveisPublicas2.AlturaFormPrincipal - 4;
        }

        private void frmTesteCupom_Load(object sender, EventArgs e)
        {
            // Removing the designer's binding source frees the name DataSet1 so the list can take
            // it; DataSet1 is added back after the parameters are set.
            reportViewer1.LocalReport.DataSources.Clear();
            reportViewer1.LocalReport.SetParameters(new ReportParameter("ValorOrcamento", VariaveisPublicas.ValorOrcamentoOrcVenda));
            reportViewer1.LocalReport.SetParameters(new ReportParameter("ValorDesconto", VariaveisPublicas.ValorDescontoOrcVenda));
            reportViewer1.LocalReport.SetParameters(new ReportParameter("ValorApagar", VariaveisPublicas.ValorApagarOrcVenda));
            reportViewer1.LocalReport.SetParameters(new ReportParameter("NomeCliente", VariaveisPublicas.NomeClienteOrcVenda));
            reportViewer1.LocalReport.SetParameters(new ReportParameter("DocumentoCliente", VariaveisPublicas.DocumentoClienteOrcVenda));
            reportViewer1.LocalReport.SetParameters(new ReportParameter("CelularCliente", VariaveisPublicas.CelularClienteOrcVenda));
            reportViewer1.LocalReport.SetParameters(new ReportParameter("DataOrcamento", VariaveisPublicas.DataOrcamentoOrcVenda.ToString()));
            reportViewer1.LocalReport.SetParameters(new ReportParameter("MensagemOrcamento", VariaveisPublicas.MensagemOrcVenda));

            //Valor das colunas do relatorio "OrcamentoVendaTempBindingSource", coloque os nomes de todas as colunas!
            reportViewer1.LocalReport.DataSources.Clear();
            reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DataSet1", OrcamentoVendatemp));

            ReportHelper.ConfigurarPadraoBrasil(reportViewer1);
            reportViewer1.RefreshReport();

            // Runs after the first refresh, so the header source is added last and the report is
            // refreshed a second time with it.
            CarregaCabecalho();
        }

        private void CarregaCabecalho()
        {
            int i = 1;
            BLLEmpresa vendaItens = new BLLEmpresa(new DALConexao(StringConexao.StringDeConexao));
            // Company record 1 supplies the header rows under the name CabecalhoDS, which has to
            // match the dataset name the report uses.
            this.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("CabecalhoDS", vendaItens.GetLista(i)));
            reportViewer1.RefreshReport();
        }
    }
}
