/*
 * Shows a service-order quote as a local report. On load, report parameters are filled from static
 * values in Ferramentas.VariaveisPublicas, and label text comes from Ferramentas.RotulosOS. The
 * two public lists are then bound as the report's data sets, replacing the designer's binding
 * sources, and a company header data set is added last. Callers must fill both lists and the
 * static values before the form loads, because the load handler reads them only once.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace ControleDeEstoque
{
    public partial class frmOrcamentoOS : Form
    {
        /// <summary>
        /// Items bound to the report as "DataSet1" in the load handler, so they must be filled
        /// before the form is shown.
        /// </summary>
        public List<OrcamentoVendaTemp> OrcamentoVendatemp = new List<OrcamentoVendaTemp>();
        /// <summary>
        /// Items bound to the report as "DataSet2" when the form loads.
        /// </summary>
        public List<OrcamentoVendaTempP> os_avulsa_dataS = new List<OrcamentoVendaTempP>();
        public frmOrcamentoOS()
        {
            InitializeComponent();
            // Height follows a shared value taken from the main form, less 4 pixels; for example,
            // 700 gives a height of 696.
            Height = Ferramentas.VariaveisPublicas2.AlturaFormPrincipal - 4;
        }

        /// <summary>
        /// Runs once when the form loads, in a fixed order: parameters, the two list data sets,
        /// regional setup, render, and then the header data set, which renders again.
        /// </summary>
        private void frmTesteCupom_Load(object sender, EventArgs e)
        {         
            // Removes the binding-source data sets added in InitializeComponent so that only the
            // lists added below feed the report. SetParameters works against the report definition
            // embedded by the designer, so each name passed must exist in that definition.
            reportViewer1.LocalReport.DataSources.Clear();

            // Each parameter is copied from a static field, so the report shows whatever those
            // fields hold at load time.
            reportViewer1.LocalReport.SetParameters(new ReportParameter("CodigoOS_AV", Ferramentas.VariaveisPublicas.CodigoOS_AV));
            reportViewer1.LocalReport.SetParameters(new ReportParameter("DataEntrada_AV", Ferramentas.VariaveisPublicas.DataEntrada_AV));
            reportViewer1.LocalReport.SetParameters(new ReportParameter("NomeCliente_AV", Ferramentas.VariaveisPublicas.NomeCliente_AV));
            reportViewer1.LocalReport.SetParameters(new ReportParameter("CelularClienteAV", Ferramentas.VariaveisPublicas.CelularClienteAV));
            reportViewer1.LocalReport.SetParameters(new ReportParameter("CPF_CNPJ_AV", Ferramentas.VariaveisPublicas.CPF_CNPJ_AV));
            reportViewer1.LocalReport.SetParameters(new ReportParameter("CEPCliente_AV", Ferramentas.VariaveisPublicas.CEPCliente_AV));
            reportViewer1.LocalReport.SetParameters(new ReportParameter("EnderecoCliente_AV", Ferramentas.VariaveisPublicas.EnderecoCliente_AV));
            reportViewer1.LocalReport.SetParameters(new ReportParameter("NumeroEndCliente_AV", Ferramentas.VariaveisPublicas.NumeroEndCliente_AV));
            reportViewer1.LocalReport.SetParameters(new ReportParameter("BairroCliente_AV", Ferramentas.VariaveisPublicas.BairroCliente_AV));
            reportViewer1.LocalReport.SetParameters(new ReportParameter("CidadeCliente_AV", Ferramentas.VariaveisPublicas.CidadeCliente_AV));
            reportViewer1.LocalReport.SetParameters(new ReportParameter("EstadoCliente_AV", Ferramentas.VariaveisPublicas.EstadoCliente_AV));
            reportViewer1.LocalReport.SetParameters(new ReportParameter("Equipamento_AV", Ferramentas.VariaveisPublicas.Equipamento_AV));
            reportViewer1.LocalReport.SetParameters(new ReportParameter("Marca_AV", Ferramentas.VariaveisPublicas.Marca_AV));
            reportViewer1.LocalReport.SetParameters(new ReportParameter("Modelo_AV", Ferramentas.VariaveisPublicas.Modelo_AV));
            reportViewer1.LocalReport.SetParameters(new ReportParameter("NumeroSerie_AV", Ferramentas.VariaveisPublicas.NumeroSerie_AV));
            reportViewer1.LocalReport.SetParameters(new ReportParameter("NF_AV", Ferramentas.VariaveisPublicas.NF_AV));
            reportViewer1.LocalReport.SetParameters(new ReportParameter("Voltagem_AV", Ferramentas.VariaveisPublicas.Voltagem_AV));
            reportViewer1.LocalReport.SetParameters(new ReportParameter("Acessorio_AV", Ferramentas.VariaveisPublicas.Acessorio_AV));
            reportViewer1.LocalReport.SetParameters(new ReportParameter("DefeitoRelatadoAV", Ferramentas.VariaveisPublicas.DefeitoRelatadoAV));
            reportViewer1.LocalReport.SetParameters(new ReportParameter("Avarias_AV", Ferramentas.VariaveisPublicas.Avarias_AV));
            reportViewer1.LocalReport.SetParameters(new ReportParameter("Observacoes_AV", Ferramentas.VariaveisPublicas.Observacoes_AV));
            reportViewer1.LocalReport.SetParameters(new ReportParameter("Atendente_AV", Ferramentas.VariaveisPublicas.Atendente_AV));
            reportViewer1.LocalReport.SetParameters(new ReportParameter("Status_AV", Ferramentas.VariaveisPublicas.Status_AV));
            reportViewer1.LocalReport.SetParameters(new ReportParameter("Laudo_AV", Ferramentas.VariaveisPublicas.Laudo_AV));
            reportViewer1.LocalReport.SetParameters(new ReportParameter("Garantia_AV", Ferramentas.VariaveisPublicas.Garantia_AV));            
            reportViewer1.LocalReport.SetParameters(new ReportParameter("PrevisaoSaida_AV", Ferramentas.VariaveisPublicas.PrevisaoSaida_AV));
            reportViewer1.LocalReport.SetParameters(new ReportParameter("TecnicoResponsavel_AV", Ferramentas.VariaveisPublicas.TecnicoResponsavel_AV));
            reportViewer1.LocalReport.SetParameters(new ReportParameter("DataRecebimento_AV", Ferramentas.VariaveisPublicas.DataRecebimento_AV));
            reportViewer1.LocalReport.SetParameters(new ReportParameter("PessoaAutorizada_AV", Ferramentas.VariaveisPublicas.PessoaAutorizada_AV));
            reportViewer1.LocalReport.SetParameters(new ReportParameter("ValorServ_AV", Ferramentas.VariaveisPublicas.ValorServ_AV));
            reportViewer1.LocalReport.SetParameters(new ReportParameter("ValorPeca_AV", Ferramentas.VariaveisPublicas.ValorPeca_AV));
            reportViewer1.LocalReport.SetParameters(new ReportParameter("ValorDesconto_AV", Ferramentas.VariaveisPublicas.ValorDesconto_AV));
            reportViewer1.LocalReport.SetParameters(new ReportParameter("ValorTotal_AV", Ferramentas.VariaveisPublicas.ValorTotal_AV));
            reportViewer1.LocalReport.SetParameters(new ReportParameter("ValEntrada_AV", Ferramentas.VariaveisPublicas.ValEntrada_AV));
            reportViewer1.LocalReport.SetParameters(new ReportParameter("ValorRestante_AV", Ferramentas.VariaveisPublicas.ValorRestante_AV));
            reportViewer1.LocalReport.SetParameters(new ReportParameter("FormaPagamento_AV", Ferramentas.VariaveisPublicas.FormaPagamento_AV));
            reportViewer1.LocalReport.SetParameters(new ReportParameter("TipoPagamento", Ferramentas.VariaveisPublicas.TipoPagamento));
            reportViewer1.LocalReport.SetParameters(new ReportParameter("Rodape_AV", Ferramentas.VariaveisPublicas.Rodape_AV));

            // Label captions are upper-cased for the report; a null caption would throw a
            // NullReferenceException from ToUpper.
            reportViewer1.LocalReport.SetParameters(new ReportParameter("rotuloEquipamento", Ferramentas.RotulosOS.Equipamento.ToUpper()));
            reportViewer1.LocalReport.SetParameters(new ReportParameter("rotuloMarca", Ferramentas.RotulosOS.Marca.ToUpper()));
            reportViewer1.LocalReport.SetParameters(new ReportParameter("rotuloModelo", Ferramentas.RotulosOS.Modelo.ToUpper()));
            reportViewer1.LocalReport.SetParameters(new ReportParameter("rotuloNserie", Ferramentas.RotulosOS.Nserie.ToUpper()));
            reportViewer1.LocalReport.SetParameters(new ReportParameter("rotuloVoltagem", Ferramentas.RotulosOS.Voltagem.ToUpper()));
            reportViewer1.LocalReport.SetParameters(new ReportParameter("rotuloAcessorio", Ferramentas.RotulosOS.Acessorio.ToUpper()));
            reportViewer1.LocalReport.SetParameters(new ReportParameter("rotuloDefeitoRelatado", Ferramentas.RotulosOS.DefeitoRelatado.ToUpper()));
            reportViewer1.LocalReport.SetParameters(new ReportParameter("rotuloTecnico", Ferramentas.RotulosOS.Tecnico.ToUpper()));
            // The technician label is passed a second time without upper-casing, so the report can
            // use both forms.
            reportViewer1.LocalReport.SetParameters(new ReportParameter("rotuloTecnico2", Ferramentas.RotulosOS.Tecnico));

            // The data sets are matched by name to those declared in the report definition, and
            // the list instances are handed over as they are.
            reportViewer1.LocalReport.DataSources.Clear();
            reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DataSet1", OrcamentoVendatemp));
            reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DataSet2", os_avulsa_dataS));

            // Applied before the first render; CarregaCabecalho applies it again after adding its
            // data set.
            ReportHelper.ConfigurarPadraoBrasil(reportViewer1);

            // Renders the report with the parameters and both lists; the header data set is added
            // after this and triggers a second render.
            reportViewer1.RefreshReport(); 
            CarregaCabecalho();
        }

        private void CarregaCabecalho()
        {
            // Selects the company record with code 1 for the report header.
            int Codigo = 1;

            // A new business object and connection wrapper are built on every call, using the
            // shared connection string.
            BLL.BLLEmpresa _blle = new BLL.BLLEmpresa(new DAL.DALConexao(DAL.StringConexao.StringDeConexao));

            // Added after the clears in the load handler, so it is kept; the name "CabecalhoDS"
            // must match a data set in the report definition.
            reportViewer1.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("CabecalhoDS", _blle.GetLista(Codigo)));

            ReportHelper.ConfigurarPadraoBrasil(reportViewer1);

            // Renders again so the report picks up the header data set added above.
            reportViewer1.RefreshReport();
        }

        /// <summary>
        /// Subscribed to the viewer's Load event in InitializeComponent; removing this method also
        /// requires removing that subscription, or the designer code will not compile.
        /// </summary>
        private void reportViewer1_Load(object sender, EventArgs e)
        {

        }

    }
}
