/*
 * Shows a receipt for the current service order through the embedded report
 * "ControleDeEstoque.Cupom.ReciboOS80_2.rdlc". When the form loads, the warranty text is assembled
 * from general-configuration records 2 and 3, and the RelatorioOS table is filled for the order
 * code held in VariaveisPublicas. Attendant, equipment and upper-cased label values are then
 * passed as report parameters before the viewer refreshes. All inputs come from static shared
 * state, which the caller must set before showing the form.
 */
using System;
using System.Windows.Forms;
using Ferramentas;
using Modelo;
using BLL;
using DAL;

namespace ControleDeEstoque
{
    public partial class frmReciboOS802 : Form
    {
        public frmReciboOS802()
        {
            InitializeComponent();
            // Placed after InitializeComponent, this replaces the designer height with the main
            // form's stored height minus 4.
            Height = VariaveisPublicas2.AlturaFormPrincipal - 4;
            
     

        }

        /// <summary>
        /// Garantia1 and Garantia2 hold the two configuration texts, and Garantia3 holds their
        /// concatenation, which becomes the report's "Garantia" parameter.
        /// </summary>
        public String Garantia1 = "";
        public String Garantia2 = "";
        public String Garantia3 = "";

        void ConfGarantia()
        {
            // An exception from loading either record is swallowed, leaving Garantia3 as it was,
            // possibly the empty initial value.
            try
            {
                DALConexao objDalconexao = new DALConexao(StringConexao.StringDeConexao);
                ModeloConfGeral objModeloConfGeral = new BLLConfGeral(objDalconexao).CarregaModeloConfGeral(2);
                this.Garantia1 = objModeloConfGeral.ConfWhatsApp;

                DALConexao objDalconexao1 = new DALConexao(StringConexao.StringDeConexao);
                ModeloConfGeral objModeloConfGeral2 = new BLLConfGeral(objDalconexao).CarregaModeloConfGeral(3);
                this.Garantia2 = objModeloConfGeral2.ConfWhatsApp;

                // Record 2's text comes first: "XY" from record 2 and "Z" from record 3 give
                // "XYZ", and null parts become empty.
                this.Garantia3 = this.Garantia1 + this.Garantia2;
                // The fallback warranty text applies only when both parts are empty or null.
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
            // This call must come before the "Garantia" parameter is set, since that parameter
            // uses Garantia3.
            ConfGarantia();
            ReportHelper.BlindarAdapters(RelatorioOSTableAdapter);
            // With ClearBeforeFill on, each fill replaces the table's rows with those of the order
            // code in VariaveisPublicas.CodigoOS.
            RelatorioOSTableAdapter.FillRelatorioPorCodigo(DS_ControleDeEstoque.RelatorioOS, VariaveisPublicas.CodigoOS, 1);
            reportsaidaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("RecebeAtendente", VariaveisPublicas.strAtendente));
            reportsaidaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("RecebeEquipamento", VariaveisPublicas.Equipamento));
            reportsaidaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("RecebeMarca", VariaveisPublicas.Marca));
            reportsaidaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("RecebeModelo", VariaveisPublicas.Modelo));
            reportsaidaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("RecebeTecnico", VariaveisPublicas.Tecnico));
            reportsaidaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("Garantia", Garantia3));
            // ToUpper is called on each RotulosOS value, so a null label would throw here.
            reportsaidaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloEquipamento", RotulosOS.Equipamento.ToUpper()));
            reportsaidaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloMarca", RotulosOS.Marca.ToUpper()));
            reportsaidaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloModelo", RotulosOS.Modelo.ToUpper()));
            reportsaidaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloNserie", RotulosOS.Nserie.ToUpper()));
            reportsaidaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloVoltagem", RotulosOS.Voltagem.ToUpper()));

            ReportHelper.ConfigurarPadraoBrasil(reportsaidaA4);

            // Rendering happens last so the filled data and all parameters are applied.
            reportsaidaA4.RefreshReport();
        }

    }
}
