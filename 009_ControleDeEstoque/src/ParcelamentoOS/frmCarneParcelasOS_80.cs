using BLL;
using DAL;
using Ferramentas;
using Microsoft.Reporting.WinForms;
using System;
using System.Windows.Forms;

namespace ControleDeEstoque.ParcelamentoOS
{
    // Declaração da classe principal do formulário do carnê de parcelas da OS
    public partial class frmCarneParcelasOS_80 : Form
    {
        private int _osCodigo; // Variável para armazenar o valor do texto selicionado no datagrid do form frmListarOrdemDeServico
        /// <summary>
        /// Sent to the report as text through ToString(), so its format follows the current
        /// culture.
        /// </summary>
        private DateTime _dataParcelamento;

        // Strings para armazenar textos editáveis do rodapé
        private string txt00;
        private string txt01;
        private string txt02;
        private string txt03;

        public frmCarneParcelasOS_80(int codigoselecionado, DateTime dataparcelamento)
        {
            InitializeComponent();
            // Height follows the main form: at 700 it becomes 696.
            this.Height = VariaveisPublicas2.AlturaFormPrincipal - 4;
            // Inicializa o formulário com o código selecionado

            _osCodigo = codigoselecionado;
            _dataParcelamento = dataparcelamento;

            // Filled here, before Load, so the data-bound txtWatsapp already holds conf_whatsapp
            // when Load reads it. ClearBeforeFill keeps a single copy of the rows.
            tblConfGeralTableAdapter.Fill(dS_ControleDeEstoque.tblConfGeral);
        }

        private void frmComprovanteVenda_a4_Load(object sender, EventArgs e)
        {
            // Evento disparado ao carregar o formulário
            CarregarTextosNoRelatorio(); // Carrega os textos editáveis da configuração
            // Must run after CarregarTextosNoRelatorio, because obs0 to obs3 take txt00 to txt03,
            // which are null until then.
            CarregarRelatorio(); // Chama o método que gera o relatório com base nos parâmetros
            VariaveisPublicas.WhatsappUrl = txtWatsapp.Text; // Carrega Whatsapp configurado na Empresa
        }

        private void CarregarRelatorio()
        {
            // A failure in the lookups, the parameters or the data sources is only shown in a
            // message, and the viewer is not refreshed.
            try
            {
                // Instancia a camada DAL e BLL responsáveis por acessar os dados
                DALConexao DAL = new DALConexao(StringConexao.StringDeConexao);
                BLLEmpresa objBLLEmpresa = new BLLEmpresa(DAL);
                BLLParcelasOS objBLLParcelasOS = new BLLParcelasOS(DAL);

                // Busca os dados da empresa (cabeçalho) com código fixo 1
                var dtCab = objBLLEmpresa.LocalizarEmpresaPorCod(1);

                // Busca os dados do carnê parcelado com base no código selecionado
                var dtCarne = objBLLParcelasOS.LocalizarCarne(_osCodigo);

                // Limpa qualquer datasource já existente no relatório
                reportViewer1.LocalReport.DataSources.Clear();

                //Nova Data
                reportViewer1.LocalReport.SetParameters(new ReportParameter("DataParcelamento", _dataParcelamento.ToString()));

                // Aqui estamos adicionando os textos personalizados no relatório
                reportViewer1.LocalReport.SetParameters(new ReportParameter("obs0", txt00));
                reportViewer1.LocalReport.SetParameters(new ReportParameter("obs1", txt01));
                reportViewer1.LocalReport.SetParameters(new ReportParameter("obs2", txt02));
                reportViewer1.LocalReport.SetParameters(new ReportParameter("obs3", txt03));

                // Adiciona os dados no layout do rdlc
                reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSCabecalho", dtCab));
                // Names must match the datasets in the rdlc. The Clear above drops the designer's
                // binding sources registered under the same names.
                reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSParcelas", dtCarne));

                ReportHelper.ConfigurarPadraoBrasil(reportViewer1);

                // Atualiza o conteúdo do relatório 
                reportViewer1.RefreshReport();
            }
            catch (Exception ex)
            {
                // Em caso de erro, exibe uma mensagem ao usuário
                MessageBox.Show("Erro ao gerar comprovante: " + ex.Message);
            }
        }

        /// <summary>
        /// Read again on every call, so texts saved in frmConfiguraTextos are picked up.
        /// </summary>
        private void CarregarTextosNoRelatorio()
        {
            // Busca a configuração salva
            ConfiguracaoCarneOS cfg = ConfigCarneManager.CarregarConfiguracoes();

            // Atribui os textos da configuração às variáveis usadas no relatório
            txt00 = cfg.TextoLivre0;
            txt01 = cfg.TextoLivre1;
            txt02 = cfg.TextoLivre2;
            txt03 = cfg.TextoLivre3;
        }

        private void btnConfigurar_Click(object sender, EventArgs e)
        {
            // Abre o formulário de configuração
            using (var frm = new frmConfiguraTextos())
            {
                // On Cancel the report and the WhatsApp value stay as they were.
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // Recarrega os textos do relatório com base nas alterações salvas
                    CarregarTextosNoRelatorio();
                    CarregarRelatorio();
                    VariaveisPublicas.WhatsappUrl = txtWatsapp.Text;
                }
            }
        }
    }
}
