/*
 * Shows a sale's installment booklet in a report viewer, for the sale code and installment date
 * given to the constructor. On load it reads four free texts from the booklet settings, then
 * builds the report from the company header and the sale's installments. It also copies the bound
 * WhatsApp setting into the shared VariaveisPublicas.WhatsappUrl. The Configurar button opens the
 * text editor and, on OK, repeats that same sequence.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BLL;
using ControleDeEstoque.OS_Configuracao;
using ControleDeEstoque.ParcelamentoOS;
using DAL;
using Ferramentas;
using Microsoft.Reporting.WinForms;

namespace ControleDeEstoque.ParcelamentoVenda
{
    public partial class frmCarneParcelasVenda_58 : Form
    {
        /// <summary>
        /// Sale code from the constructor; it selects which installments LocalizarCarne returns.
        /// </summary>
        private int _osCodigo;
        private DateTime _dataParcelamento;

        /// <summary>
        /// Sent as report parameters obs0 to obs3; they stay null until CarregarTextosNoRelatorio
        /// runs, so it must be called before CarregarRelatorio.
        /// </summary>
        private string txt00, txt01, txt02, txt03;

        public frmCarneParcelasVenda_58(int codigoselecionado, DateTime dataparcelamento)
        {
            InitializeComponent();
            this.Height = Ferramentas.VariaveisPublicas2.AlturaFormPrincipal - 4;
            _osCodigo = codigoselecionado;
            _dataParcelamento = dataparcelamento;
            // Filled here, before Load, so txtWatsapp, which is bound to conf_whatsapp, has its
            // source rows when Load reads its text.
            this.tblConfGeralTableAdapter.Fill(this.dS_ControleDeEstoque.tblConfGeral);
        }

        private void frmComprovanteVenda_a4_Load(object sender, EventArgs e)
        {
            CarregarTextosNoRelatorio();
            CarregarRelatorio();

            Ferramentas.VariaveisPublicas.WhatsappUrl = txtWatsapp.Text;
        }

        private void CarregarRelatorio()
        {
            try
            {
                DALConexao cx = new DALConexao(StringConexao.StringDeConexao);
                BLLEmpresa bLLEmpresa = new BLLEmpresa(cx);
                BLLParcelasVenda codigo = new BLLParcelasVenda(cx);

                DataTable dt = bLLEmpresa.LocalizarEmpresaPorCod(1);
                var dt_lista = codigo.LocalizarCarne(_osCodigo);
   
                // Drops the designer's binding-source data sources, so the tables added below
                // replace them under the same names, DSCabecalho and DSParcelas.
                reportViewer1.LocalReport.DataSources.Clear();
                reportViewer1.LocalReport.SetParameters(new ReportParameter("DataParcelamento", _dataParcelamento.ToString()));
                reportViewer1.LocalReport.SetParameters(new ReportParameter("obs0", txt00));
                reportViewer1.LocalReport.SetParameters(new ReportParameter("obs1", txt01));
                reportViewer1.LocalReport.SetParameters(new ReportParameter("obs2", txt02));
                reportViewer1.LocalReport.SetParameters(new ReportParameter("obs3", txt03));

                reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSCabecalho", dt));
                reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSParcelas", dt_lista));

                ReportHelper.ConfigurarPadraoBrasil(reportViewer1);
                this.reportViewer1.RefreshReport();
            }
            catch (Exception ex)
            {
                // Any failure in the queries or report setup is only shown as a message, and the
                // viewer keeps what it showed before.
                MessageBox.Show("Erro ao gerar comprovante: " + ex.Message);
            }
        }

        private void CarregarTextosNoRelatorio()
        {
            ConfiguracaoCarneOS cfgCarne = ConfigCarneManager.CarregarConfiguracoes();

            txt00 = cfgCarne.TextoLivre0;
            txt01 = cfgCarne.TextoLivre1;
            txt02 = cfgCarne.TextoLivre2;
            txt03 = cfgCarne.TextoLivre3;
        }

        private void btnConfigurar_Click(object sender, EventArgs e)
        {
            using (var frm = new frmConfiguraTextos())
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    CarregarTextosNoRelatorio();     // carrega variáveis
                    CarregarRelatorio();             // recarrega o ReportViewer

                    Ferramentas.VariaveisPublicas.WhatsappUrl = txtWatsapp.Text;
                }
            }
        }
    }
}
