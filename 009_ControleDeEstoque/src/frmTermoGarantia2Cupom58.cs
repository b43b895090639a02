/*
 * Shows the warranty term for one service order using the 58 mm receipt report. On load it first
 * resolves the warranty text, taken from record 1 loaded through BLLFornecedor2 or else a built-in
 * default. It then fills the RelatorioOS table for VariaveisPublicas.CodigoOS, sets the session
 * values and RotulosOS labels as report parameters, and renders. Every input is read from static
 * state, so VariaveisPublicas must be filled before the form is shown.
 */
using System;
using System.Windows.Forms;
using Ferramentas;
using DAL;
using BLL;
using Text      = System.Text;

namespace ControleDeEstoque {
    public partial class frmTermoGarantia2Cupom58 : Form {

        /// <summary>
        /// Text bound to the report's Garantia parameter; it stays empty until TermoGarantiaRefri
        /// runs on load.
        /// </summary>
        public string GarantiaRefri = "";

        public frmTermoGarantia2Cupom58() {
            InitializeComponent();
            // Takes the main form's stored height minus 4, overriding the designer's 458, so only
            // the 375 width stays as designed.
            Height = VariaveisPublicas2.AlturaFormPrincipal - 4;
        }
        /// <summary>
        /// Uses the ForNome field of record 1 as the warranty text. Only an exactly empty value
        /// triggers the default text below, and an exception leaves the field unchanged, which is
        /// empty on first load.
        /// </summary>
        private void TermoGarantiaRefri() {
            try {
                var fornecedor = new BLLFornecedor2(new DALConexao(DAL.StringConexao.StringDeConexao)).CarregaModeloFornecedor2(1);
                GarantiaRefri = fornecedor.ForNome;
                if (GarantiaRefri == "") {
                    GarantiaRefri = "Prezado Cliente, \r\n\r\n1 - EMPRESA EXEMPLO(informa), assegura ao CLIENTE acima identificado uma garantia de (90) dias sobre o objeto ou serviço acima descrito, contada a partir da data de emissão desse certificado.Lei 8.666 / 93 c / c art. 50 e parágrafo único da Lei 8078 / 90(Código de Defesa ao Consumidor).\r\n\r\n2 - Essa garantia cobre somente os defeitos de funcionamento das peças e serviços dos equipamentos descritos nas condições normais de uso - de acordo com as instruções dos manuais de operação que acompanham os mesmos, e que são fornecidos pelos fabricantes.\r\n\r\n3 - Essa garantia ficará automaticamente cancelada se os equipamentos vierem a sofrer reparos por pessoas não autorizadas, receber maus tratos ou sofrer danos decorrentes de acidentes, quedas, variações de tensão elétrica e sobrecarga acima do especificado, ou qualquer ocorrência imprevisível, decorrentes de má utilização dos equipamentos por parte do usuário.\r\n\r\n4 - ESSE TERMO DE GARANTIA ATENDE AOS REQUISITOS CONSTANTES NO CÓDIGO DE DEFESA DO CONSUMIDOR(LEI 8.078 DE 11 / 09 / 1990), ESTANDO TUDO EM CONFORMIDADE COMO DETERMINA O ARTIGO 6 E SEUS INCISOS.NOS CASOS DE FALHA DO EQUIPAMENTO GARANTIDO.....(Editar)..\r\n\r\n";
                }
            }
            catch { }
        }

        /// <summary>
        /// The warranty text must be resolved before the Garantia parameter is set, and the data
        /// fill and all parameters must be complete before RefreshReport draws the report.
        /// </summary>
        private void frmImprimeSaidaA4_Load(object sender, EventArgs e) {
            TermoGarantiaRefri();
            ReportHelper.BlindarAdapters(this.RelatorioOSTableAdapter);
            // With ClearBeforeFill set in the designer, this replaces the rows that the binding
            // source feeds to the report as DataSet1.
            RelatorioOSTableAdapter.FillRelatorioPorCodigo(this.DS_ControleDeEstoque.RelatorioOS, VariaveisPublicas.CodigoOS, 1);
            // Each name must be a parameter declared in the embedded CupomTermoGarantia58_2
            // report.
            reportsaidaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("RecebeAtendente", VariaveisPublicas.strAtendente));
            reportsaidaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("RecebeEquipamento", VariaveisPublicas.Equipamento));
            reportsaidaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("RecebeMarca", VariaveisPublicas.Marca));
            reportsaidaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("RecebeModelo", VariaveisPublicas.Modelo));
            reportsaidaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("RecebeTecnico", VariaveisPublicas.Tecnico));
            reportsaidaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("Garantia", GarantiaRefri));
            reportsaidaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloEquipamento", RotulosOS.Equipamento.ToUpper()));
            reportsaidaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloMarca", RotulosOS.Marca.ToUpper()));
            reportsaidaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloModelo", RotulosOS.Modelo.ToUpper()));
            reportsaidaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloNserie", RotulosOS.Nserie.ToUpper()));
            // Adds the accessory label, which this 58 mm report takes on top of the other field
            // labels, so its definition must declare rotuloAcessorio.
            reportsaidaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloAcessorio", RotulosOS.Acessorio.ToUpper()));
            reportsaidaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloDefeitoRelatado", RotulosOS.DefeitoRelatado.ToUpper()));
            reportsaidaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloTecnico", RotulosOS.Tecnico.ToUpper()));
            // Unlike rotuloTecnico above, this passes the technician label without upper-casing.
            reportsaidaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloTecnico2", RotulosOS.Tecnico));
            reportsaidaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("MostraVencimentoGarantia", Marcadores.Marcador02));

            ReportHelper.ConfigurarPadraoBrasil(reportsaidaA4);
            reportsaidaA4.RefreshReport();
        }
    }
}
