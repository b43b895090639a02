using System;
using System.Windows.Forms;
using BLL;
using DAL;
using System.Data;
using Microsoft.Reporting.WinForms;
using Ferramentas;

namespace ControleDeEstoque.ParcelamentoVenda
{
    public partial class frmComprovanteVendaParcelada_a4 : Form
    {
        private int idVenda;

        public frmComprovanteVendaParcelada_a4(int codigo)
        {
            InitializeComponent();
            this.Height = VariaveisPublicas2.AlturaFormPrincipal - 4;
            this.idVenda = codigo;

            // Filled here, before Load, so txtWatsapp, which is bound to conf_whatsapp, holds the
            // value Load copies into WhatsappUrl.
            this.tblConfGeralTableAdapter.Fill(this.dS_ControleDeEstoque.tblConfGeral);
        }

        private void frmComprovanteVenda_a4_Load(object sender, EventArgs e)
        {
            CarregarRelatorio();

            // Must run after the fill in the constructor, because the click handler appends the
            // phone number straight onto this prefix.
            VariaveisPublicas.WhatsappUrl = txtWatsapp.Text;
        }

        private void CarregarRelatorio()
        {
            try
            {
                DAL.DALConexao conexao = new DALConexao(StringConexao.StringDeConexao);
                BLLEmpresa empresa = new BLLEmpresa(conexao);
                BLLVenda venda = new BLLVenda(conexao);
                BLLItensVenda itens = new BLLItensVenda(conexao);
                BLLParcelasVenda parcelas = new BLLParcelasVenda(conexao);

                DataTable dtCabecalho = empresa.LocalizarEmpresaPorCod(1);
                DataTable dtVenda = venda.LocalizarVendaPorCod(this.idVenda);
                DataTable dtItens = itens.Localizar(this.idVenda);
                DataTable dtParcelas = parcelas.Localizar(this.idVenda);

                string documento = "Documento:";
                if (dtVenda.Rows.Count > 0)
                {
                    string tipo = dtVenda.Rows[0]["cli_tipo"].ToString().ToUpper();
                    documento = (tipo == "F" || tipo == "FÍSICA") ? "CPF:" : "CNPJ:";
                }

                // Same data source reset as the narrow receipt, but with instalments in DSParcelas
                // instead of payments.
                reportViewer1.LocalReport.DataSources.Clear();

                this.reportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("TipoRecebimento", VariaveisPublicas.StrTipoPagto));
                this.reportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("IdUser", VariaveisPublicas.CodigoUsuario.ToString()));
                this.reportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("NomeUser", VariaveisPublicas.NomeUsuario));
                this.reportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("LabelDocumento", documento));

                this.reportViewer1.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("DSCabecalho", dtCabecalho));
                this.reportViewer1.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("DSVenda", dtVenda));
                this.reportViewer1.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("DSItens", dtItens));
                this.reportViewer1.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("DSParcelas", dtParcelas));

                ReportHelper.ConfigurarPadraoBrasil(reportViewer1);
                this.reportViewer1.RefreshReport();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao gerar comprovante: " + ex.Message);
            }
        }

        private void btnEnviarWhats_Click(object sender, EventArgs e)
        {
            // Configura o ID e tipo do documento que será enviado
            Ferramentas.VariaveisPublicas.WhatsappTipo = "Venda_";
            Ferramentas.VariaveisPublicas.CodigoVenda = this.idVenda; // Variável global usada na tela OS_Configuracao.frmConfirmarClienteWhatsApp

            // Abre o formulário onde o cliente confirma o número
            ControleDeEstoque.OS_Configuracao.frmConfirmarClienteWhatsApp frmConfirmarClienteWhatsApp = new OS_Configuracao.frmConfirmarClienteWhatsApp();

            // WhatsappNum and WhatsappCliente are read only after the confirmation form returns
            // OK.
            if (frmConfirmarClienteWhatsApp.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Obtém os dados da tela frmConfirmarClienteWhatsApp
                    string idStringVenda = this.idVenda.ToString(); // Usa o id real da venda consultada
                    string numeroWhatsApp = Ferramentas.VariaveisPublicas.WhatsappNum;
                    string nomeCliente = Ferramentas.VariaveisPublicas.WhatsappCliente;

                    // Configura o caminho onde o PDF será salvo
                    string pastaPDF = System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "Pasta_PDF");

                    // Verifica se a pasta existe, caso contrário cria
                    if (!System.IO.Directory.Exists(pastaPDF))
                    {
                        // The PDF folder sits beside the executable.
                        System.IO.Directory.CreateDirectory(pastaPDF);
                    }

                    // Caminho completo do PDF
                    string caminhoPDF = System.IO.Path.Combine(pastaPDF, $"{Ferramentas.VariaveisPublicas.WhatsappTipo}{idStringVenda}.pdf");

                    // Renderiza o relatorio como PDF
                    byte[] bytes = this.reportViewer1.LocalReport.Render("PDF");
                    // Renders what the viewer has loaded. The name is fixed per sale, e.g.
                    // Venda_42.pdf, so resending overwrites the earlier file.
                    System.IO.File.WriteAllBytes(caminhoPDF, bytes);

                    // Copia o PDF para a memória (Clipboard) para que o usuário possa dar Ctrl+V na conversa do WhatsApp
                    System.Collections.Specialized.StringCollection filePaths = new System.Collections.Specialized.StringCollection();
                    filePaths.Add(caminhoPDF);
                    // The clipboard holds only the path, so the file must stay in Pasta_PDF until
                    // it is pasted.
                    System.Windows.Forms.Clipboard.SetFileDropList(filePaths);

                    // Corrige o formato do número (remove espaços ou caracteres inválidos)
                    string numeroCorrigido = System.Text.RegularExpressions.Regex.Replace(numeroWhatsApp, @"[^\d]", "");

                    // Monta a URL manualmente com a mensagem pré-formatada (Sem o envio do PDF no link, forçando o uso do atalho de clipboard)
                    string mensagemPersonalizada = $"Olá {nomeCliente},\n {Ferramentas.VariaveisPublicas.WhatsappTexto} {idStringVenda}.\n\n";

                    // Formata a url (uso de padronização "&text" e escape de string ao invés de "?text")
                    string urlWhatsApp = $"{Ferramentas.VariaveisPublicas.WhatsappUrl}{numeroCorrigido}&text={Uri.EscapeDataString(mensagemPersonalizada)}";

                    // Abre o WhatsApp com a mensagem
                    try
                    {
                        // For example, "(11) 98765-4321" becomes "11987654321" and is appended to
                        // WhatsappUrl. The text is joined with "&text=", so it relies on the
                        // prefix already opening the query.
                        System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(urlWhatsApp) { UseShellExecute = true });
                    }
                    catch
                    {
                        // Any failure to start the link, such as an unset prefix, is taken as
                        // missing WhatsApp settings.
                        MessageBox.Show("Na tela principal, vá até o menu de configurações/Outras configurações e configure as opções do WhatsApp.");
                    }
                }
                catch (Exception ex)
                {
                    // PDF, clipboard and URL errors end here, and the form is still disposed
                    // below.
                    MessageBox.Show("Erro ao processar envio: " + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                // Limpa a variavel codigo do comprovante
                Ferramentas.VariaveisPublicas.CodigoVenda = 0;

                //Fecha formularios abertos
                frmConfirmarClienteWhatsApp.Dispose();
                // After an OK the receipt closes even when sending failed, and CodigoVenda is
                // already back to 0.
                this.Close();
            }
            else
            {
                // Limpa a variavel codigo do comprovante
                Ferramentas.VariaveisPublicas.CodigoVenda = 0;

                // On cancel the receipt stays open for another try.
                frmConfirmarClienteWhatsApp.Dispose();
            }
        }
    }
}
