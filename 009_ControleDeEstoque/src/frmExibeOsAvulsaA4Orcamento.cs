/*
 * Shows a printable A4 quote for a standalone service order by filling an embedded ReportViewer
 * report from data prepared by the caller. Before the form loads, the caller fills the two public
 * lists and the static VariaveisPublicas fields: customer, equipment, technician, totals, footer
 * and company details. The Load handler reads all of these at once. It passes the logo path and
 * every VariaveisPublicas value as named report parameters, binds the two lists as DataSet1 and
 * DataSet2, switches the viewer to print layout and then renders. Values changed after Load are
 * not picked up unless the report is refreshed again.
 */
using BLL;
using Modelo;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Ferramentas;

namespace ControleDeEstoque
{
    public partial class frmExibeOsAvulsaA4Orcamento : Form
    {

        /// <summary>
        /// Rows for the report's DataSet1, set by the caller between construction and showing the
        /// form. They are read only once, in the Load handler. If left empty, anything bound to
        /// DataSet1 renders with no rows.
        /// </summary>
        public List<OrcamentoVendaTemp> OS_Avulsa_DataFormExibe = new List<OrcamentoVendaTemp>();
        /// <summary>
        /// Rows for DataSet2, filled and read on the same terms as the DataSet1 list above, but
        /// holding OrcamentoVendaTempP items.
        /// </summary>
        public List<OrcamentoVendaTempP> OS_Avulsa_DataFormExibe2 = new List<OrcamentoVendaTempP>();
        /// <summary>
        /// Full file path of the logo. It is built in the Load handler and sent to the report as a
        /// URI.
        /// </summary>
        private string UrlImagem;
        public frmExibeOsAvulsaA4Orcamento()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Wired to the form's Load event in the designer, so it runs once when the form is first
        /// shown. Every parameter and data source must be in place before the RefreshReport call at
        /// its end.
        /// </summary>
        private void frmTesteCupom_Load(object sender, EventArgs e)
        {
            // The path is joined with a literal backslash under the executable's folder. For
            // example, a startup path of C:\App gives C:\App\img\sualogo128TS.png.
            UrlImagem = Application.StartupPath + @"\img\sualogo128TS.png";
            FileInfo file = new FileInfo(UrlImagem);
            // Define o parâmetro a ser passado
            var p1_ = new Microsoft.Reporting.WinForms.ReportParameter("CaminhoImagem", new Uri(UrlImagem).AbsoluteUri);

            // Local reports block images that come from outside the report unless this is true.
            // The file URI in CaminhoImagem would not be loaded without it, and the property must
            // be set before rendering.
            reportViewer1.LocalReport.EnableExternalImages = true;

            this.reportViewer1.LocalReport.SetParameters(p1_);

            // Dados do Cliente
            reportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("CodigoOS_AV", VariaveisPublicas.CodigoOS_AV));
            // Each parameter name must match a parameter declared in OrcamentoOSAvulsaA4.rdlc, or
            // LocalReport throws. The values are read straight from static VariaveisPublicas
            // fields, so whatever the last caller stored there is what prints.
            reportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("DataEntrada_AV", VariaveisPublicas.DataEntrada_AV));
            reportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("NomeCliente_AV", VariaveisPublicas.NomeCliente_AV));
            reportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("CelularClienteAV", VariaveisPublicas.CelularClienteAV));
            reportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("CPF_CNPJ_AV", VariaveisPublicas.CPF_CNPJ_AV));
            reportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("CEPCliente_AV", VariaveisPublicas.CEPCliente_AV));
            reportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("EnderecoCliente_AV", VariaveisPublicas.EnderecoCliente_AV));
            reportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("NumeroEndCliente_AV", VariaveisPublicas.NumeroEndCliente_AV));
            reportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("BairroCliente_AV", VariaveisPublicas.BairroCliente_AV));
            reportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("CidadeCliente_AV", VariaveisPublicas.CidadeCliente_AV));
            reportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("EstadoCliente_AV", VariaveisPublicas.EstadoCliente_AV));

            // Dados do equipamento 
            reportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("Equipamento_AV", VariaveisPublicas.Equipamento_AV));
            // Equipment fields follow the same pattern: one SetParameters call per value, each
            // read from the shared static fields at load time.
            reportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("Marca_AV", VariaveisPublicas.Marca_AV));
            reportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("Modelo_AV", VariaveisPublicas.Modelo_AV));
            reportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("NumeroSerie_AV", VariaveisPublicas.NumeroSerie_AV));
            reportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("NF_AV", VariaveisPublicas.NF_AV));
            reportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("Voltagem_AV", VariaveisPublicas.Voltagem_AV));
            reportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("Acessorio_AV", VariaveisPublicas.Acessorio_AV));
            reportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("DefeitoRelatadoAV", VariaveisPublicas.DefeitoRelatadoAV));
            reportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("Avarias_AV", VariaveisPublicas.Avarias_AV));
            reportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("Observacoes_AV", VariaveisPublicas.Observacoes_AV));

            // Dados do Técnico 
            reportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("Atendente_AV", VariaveisPublicas.Atendente_AV));
            // The values below, including the monetary ones, are passed as report parameters taken
            // straight from VariaveisPublicas. Any formatting or totalling seen on the printed
            // quote happens outside these calls.
            reportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("Status_AV", VariaveisPublicas.Status_AV));
            reportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("Laudo_AV", VariaveisPublicas.Laudo_AV));
            reportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("Garantia_AV", VariaveisPublicas.Garantia_AV));
            reportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("PrevisaoSaida_AV", VariaveisPublicas.PrevisaoSaida_AV));
            reportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("TecnicoResponsavel_AV", VariaveisPublicas.TecnicoResponsavel_AV));
            reportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("DataRecebimento_AV", VariaveisPublicas.DataRecebimento_AV));
            reportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("PessoaAutorizada_AV", VariaveisPublicas.PessoaAutorizada_AV));
            reportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("ValorServ_AV", VariaveisPublicas.ValorServ_AV));
            reportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("ValorPeca_AV", VariaveisPublicas.ValorPeca_AV));
            reportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("ValorDesconto_AV", VariaveisPublicas.ValorDesconto_AV));
            reportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("ValorTotal_AV", VariaveisPublicas.ValorTotal_AV));
            reportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("ValEntrada_AV", VariaveisPublicas.ValEntrada_AV));
            reportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("ValorRestante_AV", VariaveisPublicas.ValorRestante_AV));
            reportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("FormaPagamento_AV", VariaveisPublicas.FormaPagamento_AV));

            // Dados do Rodapé
            reportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("Rodape_AV", VariaveisPublicas.Rodape_AV));

            // Dados da Empresa
            reportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("Empresa_nfantasia", VariaveisPublicas.Empresa_nfantasia));
            // Company identity fields for the report header come from VariaveisPublicas, not from
            // the hidden labels laid out in the designer.
            reportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("Empresa_cnpj", VariaveisPublicas.Empresa_cnpj));
            reportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("Empresa_endereco", VariaveisPublicas.Empresa_endereco));
            reportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("Empresa_numero", VariaveisPublicas.Empresa_numero));
            reportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("Empresa_cidade", VariaveisPublicas.Empresa_cidade));
            reportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("Empresa_uf", VariaveisPublicas.Empresa_uf));
            reportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("Empresa_cep", VariaveisPublicas.Empresa_cep));
            reportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("Empresa_celular", VariaveisPublicas.Empresa_celular));
            reportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("Empresa_telefone", VariaveisPublicas.Empresa_telefone));
            reportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("Empresa_site", VariaveisPublicas.Empresa_site));
            reportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("Descricao", VariaveisPublicas.Descricao));
            reportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("IE", VariaveisPublicas.IE));
            reportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("Bairro", VariaveisPublicas.Bairro));


            // The name given to each data source must equal the dataset name inside the report
            // definition. The list objects are bound as they are at this moment.
            reportViewer1.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("DataSet1", OS_Avulsa_DataFormExibe));
            // Binds the second list under the name DataSet2, the other dataset name used by the
            // report definition.
            reportViewer1.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("DataSet2", OS_Avulsa_DataFormExibe2));

            // Print layout shows paged output as it will print on A4, rather than the continuous
            // interactive view.
            reportViewer1.SetDisplayMode(Microsoft.Reporting.WinForms.DisplayMode.PrintLayout);
            // Fits the page width to the viewer. The designer maximises the form, so the page
            // scales to the screen width.
            reportViewer1.ZoomMode = Microsoft.Reporting.WinForms.ZoomMode.PageWidth;
            reportViewer1.ZoomPercent = 100;
            // Processes and renders the report with the parameters and data sources set above. It
            // has to come last, since anything set after it does not appear until another refresh.
            reportViewer1.RefreshReport();
        }
    }
}
