/*
 * Shows the detailed exit receipt on the 58 mm report CupomSaidaDetalhada58.rdlc for the service
 * order in VariaveisPublicas.CodigoOS. It adds a guarantee text to the same data and labels the
 * other receipts use. On load, ConfGarantia first fills Garantia3 from the supplier record with
 * code 1, or from a built-in text when that record's name is empty. Then the adapter fills the
 * RelatorioOS table bound to the report as "DataSet1". Shared static values, upper-cased RotulosOS
 * labels, the guarantee text and a marker from Marcadores are set as parameters before rendering.
 */
using System;
using System.Windows.Forms;
using BLL;
using DAL;
using Ferramentas;
using Modelo;

namespace ControleDeEstoque
{
    public partial class frmCupomSaidaDetalhada58 : Form
    {
        /// <summary>
        /// Holds the text sent as the "Garantia" parameter. It starts empty, and it stays empty if
        /// ConfGarantia fails before assigning it.
        /// </summary>
        public string Garantia3 = "";

        public frmCupomSaidaDetalhada58()
        {
            InitializeComponent();
            // Overrides the designer height after InitializeComponent; for an AlturaFormPrincipal
            // of 700 the form becomes 696 pixels tall, still 375 wide.
            this.Height = VariaveisPublicas2.AlturaFormPrincipal - 4;
        }
        #region [ Métodos ]

        /// <summary>
        /// Reads the guarantee wording from the ForNome field of the supplier model loaded with
        /// code 1, using a connection built from StringConexao.StringDeConexao. The empty catch
        /// means any failure leaves Garantia3 at its previous value, and the load continues.
        /// </summary>
        private void ConfGarantia() //( Versção Nova) 03/02/2017
        {
            try
            {
                //00. Carrega Modelo Fonmecedor 
                BLLFornecedor2 objbllfor2 = new BLLFornecedor2(new DALConexao(StringConexao.StringDeConexao));
                ModeloFornecedor2 objfor2;

                objfor2 = objbllfor2.CarregaModeloFornecedor2(1);
                Garantia3 = objfor2.ForNome;

                // Only an exactly empty string selects the built-in wording. Any stored text,
                // however short, is used as it is.
                if (Garantia3 == "")
                {
                    Garantia3 = "Prezado Cliente, \r\n\r\n1 - EMPRESA EXEMPLO(informa), assegura ao CLIENTE acima identificado uma garantia de (90) dias sobre o objeto ou serviço acima descrito, contada a partir da data de emissão desse certificado." +
                    "Lei 8.666 / 93 c / c art. 50 e parágrafo único da Lei 8078 / 90(Código de Defesa ao Consumidor).\r\n\r\n2 - Essa garantia cobre somente os defeitos de funcionamento das peças e serviços dos equipamentos descritos nas condições normais de uso - de acordo com as instruções dos manuais de operação que acompanham os " +
                    "mesmos, e que são fornecidos pelos fabricantes.\r\n\r\n3 - Essa garantia ficará automaticamente cancelada se os equipamentos vierem a sofrer reparos por pessoas não autorizadas, receber maus tratos ou sofrer danos decorrentes de acidentes, quedas, variações de tensão " +
                    "elétrica e sobrecarga acima do especificado, ou qualquer ocorrência imprevisível, decorrentes de má utilização dos equipamentos por parte do usuário.\r\n\r\n4 - ESSE TERMO DE GARANTIA ATENDE AOS REQUISITOS CONSTANTES NO CÓDIGO DE DEFESA DO CONSUMIDOR(LEI 8.078 DE 11 / 09 / 1990), ESTANDO " +
                    "TUDO EM CONFORMIDADE COMO DETERMINA O ARTIGO 6 E SEUS INCISOS.NOS CASOS DE FALHA DO EQUIPAMENTO GARANTIDO.....(Editar)..\r\n\r\n";
                }
            }
            catch { }
        }

        #endregion [ Métodos ]

        private void frmImprimeSaidaA4_Load(object sender, EventArgs e)
        {
            // Must run before the parameters are set, since the "Garantia" parameter reads
            // Garantia3 below.
            ConfGarantia();

            ReportHelper.BlindarAdapters(RelatorioOSTableAdapter);
            // ClearBeforeFill makes each load replace, not add to, the rows the report reads
            // through the binding source.
            this.RelatorioOSTableAdapter.FillRelatorioPorCodigo(this.DS_ControleDeEstoque.RelatorioOS, VariaveisPublicas.CodigoOS, 1);

            //  Usuario - Tecnico Atendente - Tecnico Executante
            this.reportsaidaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("RecebeAtendente", VariaveisPublicas.strAtendente));
            this.reportsaidaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("RecebeEquipamento", VariaveisPublicas.Equipamento));
            this.reportsaidaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("RecebeMarca", VariaveisPublicas.Marca));
            this.reportsaidaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("RecebeModelo", VariaveisPublicas.Modelo));
            this.reportsaidaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("RecebeTecnico", VariaveisPublicas.Tecnico));
            // Sends either the stored supplier text or the built-in wording chosen in
            // ConfGarantia.
            this.reportsaidaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("Garantia", Garantia3));
            //  Rótulos - Mudar aqui os nomes que aparecerão no rodapé da OS
            this.reportsaidaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloEquipamento", RotulosOS.Equipamento.ToUpper()));
            this.reportsaidaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloMarca", RotulosOS.Marca.ToUpper()));
            this.reportsaidaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloModelo", RotulosOS.Modelo.ToUpper()));
            this.reportsaidaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloNserie", RotulosOS.Nserie.ToUpper()));
            this.reportsaidaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloAcessorio", RotulosOS.Acessorio.ToUpper()));
            this.reportsaidaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloDefeitoRelatado", RotulosOS.DefeitoRelatado.ToUpper()));
            this.reportsaidaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloObsGeral", RotulosOS.ObsGeral.ToUpper()));
            this.reportsaidaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloTecnico", RotulosOS.Tecnico.ToUpper()));
            // Original-casing copy of the technician label, alongside the upper-cased
            // rotuloTecnico.
            this.reportsaidaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("rotuloTecnico2", RotulosOS.Tecnico));
            // The value comes from Marcadores.Marcador02 and is passed through as it is.
            this.reportsaidaA4.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("MostraVencimentoGarantia", Marcadores.Marcador02));
            //

            ReportHelper.ConfigurarPadraoBrasil(this.reportsaidaA4);
            // Rendering comes last so the rows, all parameters and the regional setup are in place
            // first.
            this.reportsaidaA4.RefreshReport();
        }

    }
}
