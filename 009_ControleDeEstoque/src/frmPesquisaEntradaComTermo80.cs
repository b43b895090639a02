/*
 * Shows a service-order entry receipt with its warranty term, using the 80 mm receipt layout that
 * the designer embeds in a report viewer filling the form. When the form loads, it first sets
 * GarantiaRefri from the stored supplier text or from a default term. It then fills RelatorioOS
 * for the shared order code, hands the report the attendant, equipment and technician values, the
 * warranty and the upper-cased field labels, and renders. The viewer reads rows through the
 * designer's binding source, which is registered as DataSet1.
 */
using System;
using System.Windows.Forms;

namespace ControleDeEstoque
{
    public partial class frmPesquisaEntradaComTermo80 : Form
    {
        /// <summary>
        /// Holds the text passed to the report as Garantia. It starts empty and is replaced on each
        /// load by TermoGarantiaRefri.
        /// </summary>
        public string GarantiaRefri = "";
        public frmPesquisaEntradaComTermo80()
        {
            InitializeComponent();
            // Overrides the designer height with the main form's height minus 4 (for example, 600
            // becomes 596). The designer width stays as it is.
            this.Height = Convert.ToInt32(Ferramentas.VariaveisPublicas2.AlturaFormPrincipal - 4); ;
        }
        /// <summary>
        /// Takes the warranty term from the ForNome field of the supplier record loaded with code
        /// 1, and substitutes the default text below when that field is an empty string.
        /// </summary>
        private void TermoGarantiaRefri()
        {
            // Failures while connecting or loading are caught silently, leaving GarantiaRefri at
            // its previous value, which is empty on the first load.
            try
            {
                Modelo.ModeloFornecedor2 mFor = (new BLL.BLLFornecedor2(new DAL.DALConexao(DAL.StringConexao.StringDeConexao))).CarregaModeloFornecedor2(1);
                GarantiaRefri = mFor.ForNome;
                if (GarantiaRefri == "")
                {
                    // Built-in term with CR LF line breaks, so each clause prints on its own line
                    // in the report.
                    GarantiaRefri = "Prezado Cliente, \r\n" +
                                    "\r\n" +
                                    "1 - EMPRESA EXEMPLO(informa), assegura ao CLIENTE acima identificado uma garantia de (90) dias sobre o objeto ou serviço acima descrito, contada a partir da data de emissão desse certificado.Lei 8.666 / 93 c / c art. 50 e parágrafo único da Lei 8078 / 90(Código de Defesa ao Consumidor).\r\n" +
                                    "\r\n" +
                                    "2 - Essa garantia cobre somente os defeitos de funcionamento das peças e serviços dos equipamentos descritos nas condições normais de uso - de acordo com as instruções dos manuais de operação que acompanham os mesmos, e que são fornecidos pelos fabricantes.\r\n" +
                                    "\r\n" +
                                    "3 - Essa garantia ficará automaticamente cancelada se os equipamentos vierem a sofrer reparos por pessoas não autorizadas, receber maus tratos ou sofrer danos decorrentes de acidentes, quedas, variações de tensão elétrica e sobrecarga acima do especificado, ou qualquer ocorrência imprevisível, decorrentes de má utilização dos equipamentos por parte do usuário.\r\n" +
                                    "\r\n" +
                                    "4 - ESSE TERMO DE GARANTIA ATENDE AOS REQUISITOS CONSTANTES NO CÓDIGO DE DEFESA DO CONSUMIDOR(LEI 8.078 DE 11 / 09 / 1990), ESTANDO TUDO EM CONFORMIDADE COMO DETERMINA O ARTIGO 6 E SEUS INCISOS.NOS CASOS DE FALHA DO EQUIPAMENTO GARANTIDO.....(Editar)..\r\n" +
                                    "\r\n";
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// The warranty text is resolved first because it is passed as a parameter further down,
        /// and RefreshReport comes last so the viewer renders only after the data and parameters
        /// are set.
        /// </summary>
        private void frmImprimeSaidaA4_Load(object sender, EventArgs e)
        {
            TermoGarantiaRefri();
            ReportHelper.BlindarAdapters(RelatorioOSTableAdapter);
            // Fills the table with the rows of the order whose code is in
            // VariaveisPublicas.CodigoOS. ClearBeforeFill, set in the designer, makes a repeated
            // fill replace the existing rows.
            RelatorioOSTableAdapter.FillRelatorioPorCodigo(this.DS_ControleDeEstoque.RelatorioOS,Ferramentas.VariaveisPublicas.CodigoOS, 1);
            reportsaidaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("RecebeAtendente", Ferramentas.VariaveisPublicas.strAtendente));
            reportsaidaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("RecebeEquipamento", Ferramentas.VariaveisPublicas.Equipamento));
            reportsaidaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("RecebeMarca", Ferramentas.VariaveisPublicas.Marca));
            reportsaidaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("RecebeModelo", Ferramentas.VariaveisPublicas.Modelo));
            reportsaidaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("RecebeTecnico", Ferramentas.VariaveisPublicas.Tecnico));
            reportsaidaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("Garantia", GarantiaRefri));
            // Labels from RotulosOS are upper-cased before being sent to the report.
            reportsaidaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloEquipamento", Ferramentas.RotulosOS.Equipamento.ToUpper()));
            reportsaidaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloMarca", Ferramentas.RotulosOS.Marca.ToUpper()));
            reportsaidaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloModelo", Ferramentas.RotulosOS.Modelo.ToUpper()));
            reportsaidaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloNserie", Ferramentas.RotulosOS.Nserie.ToUpper()));
            reportsaidaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloNf", Ferramentas.RotulosOS.Nf.ToUpper()));
            reportsaidaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloVoltagem", Ferramentas.RotulosOS.Voltagem.ToUpper()));
            reportsaidaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloAcessorio", Ferramentas.RotulosOS.Acessorio.ToUpper()));
            reportsaidaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloDefeitoRelatado", Ferramentas.RotulosOS.DefeitoRelatado.ToUpper()));
            reportsaidaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloTecnico", Ferramentas.RotulosOS.Tecnico.ToUpper()));
            // Unlike rotuloTecnico, this parameter gets the technician label without upper-casing.
            reportsaidaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloTecnico2", Ferramentas.RotulosOS.Tecnico));
            ReportHelper.ConfigurarPadraoBrasil(reportsaidaA4);
            reportsaidaA4.RefreshReport();
        }
    }
}
