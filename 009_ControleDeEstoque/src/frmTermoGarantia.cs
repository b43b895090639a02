/*
 * Shows the service-order warranty certificate in an embedded report viewer. On load it builds the
 * warranty text from two stored settings (keys 2 and 3), fills the RelatorioOS table for the order
 * code held in VariaveisPublicas, and passes that text plus attendant, equipment, brand, model and
 * technician values as report parameters before rendering. Those values come from static shared
 * state that has to be set before the form opens.
 */
using System;
using System.Windows.Forms;
using DAL;
using Ferramentas;
using Microsoft.Reporting.WinForms;
using BLL;
using Modelo;

namespace ControleDeEstoque
{
    public partial class frmTermoGarantia : Form
    {
        public string Garantia1 = "";
        public string Garantia2 = "";
        public string Garantia3 = "";
        public frmTermoGarantia()
        {
            InitializeComponent();
            // The height follows the main form's stored height, minus 4.
            this.Height = VariaveisPublicas2.AlturaFormPrincipal - 4;
        }

        /// <summary>
        /// Concatenates the key-2 and key-3 texts, e.g. "A" and "B" give "AB"; when both are empty
        /// the built-in default text is used. Any exception is swallowed, leaving Garantia3 at its
        /// previous value, "" on a first load.
        /// </summary>
        private void ConfGarantia()
        {
            try
            {
                //Litagem Garantia Parte 1
                DALConexao conexao = new DALConexao(StringConexao.StringDeConexao);
                ModeloConfGeral modelo = new BLLConfGeral(conexao).CarregaModeloConfGeral(2);
                Garantia1 = modelo.ConfWhatsApp;
                //Listagem Garantia Parte 2
                new DALConexao(StringConexao.StringDeConexao);
                ModeloConfGeral modelo2 = new BLLConfGeral(conexao).CarregaModeloConfGeral(3);
                Garantia2 = modelo2.ConfWhatsApp;
                //Garantia 3 junta Tudo sendo a 2 partes juntas
                Garantia3 = Garantia1 + Garantia2;
                if (Garantia3 == "")
                {
                    Garantia3 = "ESSE TERMO DE GARANTIA ATENDE AOS REQUISITOS CONSTANTES NO CÓDIGO DE DEFESA DO CONSUMIDOR\n(LEI 8.078 DE 11 / 09 / 1990), ESTANDO TUDO EM CONFORMIDADE COMO DETERMINA O ARTIGO 6 E SEUS INCISOS.\nNOS CASOS DE FALHA DO EQUIPAMENTO GARANTIDO.\n1) PRAZO PARA RETIRAR O EQUIPAMENTO É DE 90 DIAS.\n2) GARANTIA E ENTREGA SOMENTE COM A ORDEM DE SERVIÇO(O.S.).\n3) REAJUSTE DE 10 % A CADA 30 DIAS VENCIDOS +(TAXA CONSERVAÇÃO).\n\n(Informações Editáveis Até 500 caracteres no menu de configurações).";
                }
            }
            catch
            {
            }
        }

        private void frmImprimeSaidaA4_Load(object sender, EventArgs e)
        {
            // Has to run before the parameters are set, since the "Garantia" parameter reads
            // Garantia3.
            ConfGarantia();

            ReportHelper.BlindarAdapters(RelatorioOSTableAdapter);
            RelatorioOSTableAdapter.FillRelatorioPorCodigo(this.DS_ControleDeEstoque.RelatorioOS, VariaveisPublicas.CodigoOS, 1);
            reportsaidaA4.LocalReport.SetParameters(new ReportParameter("RecebeAtendente", VariaveisPublicas.strAtendente));
            reportsaidaA4.LocalReport.SetParameters(new ReportParameter("RecebeEquipamento", VariaveisPublicas.Equipamento));
            reportsaidaA4.LocalReport.SetParameters(new ReportParameter("RecebeMarca", VariaveisPublicas.Marca));
            reportsaidaA4.LocalReport.SetParameters(new ReportParameter("RecebeModelo", VariaveisPublicas.Modelo));
            reportsaidaA4.LocalReport.SetParameters(new ReportParameter("RecebeTecnico", VariaveisPublicas.Tecnico));
            reportsaidaA4.LocalReport.SetParameters(new ReportParameter("Garantia", Garantia3));
            ReportHelper.ConfigurarPadraoBrasil(reportsaidaA4);
            // RefreshReport comes last so the report renders with the filled data and every
            // parameter.
            reportsaidaA4.RefreshReport();
        }
    }
}
