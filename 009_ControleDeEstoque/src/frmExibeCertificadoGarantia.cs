/*
 * Builds a printable warranty certificate for one sale inside a local report viewer. The user
 * picks a sale through a modal search form that hands its results back in static VariaveisPublicas
 * fields. This form copies them into its text boxes, loads the client's name, phone and address,
 * then clears the statics. Label captions come from application settings, with built-in fallbacks,
 * and are reapplied whenever the label editor closes. The generate button reloads the warranty
 * text, fills the company table behind the first report data source, passes every box, caption and
 * setting as a report parameter and redraws the report.
 */
using BLL;
using DAL;
using Ferramentas;
using Modelo;
using Microsoft.Reporting.WinForms;
using System;
using System.Data;
using System.Windows.Forms;
namespace ControleDeEstoque
{
    public partial class frmExibeCertificadoGarantia : Form
    {
        #region .....VARIÁVEL....
        /// <summary>
        /// Warranty text sent as the "Garantia" report parameter; TermoGarantiaRefri rewrites it on
        /// load and again on every generate click.
        /// </summary>
        public string GarantiaRefri    = "";
        public string contratado       = "";
        public string contratante      = "";
        public string datac            = "";
        public string ContratanteNome  = "";
        public string ContratadoNome   = "";
        public string CPFCnpjCliente   = "";
        public string RotuloCPFCnpjCliente = "";
        public string CPFCnpjEmpresa   = "";
        public string Risco1           = "";
        public string Risco2           = "";
        public string Testemunha1      = "";
        public string Testemunha2      = "";
        public string RotuloTestemunha1 = "";
        public string RotuloTestemunha2 = "";


        public string rbContratadoCheck  = "";
        public string rbContratado2Check = "";

        /// <summary>
        /// Captured once, when the form is constructed, not when a certificate is generated.
        /// </summary>
        public DateTime dataatual = DateTime.Now;
        #endregion
        #region ....MÉTODOS.....
        /// <summary>
        /// VerificarRotulos must follow InitializeComponent because it writes to labels that
        /// InitializeComponent creates. The height is VariaveisPublicas2.AlturaFormPrincipal minus
        /// 4, so a value of 900 gives a form 896 pixels tall.
        /// </summary>
        public frmExibeCertificadoGarantia()
        {
            InitializeComponent();
            VerificarRotulos();
            this.Height = VariaveisPublicas2.AlturaFormPrincipal - 4;
        }
        /// <summary>
        /// Reads record 2 through BLLFornecedor2 and takes its ForNome field as the warranty text;
        /// an empty value is replaced by the fixed default text below. Any exception is swallowed,
        /// so GarantiaRefri keeps whatever it held before, which is an empty string on the first
        /// call.
        /// </summary>
        private void TermoGarantiaRefri()
        {
            try
            {
                BLLFornecedor2 bllgarantia = new BLLFornecedor2(new DALConexao(StringConexao.StringDeConexao));
                ModeloFornecedor2 mgarantia = bllgarantia.CarregaModeloFornecedor2(2);

                GarantiaRefri = mgarantia.ForNome;
                if (GarantiaRefri == "")
                {
                    GarantiaRefri = "Prezado Cliente, \r\n\r\n1 - EMPRESA EXEMPLO(informa), assegura ao CLIENTE acima identificado uma garantia de (90) dias sobre o objeto ou serviço acima descrito, contada a partir da data de emissão desse certificado.Lei 8.666 / 93 c / c art. 50 e parágrafo único da Lei 8078 / 90(Código de Defesa ao Consumidor).\r\n\r\n2 - Essa garantia cobre somente os defeitos de funcionamento das peças e serviços dos equipamentos descritos nas condições normais de uso - de acordo com as instruções dos manuais de operação que acompanham os mesmos, e que são fornecidos pelos fabricantes.\r\n\r\n3 - Essa garantia ficará automaticamente cancelada se os equipamentos vierem a sofrer reparos por pessoas não autorizadas, receber maus tratos ou sofrer danos decorrentes de acidentes, quedas, variações de tensão elétrica e sobrecarga acima do especificado, ou qualquer ocorrência imprevisível, decorrentes de má utilização dos equipamentos por parte do usuário.\r\n\r\n4 - ESSE TERMO DE GARANTIA ATENDE AOS REQUISITOS CONSTANTES NO CÓDIGO DE DEFESA DO CONSUMIDOR(LEI 8.078 DE 11 / 09 / 1990), ESTANDO TUDO EM CONFORMIDADE COMO DETERMINA O ARTIGO 6 E SEUS INCISOS.NOS CASOS DE FALHA DO EQUIPAMENTO GARANTIDO.....(Editar)..\r\n\r\n";
                }
            }
            catch { }
        }
        /// <summary>
        /// Load runs after the constructor, so the warranty text and the category list are ready
        /// before the user can click anything.
        /// </summary>
        private void frmRelatorioOS_FolhaA4_Load(object sender, EventArgs e)
        {
            CarregaDados();
        }
        /// <summary>
        /// Called only from Load; the warranty text loaded here is read again on every generate
        /// click anyway.
        /// </summary>
        private void CarregaDados()
        {
            TermoGarantiaRefri();
            CarregaCombos();
        }

