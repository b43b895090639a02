/*
 * Shows a service-order installment receipt in a report viewer for the order whose code is in the
 * shared VariaveisPublicas.CodigoOS, not one passed to the constructor. Load fills the order data,
 * then sets the report parameters. Label parameters come from RotulosOS, and the equipment,
 * attendant and technician values come from shared variables. It then replaces the data sources
 * with the filled order table and the installment table before refreshing. TermoGarantiaRefri is a
 * separate step: it puts a warranty text into the public GarantiaRefri field, either read from the
 * database or a built-in default.
 */
using DAL;
using Ferramentas;
using Microsoft.Reporting.WinForms;
using System;
using System.Windows.Forms;

namespace ControleDeEstoque.ParcelamentoOS
{
    public partial class frmComprovanteParcelamentoOS_58 : Form
    {        
        public frmComprovanteParcelamentoOS_58()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so the main window's stored height minus 4 replaces
            // the designer height.
            this.Height = Ferramentas.VariaveisPublicas2.AlturaFormPrincipal - 4;
        }

        /// <summary>
        /// Starts empty and changes only when TermoGarantiaRefri runs; nothing in Load reads it.
        /// </summary>
        public String GarantiaRefri = "";
        private void TermoGarantiaRefri()
        {
            // If loading fails, the empty catch below swallows the error and GarantiaRefri keeps
            // whatever value it had before.
            try
            {
                // The warranty text is the ForNome field of the supplier record with code 1. If
                // that field is an empty string, the default text below is used instead.
                Modelo.ModeloFornecedor2 mod = new BLL.BLLFornecedor2(new DALConexao(StringConexao.StringDeConexao)).CarregaModeloFornecedor2(1);
                GarantiaRefri = mod.ForNome;
                if (GarantiaRefri == "")
                {
                    GarantiaRefri = "Prezado Cliente, \r\n\r\n1 - EMPRESA EXEMPLO(informa), assegura ao CLIENTE acima identificado uma garantia " +
                                                            "de (90) dias sobre o objeto ou serviço acima descrito, contada a partir da data de emissão desse certificado.Lei 8.666 / 93 c / c " +
                                                            "art. 50 e parágrafo único da Lei 8078 / 90(Código de Defesa ao Consumidor)." +
                                                            "\r\n\r\n2 - Essa garantia cobre somente os defeitos de funcionamento das peças e serviços dos equipamentos descritos nas " +
                                                            "condições normais de uso - de acordo com as instruções dos manuais de operação que acompanham os mesmos, e que são " +
                                                            "fornecidos pelos fabricantes." +
                                                            "\r\n\r\n3 - Essa garantia ficará automaticamente cancelada " +
                                                            "se os equipamentos vierem a sofrer reparos por pessoas não autorizadas, receber maus tratos ou sofrer danos decorrentes " +
                                                            "de acidentes, quedas, variações de tensão elétrica e sobrecarga acima do especificado, ou qualquer ocorrência imprevisível, " +
                                                            "decorrentes de má utilização dos equipamentos por parte do usuário." +
                                                            "\r\n\r\n4 - ESSE TERMO DE GARANTIA ATENDE AOS REQUISITOS CONSTANTES NO CÓDIGO DE " +
                                                            "DEFESA DO CONSUMIDOR(LEI 8.078 DE 11 / 09 / 1990), ESTANDO TUDO EM CONFORMIDADE COMO DETERMINA O ARTIGO 6 E SEUS " +
                                                            "INCISOS.NOS CASOS DE FALHA DO EQUIPAMENTO GARANTIDO.....(Editar).." +
                                                            "\r\n\r\n";
                }
            }
            catch
            {

            }
        }

