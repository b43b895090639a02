/*
 * Shows a sale receipt in a report viewer. The constructor stores the sale code, and on Load
 * CarregarRelatorio reads company record 1, the sale, its items and its payments through BLL
 * objects sharing one connection. It swaps the designer's data sources for these tables under the
 * same names, sets report parameters from global variables, then refreshes the viewer. Any failure
 * is shown in a message box instead of propagating.
 */
using System;
using System.Windows.Forms;
using BLL;
using DAL;
using System.Data;
using Microsoft.Reporting.WinForms;
using Ferramentas;

namespace ControleDeEstoque.ParcelamentoVenda
{
    public partial class frmComprovanteVenda_80 : Form
    {
        private int idVenda;

        public frmComprovanteVenda_80(int codigo)
        {
            InitializeComponent();
            // The height is the main form's shared height minus 4 pixels, so 700 gives 696.
            this.Height = VariaveisPublicas2.AlturaFormPrincipal - 4;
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
                DAL.DALConexao conexao = new DALConexao(StringConexao.StringDeConexao);
                BLLVenda venda = new BLLVenda(conexao);
                BLLItensVenda itens = new BLLItensVenda(conexao);
                BLL.BLLCaixa caixaBLL = new BLL.BLLCaixa(conexao);

                BLLEmpresa empresaBLL = new BLLEmpresa(conexao);
                // Company code 1 is fixed, so the header always comes from that record.
                DataTable dtCabecalho = empresaBLL.LocalizarEmpresaPorCod(1);

                DataTable dtVenda = venda.LocalizarVendaPorCod(this.idVenda);
                DataTable dtItens = itens.Localizar(this.idVenda);

                DataTable dtPagamento = caixaBLL.BuscarPagamentosPorCodigoVen(this.idVenda);

                // The label stays "Documento:" when no sale row is found; "física" upper-cases to
                // "FÍSICA" and gives "CPF:", and any other value, empty included, gives "CNPJ:".
                string documento = "Documento:";
                if (dtVenda.Rows.Count > 0)
                {
                    string tipo = dtVenda.Rows[0]["cli_tipo"].ToString().ToUpper();
                    documento = (tipo == "F" || tipo == "FÍSICA") ? "CPF:" : "CNPJ:";
                }

                // Clearing drops the designer's BindingSource entries, so each name added below
                // must match a dataset name in the report.
                reportViewer1.LocalReport.DataSources.Clear();

                // These values are whatever the global variables hold when this form loads.
                this.reportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("TipoRecebimento", VariaveisPublicas.StrTipoPagto));
                this.reportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("IdUser", VariaveisPublicas.CodigoUsuario.ToString()));
                this.reportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("NomeUser", VariaveisPublicas.NomeUsuario));
                this.reportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("LabelDocumento", documento));

                this.reportViewer1.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("DSCabecalho", dtCabecalho));
                this.reportViewer1.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("DSVenda", dtVenda));
                this.reportViewer1.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("DSItens", dtItens));
                this.reportViewer1.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("DSPagamento", dtPagamento));

                ReportHelper.ConfigurarPadraoBrasil(reportViewer1);
                this.reportViewer1.RefreshReport();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao gerar comprovante: " + ex.Message);
            }
        }
    }
}
