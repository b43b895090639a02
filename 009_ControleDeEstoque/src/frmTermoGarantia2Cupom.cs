/*
 * Shows a printable warranty term for one service order in a report viewer. On load it first works
 * out the warranty text, taken from record 1 loaded through BLLFornecedor2 or else a built-in
 * default. It then fills the RelatorioOS table for the order in VariaveisPublicas.CodigoOS, passes
 * shared session values and RotulosOS field labels as report parameters, and renders. Every input
 * comes from static state, so callers must set VariaveisPublicas before showing the form.
 */
using System;
using System.Windows.Forms;
using Ferramentas;
using DAL;
using BLL;
using Text      = System.Text;

namespace ControleDeEstoque {
    public partial class frmTermoGarantia2Cupom : Form {

        /// <summary>
        /// Warranty text passed to the report as the Garantia parameter; it stays empty until
        /// TermoGarantiaRefri runs during load.
        /// </summary>
        public string GarantiaRefri = "";

        public frmTermoGarantia2Cupom() {
            InitializeComponent();
            // Replaces the designer's height with the main form's stored height minus 4, so the
            // height follows the main window while the width stays as designed.
            Height = VariaveisPublicas2.AlturaFormPrincipal - 4;
        }
        /// <summary>
        /// Uses the ForNome field of record 1 as the warranty text. Only an exactly empty value
        /// falls back to the fixed default below, and an exception leaves the field unchanged,
        /// which is empty on first load.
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
        /// Order matters here: the warranty text must be resolved before the Garantia parameter is
        /// set, and the fill and every parameter must be in place before RefreshReport renders.
        /// </summary>
        private void frmImprimeSaidaA4_Load(object sender, EventArgs e) {
            TermoGarantiaRefri();
            ReportHelper.BlindarAdapters(this.RelatorioOSTableAdapter);
            // ClearBeforeFill is set in the designer, so each fill replaces the rows bound to the
            // report as DataSet1 rather than appending to them.
            RelatorioOSTableAdapter.FillRelatorioPorCodigo(this.DS_ControleDeEstoque.RelatorioOS, VariaveisPublicas.CodigoOS, 1);
            // Each parameter name must match one declared in the embedded CupomTermoGarantia2
            // report definition.
            reportsaidaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("RecebeAtendente", VariaveisPublicas.strAtendente));
            reportsaidaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("RecebeEquipamento", VariaveisPublicas.Equipamento));
            reportsaidaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("RecebeMarca", VariaveisPublicas.Marca));
            reportsaidaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("RecebeModelo", VariaveisPublicas.Modelo));
            reportsaidaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("RecebeTecnico", VariaveisPublicas.Tecnico));
            reportsaidaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("Garantia", GarantiaRefri));
            // Field labels are upper-cased for headings; rotuloTecnico2 below passes the
            // technician label unchanged.
            reportsaidaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloEquipamento", RotulosOS.Equipamento.ToUpper()));
            reportsaidaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloMarca", RotulosOS.Marca.ToUpper()));
            reportsaidaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloModelo", RotulosOS.Modelo.ToUpper()));
            reportsaidaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloNserie", RotulosOS.Nserie.ToUpper()));
            reportsaidaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloDefeitoRelatado", RotulosOS.DefeitoRelatado.ToUpper()));
            reportsaidaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloTecnico", RotulosOS.Tecnico.ToUpper()));
            reportsaidaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloTecnico2", RotulosOS.Tecnico));
            reportsaidaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("MostraVencimentoGarantia", Marcadores.Marcador02));

            // Runs after all parameters are set and before RefreshReport, so the settings are in
            // place when the report renders.
            ReportHelper.ConfigurarPadraoBrasil(reportsaidaA4);
            reportsaidaA4.RefreshReport();
        }
    }
}
