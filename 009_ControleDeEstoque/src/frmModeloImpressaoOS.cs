using System;
using System.Collections.Specialized;
using System.Diagnostics;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DAL;
using Ferramentas;
using Microsoft.Reporting.WinForms;

namespace ControleDeEstoque
{
    /// <summary>
    /// Base dos modelos de impressão da OS abertos pela tela de escolha de impressão: a linha
    /// RelatorioOS da OS em VariaveisPublicas.CodigoOS vai ao relatório como DataSet1, os modelos
    /// definem os parâmetros e os de folha A4 enviam o PDF pelo WhatsApp.
    /// </summary>
    public partial class frmModeloImpressaoOS : Form
    {
        public frmModeloImpressaoOS()
        {
            InitializeComponent();
            this.Height = VariaveisPublicas2.AlturaFormPrincipal - 4;
        }

        /// <summary>Preenche a OS e passa atendente, equipamento, marca e modelo escolhidos na OS.</summary>
        protected void CarregarOS()
        {
            ReportHelper.BlindarAdapters(RelatorioOSTableAdapter);
            this.RelatorioOSTableAdapter.FillRelatorioPorCodigo(this.DS_ControleDeEstoque.RelatorioOS, VariaveisPublicas.CodigoOS, 1);
            Parametro("RecebeAtendente", VariaveisPublicas.strAtendente);
            Parametro("RecebeEquipamento", VariaveisPublicas.Equipamento);
            Parametro("RecebeMarca", VariaveisPublicas.Marca);
            Parametro("RecebeModelo", VariaveisPublicas.Modelo);
        }

        /// <summary>Modelo sem OS: os dados da empresa vão como DataSet1.</summary>
        protected void CarregarEmpresa()
        {
            ReportHelper.BlindarAdapters(tblEmpresaTableAdapter);
            this.tblEmpresaTableAdapter.Fill(this.DS_ControleDeEstoque.tblEmpresa);
            this.reportViewerFolhaA4.LocalReport.DataSources[0].Value = this.DS_ControleDeEstoque.tblEmpresa;
        }

        protected void Parametro(string nome, string valor)
        {
            this.reportViewerFolhaA4.LocalReport.SetParameters(new ReportParameter(nome, valor));
        }

        /// <summary>Rótulos da OS em maiúsculas; com técnico também o técnico escolhido e o rótulo dele.</summary>
        protected void Rotulos(bool comTecnico)
        {
            Parametro("rotuloEquipamento", RotulosOS.Equipamento.ToUpper());
            Parametro("rotuloMarca", RotulosOS.Marca.ToUpper());
            Parametro("rotuloModelo", RotulosOS.Modelo.ToUpper());
            Parametro("rotuloNserie", RotulosOS.Nserie.ToUpper());
            Parametro("rotuloNf", RotulosOS.Nf.ToUpper());
            Parametro("rotuloVoltagem", RotulosOS.Voltagem.ToUpper());
            Parametro("rotuloAcessorio", RotulosOS.Acessorio.ToUpper());
            Parametro("rotuloDefeitoRelatado", RotulosOS.DefeitoRelatado.ToUpper());
            Parametro("rotuloObsGeral", RotulosOS.ObsGeral.ToUpper());
            if (comTecnico)
            {
                Parametro("RecebeTecnico", VariaveisPublicas.Tecnico);
                Parametro("rotuloTecnico", RotulosOS.Tecnico.ToUpper());
                Parametro("rotuloTecnico2", RotulosOS.Tecnico);
            }
        }

        /// <summary>Um dos textos do registro 1 de fornecedor2 (termo de garantia, contrato...); "" se falhar.</summary>
        protected static string TextoFornecedor2(Func<Modelo.ModeloFornecedor2, string> campo)
        {
            try
            {
                return campo(new DALFornecedor2(new DALConexao(StringConexao.StringDeConexao)).CarregaModeloFornecedor2(1)) ?? "";
            }
            catch
            {
                return "";
            }
        }

