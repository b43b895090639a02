/*
 * Shows the exit receipt for the service order in VariaveisPublicas.CodigoOS, including a warranty
 * text. On load, ConfGarantia first fills the public Garantia3 field from the name field of
 * supplier record 1, or with a built-in default term when that name is empty. Then the RelatorioOS
 * table is filled for the order code, and the report receives the order, technician, warranty and
 * label parameters before the viewer is refreshed. Garantia3 is the only state the two steps
 * share.
 */
using BLL;
using Ferramentas;
using Microsoft.Reporting.WinForms;
using Modelo;
using System;
using System.Windows.Forms;

namespace ControleDeEstoque
{
    public partial class frmCupomSaida58 : Form
    {
        #region  seleciona informacao

        /// <summary>
        /// ConfGarantia assigns this during Load. A value a caller sets before the form is shown is
        /// therefore replaced whenever the supplier lookup succeeds. It keeps its current value,
        /// initially empty, if that lookup throws.
        /// </summary>
        public string Garantia3 = "";

        #endregion  seleciona informacao

        public frmCupomSaida58()
        {
            InitializeComponent();
            Height = Ferramentas.VariaveisPublicas2.AlturaFormPrincipal - 4;
        }

        private void ConfGarantia()
        {
            try
            {
                // Loads the supplier record with code 1 over a new connection, and its ForNome is
                // used as the warranty text.
                ModeloFornecedor2 mod = new BLLFornecedor2(new DAL.DALConexao(DAL.StringConexao.StringDeConexao)).CarregaModeloFornecedor2(1);
                Garantia3 = mod.ForNome;
                // Only an exact empty string brings in the built-in term, and the \r\n pairs
                // inside it produce the line breaks on the receipt.
                if (Garantia3 == "")
                    Garantia3 = "Prezado Cliente, \r\n\r\n1 - EMPRESA EXEMPLO(informa), assegura ao CLIENTE acima identificado uma garantia de (90) dias sobre o objeto ou serviço acima descrito, contada a partir da data de emissão desse certificado.Lei 8.666 / 93 c / c art. 50 e parágrafo único da Lei 8078 / 90(Código de Defesa ao Consumidor).\r\n\r\n2 - Essa garantia cobre somente os defeitos de funcionamento das peças e serviços dos equipamentos descritos nas condições normais de uso - de acordo com as instruções dos manuais de operação que acompanham os mesmos, e que são fornecidos pelos fabricantes.\r\n\r\n3 - Essa garantia ficará automaticamente cancelada se os equipamentos vierem a sofrer reparos por pessoas não autorizadas, receber maus tratos ou sofrer danos decorrentes de acidentes, quedas, variações de tensão elétrica e sobrecarga acima do especificado, ou qualquer ocorrência imprevisível, decorrentes de má utilização dos equipamentos por parte do usuário.\r\n\r\n4 - ESSE TERMO DE GARANTIA ATENDE AOS REQUISITOS CONSTANTES NO CÓDIGO DE DEFESA DO CONSUMIDOR(LEI 8.078 DE 11 / 09 / 1990), ESTANDO TUDO EM CONFORMIDADE COMO DETERMINA O ARTIGO 6 E SEUS INCISOS.NOS CASOS DE FALHA DO EQUIPAMENTO GARANTIDO.....(Editar)..\r\n\r\n";
            }
            catch
            { }
        }

        private void frmImprimeSaidaA4_Load(object sender, EventArgs e)
        {
            // Must run before the Garantia parameter is set below, because that parameter reads
            // Garantia3.
            ConfGarantia();
            ReportHelper.BlindarAdapters(
            RelatorioOSTableAdapter);

            // ClearBeforeFill is set in the designer, so a repeated fill replaces the rows for the
            // order instead of appending to them.
            RelatorioOSTableAdapter.FillRelatorioPorCodigo(this.DS_ControleDeEstoque.RelatorioOS, Ferramentas.VariaveisPublicas.CodigoOS, 1);

            reportsaidaA4.LocalReport.SetParameters(new ReportParameter("RecebeAtendente", VariaveisPublicas.strAtendente));
            reportsaidaA4.LocalReport.SetParameters(new ReportParameter("RecebeEquipamento", VariaveisPublicas.Equipamento));
            reportsaidaA4.LocalReport.SetParameters(new ReportParameter("RecebeMarca", VariaveisPublicas.Marca));
            reportsaidaA4.LocalReport.SetParameters(new ReportParameter("RecebeModelo", VariaveisPublicas.Modelo));
            reportsaidaA4.LocalReport.SetParameters(new ReportParameter("RecebeTecnico", VariaveisPublicas.Tecnico));

            reportsaidaA4.LocalReport.SetParameters(new ReportParameter("Garantia", Garantia3));

            reportsaidaA4.LocalReport.SetParameters(new ReportParameter("rotuloEquipamento", RotulosOS.Equipamento.ToUpper()));
            reportsaidaA4.LocalReport.SetParameters(new ReportParameter("rotuloMarca", RotulosOS.Marca.ToUpper()));
            reportsaidaA4.LocalReport.SetParameters(new ReportParameter("rotuloModelo", RotulosOS.Modelo.ToUpper()));
            reportsaidaA4.LocalReport.SetParameters(new ReportParameter("rotuloNserie", RotulosOS.Nserie.ToUpper()));
            reportsaidaA4.LocalReport.SetParameters(new ReportParameter("rotuloAcessorio", RotulosOS.Acessorio.ToUpper()));
            reportsaidaA4.LocalReport.SetParameters(new ReportParameter("rotuloDefeitoRelatado", RotulosOS.DefeitoRelatado.ToUpper()));
            reportsaidaA4.LocalReport.SetParameters(new ReportParameter("rotuloObsGeral", RotulosOS.ObsGeral.ToUpper()));
            reportsaidaA4.LocalReport.SetParameters(new ReportParameter("rotuloTecnico", RotulosOS.Tecnico.ToUpper()));
            // Gets the same label as rotuloTecnico but keeps its original casing, so the report
            // has both forms available.
            reportsaidaA4.LocalReport.SetParameters(new ReportParameter("rotuloTecnico2", RotulosOS.Tecnico));

            reportsaidaA4.LocalReport.SetParameters(new ReportParameter("MostraVencimentoGarantia", Marcadores.Marcador02));

            ReportHelper.ConfigurarPadraoBrasil(reportsaidaA4);

            // Renders the report only after the table and every parameter have been set.
            reportsaidaA4.RefreshReport();
        }
    }
}