        private void frmImprimeSaidaA4_Load(object sender, EventArgs e)
        {
            ReportHelper.BlindarAdapters(RelatorioOSTableAdapter);

            // CodigoOS must be set before this form loads. The same value drives the installment
            // query further down, so the header and the installments describe the same order.
            this.RelatorioOSTableAdapter.FillRelatorioPorCodigo(this.DS_ControleDeEstoque.RelatorioOS, 
                                                                Ferramentas.VariaveisPublicas.CodigoOS, 1);

            System.Data.DataTable dt = this.DS_ControleDeEstoque.RelatorioOS.Copy();
            string identificador = "Documento:";
            if (dt.Rows.Count > 0)
            {
                // Only the first row counts. Exact "FÍSICA" or "Física" gives "CPF:", any other
                // value gives "CNPJ:", and with no rows the label stays "Documento:".
                string tipoPessoa = Convert.ToString(dt.Rows[0]["cli_tipo"]);
                identificador = (tipoPessoa == "FÍSICA" || tipoPessoa == "Física") ? "CPF:" : "CNPJ:";
            }
            // ToTitleCase leaves all-uppercase words unchanged, which is why each label is
            // lowercased first. For example, "DEFEITO RELATADO" becomes "Defeito Relatado".
            var textInfo = System.Globalization.CultureInfo.CurrentCulture.TextInfo;
            this.reportsaidaA4.LocalReport.SetParameters(new ReportParameter("LabelDocumento", identificador));
            // These values are passed from the shared variables as they are, not read from the
            // filled table, so they must already hold this order's data.
            this.reportsaidaA4.LocalReport.SetParameters(new ReportParameter("RecebeAtendente", VariaveisPublicas.strAtendente));
            this.reportsaidaA4.LocalReport.SetParameters(new ReportParameter("RecebeEquipamento", VariaveisPublicas.Equipamento));
            this.reportsaidaA4.LocalReport.SetParameters(new ReportParameter("RecebeMarca", VariaveisPublicas.Marca));
            this.reportsaidaA4.LocalReport.SetParameters(new ReportParameter("RecebeModelo", VariaveisPublicas.Modelo));
            this.reportsaidaA4.LocalReport.SetParameters(new ReportParameter("rotuloEquipamento", textInfo.ToTitleCase(RotulosOS.Equipamento.ToLower())));
            this.reportsaidaA4.LocalReport.SetParameters(new ReportParameter("rotuloMarca", textInfo.ToTitleCase(RotulosOS.Marca.ToLower())));
            this.reportsaidaA4.LocalReport.SetParameters(new ReportParameter("rotuloModelo", textInfo.ToTitleCase(RotulosOS.Modelo.ToLower())));
            this.reportsaidaA4.LocalReport.SetParameters(new ReportParameter("rotuloNserie", textInfo.ToTitleCase(RotulosOS.Nserie.ToLower())));
            this.reportsaidaA4.LocalReport.SetParameters(new ReportParameter("rotuloVoltagem", textInfo.ToTitleCase(RotulosOS.Voltagem.ToLower())));
            this.reportsaidaA4.LocalReport.SetParameters(new ReportParameter("rotuloAcessorio", textInfo.ToTitleCase(RotulosOS.Acessorio.ToLower())));
            this.reportsaidaA4.LocalReport.SetParameters(new ReportParameter("rotuloDefeitoRelatado", textInfo.ToTitleCase(RotulosOS.DefeitoRelatado.ToLower())));
            this.reportsaidaA4.LocalReport.SetParameters(new ReportParameter("rotuloTecnico", textInfo.ToTitleCase(RotulosOS.Tecnico.ToLower())));
            // Marcador02 is passed unchanged as the MostraVencimentoGarantia parameter.
            this.reportsaidaA4.LocalReport.SetParameters(new ReportParameter("MostraVencimentoGarantia", Marcadores.Marcador02));
            this.reportsaidaA4.LocalReport.SetParameters(new ReportParameter("RecebeTecnico", Ferramentas.VariaveisPublicas.Tecnico));

            //Select parcelas            
            this.reportsaidaA4.LocalReport.DataSources.Clear();
            // Replaces the designer-bound sources. "DataSet1" and "DSParcelas" keep the names the
            // designer gave the embedded report's data sources.
            this.reportsaidaA4.LocalReport.DataSources.Add(new ReportDataSource("DataSet1", (System.Data.DataTable)this.DS_ControleDeEstoque.RelatorioOS));
            System.Data.DataTable selParcelas = new BLL.BLLParcelasOS(new DALConexao(StringConexao.StringDeConexao)).LocalizarCarne(VariaveisPublicas.CodigoOS);
            this.reportsaidaA4.LocalReport.DataSources.Add(new ReportDataSource("DSParcelas", selParcelas));

            // Runs after all sources and parameters are in place and before RefreshReport draws
            // the receipt.
            ReportHelper.ConfigurarPadraoBrasil(reportsaidaA4);
            this.reportsaidaA4.RefreshReport();
        }        
    }
}
