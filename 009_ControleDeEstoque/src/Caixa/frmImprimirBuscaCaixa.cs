using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DAL;
using Microsoft.Reporting.WinForms;

namespace ControleDeEstoque
{
    /// <summary>
    /// Impressão A4 da busca do caixa: as linhas exibidas chegam em RecebeDadosExibidoCaixa e os
    /// totais como o texto mostrado no painel.
    /// </summary>
    public partial class frmImprimirBuscaCaixa : Form
    {
        public List<ControleDeEstoque.Caixa.DadosBusca> RecebeDadosExibidoCaixa = new List<ControleDeEstoque.Caixa.DadosBusca>();

        private string dtIni, dtFim, entrada, saida, saldo;

        public frmImprimirBuscaCaixa(string dtIni, string dtFim, string entrada, string saida, string saldo)
        {
            InitializeComponent();
            this.dtIni = dtIni;
            this.dtFim = dtFim;
            this.entrada = entrada;
            this.saida = saida;
            this.saldo = saldo;
        }

        private void frmImprimirBuscaCaixa_Load(object sender, EventArgs e)
        {
            try
            {
                reportViewer1.LocalReport.DataSources.Clear();
                reportViewer1.LocalReport.SetParameters(new ReportParameter("DataInicial", dtIni));
                reportViewer1.LocalReport.SetParameters(new ReportParameter("DataFinal", dtFim));
                reportViewer1.LocalReport.SetParameters(new ReportParameter("Entrada", entrada));
                reportViewer1.LocalReport.SetParameters(new ReportParameter("Saida", saida));
                reportViewer1.LocalReport.SetParameters(new ReportParameter("Saldo", saldo));

                reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSCabecalho",
                    new DALEmpresa(new DALConexao(StringConexao.StringDeConexao)).LocalizarCodigo("1")));
                reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSCaixa", RecebeDadosExibidoCaixa));
                reportViewer1.RefreshReport();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao gerar a impressão do caixa: " + ex.Message);
            }
        }
    }
}
