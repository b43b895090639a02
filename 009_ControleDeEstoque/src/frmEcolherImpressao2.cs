/*
 * Lets the user pick a print template for the current service order in one of three formats: A4,
 * 80 mm or 58 mm. Each button handler passes ImprimirModelo one factory per format, or a single
 * factory plus a warning text. ImprimirModelo picks the factory for the checked format radio
 * button and hands it to MostrarModelo. MostrarModelo opens the template modally and then closes
 * this screen unless "keep open" is checked. The order number comes from the static
 * Ferramentas.VariaveisPublicas.CodigoOS, and every closing path resets those shared static fields
 * to empty and zero.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ControleDeEstoque
{
    public partial class frmEcolherImpressao2 : Form
    {
        /// <summary>
        /// Warning texts for templates that only exist in A4. They are shown as a message box when
        /// a cupom format is selected, and the A4 template then opens anyway.
        /// </summary>
        private const string AvisoSomenteA4 = "Impressão Somente em folha A4! Você pode também salvar o arquivo em PDF.";
        private const string AvisoEtiquetaA4 = "Impressão de Entrada com Etiquetas Somente em folha A4! Você pode também salvar o arquivo em PDF.";
        private const string AvisoServicosA4 = "Impressão de Serviços (1 via) Somente em folha A4! Você pode também salvar o arquivo em PDF.";
        private const string AvisoContratoA4 = "Impressão de Contrato de Prestação de Serviços, Somente em folha A4! Você pode também salvar o arquivo em PDF.";
        private const string AvisoCheckListA4 = "Impressão de Check List Somente em folha A4! Você pode também salvar o arquivo em PDF.";
        private const string AvisoEntradaBrancoA4 = "Impressão de Entrada em Branco Somente em folha A4! Você pode também salvar o arquivo em PDF.";
        private const string AvisoCheckBrancoA4 = "Impressão de Check List em Branco Somente em folha A4! Você pode também salvar o arquivo em PDF.";
        private const string AvisoTermoA4 = "Impressão de Termo de Responsabilidade, Somente em folha A4! Você pode também salvar o arquivo em PDF.";

        /// <summary>
        /// The parameterless constructor only builds the designer layout; the shared-order state is
        /// read later, in Load.
        /// </summary>
        public frmEcolherImpressao2()
        {
            InitializeComponent();
        }

        // "sim" quando aberto depois de faturar a OS parcelada (frmOS).
        private string modo;

        /// <summary>
        /// Chains to the parameterless constructor first, so the designer controls (btnReciboF,
        /// panel2) exist before this body copies their style and resizes the panel.
        /// </summary>
        public frmEcolherImpressao2(string modo) : this()
        {
            this.modo = modo;
            // Depois de salva, uma OS parcelada também imprime o comprovante do parcelamento.
            if (modo == "sim" && new BLL.BLLParcelasOS(new DAL.DALConexao(DAL.StringConexao.StringDeConexao)).LocalizarCarne(Ferramentas.VariaveisPublicas.CodigoOS).Rows.Count > 0)
            {
                Button btnParcelamento = new Button();
                btnParcelamento.BackColor = btnReciboF.BackColor;
                btnParcelamento.FlatStyle = FlatStyle.Flat;
                btnParcelamento.FlatAppearance.BorderSize = 0;
                btnParcelamento.Font = btnReciboF.Font;
                btnParcelamento.ForeColor = Color.White;
                // Puts the extra button one row below btnReciboF: 43 + 32 = 75. panel2 grows by
                // the same 32 pixels, from 79 to 111, so the new button stays visible.
                btnParcelamento.Location = new Point(13, 75);
                btnParcelamento.Name = "btnParcelamento";
                btnParcelamento.Size = btnReciboF.Size;
                btnParcelamento.Text = "Parcelamento";
                // The 58 mm comprovante form is used for both cupom formats, and no warning is
                // passed. This button is not in BotoesDependentesDaOS, so DesabilitaBotoes never
                // greys it out. MostrarModelo still refuses to open it while the order number
                // shows "0".
                btnParcelamento.Click += (s, e) => ImprimirModelo(() => new ParcelamentoOS.frmComprovanteParcelamentoOS_a4(), () => new ParcelamentoOS.frmComprovanteParcelamentoOS_58(), () => new ParcelamentoOS.frmComprovanteParcelamentoOS_58(), null);
                panel2.Height += 32;
                panel2.Controls.Add(btnParcelamento);
            }
        }

        // Abre o modelo correspondente ao formato escolhido; nos formatos de cupom mostra o aviso antes, se houver.
        private void ImprimirModelo(Func<Form> criarA4, Func<Form> criarCupom80, Func<Form> criarCupom58, string avisoCupom, bool exigeOS = true)
        {
            // The three checks are independent, but the radio buttons share pan1, so normally only
            // one is checked and only one template opens per click. If none is checked, nothing
            // happens.
            if (rbFormatoA4.Checked)
            {
                MostrarModelo(criarA4, null, exigeOS);
            }
            if (rbFormatoCupom.Checked)
            {
                MostrarModelo(criarCupom80, avisoCupom, exigeOS);
            }
            if (rbFormatoCupom58.Checked)
            {
                MostrarModelo(criarCupom58, avisoCupom, exigeOS);
            }
        }

        /// <summary>
        /// Uses the same factory for all three formats. With a cupom format checked, the user sees
        /// avisoCupom and then gets the A4 form. For example, with 80 mm checked, btnContratoPS
        /// shows AvisoContratoA4 and then opens frmContrato.
        /// </summary>
        private void ImprimirModelo(Func<Form> criar, string avisoCupom, bool exigeOS = true)
        {
            ImprimirModelo(criar, criar, criar, avisoCupom, exigeOS);
        }

        private void MostrarModelo(Func<Form> criar, string aviso, bool exigeOS)
        {
            // The keep-open choice is read before the modal dialog; when it is unchecked this
            // screen is closed after every template closes.
            bool manter = chBManter.Checked;
            // A silent guard: if the label still holds the "0" set in Load for a missing order,
            // the click does nothing. Only the blank-form buttons pass exigeOS = false to skip
            // this check.
            if (exigeOS && lblNumeroOS.Text == "0")
            {
                return;
            }
            if (aviso != null)
            {
                MessageBox.Show(aviso);
            }
            // The template is built only after the warning has been acknowledged. It is disposed
            // right after its modal dialog returns, so each click creates a fresh form.
            Form modelo = criar();
            modelo.ShowDialog();
            modelo.Dispose();
            if (!manter)
            {
                Close();
            }
        }

        private void btnImprimeEntrada_Click(object sender, EventArgs e)
        {
            ImprimirModelo(() => new frmRelatorioOS_FolhaA42(), () => new EntradaCupom(), () => new frmCupom58EntradaOS(), null);
        }

        private void btnImprimeEntradaSenha_Click(object sender, EventArgs e)
        {
            ImprimirModelo(() => new frmEntrada2(), () => new EntradaCupomPadraoSenha(), () => new frmEntradaPadraoSenha58(), null);
        }

        private void btnImprimeEntradaEtiqueta_Click(object sender, EventArgs e)
        {
            ImprimirModelo(() => new frmEntradaEtiqueta(), AvisoEtiquetaA4);
        }

        private void frmEscolheImpressao_Load(object sender, EventArgs e)
        {
            // Fill must run first, because lblManter is data-bound to for_estado of the current
            // fornecedor row. After Fill, its text holds the stored keep-open choice.
            fornecedorTableAdapter.Fill(dS_ControleDeEstoque.fornecedor);

            if (lblManter.Text == "manter")
            {
                // Raising Checked from its designer default of false fires
                // chBManter_CheckedChanged. That handler writes "manter" back to the table and
                // refills it. Setting it to false for "naomanter" changes nothing, so no event
                // fires.
                chBManter.Checked = true;
            }
            if (lblManter.Text == "naomanter")
            {
                chBManter.Checked = false;
            }
            // Any other stored value, including an empty one, falls back to keeping the screen
            // open.
            if (lblManter.Text != "manter" && lblManter.Text != "naomanter")
            {
                chBManter.Checked = true;
            }

            // Copied into the label because MostrarModelo tests the label text, not the static
            // field. A zero code therefore produces "0" and blocks every order-dependent template.
            lblNumeroOS.Text = Ferramentas.VariaveisPublicas.CodigoOS.ToString();
            if (Ferramentas.VariaveisPublicas.CodigoOS == 0)
            {
                DesabilitaBotoes();
            }
            else
            {
                HabilitaBotoes();
            }

            // The chosen paper format is stored in the setting named strLocalBackupBancoDeDados. A
            // value other than "a4", "cupom" or "cupom58" leaves the designer default, A4,
            // checked.
            string formato = Properties.Settings.Default.strLocalBackupBancoDeDados;
            if (formato == "a4")
            {
                // Each assignment that changes a radio button raises its CheckedChanged handler,
                // which saves that button's format. The last event raised therefore decides what
                // stays stored.
                rbFormatoCupom.Checked = false;
                rbFormatoA4.Checked = true;
                rbFormatoCupom58.Checked = false;
            }
            if (formato == "cupom")
            {
                rbFormatoA4.Checked = false;
                rbFormatoCupom.Checked = true;
                rbFormatoCupom58.Checked = false;
            }
            if (formato == "cupom58")
            {
                rbFormatoCupom58.Checked = true;
                rbFormatoCupom.Checked = false;
                rbFormatoA4.Checked = false;
            }
        }

        /// <summary>
        /// Lists the 23 buttons whose templates need a saved order. The two blank-form buttons
        /// (btnOrdemSemBranco, btnCheckEmBranco), which pass exigeOS = false, and the runtime
        /// Parcelamento button are not listed.
        /// </summary>
        private Button[] BotoesDependentesDaOS()
        {
            return new Button[]
            {
                btnImprimeEntrada, btnImprimeEntradaSenha, btnImprimeEntradaEtiqueta, btnEntrada01via, btnModelo01,
                btnTrefriMan2vias, btnTrefriMan1via, btnTrefriAut1via, btnTrefriS1via,
                btnOrcamentoSP, btnSoservicoOrc, btnSopecasOrc,
                btnReciboA, btnReciboF, btnTgCompleto,
                btnOsFaturadaSPMod1, btnOsFaturadaSPMod2, btnOsFaturadaS, btnOSCancelada,
                btnContratoPS, btnCheckCelular, btnCheckNot, btnTermoResponsa
            };
        }

        private Label[] TitulosDosGrupos()
        {
            // lblH, the "Outras Impressões" title, is not included, so it keeps its colour and
            // stays enabled.
            return new Label[] { lblA, lblB, lblC, lblE, lblF, lblG };
        }

        private void DesabilitaBotoes()
        {
            foreach (Button botao in BotoesDependentesDaOS())
            {
                botao.Enabled = false;
            }
            foreach (Label titulo in TitulosDosGrupos())
            {
                titulo.Enabled = false;
                // Greys out the group titles and, further down, the buttons. HabilitaBotoes only
                // touches Enabled, so colours set here stay until the form is rebuilt.
                titulo.BackColor = Color.DimGray;
                titulo.ForeColor = Color.White;
            }
            foreach (Button botao in BotoesDependentesDaOS())
            {
                botao.BackColor = Color.DimGray;
            }
            lblSelecione.Visible = false;
            // lblAviso and lblSelecione sit at almost the same spot, so exactly one of them is
            // made visible.
            lblAviso.Visible = true;
        }

        private void HabilitaBotoes()
        {
            foreach (Button botao in BotoesDependentesDaOS())
            {
                botao.Enabled = true;
            }
            foreach (Label titulo in TitulosDosGrupos())
            {
                titulo.Enabled = true;
            }
            lblSelecione.Visible = true;
            lblAviso.Visible = false;
        }

        private void LimparDadosDaOS()
        {
            // Resets the static order data shared with other screens, so a later opening without a
            // new order gets CodigoOS 0. On that opening, Load disables the buttons and
            // MostrarModelo's guard blocks templates.
            Ferramentas.VariaveisPublicas.strAtendente = "";
            Ferramentas.VariaveisPublicas.Equipamento = "";
            Ferramentas.VariaveisPublicas.Modelo = "";
            Ferramentas.VariaveisPublicas.Marca = "";
            Ferramentas.VariaveisPublicas.Tecnico = "";
            Ferramentas.VariaveisPublicas.Status = "";
            Ferramentas.VariaveisPublicas.CodigoOS = 0;
        }

        private void frmEscolheImpressao_FormClosing(object sender, FormClosingEventArgs e)
        {
            LimparDadosDaOS();
        }

        private void SalvarFormato(string formato)
        {
            // Save persists the user setting, so the next opening of this screen restores the
            // format in Load.
            Properties.Settings.Default.strLocalBackupBancoDeDados = formato;
            Properties.Settings.Default.Save();
        }

        private void rbFormatoA4_CheckedChanged(object sender, EventArgs e)
        {
            // Runs when the button is checked and also when it is unchecked, so it saves "a4" in
            // both cases.
            SalvarFormato("a4");
        }

        private void rbFormatoCupom_CheckedChanged(object sender, EventArgs e)
        {
            SalvarFormato("cupom");
        }

        private void rbFormatoCupom58_CheckedChanged(object sender, EventArgs e)
        {
            SalvarFormato("cupom58");
        }

        private void btnEntrada01via_Click(object sender, EventArgs e)
        {
            // A4: frmEntradaRetrato, a entrada com termo de garantia (Garantia) e laudo.
            ImprimirModelo(() => new frmEntradaRetrato(), () => new frmPesquisaEntradaComTermo80(), () => new frmPesquisaEntradaComTermo58(), null);
        }

        private void chBManter_CheckedChanged(object sender, EventArgs e)
        {
            // Stored as text in the fornecedor table through UpdateManter with key 1. The refill
            // keeps the bound lblManter in step with what was written.
            lblManter.Text = chBManter.Checked ? "manter" : "naomanter";
            fornecedorTableAdapter.UpdateManter(lblManter.Text, 1);
            fornecedorTableAdapter.Fill(dS_ControleDeEstoque.fornecedor);
        }

        /// <summary>
        /// An empty handler wired by the designer; deleting it also requires removing the Paint
        /// subscription in InitializeComponent.
        /// </summary>
        private void pan3_Paint(object sender, PaintEventArgs e)
        {
        }

        private void btnOrcamentoSP_Click(object sender, EventArgs e)
        {
            // Quote with services and parts. All three formats have a dedicated form, so no
            // warning is passed.
            ImprimirModelo(() => new frmImprimeA4ViaCli(), () => new OrcamentoCupom(), () => new frmOrcamentoCupom58(), null);
        }

        private void btnOsFaturadaSPMod1_Click(object sender, EventArgs e)
        {
            ImprimirModelo(() => new frmImprimeSaidaA4(), () => new CupomSaida(), () => new frmCupomSaida58(), null);
        }

        private void btnOsFaturadaSPMod2_Click(object sender, EventArgs e)
        {
            ImprimirModelo(() => new ImprimeSaidaDetalhada(), () => new CupomSaidaDetalhada(), () => new frmCupomSaidaDetalhada58(), null);
        }

        private void btnOSCancelada_Click(object sender, EventArgs e)
        {
            ImprimirModelo(() => new ImprimeSsemFaturar(), () => new CupomSaidaCancelada(), () => new frmCupomSaidaCancelada58(), null);
        }

        private void btnTgCompleto_Click(object sender, EventArgs e)
        {
            ImprimirModelo(() => new frmTermoGarantia2FolhaA4(), () => new frmTermoGarantia2Cupom(), () => new frmTermoGarantia2Cupom58(), null);
        }

        private void btnTrefriMan2vias_Click(object sender, EventArgs e)
        {
            // A4-only refrigeration template. With a cupom format checked, the user sees
            // AvisoSomenteA4 first and then gets the A4 form.
            ImprimirModelo(() => new frmEntradaRefr1(), AvisoSomenteA4);
        }

        private void btnTrefriMan1via_Click(object sender, EventArgs e)
        {
            ImprimirModelo(() => new frmTermoGarantiaRefrigeracao(), AvisoSomenteA4);
        }

        private void btnTrefriS1via_Click(object sender, EventArgs e)
        {
            ImprimirModelo(() => new frmOsServico2Refri(), AvisoServicosA4);
        }

        private void btnReciboA_Click(object sender, EventArgs e)
        {
            // Advance-payment receipt. The form names differ from btnReciboF's only by the
            // trailing 2.
            ImprimirModelo(() => new frmImprimeReciboOS2(), () => new frmReciboOS802(), () => new frmReciboCupom582(), null);
        }

        private void btnReciboF_Click(object sender, EventArgs e)
        {
            ImprimirModelo(() => new frmImprimeReciboOS(), () => new frmReciboOS80(), () => new frmReciboCupom58(), null);
        }

        /// <summary>
        /// Empty designer-wired handler, like pan3_Paint.
        /// </summary>
        private void pnModEntradas_Paint(object sender, PaintEventArgs e)
        {
        }

        private void btnContratoPS_Click(object sender, EventArgs e)
        {
            ImprimirModelo(() => new frmContrato(), AvisoContratoA4);
        }

        private void btnCheckCelular_Click(object sender, EventArgs e)
        {
            // The check-list templates share one warning text and still need a saved order,
            // because exigeOS keeps its default of true.
            ImprimirModelo(() => new frmCheckCelular(), AvisoCheckListA4);
        }

        private void btnCheckNot_Click(object sender, EventArgs e)
        {
            ImprimirModelo(() => new frmCheckNotebook(), AvisoCheckListA4);
        }

        private void button9_Click(object sender, EventArgs e)
        {
            // Blank order form: exigeOS is false, so it prints even when the order number label
            // shows "0".
            ImprimirModelo(() => new frmEntradaEmBranco(), AvisoEntradaBrancoA4, false);
        }

        private void button10_Click(object sender, EventArgs e)
        {
            // Blank check list: exigeOS is false, like the blank order form.
            ImprimirModelo(() => new frmCheckBranco(), AvisoCheckBrancoA4, false);
        }

        private void lblFechar_Click(object sender, EventArgs e)
        {
            // Clears the shared order data before closing, as FormClosing does.
            LimparDadosDaOS();
            Close();
        }

        private void btnOsFaturadaS_Click(object sender, EventArgs e)
        {
            // Uses the second set of detailed cupom forms (the _2 names), so the cupom output
            // lists only services.
            ImprimirModelo(() => new frmImprimeSaidaA4_Servico(), () => new CupomSaidaDetalhada80_2(), () => new frmCupomSaidaDetalhada58_2(), null);
        }

        private void btnSoservicoOrc_Click(object sender, EventArgs e)
        {
            ImprimirModelo(() => new frmOrcamentoA4S(), () => new OrcamentoCupomS(), () => new frmOrcamentoCupom58S(), null);
        }

        private void btnSopecasOrc_Click(object sender, EventArgs e)
        {
            ImprimirModelo(() => new frmOrcamentoA4P(), () => new OrcamentoCupomP(), () => new frmOrcamentoCupom58P(), null);
        }

        private void btnTrefriAut1via_Click_1(object sender, EventArgs e)
        {
            // Referenced by the designer under the _Click_1 name, so a rename must be made in both
            // places.
            ImprimirModelo(() => new frmImprimeTermoRefri02(), AvisoSomenteA4);
        }

        private void btnModelo01_Click(object sender, EventArgs e)
        {
            // A4-only template reached from the entry group; it shares AvisoSomenteA4 with the
            // refrigeration buttons.
            ImprimirModelo(() => new frmComCheckBasico(), AvisoSomenteA4);
        }

        private void btnTermoResponsa_Click(object sender, EventArgs e)
        {
            // Responsibility term, A4 only, with its own warning. It is one of the 23 buttons
            // disabled when no order is loaded.
            ImprimirModelo(() => new frmPerquisaTermoResponsabilidade(), AvisoTermoA4);
        }
    }
}
