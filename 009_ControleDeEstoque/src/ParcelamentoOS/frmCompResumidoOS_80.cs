using System;
using System.Data;
using System.Windows.Forms;
using BLL;
using Ferramentas;
using DAL;
using Microsoft.Reporting.WinForms;

namespace ControleDeEstoque.ParcelamentoOS
{
    public partial class frmCompResumidoOS_80 : Form
    {
        private int _codigoos; // Variável para armazenar o valor do texto selicionado no datagrid do form frmListarOrdemDeServico
        private string _totParcelado; //Variável para armazenar o valor total parcelado
        private string _totPago; //Variável para armazenar o valor total pago o total das parcelas
        private string _totPendente; //Variável para armazenar o total pendente do total das parcelas

        public frmCompResumidoOS_80(int codigoos, string totParcelado, string totPago, string totPendente)
        {
            InitializeComponent();
            // Height follows the main form: at 700 it becomes 696.
            this.Height = VariaveisPublicas2.AlturaFormPrincipal - 4;
            _codigoos = codigoos;
            _totParcelado = totParcelado;
            _totPago = totPago;
            _totPendente = totPendente;
        }

        private void frmImprimeSaidaA4_Load(object sender, EventArgs e)
        {
            ReportHelper.BlindarAdapters(RelatorioOSTableAdapter);
            RelatorioOSTableAdapter.FillRelatorioPorCodigo(this.DS_ControleDeEstoque.RelatorioOS, _codigoos, 1);
            // Copied only to read the first row's client type. The report binds the filled table
            // itself.
            var dt = this.DS_ControleDeEstoque.RelatorioOS.Copy();
            string labelDoc = "Documento:";
            // With no row the label stays "Documento:".
            if (dt.Rows.Count > 0)
            {
                string tipo = Convert.ToString(dt.Rows[0]["cli_tipo"]);
                // Only the exact values "FÍSICA" and "Física" give CPF. Any other text gives CNPJ,
                // and so does a null, which converts to an empty string.
                labelDoc = (tipo == "FÍSICA" || tipo == "Física") ? "CPF:" : "CNPJ:";
            }
            reportsaidaA4.LocalReport.SetParameters(new ReportParameter("LabelDocumento", labelDoc));

            reportsaidaA4.LocalReport.DataSources.Clear();
            // Names must match the rdlc datasets. The Clear above drops the designer's binding
            // sources of the same names.
            reportsaidaA4.LocalReport.DataSources.Add(new ReportDataSource("DataSet1", (DataTable)this.DS_ControleDeEstoque.RelatorioOS));

            BLLParcelasOS objBLLParcelasOS = new BLLParcelasOS(new DALConexao(StringConexao.StringDeConexao));
            var dtCarne = objBLLParcelasOS.LocalizarCarne(_codigoos);

            // Adiciona as parcelas no layout do rdlc
            reportsaidaA4.LocalReport.DataSources.Add(new ReportDataSource("DSParcelas", dtCarne));

            ReportHelper.ConfigurarPadraoBrasil(reportsaidaA4);
            // Atualiza o conteúdo do relatório 
            reportsaidaA4.RefreshReport();
        }
    }
}