        /// <summary>
        /// Re-reading the warranty text here picks up edits made with Editar Conteúdo since the
        /// form opened. Only the sale code is required; every other box may be empty and reaches
        /// the report as an empty string.
        /// </summary>
        private void btnAtualizar_Click(object sender, EventArgs e)
        {
            TermoGarantiaRefri();
            if (txtCodigoVenda.Text == "")
            {
                MessageBox.Show("O código da venda é obrigatório!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtCodigoVenda.Focus();
                return;
            }
            // Each parameter is set with its own SetParameters call. The names must match the
            // parameters declared in the embedded CertificadoGarantia report, or LocalReport
            // throws.
            reportViewerFolhaA4.LocalReport.SetParameters(new ReportParameter("Garantia", GarantiaRefri));
            // The company table is filled into the data set that tblEmpresaBindingSource wraps,
            // which the designer registered as report data source DataSet1.
            ReportHelper.BlindarAdapters(tblEmpresaTableAdapter);
            tblEmpresaTableAdapter.Fill(DS_ControleDeEstoque.tblEmpresa);

            // The caption parameters, from rotdata to rotCelular, take the label text currently
            // shown, so they carry either the saved setting or the fallback from VerificarRotulos.
            reportViewerFolhaA4.LocalReport.SetParameters(new ReportParameter("clinome", txtCliente.Text));
            reportViewerFolhaA4.LocalReport.SetParameters(new ReportParameter("cliend", txtEndereco.Text));
            reportViewerFolhaA4.LocalReport.SetParameters(new ReportParameter("clicel", txtCelular.Text));
            reportViewerFolhaA4.LocalReport.SetParameters(new ReportParameter("rotdata", RotData.Text));
            reportViewerFolhaA4.LocalReport.SetParameters(new ReportParameter("rotCodigoProduto", rotCodigoProduto.Text));
            reportViewerFolhaA4.LocalReport.SetParameters(new ReportParameter("rotProduto", rotProduto.Text));
            reportViewerFolhaA4.LocalReport.SetParameters(new ReportParameter("rotCategoria", rotCategoria.Text));
            reportViewerFolhaA4.LocalReport.SetParameters(new ReportParameter("rotMarca", rotMarca.Text));
            reportViewerFolhaA4.LocalReport.SetParameters(new ReportParameter("rotCliente", rotCliente.Text));
            reportViewerFolhaA4.LocalReport.SetParameters(new ReportParameter("rotEndereco", rotEndereco.Text));
            reportViewerFolhaA4.LocalReport.SetParameters(new ReportParameter("rotCelular", rotCelular.Text));
            reportViewerFolhaA4.LocalReport.SetParameters(new ReportParameter("datavenda", txtData.Text));
            reportViewerFolhaA4.LocalReport.SetParameters(new ReportParameter("codigovenda", txtCodigoVenda.Text));
            reportViewerFolhaA4.LocalReport.SetParameters(new ReportParameter("produto", txtNomeProduto.Text));
            reportViewerFolhaA4.LocalReport.SetParameters(new ReportParameter("codigo", txtCodigoProduto.Text));
            reportViewerFolhaA4.LocalReport.SetParameters(new ReportParameter("marca", txtMarca.Text));
            reportViewerFolhaA4.LocalReport.SetParameters(new ReportParameter("categoria", cbxCategoria.Text));
            // Unlike the captions above, these values are read straight from settings. An empty
            // setting therefore reaches the report as an empty string, not as a fallback caption
            // such as "VENDA Nº:".
            reportViewerFolhaA4.LocalReport.SetParameters(new ReportParameter("rotvendanum", Properties.Settings.Default.rotvendanum));
            reportViewerFolhaA4.LocalReport.SetParameters(new ReportParameter("certificadogarantia", Properties.Settings.Default.rotCertificado));
            reportViewerFolhaA4.LocalReport.SetParameters(new ReportParameter("termogarantia", Properties.Settings.Default.rotTermo));
            reportViewerFolhaA4.LocalReport.SetParameters(new ReportParameter("categoria", cbxCategoria.Text ));
            reportViewerFolhaA4.LocalReport.SetParameters(new ReportParameter("asscliente", Properties.Settings.Default.rotAssCliente));
            reportViewerFolhaA4.LocalReport.SetParameters(new ReportParameter("assvendedor", Properties.Settings.Default.rotAsssVendedor));
            reportViewerFolhaA4.LocalReport.SetParameters(new ReportParameter("declaro",Properties.Settings.Default.rotDeclaro));
            reportViewerFolhaA4.LocalReport.SetParameters(new ReportParameter("paramaior",Properties.Settings.Default.rotParaMaiorClareza));
            ReportHelper.ConfigurarPadraoBrasil(reportViewerFolhaA4);
            // RefreshReport renders with the parameters and data set above. The button caption
            // then changes, so later clicks read as an update of the same certificate.
            reportViewerFolhaA4.RefreshReport();
            btnAtualizar.Text = "Atualizar Certificado";
        }

        /// <summary>
        /// The search dialog is modal and returns its choice through static VariaveisPublicas
        /// fields. A CodigoVenda of 0 after it closes means no sale was chosen, and the boxes stay
        /// unchanged.
        /// </summary>
        private void btnLocalizarProduto_Click(object sender, EventArgs e)
        {
            frmMovimentacaoVendaCertificado frmmovendacerti = new frmMovimentacaoVendaCertificado();

            frmmovendacerti.ShowDialog();
            if (VariaveisPublicas.CodigoVenda != 0)
            {
                BLLVenda bllvenda = new BLLVenda(new DALConexao(StringConexao.StringDeConexao));
                bllvenda.CarregaModeloVenda(VariaveisPublicas.CodigoVenda);
                txtCodigoVenda.Text = VariaveisPublicas.CodigoVenda.ToString();
                txtCodigoProduto.Text = VariaveisPublicas.CodigoProduto.ToString();
                txtNomeProduto.Text = VariaveisPublicas.NomeProduto;
                txtData.Text = VariaveisPublicas.DataVenda;
                // CarregaCliente reads VariaveisPublicas.CodCliente, so it has to run before the
                // statics are cleared below.
                CarregaCliente();
            }
            frmmovendacerti.Dispose();
            // The statics are cleared on both paths, so a later search, here or in any other form
            // that reads them, does not start from this sale's values.
            VariaveisPublicas.CodigoVenda = 0;
            VariaveisPublicas.CodigoProduto = 0;
            VariaveisPublicas.CodCliente = 0;
            VariaveisPublicas.NomeProduto = "";
            VariaveisPublicas.DataVenda = "";
        }

        private void frmExibeCertificadoGarantia_FormClosing(object sender, FormClosingEventArgs e)
        {
        }
        //carrega combos
        public void CarregaCombos()
        {
            // Localizar is called with an empty filter. The combo shows cat_nome and uses cat_cod
            // as its value, while the report receives only the displayed text.
            BLLCategoriaProduto bll = new BLLCategoriaProduto(new DALConexao(StringConexao.StringDeConexao));
            cbxCategoria.DataSource = bll.Localizar("");
            cbxCategoria.DisplayMember = "cat_nome";
            cbxCategoria.ValueMember = "cat_cod";
        }
        //adiciona categoria
        private void btnCategoria_Click(object sender, EventArgs e)
        {
            DALConexao conn = new DALConexao(StringConexao.StringDeConexao);
            BLLPermissaoUsuario bllPermissao = new BLLPermissaoUsuario(conn);
            DataTable dt = new DataTable();
            // Looks up the current session user's permission row for frmCategoria.
            dt = bllPermissao.LocalizarPermissao(Ferramentas.SessaoUsuario.Session.Instance.UsuID, "frmCategoria");

            // If there is no permission row, access is denied. A row whose fifth column converts
            // to true also denies access; otherwise the category form opens.
            if (dt.Rows.Count == 0)
            {
                MessageBox.Show("Atenção.:\n====\n\nVocê não possui permissão para acessar a Tela de Cadastro de Grupos de Produtos !...\n\nContrate o Administrador e Solicite a Permissão !...");
                dt.Dispose();
                return;
            }
            if (Convert.ToBoolean(dt.Rows[0][4]))
            {
                MessageBox.Show("Atenção.:\n====\n\nVocê não possui permissão para acessar a Tela de Cadastro de Grupos de Produtos !...\n\nContrate o Administrador e Solicite a Permissão !...");
                dt.Dispose();
                return;
            }


            frmCategoria frmcategoria = new frmCategoria();
            frmcategoria.ShowDialog();
            frmcategoria.Dispose();
            // The list is reloaded after the dialog closes, so a category added there can be
            // picked at once.
            BLLCategoriaProduto BLLCategoriaProdutob = new BLLCategoriaProduto(conn);
            cbxCategoria.DataSource = BLLCategoriaProdutob.Localizar("");
            cbxCategoria.DisplayMember = "cat_nome";
            cbxCategoria.ValueMember = "cat_cod";
        }

        private void btnEditarRotulos_Click(object sender, EventArgs e)
        {
            // After the label editor closes, VerificarRotulos re-reads the settings. The new
            // captions then appear on screen and, through the labels, in the next generated
            // certificate.
            frmMudarRotulosGarantia frm = new frmMudarRotulosGarantia();
            frm.ShowDialog();
            frm.Dispose();
            VerificarRotulos();
        }
        /// <summary>
        /// For each caption, an empty setting falls back to a built-in text, and anything else is
        /// shown as saved. For example, an empty rotMarca shows "MARCA:", while a saved "BRAND:"
        /// shows "BRAND:".
        /// </summary>
        private void VerificarRotulos()
        {
            if (Properties.Settings.Default.rotvendanum == "")
            {
                RotVendaNum.Text = "VENDA Nº:";
            }else
            {
                RotVendaNum.Text = Properties.Settings.Default.rotvendanum;
            }
            if (Properties.Settings.Default.rotdata == "")
            {
                RotData.Text = "DATA:";
            }else
            {
                RotData.Text = Properties.Settings.Default.rotdata;
            }
            if (Properties.Settings.Default.rotCodigoProduto == "")
            {
                rotCodigoProduto.Text = "CÓDIGO:";
            }else
            {
                rotCodigoProduto.Text = Properties.Settings.Default.rotCodigoProduto;
            }
            if (Properties.Settings.Default.rotProduto == "")
            {
                rotProduto.Text = "PRODUTO:";
            }else
            {
                rotProduto.Text = Properties.Settings.Default.rotProduto;
            }
            if (Properties.Settings.Default.rotCategoria == "")
            {
                rotCategoria.Text = "CATEGORIA:";
            }else
            {
                rotCategoria.Text = Properties.Settings.Default.rotCategoria;
            }
            if (Properties.Settings.Default.rotMarca == "")
            {
                rotMarca.Text = "MARCA:";
            }else
            {
                rotMarca.Text = Properties.Settings.Default.rotMarca;
            }
            if (Properties.Settings.Default.rotCliente == "")
            {
                rotCliente.Text = "ClIENTE:";
            }else
            {
                rotCliente.Text = Properties.Settings.Default.rotCliente;
            }
            if (Properties.Settings.Default.rotEndereco == "")
            {
                rotEndereco.Text = "ENDEREÇO:";
            }else
            {
                rotEndereco.Text = Properties.Settings.Default.rotEndereco;
            }
            if (Properties.Settings.Default.rotCelular == "")
            {
                rotCelular.Text = "CELULAR:";
            }else
            {
                rotCelular.Text = Properties.Settings.Default.rotCelular;
            }
        }


        /// <summary>
        /// Does nothing when no client code was handed back. The address joins five fields: street
        /// "Rua A", number "10", district "Centro", city "Campinas" and state "SP" give "Rua A Nº
        /// 10, Centro, Campinas - SP". Any exception is swallowed, so boxes after the failing
        /// assignment keep their old text.
        /// </summary>
        public void CarregaCliente()
        {
            try
            {
                if (VariaveisPublicas.CodCliente != 0)
                {
                    BLLCliente bllcliente = new BLLCliente(new DALConexao(StringConexao.StringDeConexao));
                    ModeloCliente mcliente = bllcliente.CarregaModeloCliente(Convert.ToInt32(VariaveisPublicas.CodCliente));

                    txtCliente.Text = mcliente.CliNome;
                    txtCelular.Text = mcliente.CliCel;
                    txtEndereco.Text = mcliente.CliEndereco + " Nº " + mcliente.CliEndNumero + ", " + mcliente.CliBairro + ", " + mcliente.CliCidade + " - " + mcliente.CliEstado;
                }
            }
            catch { }
        }

        private void txtCodigoVenda_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key code 8 is Backspace, which is let through so digits can be deleted; any other
            // non-digit is discarded by setting Handled.
            if (e.KeyChar == 8)
            {
                return;
            }

            if (!char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
                return;
            }
        }
        private void txtCodigoProduto_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same filter as the sale code box: Backspace passes and other non-digits are
            // discarded.
            if (e.KeyChar == 8)
            {
                return;
            }

            if (!char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
                return;
            }
        }
        //abre tela para edição do certificado de garantia
        private void btnEditarConteudo_Click(object sender, EventArgs e)
        {
            // The content editor is modal. Its changes reach the certificate only on the next
            // generate click, which reloads the warranty text.
            frmEditaCertificadoGarantia2 frm = new frmEditaCertificadoGarantia2();
            frm.ShowDialog();
            frm.Dispose();
        }
        #endregion

    }
}
