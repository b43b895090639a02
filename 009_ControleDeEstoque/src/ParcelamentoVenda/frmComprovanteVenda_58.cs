/*
 * Shows a sale receipt for the sale code given to the constructor, listing the payments recorded
 * for that sale in place of installments. On load, CarregarRelatorio fetches the company header,
 * the sale, its items and the payments found by sale code through BLL objects that share one
 * connection. It replaces the designer's bound sources with these tables under the dataset names
 * the report expects, sets the payment type, user and document-label parameters from global
 * values, and renders the report.
 */
using Ferramentas;
using BLL;
using DAL;
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using System.Net.Http;
using ControleDeEstoque.Relatorios;
using Newtonsoft.Json.Serialization;

namespace ControleDeEstoque.ParcelamentoVenda
{
    public partial class frmComprovanteVenda_58 : Form
    {
        /// <summary>
        /// Sale code from the constructor, used by the sale, item and payment lookups.
        /// </summary>
        private int idVenda;

        public frmComprovanteVenda_58(int codigo)
        {
            InitializeComponent();
            // Height is four less than the stored main-form height.
            this.Height = Ferramentas.VariaveisPublicas2.AlturaFormPrincipal - 4;
            this.idVenda = codigo;
        }

        private void frmComprovanteVenda_a4_Load(object sender, EventArgs e)
        {
            CarregarRelatorio();

        }


        private void CarregarRelatorio()
        {
            try
            {
                var cb = new DALConexao(StringConexao.StringDeConexao);
                var vendas = new BLLVenda(cb);
                var itens = new BLLItensVenda(cb);
                var empresa = new BLLEmpresa(cb);
                var bllCaixa = new BLLCaixa(cb);
      
                // Header data always comes from company code 1.
                DataTable dtCabecalho = empresa.LocalizarEmpresaPorCod(1);
                DataTable dtVenda = vendas.LocalizarVendaPorCod(idVenda);
                DataTable dtItens = itens.Localizar(idVenda);
                DataTable dtPagamentos = bllCaixa.BuscarPagamentosPorCodigoVen(idVenda);

                string labelDocumento = "Documento:";
                // A missing sale row leaves "Documento:". Otherwise a client type that uppercases
                // to "F" or "FÍSICA" yields "CPF:", and every other value, even an empty one,
                // yields "CNPJ:".
                if (dtVenda.Rows.Count > 0)
                {
                    string tipo = dtVenda.Rows[0]["cli_tipo"].ToString().ToUpper();
                    labelDocumento = tipo == "F" || tipo == "FÍSICA" ? "CPF:" : "CNPJ:";
                }

                // Clears the designer's BindingSource entries so each dataset name below holds
                // only the loaded table.
                reportViewer1.LocalReport.DataSources.Clear();
                reportViewer1.LocalReport.SetParameters(new ReportParameter("TipoRecebimento", Ferramentas.VariaveisPublicas.StrTipoPagto));
                reportViewer1.LocalReport.SetParameters(new ReportParameter("IdUser", Ferramentas.VariaveisPublicas.CodigoUsuario.ToString()));
                reportViewer1.LocalReport.SetParameters(new ReportParameter("NomeUser", Ferramentas.VariaveisPublicas.NomeUsuario));
                reportViewer1.LocalReport.SetParameters(new ReportParameter("LabelDocumento", labelDocumento));


                reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSCabecalho", dtCabecalho));
                reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSVenda", dtVenda));
                reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSItens", dtItens));
                // "DSPagamento" matches the payment dataset name set up in the designer for this
                // report.
                reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSPagamento", dtPagamentos));

                ReportHelper.ConfigurarPadraoBrasil(reportViewer1);

                reportViewer1.RefreshReport();
            }
            catch (Exception ex)
            {
                // Any error during loading or setup only shows this message, and RefreshReport is
                // not run.
                MessageBox.Show("Erro ao gerar comprovante: " + ex.Message);
            }
        }
    }
}
