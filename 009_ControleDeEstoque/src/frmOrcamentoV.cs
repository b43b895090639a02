/*
 * Shows a sale quote as a local report. On load, the handler fills the report parameters from
 * static values in VariaveisPublicas, binds the public OrcamentoVendatemp list as "DataSet1",
 * applies Brazilian formatting and renders. It then adds the company header as "CabecalhoDS" and
 * renders again. Callers must fill OrcamentoVendatemp before the form loads, because the list is
 * read only in the Load handler.
 */
using Ferramentas;
using Modelo;
using System;
using System.Collections.Generic;

using System.Windows.Forms;

namespace ControleDeEstoque
{
    public partial class frmOrcamentoV : Form
    {
        /// <summary>
        /// Quote rows for the report; they are bound as "DataSet1" when the form loads.
        /// </summary>
        public List<OrcamentoVendaTemp> OrcamentoVendatemp = new List<OrcamentoVendaTemp>();

        public frmOrcamentoV()
        {
            InitializeComponent();

            // The form height follows the main form height, minus 4 pixels.
            this.Height = VariaveisPublicas2.AlturaFormPrincipal - 4; //-4 Para não parecer cortar a janela

        }

        private void frmTesteCupom_Load(object sender, EventArgs e)
        {
            #region "parametros do relatorio"
            // Removes the "DataSet1" source that the designer bound to the binding source, so the
            // list given below replaces it.
            reportViewer1.LocalReport.DataSources.Clear();

            this.reportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("ValorOrcamento", VariaveisPublicas.ValorOrcamentoOrcVenda));

            this.reportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("ValorDesconto", VariaveisPublicas.ValorDescontoOrcVenda));

            this.reportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("ValorApagar", VariaveisPublicas.ValorApagarOrcVenda));

            this.reportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("NomeCliente", VariaveisPublicas.NomeClienteOrcVenda));

            this.reportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("DocumentoCliente", VariaveisPublicas.DocumentoClienteOrcVenda));

            this.reportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("CelularCliente", VariaveisPublicas.CelularClienteOrcVenda));

            this.reportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("DataOrcamento", VariaveisPublicas.DataOrcamentoOrcVenda.ToString()));

            this.reportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("MensagemOrcamento", VariaveisPublicas.MensagemOrcVenda));

            #endregion
            // Clears again so that only this list is bound under "DataSet1".
            reportViewer1.LocalReport.DataSources.Clear();
            reportViewer1.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("DataSet1", OrcamentoVendatemp));
            // Configurar padrão Brasil
            ReportHelper.ConfigurarPadraoBrasil(reportViewer1);   
            this.reportViewer1.RefreshReport();
            // The header is added after the first render, so RefreshReport runs a second time in
            // CarregaCabecalho.
            CarregaCabecalho();
        }
        private void CarregaCabecalho()
        {
            //empresa
            DAL.DALConexao objcCONEXAO = new DAL.DALConexao(DAL.StringConexao.StringDeConexao);
            BLL.BLLEmpresa objCabecalho = new BLL.BLLEmpresa(objcCONEXAO);
            // The header data comes from the company record with code 1.
            int codigo = 1;
            this.reportViewer1.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("CabecalhoDS", objCabecalho.GetLista(codigo)));
            this.reportViewer1.RefreshReport();
        }
    }
}
