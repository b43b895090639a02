/*
 * Drives a point-of-sale screen. On load it reads the user's permissions, payment types, print and
 * barcode settings and the marquee text, and it picks a default client. A new sale clears the
 * screen, enables item entry and chooses cash or installment mode; cancelling returns to the idle
 * "caixa livre" state. Products and clients come from modal search dialogs, read back through
 * their codigo field and the shared FechaSemCodigo flag. Input focus goes to the code box or the
 * description box depending on the barcode radio buttons. Editing an installment spreads the
 * difference over the later installments, and the last installment absorbs any rounding.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;
using Ferramentas;
using BLL;
using DAL;
using Modelo;
using ControleDeEstoque.Properties;
using Ferramentas.SessaoUsuario;
using ControleDeEstoque.Controles;
using System.IO;
using System.Reflection;
using Newtonsoft.Json;
using Checkout_Pdv_web_printers;

namespace ControleDeEstoque {
    public partial class frmPDVNew : frmModeloFormularioCadastro {
        //Gerencia os valores totais da venda
        decimal totalVenda;
        /// <summary>
        /// Discount and detail sums; LimpaTela sets both to zero at the start of every sale.
        /// </summary>
        decimal totalDesconto;
        decimal totalSomaDetalhes;
        //--------------------

        //variáveis para mostrar e esconder detalhes
        System.Windows.Forms.DialogResult estornar;
        public string deuEnter = "";
        int contalinha = 0;
        //--------------------

        //Impedira que o prcesso de mensagem aconteça de forma dupla
        bool mensagemdupla;
        //-------

        DateTime hora;
        DateTime data;

        private string Foto = "";

        //Responsáveis pelo feito letreiro
        bool dragging = false;
        Point dragCursorPoint;
        Point dragFormPoint;

        Image Logo;
        Color corSuave;

        bool _isUpdating = false;

        decimal NovoValorVenda;
        int CodigoVenda;


        //===== Desconto e parcelas ============================

        // agora usa Parcela real
        private List<Parcela> minhaListaDeParcelas = new List<Parcela>();
        private List<Parcela> listaBackupOriginal = new List<Parcela>();
        /// <summary>
        /// Target sum that ReajustarParcelas reconciles the installments to when a value cell
        /// changes; the last installment in the list absorbs whatever the list sum differs from it.
        /// </summary>
        private decimal valorTotalDaVenda = 1000.00M;

        /// <summary>
        /// Re-entry guard for dgvParcelas_CellValueChanged: set while installments are being
        /// recalculated so that any change raised during that pass is ignored.
        /// </summary>
        private bool _estaCalculando = false;
        /// <summary>
        /// Set back to false by LimpaTela, so each new sale starts with unedited installments.
        /// </summary>
        private bool _parcelasForamEditadas = false;

        //-------------------------------------------------------

        string Consumidor;
        bool FaturarSemValor;
        bool semExplicacao;


        /// <summary>
        /// Permission flags read from columns 5 to 8 of the first permission row on load, and
        /// passed to alteraBotoes every time the button layout changes.
        /// </summary>
        bool perInserir;
        bool perAlterar;
        bool perExcluir;
        bool perLocalizar;


        /// <summary>
        /// Prepares the form before it is shown: positions the marquee, collapses the side panels,
        /// applies the saved theme colors, turns on double-buffered painting and wires the
        /// installment grid handler.
        /// </summary>
        public frmPDVNew(Image logo) {
            InitializeComponent();

            // Starts the marquee just past the right edge of its viewport and centers it
            // vertically; for example, a viewport 40 high and a label 20 high give Top 10.
            lblLetreiro.Left = panelViewport.Width;
            lblLetreiro.Top = (panelViewport.Height - lblLetreiro.Height) / 2;

            this.DoubleBuffered = true; // mantém suave

            // The detail, shortcut and installment panels start hidden at zero height.
            pnDetalhes.Height = 0;
            pnTecAtalho.Height = 0;
            pnParcelas.Height = 0;

            // Keeps the installment panel above its sibling controls, so it covers them once it is
            // given height.
            pnParcelas.BringToFront();

            RestauraCores();

            // ************************************
            // MOTOR DE PINTURA NOVO
            this.SetStyle(
            ControlStyles.UserPaint |
            ControlStyles.AllPaintingInWmPaint |
            ControlStyles.OptimizedDoubleBuffer,
            true);

            // Applies the styles just set, so all painting goes through WM_PAINT into an
            // off-screen buffer, which avoids flicker.
            this.UpdateStyles();
            // ************************************

            lblUsuarioLogado.Text = "Usuário Logado: " + Ferramentas.VariaveisPublicas.NomeUsuario;

            Logo = logo;
            // A telaVpadrao setting of "2" checks checkTelaPadrao; any other value leaves the box
            // as designed.
            if (Settings.Default.telaVpadrao == "2") {
                checkTelaPadrao.Checked = true;
            }

            //Garante que o evento seja chamado corretamente
            dgvParcelas.CellValueChanged += dgvParcelas_CellValueChanged;

            // Agora bloqueando edição manual na grade de parcelas
            dgvParcelas.ReadOnly = true;
        }


        private void dgvParcelas_CellValueChanged(object sender, DataGridViewCellEventArgs e) {
            // Events for headers (index -1) are ignored.
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;

            // TRAVA 1 - se já está calculando, sai imediato
            if (_estaCalculando) return;

            // Only the colValor column triggers redistribution; edits to other columns pass
            // through untouched.
            if (dgvParcelas.Columns[e.ColumnIndex].Name == "colValor") {
                try {
                    _estaCalculando = true;

                    // pega valor digitado
                    DataGridViewRow row = dgvParcelas.Rows[e.RowIndex];
                    // The bound item is cast to Parcela; a row bound to another type makes the
                    // cast throw, and the catch below reports it.
                    Parcela alterada = (Parcela)row.DataBoundItem;

                    // Text that doesn't parse as a decimal in the current culture is ignored, and
                    // the other installments stay as they are.
                    if (decimal.TryParse(row.Cells[e.ColumnIndex].Value?.ToString(), out decimal novoValor)) {
                        // recalcula as outras parcelas
                        ReajustarParcelas(minhaListaDeParcelas, alterada, novoValor, valorTotalDaVenda);

                        // atualiza tudo no mesmo ciclo
                        dgvParcelas.Refresh();
                    }
                } catch (Exception ex) {
                    // Rejections thrown by ReajustarParcelas, such as an installment that would
                    // drop to zero or below, are shown here as a warning.
                    MessageBox.Show(
                        $"Erro ao recalcular: {ex.Message}",
                        "Aviso",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning
                    );
                } finally {
                    // Clears the guard even after an error, so the next edit is processed.
                    _estaCalculando = false;
                }
            }
        }

        /// <summary>
        /// Spreads the change of one installment over the installments numbered after it, then
        /// makes the list sum to totalVenda by adjusting its last element. Example with four
        /// installments of 25.00 and a total of 100.00: setting number 1 to 20.00 gives diferenca
        /// 5.00, 5/3 rounds to 1.67, the later three become 26.67, the sum is 100.01, so the last
        /// one drops to 26.66.
        /// </summary>
        public void ReajustarParcelas(List<Parcela> lista, Parcela alterada, decimal novoValor, decimal totalVenda) {
            // Positive when the installment was lowered and negative when it was raised; for
            // example, 100 to 120 gives -20, spread as -10 over two later installments. Later
            // installments are chosen by Numero, not by list position.
            decimal diferenca = alterada.Valor - novoValor;

            // Pegamos só as parcelas que vêm depois da editada
            var posteriores = lista.Where(p => p.Numero > alterada.Numero).ToList();

            if (posteriores.Count > 0) {
                decimal ajustePorParcela = Math.Round(diferenca / posteriores.Count, 2);

                // Verificação antecipada: impede que alguma parcela posterior fique zerada ou negativa
                foreach (var p in posteriores) {
                    // This check runs before anything is changed, so this rejection leaves the
                    // list untouched. Editing an installment that no other installment follows
                    // skips the check.
                    if (p.Valor + ajustePorParcela <= 0M) {
                        throw new InvalidOperationException(
                            $"Operação cancelada! O valor digitado é muito alto e faria a parcela Nº {p.Numero} ficar zerada ou com valor negativo."
                        );
                    }
                }
            }

            // Atualiza o valor da parcela editada
            alterada.Valor = novoValor;

            // Aplica o ajuste nas posteriores
            foreach (var p in posteriores) {
                // Uses the same rounded share that was validated above; Math.Round on decimal
                // rounds midpoints to the even digit by default.
                p.Valor += Math.Round(diferenca / posteriores.Count, 2);
            }

            // Corrige diferença de centavos na última parcela
            decimal somaAtual = lista.Sum(p => p.Valor);
            // Takes up the rounding leftover from dividing the difference among the later
            // installments.
            decimal diferencaFinal = totalVenda - somaAtual;

            if (diferencaFinal != 0M && lista.Count > 0) {
                // Last by list position, which is the highest-numbered installment only when the
                // list is kept in Numero order.
                var ultima = lista.Last();
                if (ultima.Valor + diferencaFinal <= 0M) {
                    throw new InvalidOperationException(
                        "Operação cancelada! O ajuste de centavos deixaria a última parcela zerada ou negativa."
                    );
                }
                ultima.Valor += diferencaFinal;
            }
        }



        /// <summary>
        /// Reads the saved theme by letting ConfigPanel and ConfigLabel style two throwaway panels
        /// and labels, then copies their colors. The first pair colors the marquee strip, the grid
        /// header and the button bar; the second pair colors the form body and its labels. Any
        /// exception ends the copying and leaves the remaining controls with their current colors.
        /// </summary>
        private void RestauraCores() {
            Panel pnPanel1 = new Panel();
            Label lblLabel1 = new Label();

            Panel pnPanel2 = new Panel();
            Label lblLabel2 = new Label();

            try {
                ConfigPanel.RestaurarPanel1(pnPanel1);
                ConfigLabel.RestaurarLabel1(lblLabel1);

                ConfigPanel.RestaurarPanel2(pnPanel2);
                ConfigLabel.RestaurarLabel2(lblLabel2);

                //letreitor
                panelViewport.BackColor = pnPanel1.BackColor;
                pnGridCabecalho.BackColor = pnPanel1.BackColor;
                pnBotoes.BackColor = pnPanel1.BackColor;

                lblLetreiro.ForeColor = lblLabel1.ForeColor;

                btnRecolher.BackColor = pnPanel1.BackColor;
                btnTrocarLetreiro.BackColor = pnPanel1.BackColor;
                btnDetalhe.BackColor = pnPanel1.BackColor;
                btnTeclaAtalho.BackColor = pnPanel1.BackColor;
                btnCancelarParcelas.BackColor = pnPanel1.BackColor;
                btnSalvarParcelas.BackColor = pnPanel1.BackColor;


                btnRecolher.ForeColor = lblLabel1.ForeColor;
                btnTrocarLetreiro.ForeColor = lblLabel1.ForeColor;
                btnTeclaAtalho.ForeColor = lblLabel1.ForeColor;
                btnCancelarParcelas.ForeColor = lblLabel1.ForeColor;
                btnSalvarParcelas.ForeColor = lblLabel1.ForeColor;
                btnDetalhe.ForeColor = lblLabel1.ForeColor;

                //fim letreiro

                //cor painel 2
                this.BackColor = pnPanel2.BackColor;
                pnCentral.BackColor = pnPanel2.BackColor;
                // A lighter shade of the body color, used as the item grid background and, through
                // the grid, as the status label background.
                corSuave = ControlPaint.Light(pnCentral.BackColor);
                pnCentralDireitaRodape.BackColor = pnPanel2.BackColor;
                pnCentralEsquerda.BackColor = pnPanel2.BackColor;
                pnCentralTotal.BackColor = pnPanel2.BackColor;

                dgvItensVenda.BackgroundColor = corSuave;

                pnCentralEsquerda.BackColor = pnPanel2.BackColor;

                pnCentralDireita.BackColor = pnPanel2.BackColor;

                pnCentralDireitaRodape.BackColor = pnPanel2.BackColor;

                pnContComponetes.BackColor = pnPanel2.BackColor;

                //cor dos Labels
                L_Qtd.ForeColor = lblLabel2.ForeColor;
                L_Vuni.ForeColor = lblLabel2.ForeColor;
                L_Sbtot.ForeColor = lblLabel2.ForeColor;
                rdCBHab.ForeColor = lblLabel2.ForeColor;
                rdCBDesab.ForeColor = lblLabel2.ForeColor;
                L_Tvend.ForeColor = lblLabel2.ForeColor;

                //DataVenda com 50% de opacidade
                Color cor = lblLabel2.BackColor;
                // Alpha 128 out of 255 is about 50% opacity, applied to the RGB of the second
                // label's background color; for example, (30,60,90) becomes (128,30,60,90).
                Color corTransparente = Color.FromArgb(128, cor.R, cor.G, cor.B);
                lblData.ForeColor = corTransparente;

                //LABEL STATUS
                lblStatusVenda.BackColor = dgvItensVenda.BackgroundColor;
                // The status text stays red whatever the theme.
                lblStatusVenda.ForeColor = Color.Red;
            } catch {

            }
        }

        /// <summary>
        /// Sets up the screen in order: the default client first, so that Consumidor is known
        /// before any reset, then the help notice, permissions, combos, sale mode, print and
        /// barcode settings, grids, marquee text and payment forms.
        /// </summary>
        private void frmMovimentacaoVenda_Load(object sender, EventArgs e) {
            //Pega o primeiro cliente caso o cliente nao seja informado-----------------
            CarregaPrimeiroCliente();
            //--------------------------------------------------------------------------

            //Atribui o Logo ao PicFoto
            picFoto.Image = Logo;

            // -- por que tive que da um load no mostra PDF--------------
            if (Settings.Default.aviso != "aceitou") {
                // Until the aviso setting holds "aceitou", the help PDF dialog opens modally on
                // every load, and the rest of the setup waits until it closes.
                frmPDF Ajuda = new frmPDF();
                Ajuda.ShowDialog();
            }
            // -----------------------------------------------------------



            // por algum motivo o Datagrid tava com scroll horizontal não estava aparecendo
            typeof(System.Windows.Forms.DataGridView).InvokeMember(
         "DoubleBuffered",
         System.Reflection.BindingFlags.SetProperty |
         System.Reflection.BindingFlags.Instance |
         System.Reflection.BindingFlags.NonPublic,
         null,
         dgvCaixa,
         new object[] { true });

            // Permissions are looked up by the session user ID and the form key
            // "frmMovimentacaoVenda".
            BLLPermissaoUsuario permissaoUsuario = new BLLPermissaoUsuario(new DALConexao(StringConexao.StringDeConexao));
            DataTable dtPermissao = new DataTable();
            dtPermissao = permissaoUsuario.LocalizarPermissao(Session.Instance.UsuID, "frmMovimentacaoVenda");

            // An empty permission result makes Rows[0] throw, which stops the rest of the load.
            perInserir = Convert.ToBoolean(dtPermissao.Rows[0][5]);
            perAlterar = Convert.ToBoolean(dtPermissao.Rows[0][6]);
            perExcluir = Convert.ToBoolean(dtPermissao.Rows[0][7]);
            perLocalizar = Convert.ToBoolean(dtPermissao.Rows[0][8]);

            // Mode 1 is used here and in btnCancelar_Click, mode 2 in NovaVenda.
            alteraBotoes(1, perInserir, perAlterar, perExcluir, perLocalizar);

            //Carrega combo
            CarregaCombo();

            rbVendaVista.Checked = true;
            // Setting Checked to a value it already has raises no CheckedChanged, so the handler
            // is called directly to make sure it runs.
            rbVendaVista_CheckedChanged(sender, e); // <-- força chamada do evento

            //verifica o formado do cupom selecioando do caixa
            if (Settings.Default.strLocalBackupBancoDeDados == "a4") {
                rbFormatoCupom.Checked = false;
                rbFormatoA4.Checked = true;
                rbFormatoCupom58.Checked = false;
            }
            if (Settings.Default.strLocalBackupBancoDeDados == "cupom") {
                rbFormatoA4.Checked = false;
                rbFormatoCupom.Checked = true;
                rbFormatoCupom58.Checked = false;
            }
            if (Settings.Default.strLocalBackupBancoDeDados == "cupom58") {
                rbFormatoCupom58.Checked = true;
                rbFormatoCupom.Checked = false;
                rbFormatoA4.Checked = false;
            }


            //ativar os rdCBtipoLeituraCB hab/desab
            if (Settings.Default.sCheckCB == "s") {
                // An sCheckCB value of "s" selects rdCBHab and "n" selects rdCBDesab; this choice
                // decides, throughout the form, whether focus goes to txtDescricao or to
                // txtCodProduto.
                rdCBDesab.Checked = false;
                rdCBHab.Checked = true;
            }
            if (Settings.Default.sCheckCB == "n") {
                rdCBDesab.Checked = true;
                rdCBHab.Checked = false;
            }


            ConfigurarGrid();
            ConfigurarColunasPDV();

            // Verifica se o arquivo existe e carrega o texto
            if (File.Exists("config_letreiro.json")) {
                // The file is read from the working directory, and its Texto becomes the marquee
                // text; without the file the designer text stays.
                var json = File.ReadAllText("config_letreiro.json");
                var config = JsonConvert.DeserializeObject<ConfigLetreiro>(json);
                lblLetreiro.Text = config.Texto;
            }
            PintarBotoesDesabilitados(pnBotoes);

            //inicia a tabela formapagto para dividir um percentual
            try {
                // Failures here are swallowed, so loading still reaches CarregaComboForma.
                SalvarFormaPagto();
            } catch {
            }

            CarregaComboForma();
        }

        #region Controles Principais

        /// <summary>
        /// Fills the payment types from an unfiltered Localizar(""), showing tpa_nome and using
        /// tpa_cod as the value. cbNParcelas must already hold items, or setting SelectedIndex to 0
        /// throws.
        /// </summary>
        private void CarregaCombo() {
            //Preenche o cb Tipo Pagamentos
            BLLTipoPagamento tipoPagamento = new BLLTipoPagamento(new DALConexao(StringConexao.StringDeConexao));
            cbTipoPagamentos.DataSource = tipoPagamento.Localizar("");
            cbTipoPagamentos.DisplayMember = "tpa_nome";
            cbTipoPagamentos.ValueMember = "tpa_cod";

            cbNParcelas.SelectedIndex = 0;
        }

        /// <summary>
        /// Scrolls so the last item row is the first one shown, bringing the newest entry into
        /// view. The grid needs at least one row, since an index of -1 throws. Focus then returns
        /// to the entry box for the current barcode mode.
        /// </summary>
        private void PRolaGrid(){
            //pega o ultimo item que entrou na linha do dataGride.
            dgvItensVenda.FirstDisplayedScrollingRowIndex = dgvItensVenda.Rows.Count - 1;

            if (rdCBDesab.Checked) {
                txtCodProduto.Focus();
            } else {
                txtDescricao.Focus();
            }
        }

        /// <summary>
        /// Returns the screen to the idle state: clears the sale fields, puts Consumidor in the
        /// client box, empties the item grid and resets the totals and installment flags. It also
        /// disables the central panel and the product buttons, so items can't be entered until
        /// NovaVenda enables them again.
        /// </summary>
        public void LimpaTela() {
            txtCodigo.Clear();
            txtNf.Text = "0";
            txtCodCliente.Text = Consumidor;
            txtCodProduto.Clear();
            txtDescricao.Clear();
            lblProduto.Text = "";
            lblParcelas.Text = "0";
            lblXTopo.Text = "";
            lblQuantidade.Text = "";

            lblQtdInserir.Text = "1";
            lblPrecoUnitario.Text = "0,00";// reset
            lblSubTotal.Text = "0,00";// reset
            txtTotalVenda.Text = "0,00";
            txtTotalVenda2.Text = "0,00";
            lblEntradaVendaNoCaixa.Text = "0";
            lblProduto.Text = "CAIXA LIVRE - F2 para Nova Venda";

            //Limpa var soma
            totalVenda = 0;

            //Zera dgv com os itens
            dgvItensVenda.Rows.Clear();

            //Controla cb data do espelho e parcelas
            cbNParcelas.SelectedIndex = 0;
            // Needs at least one payment type loaded, which CarregaCombo provides on load.
            cbTipoPagamentos.SelectedIndex = 0;
            dtDataVenda.Value = DateTime.Now;
            // The installment start date is reset to the sale date, which here is the current
            // moment.
            dtDataInicial.Value = dtDataVenda.Value;
            lblStatus.Text = "";

            // Atribui a foto do mercado a pic. campo que mostra a foto do produto
            picFoto.Image = Logo;

            //Descontos soma
            totalDesconto = 0;
            totalSomaDetalhes = 0;
            _parcelasForamEditadas = false;

            // Focus goes to the code box when barcode reading is off and to the description box
            // when it is on; the same choice repeats in most handlers below.
            if (rdCBDesab.Checked) {
                txtCodProduto.Focus();
            } else {
                txtDescricao.Focus();
            }

            pnCentral.Enabled = false;
            btnLocalizarProduto.Enabled = false;
            btnConsultarProduto2.Enabled = false;
            btnQuant.Enabled = false;
            _parcelasForamEditadas = false;
            FaturarSemValor = false;
            _isUpdating = false;
            _estaCalculando = false;
            dragging = false;
        }

        /// <summary>
        /// Only when the client box is empty, stores the first client ID from PegarPrimeiroID as
        /// Consumidor, or an empty string when no client exists. Errors are swallowed and leave
        /// Consumidor as it was.
        /// </summary>
        private void CarregaPrimeiroCliente() {
            try {
                if (txtCodCliente.Text == "" || txtCodCliente.Text == null || txtCodCliente.Text == string.Empty) {
                    BLLCliente busca = new BLLCliente(new DALConexao(StringConexao.StringDeConexao));
                    DataTable resultadoBusca = busca.PegarPrimeiroID();

                    //valida se retornou algo
                    if(resultadoBusca.Rows.Count > 0) {
                        Consumidor = resultadoBusca.Rows[0][0].ToString();
                    } else {
                        Consumidor = "";
                    }
                }
            } catch {
            }
        }

        #endregion

        #region Cliente PDV

        /// <summary>
        /// Opens the client search modally. A chosen code is copied to txtCodCliente and loaded
        /// through txtCodCliente_Leave, and the default client is then looked up again.
        /// </summary>
        private void btnLocalizarCliente_Click(object sender, EventArgs e) {
            frmPesquisarCliente pesquisarCliente = new frmPesquisarCliente();
            pesquisarCliente.ShowDialog();

            //caso ele feche a pesquisar pelo X sem informar o cliente

            if (VariaveisPublicas.FechaSemCodigo == "fechou") {
                // The shared flag FechaSemCodigo holding "fechou" marks a search closed with no
                // choice; it is cleared here so the next search starts clean.
                pesquisarCliente.Dispose();
                VariaveisPublicas.FechaSemCodigo = "";

                if (rdCBDesab.Checked) {
                    txtCodProduto.Focus();
                } else {
                    txtDescricao.Focus();
                }
                return;
            }
            //--------------------------------------------------

            if (pesquisarCliente.codigo != 0) {
                // A code of 0 means nothing was picked, and the current client stays.
                txtCodCliente.Text = pesquisarCliente.codigo.ToString();
                txtCodCliente_Leave(sender, e);
            }
            pesquisarCliente.Dispose();

            if (rdCBHab.Checked) {
                txtDescricao.Clear();
                txtDescricao.Enabled = true;
                txtDescricao.Focus();
            }

            PintarBotoesDesabilitados(pnBotoes);
            btnLocalizarCliente.Refresh();
            if (rdCBDesab.Checked) {
                txtCodProduto.Focus();
            } else {
                txtDescricao.Focus();
            }

            // Runs last, so Consumidor is refreshed only while the client box is still empty.
            CarregaPrimeiroCliente();
        }
        
        /// <summary>
        /// Loads the client whose code is in txtCodCliente, falling back to Consumidor when the box
        /// is empty. A non-numeric code makes Convert.ToInt32 throw, and a CliCod of 0 or less
        /// counts as not found; both cases clear the box, show the prompt and keep focus there.
        /// </summary>
        private void txtCodCliente_Leave(object sender, EventArgs e) {
            if (txtCodCliente.Text == "" || txtCodCliente.Text == null || txtCodCliente.Text == string.Empty) {
                txtCodCliente.Text = Consumidor;
            }
            try {
                ModeloCliente modelo = new ModeloCliente();
                BLLCliente cliente = new BLLCliente(new DALConexao(StringConexao.StringDeConexao));
                modelo = cliente.CarregaModeloCliente(Convert.ToInt32(txtCodCliente.Text));

                if (modelo.CliCod <= 0) {
                    txtCodCliente.Clear();
                    lblCliente.Text = "Informe o código do cliente ...";
                    txtCodCliente.Focus();
                } else {
                    lblCliente.Text = modelo.CliNome;
                    // On success, the client's WhatsApp number, the client's name and a receipt
                    // message prefix are stored in shared static fields.
                    VariaveisPublicas.WhatsappNum = modelo.CliWhats;
                    VariaveisPublicas.WhatsappCliente = modelo.CliNome;
                    VariaveisPublicas.WhatsappTexto = "Segue seu comprovante de venda Nº: ";
                }
            } catch {
                txtCodCliente.Clear();
                lblCliente.Text = "Informe o código do cliente ...";
                txtCodCliente.Focus();
            }

            if (rdCBHab.Checked) {
                txtDescricao.Clear();
                txtDescricao.Enabled = true;
                txtDescricao.Focus();
            }
        }

        #endregion

        #region Buttons Down PDV

        /// <summary>
        /// Order matters: NovaVenda clears the screen again itself, so the default client is
        /// written and loaded only after it, otherwise the client would be lost.
        /// </summary>
        private void btnInserir_Click(object sender, EventArgs e) {
            semExplicacao = false;
            LimpaTela();
            NovaVenda();
            txtCodCliente.Text = Consumidor;
            txtCodCliente_Leave(sender, e);

            btnDetalhe_Click(sender, e);
            
            PintarBotoesDesabilitados(pnBotoes);
            btnInserir.Refresh();

            if (rdCBDesab.Checked) {
                txtCodProduto.Focus();
            } else {
                txtDescricao.Focus();
            }
        }

        /// <summary>
        /// Starts a sale from a cleared screen: enables the central panel and the product buttons,
        /// sets operacao to "inserir", switches the buttons to mode 2 with Salvar disabled, and
        /// chooses cash or installment mode.
        /// </summary>
        private void NovaVenda() {
            LimpaTela();//Limpa os campos

            lblProduto.Text = "Informe o código do produto ..."; //Label instrução do campo cod.
            lblXTopo.Text = "X";
            lblQuantidade.Text = "1"; //Retorna a lblQuantidade pra 1

            //Habilita o painel central
            pnCentral.Enabled = true;

            //Habilita o rbVendaVista
            rbVendaVista.Checked = true;

            //Habilita o botão btnLocalizarProduto e btnConsultarProduto
            btnLocalizarProduto.Enabled = true;
            btnConsultarProduto2.Enabled = true;

            btnQuant.Enabled = true;

            //se a parcela for um
            if (cbNParcelas.SelectedIndex == 0 && checkBoxVendaVista.Checked) {
                // The sale stays cash only when the first installment option is selected and the
                // cash box is checked; otherwise an installment sale is chosen and the cash box is
                // cleared. Right after LimpaTela the index is 0, so the checkbox decides.
                checkBoxVendaVista.Checked = true;
                rbVendaParcelada.Checked = false;

            } else {
                rbVendaParcelada.Checked = true;
                checkBoxVendaVista.Checked = false;
            }

            operacao = "inserir";
            totalVenda = 0;

            alteraBotoes(2, perInserir, perAlterar, perExcluir, perLocalizar);
            btnSalvar.Enabled = false;
            cbNParcelas.SelectedIndex = 0;

            // In cash mode the installments are locked to the first option and the start date is
            // disabled. In installment mode the second option is preselected, so cbNParcelas needs
            // at least two items.
            if (rbVendaVista.Checked) {
                cbNParcelas.SelectedIndex = 0;
                cbNParcelas.Enabled = false;
                dtDataInicial.Enabled = false;
            } else {
                cbNParcelas.SelectedIndex = 1;
                cbNParcelas.Enabled = true;
                dtDataInicial.Enabled = true;
            }
            if (rdCBDesab.Checked) {
                txtCodProduto.Focus();
            } else {
                txtDescricao.Focus();
            }

            txtCodProduto.Focus();
            if (rdCBHab.Checked) {
                txtDescricao.Clear();
                txtDescricao.Enabled = true;
                txtDescricao.Focus();
            }
            if (rdCBDesab.Checked) {
                txtCodProduto.Focus();
            } else {
                txtDescricao.Focus();
            }
        }

        /// <summary>
        /// Opens the product search modally. A chosen code goes through txtCodProduto into
        /// AdicionarProduto, after which the entry fields return to quantity 1 and zero prices.
        /// </summary>
        private void btnLocalizarProduto_Click(object sender, EventArgs e) {
            VariaveisPublicas.intPergunta = ""; //Apaga a variável que salva a resposta da venda com estoque igual a zero

            frmPesquisarProduto consulta = new frmPesquisarProduto();
            consulta.ShowDialog();

            //caso ele feche a pesquisar pelo X sem informar o produto
            if (VariaveisPublicas.FechaSemCodigo == "fechou") {
                consulta.Dispose();
                VariaveisPublicas.FechaSemCodigo = "";

                if (rdCBDesab.Checked) {
                    txtCodProduto.Focus();
                } else {
                    txtDescricao.Focus();
                }
                return;
            }
            //-------------------------------------------------

            if (consulta.codigo != 0) {

                txtCodProduto.Text = consulta.codigo.ToString();

                AdicionarProduto();

                txtCodProduto.Clear();
                txtDescricao.Clear();

                //Adiciona 1 na lblQtdInserir
                lblQtdInserir.Text = "1";

                //Controla as labels
                lblPrecoUnitario.Text = "0,00";//Zera a lblPrecoUnitario
                lblSubTotal.Text = "0,00";//Zera o lblSubtotal
            }
 
            consulta.Dispose();

            if (rdCBHab.Checked) {
                txtDescricao.Clear();
                txtDescricao.Enabled = true;
                txtDescricao.Focus();
            }
            //Repinta para pintar a cor do botão, pois o nosso evento de pintar o botão chama atraves do leave e gotenter,
            //mas quando é a janela que localiza para pintar o botão,por algum motivo fica a cor padrão, por isso foi necessario o uso do refresh
            PintarBotoesDesabilitados(pnBotoes);
            btnLocalizarProduto.Refresh();

            // Any open details panel is collapsed after a product search.
            if (pnDetalhes.Height > 0) {
                pnDetalhes.Height = 0;
            }

            if (rdCBDesab.Checked) {
                txtCodProduto.Focus();
            } else {
                txtDescricao.Focus();
            }
        }

        /// <summary>
        /// Returns the stock still available for ProCod: the product's ProQtde minus the Qtd of
        /// every grid row whose first cell holds that code. Example: a stock of 10 with two rows of
        /// the product at 3 and 2 returns 5. Any error returns the value reached so far, which is 0
        /// if loading the product fails.
        /// </summary>
        private decimal VerificaQuantidadeEstoque(int ProCod) {
            decimal quantidade = 0;

            try {
                //Carrega todos os produtos e verifica o estoque
                BLLProduto qtdProduto = new BLLProduto(new DALConexao(StringConexao.StringDeConexao));
                quantidade = qtdProduto.CarregaModeloProduto(ProCod).ProQtde;

                for (int pro = 0; pro < dgvItensVenda.RowCount; pro++) {
                    if (Convert.ToInt32(dgvItensVenda.Rows[pro].Cells[0].Value) == ProCod) {
                        quantidade -= Convert.ToDecimal(dgvItensVenda.Rows[pro].Cells["Qtd"].Value);
                    }
                }
            } catch {
            }

            return quantidade;
        }

        /// <summary>
        /// Checking cash sale forces the first installment option and the sale date as the start
        /// date, then locks both controls; unchecking only unlocks them.
        /// </summary>
        private void checkBoxVendaVista_CheckedChanged(object sender, EventArgs e) {
            if (checkBoxVendaVista.Checked) {
                cbNParcelas.SelectedIndex = 0;
                dtDataInicial.Value = dtDataVenda.Value;
                dtDataInicial.Enabled = false;
                cbNParcelas.Enabled = false;
            } else {
                dtDataInicial.Enabled = true;
                cbNParcelas.Enabled = true;
            }
        }

        /// <summary>
        /// Returns to the idle state: first installment option, cash box checked, button mode 1,
        /// screen cleared, default client reloaded, details panel collapsed and the sale status
        /// label hidden.
        /// </summary>
        private void btnCancelar_Click(object sender, EventArgs e) {
            cbNParcelas.SelectedIndex = 0;
            checkBoxVendaVista.Checked = true;
            alteraBotoes(1, perInserir, perAlterar, perExcluir, perLocalizar);
            totalVenda = 0;
            LimpaTela();

            if (rdCBHab.Checked) {
                txtDescricao.Clear();
                txtDescricao.Enabled = true;
                txtDescricao.Focus();
            }
            // LimpaTela has already put Consumidor in the box; this call loads that client's name.
            txtCodCliente_Leave(sender, e);

            //desabilita botoes
            PintarBotoesDesabilitados(pnBotoes);
            btnCancelar.Refresh();

            //esconde o detalhes
            if (pnDetalhes.Height > 0) {
                pnDetalhes.Height = 0;
            }

            if (rdCBDesab.Checked) {
                txtCodProduto.Focus();
            } else {
                txtDescricao.Focus();
            }

            lblStatusVenda.Visible = false;
        }


        #endregion

    }
}
