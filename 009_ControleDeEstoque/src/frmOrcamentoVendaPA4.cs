/*
 * Shows a quotation report for an installment sale. Besides the totals and customer fields, it
 * passes the installment count, the installment value and the first installment as parameters. It
 * binds two caller-filled lists, items as DataSet1 and installments as DataSet2, and then adds a
 * company header as CabecalhoDS. All parameter values come from VariaveisPublicas, and the Load
 * handler reads everything once, so the lists and fields must be ready before the form is shown.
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
    public partial class frmOrcamentoVendaPA4 : Form
    {
        /// <summary>
        /// Item rows that are bound as DataSet1 at load; the caller fills this list before showing
        /// the form.
        /// </summary>
        public List<OrcamentoVendaTemp> OrcamentoVendatemp = new List<OrcamentoVendaTemp>();
        /// <summary>
        /// Installment rows that are bound as DataSet2 at load; the caller fills this list just
        /// like the item list.
        /// </summary>
        public List<ParcelasGrid> Parcelastemp = new List<ParcelasGrid>();

        public frmOrcamentoVendaPA4()
        {
            InitializeComponent();
            // The form height is the main window's stored height minus 4; for example, a stored
            // 800 gives 796.
            this.Height = VariaveisPublicas2.AlturaFormPrincipal - 4;
        }

        private void frmTesteCupom_Load(object sender, EventArgs e)
        {
            // Clearing drops the designer's binding source, which also uses the name DataSet1, so
            // the list bound below can take that name.
            reportViewer1.LocalReport.DataSources.Clear();
            reportViewer1.LocalReport.SetParameters(new ReportParameter("ValorOrcamento", VariaveisPublicas.ValorOrcamentoOrcVenda));
            reportViewer1.LocalReport.SetParameters(new ReportParameter("ValorDesconto", VariaveisPublicas.ValorDescontoOrcVenda));
            reportViewer1.LocalReport.SetParameters(new ReportParameter("ValorApagar", VariaveisPublicas.ValorApagarOrcVenda));
            reportViewer1.LocalReport.SetParameters(new ReportParameter("NomeCliente", VariaveisPublicas.NomeClienteOrcVenda));
            reportViewer1.LocalReport.SetParameters(new ReportParameter("DocumentoCliente", VariaveisPublicas.DocumentoClienteOrcVenda));
            reportViewer1.LocalReport.SetParameters(new ReportParameter("CelularCliente", VariaveisPublicas.CelularClienteOrcVenda));
            reportViewer1.LocalReport.SetParameters(new ReportParameter("DataOrcamento", VariaveisPublicas.DataOrcamentoOrcVenda.ToString()));
            reportViewer1.LocalReport.SetParameters(new ReportParameter("MensagemOrcamento", VariaveisPublicas.MensagemOrcVenda));
            // The three installment parameters are set the same way as the totals; each name must
            // exist in the report, because SetParameters fails on a name the report does not
            // define.
            reportViewer1.LocalReport.SetParameters(new ReportParameter("QtdParcelasOrqVenda", VariaveisPublicas.QtdParcelasOrqVenda));
            reportViewer1.LocalReport.SetParameters(new ReportParameter("ValorParcelasOrqVenda", VariaveisPublicas.ValorParcelasOrqVenda));
            reportViewer1.LocalReport.SetParameters(new ReportParameter("PrimeiraParcelasOrqVenda", VariaveisPublicas.PrimeiraParcelasOrqVenda));

            //Valor das colunas do relatorio "OrcamentoVendaTempBindingSource", coloque os nomes de todas as colunas!
            reportViewer1.LocalReport.DataSources.Clear();
            reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DataSet1", OrcamentoVendatemp));
            // Both lists are added before the refresh, so the items and the installments render
            // together in one pass.
            reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DataSet2", Parcelastemp));

            ReportHelper.ConfigurarPadraoBrasil(reportViewer1);
            reportViewer1.RefreshReport();

            // Adds the header source after the first refresh and triggers a second refresh that
            // includes it.
            CarregaCabecalho();
        }

        private void CarregaCabecalho()
        {
            int i = 1;
            BLLEmpresa vendaItens = new BLLEmpresa(new DALConexao(StringConexao.StringDeConexao));
            // Company record 1 provides the header rows under CabecalhoDS, which must match the
            // report's dataset name.
            this.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("CabecalhoDS", vendaItens.GetLista(i)));
            reportViewer1.RefreshReport();
        }
    }
}
