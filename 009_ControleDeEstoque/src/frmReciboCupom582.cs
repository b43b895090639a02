/*
 * Shows a receipt for the current service order through the embedded report
 * "ControleDeEstoque.Cupom58mm.ReciboOS582.rdlc". On load, the warranty text is built from two
 * general-configuration records, and the order's rows are filled by its code. Shared values from
 * VariaveisPublicas and RotulosOS are passed as report parameters, and then the viewer renders.
 * The form reads the order code and the equipment fields from static state, so that state must be
 * set before the form is shown.
 */
using System;
using System.Windows.Forms;
using Ferramentas;
using Modelo;
using BLL;
using DAL;


namespace ControleDeEstoque
{
    public partial class frmReciboCupom582 : Form
    {
        public frmReciboCupom582()
        {
            InitializeComponent();
            // This runs after InitializeComponent so it overrides the designer's ClientSize
            // height, making the form 4 pixels shorter than the main form's stored height.
            Height = VariaveisPublicas2.AlturaFormPrincipal - 4;
        }


        /// <summary>
        /// Garantia1 and Garantia2 hold the text loaded from configuration records 2 and 3, and
        /// Garantia3 is their joined result sent to the report as "Garantia".
        /// </summary>
        public String Garantia1 = "";
        public String Garantia2 = "";
        public String Garantia3 = "";

        void ConfGarantia()
        {
            // Any exception in this block is caught and ignored, so Garantia3 keeps whatever it
            // held at that point, which can be its empty initial value.
            try
            {
                DALConexao objDalconexao = new DALConexao(StringConexao.StringDeConexao);
                ModeloConfGeral objModeloConfGeral = new BLLConfGeral(objDalconexao).CarregaModeloConfGeral(2);
                this.Garantia1 = objModeloConfGeral.ConfWhatsApp;

                DALConexao objDalconexao1 = new DALConexao(StringConexao.StringDeConexao);
                ModeloConfGeral objModeloConfGeral2 = new BLLConfGeral(objDalconexao).CarregaModeloConfGeral(3);
                this.Garantia2 = objModeloConfGeral2.ConfWhatsApp;

                // The two halves are joined with no separator, so "ABC" and "DEF" give "ABCDEF"; a
                // null half counts as empty in C# concatenation.
                this.Garantia3 = this.Garantia1 + this.Garantia2;
                // The built-in default text is used only when both records give empty or null
                // text.
                if (Garantia3 == "")
                {
                    Garantia3 = @"ESSE TERMO DE GARANTIA ATENDE AOS REQUISITOS CONSTANTES NO CÓDIGO DE DEFESA DO CONSUMIDOR
(LEI 8.078 DE 11 / 09 / 1990), ESTANDO TUDO EM CONFORMIDADE COMO DETERMINA O ARTIGO 6 E SEUS INCISOS.
NOS CASOS DE FALHA DO EQUIPAMENTO GARANTIDO.
1) PRAZO PARA RETIRAR O EQUIPAMENTO É DE 90 DIAS.
2) GARANTIA E ENTREGA SOMENTE COM A ORDEM DE SERVIÇO(O.S.).
3) REAJUSTE DE 10 % A CADA 30 DIAS VENCIDOS +(TAXA CONSERVAÇÃO).

(Informações Editáveis Até 500 caracteres no menu de configurações).";
                }
            }
            catch
            {
            }
        }

        private void frmImprimeSaidaA4_Load(object sender, EventArgs e)
        {
            // This must run before the "Garantia" parameter is set below, since that parameter
            // reads Garantia3.
            ConfGarantia();
            ReportHelper.BlindarAdapters(RelatorioOSTableAdapter);
            // ClearBeforeFill is set in the designer, so the RelatorioOS table is emptied and then
            // holds only the rows for VariaveisPublicas.CodigoOS.
            RelatorioOSTableAdapter.FillRelatorioPorCodigo(DS_ControleDeEstoque.RelatorioOS, VariaveisPublicas.CodigoOS, 1);
            reportsaidaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("RecebeAtendente", VariaveisPublicas.strAtendente));
            reportsaidaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("RecebeEquipamento", VariaveisPublicas.Equipamento));
            reportsaidaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("RecebeMarca", VariaveisPublicas.Marca));
            reportsaidaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("RecebeModelo", VariaveisPublicas.Modelo));
            reportsaidaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("RecebeTecnico", VariaveisPublicas.Tecnico));
            reportsaidaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("Garantia", Garantia3));
            // The labels are upper-cased before they are sent, and a null label here would throw a
            // NullReferenceException.
            reportsaidaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloEquipamento", RotulosOS.Equipamento.ToUpper()));
            reportsaidaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloMarca", RotulosOS.Marca.ToUpper()));
            reportsaidaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloModelo", RotulosOS.Modelo.ToUpper()));
            reportsaidaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloNserie", RotulosOS.Nserie.ToUpper()));
            reportsaidaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloVoltagem", RotulosOS.Voltagem.ToUpper()));

            ReportHelper.ConfigurarPadraoBrasil(reportsaidaA4);

            // The refresh comes last so the report renders with the filled table and every
            // parameter already set.
            reportsaidaA4.RefreshReport();
        }

    }
}