        /// <summary>Termo de garantia (ForNome do registro 1 de fornecedor2), com o texto padrão se estiver vazio.</summary>
        protected static string TermoGarantia()
        {
            string garantia = TextoFornecedor2(f => f.ForNome);
            if (garantia == "")
            {
                garantia = "Prezado Cliente, \r\n\r\n1 - EMPRESA EXEMPLO(informa), assegura ao CLIENTE acima identificado uma garantia de (90) dias sobre o objeto ou serviço acima descrito, contada a partir da data de emissão desse certificado.Lei 8.666 / 93 c / c art. 50 e parágrafo único da Lei 8078 / 90(Código de Defesa ao Consumidor).\r\n\r\n2 - Essa garantia cobre somente os defeitos de funcionamento das peças e serviços dos equipamentos descritos nas condições normais de uso - de acordo com as instruções dos manuais de operação que acompanham os mesmos, e que são fornecidos pelos fabricantes.\r\n\r\n3 - Essa garantia ficará automaticamente cancelada se os equipamentos vierem a sofrer reparos por pessoas não autorizadas, receber maus tratos ou sofrer danos decorrentes de acidentes, quedas, variações de tensão elétrica e sobrecarga acima do especificado, ou qualquer ocorrência imprevisível, decorrentes de má utilização dos equipamentos por parte do usuário.\r\n\r\n4 - ESSE TERMO DE GARANTIA ATENDE AOS REQUISITOS CONSTANTES NO CÓDIGO DE DEFESA DO CONSUMIDOR(LEI 8.078 DE 11 / 09 / 1990), ESTANDO TUDO EM CONFORMIDADE COMO DETERMINA O ARTIGO 6 E SEUS INCISOS.NOS CASOS DE FALHA DO EQUIPAMENTO GARANTIDO.....(Editar)..\r\n\r\n";
            }
            return garantia;
        }

        protected void Mostrar()
        {
            ReportHelper.ConfigurarPadraoBrasil(this.reportViewerFolhaA4);
            this.reportViewerFolhaA4.RefreshReport();
        }

        /// <summary>
        /// Confirma o cliente, grava o PDF em Pasta_PDF\OrdemServico_&lt;OS&gt;.pdf, põe o arquivo na área
        /// de transferência e abre o WhatsApp com a mensagem, como os outros modelos em folha A4.
        /// </summary>
        private void btnEnviarWhats_Click(object sender, EventArgs e)
        {
            VariaveisPublicas.WhatsappTipo = "OrdemServico_";
            OS_Configuracao.frmConfirmarClienteWhatsApp form2 = new OS_Configuracao.frmConfirmarClienteWhatsApp();
            if (form2.ShowDialog() != DialogResult.OK)
            {
                form2.Dispose();
                return;
            }
            try
            {
                string codigoOs = VariaveisPublicas.CodigoOS.ToString();
                string folderPath = System.IO.Path.Combine(Application.StartupPath, "Pasta_PDF");
                System.IO.Directory.CreateDirectory(folderPath);
                string filePath = System.IO.Path.Combine(folderPath, string.Format("{0}{1}.pdf", VariaveisPublicas.WhatsappTipo, codigoOs));
                System.IO.File.WriteAllBytes(filePath, this.reportViewerFolhaA4.LocalReport.Render("PDF"));
                Clipboard.SetFileDropList(new StringCollection() { filePath });

                string digitsOnly = Regex.Replace(VariaveisPublicas.WhatsappNum, @"[^\d]", "");
                string osText = string.Format("Olá {0},\n {1} {2}.\n\n", VariaveisPublicas.WhatsappCliente, VariaveisPublicas.WhatsappTexto, codigoOs);
                string whatsappUrl = string.Format("{0}{1}&text={2}", VariaveisPublicas.WhatsappUrl, digitsOnly, Uri.EscapeDataString(osText));
                try
                {
                    Process.Start(new ProcessStartInfo(whatsappUrl) { UseShellExecute = true });
                }
                catch
                {
                    MessageBox.Show("Na tela principal, vá até o menu de configurações/Outras configurações e configure as opções do WhatsApp.");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao processar envio: " + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            form2.Dispose();
            this.Close();
        }
    }
}
