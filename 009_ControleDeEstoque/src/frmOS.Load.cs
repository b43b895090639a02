/*
 * Sets up the service-order form: one method locks the form's editable controls and action buttons
 * and unlocks a subset for a numbered mode, another inserts mask characters into a TextBox as
 * typing reaches set lengths, and the Load handler runs startup. When lblInicioOS has text, Load
 * resets shared billing values, fills the order and settings tables, copies the order code into
 * labels, sets mode 1, loads combos, applies status rules and then hands off to the handler chosen
 * by the shared StatusPesquisa value, which may close the form. When lblInicioOS is empty, it runs
 * the start-order dialog instead. The steps talk through static fields on
 * Ferramentas.VariaveisPublicas, mainly CodigoOS, StatusPesquisa, ControlaAbaOS, OperacaoCobaia
 * and IntQuantidadeInicioOS.
 */
using System;
using System.Windows.Forms;
using ControleDeEstoque;
using System.ComponentModel;
using DAL;
using Modelo;
using BLL;


namespace ControleDeEstoque
{
    public partial class frmOS : Form
    {

        /// <summary>
        /// Works in two passes: first every control it handles is disabled or made read-only and
        /// the main buttons turn DimGray, then the block for op switches a subset back on. Because
        /// of this reset, each mode lists only what it turns on. An op value other than 1 to 6
        /// leaves the whole form locked. Callers that want other controls enabled must do it after
        /// this call.
        /// </summary>
        public void alteraBotoes(int op)
        {
            dtEntrada.Enabled = false;
            btnBuscaCliente.Enabled = false;
            btnBuscaEquipamento.Enabled = false;
            btnBuscaMarca.Enabled = false;
            btnBuscaModelo.Enabled = false;

            // No mode below re-enables these five buttons, so after any call to this method they
            // stay off until other code enables them.
            btnFinalizarOS.Enabled = false;
            btnAprazo.Enabled = false;
            btnAdiantamento.Enabled = false;
            btnDesconto.Enabled = false;
            btnCancelarOS2.Enabled = false;


            // Some search buttons are disabled twice in this reset, here and above; the repeat has
            // no further effect.
            txtSerie.ReadOnly = true;
            txtNomeCli.ReadOnly = true;
            txtCelularCli.ReadOnly = true;
            txtEquipamento.ReadOnly = true;
            txtMarca.ReadOnly = true;
            txtModelo.ReadOnly = true;
            txtNf.ReadOnly = true;
            cbVoltagem.Enabled = false;
            txtAcessorio.ReadOnly = true;
            txtDescriDefeito.ReadOnly = true;
            BuscaRapida.Enabled = false;
            btnBuscaCliente.Enabled = false;
            btnBuscaEquipamento.Enabled = false;
            btnBuscaMarca.Enabled = false;
            btnBuscaModelo.Enabled = false;
            btnBuscaFuncionario.Enabled = false;
            btnFalicilarPrenchimento.Enabled = false;


            txtAvarias.ReadOnly = true;
            cbAtendente.Enabled = false;
            btnBuscaFuncionario.Enabled = false;
            txtLaudo.ReadOnly = true;
            txtObs.ReadOnly = true;
            txtGarantia.ReadOnly = true;
            txtQuemRetirou.ReadOnly = true;

            btnDataSaida.Enabled = false;
            cbTecnico.Enabled = false;
            btnBuscaTec.Enabled = false;
            dtPrevisao.Enabled = false;


            cbStatusOS.Enabled = false;
            btnBuscaStatus.Enabled = false;

            // The main action buttons carry both Enabled and a color: DimGray means off and
            // FromArgb(40, 40, 60) means on. A new mode should set both so the look matches the
            // state.
            btnInserir.Enabled = false;
            btnInserir.BackColor = System.Drawing.Color.DimGray;

            btnConsultar.Enabled = false;
            btnConsultar.BackColor = System.Drawing.Color.DimGray;

            btnSalvar.Enabled = false;
            btnSalvar2.Enabled = false;

            btnSalvar.BackColor = System.Drawing.Color.DimGray;
            btnSalvar2.BackColor = System.Drawing.Color.DimGray;


            // The nine numbered rows of quantity boxes and add and remove buttons are switched as
            // a block. A tenth row would need lines both in this reset and in mode 2.
            txtQtdS1.Enabled = false;
            txtQtdS2.Enabled = false;
            txtQtdS3.Enabled = false;
            txtQtdS4.Enabled = false;
            txtQtdS5.Enabled = false;
            txtQtdS6.Enabled = false;
            txtQtdS7.Enabled = false;
            txtQtdS8.Enabled = false;
            txtQtdS9.Enabled = false;
            btnSaddAv1.Enabled = false;
            btnSaddAv2.Enabled = false;
            btnSaddAv3.Enabled = false;
            btnSaddAv4.Enabled = false;
            btnSaddAv5.Enabled = false;
            btnSaddAv6.Enabled = false;
            btnSaddAv7.Enabled = false;
            btnSaddAv8.Enabled = false;
            btnSaddAv9.Enabled = false;
            btnSadd1.Enabled = false;
            btnSadd2.Enabled = false;
            btnSadd3.Enabled = false;
            btnSadd4.Enabled = false;
            btnSadd5.Enabled = false;
            btnSadd6.Enabled = false;
            btnSadd7.Enabled = false;
            btnSadd8.Enabled = false;
            btnSadd9.Enabled = false;
            btnSdel1.Enabled = false;
            btnSdel2.Enabled = false;
            btnSdel3.Enabled = false;
            btnSdel4.Enabled = false;
            btnSdel5.Enabled = false;
            btnSdel6.Enabled = false;
            btnSdel7.Enabled = false;
            btnSdel8.Enabled = false;
            btnSdel9.Enabled = false;

            btnPAadd1.Enabled = false;
            btnPAadd2.Enabled = false;
            btnPAadd3.Enabled = false;
            btnPAadd4.Enabled = false;
            btnPAadd5.Enabled = false;
            btnPAadd6.Enabled = false;
            btnPAadd7.Enabled = false;
            btnPAadd8.Enabled = false;
            btnPAadd9.Enabled = false;
            btnPAaddAv1.Enabled = false;
            btnPAaddAv2.Enabled = false;
            btnPAaddAv3.Enabled = false;
            btnPAaddAv4.Enabled = false;
            btnPAaddAv5.Enabled = false;
            btnPAaddAv6.Enabled = false;
            btnPAaddAv7.Enabled = false;
            btnPAaddAv8.Enabled = false;
            btnPAaddAv9.Enabled = false;
            btnPAdel1.Enabled = false;
            btnPAdel2.Enabled = false;
            btnPAdel3.Enabled = false;
            btnPAdel4.Enabled = false;
            btnPAdel5.Enabled = false;
            btnPAdel6.Enabled = false;
            btnPAdel7.Enabled = false;
            btnPAdel8.Enabled = false;
            btnPAdel9.Enabled = false;

            btnCancelar.Enabled = false;
            btnCancelar.BackColor = System.Drawing.Color.DimGray;

            btnAlterar.Enabled = false;
            btnAlterar.BackColor = System.Drawing.Color.DimGray;

            btnExcluir.Enabled = false;
            btnExcluir.BackColor = System.Drawing.Color.DimGray;


            // Each mode has its own if rather than else-if, but op holds one value, so only one
            // block runs per call. Mode 1 leaves only Inserir and Consultar active.
            if (op == 1)
            {
                btnInserir.Enabled = true;
                btnConsultar.Enabled = true;
                btnConsultar.BackColor = System.Drawing.Color.FromArgb(40, 40, 60);
                btnInserir.BackColor = System.Drawing.Color.FromArgb(40, 40, 60);
            }
            // Mode 2 opens every data-entry field, lookup button and row button, plus Cancelar and
            // both Salvar buttons. Alterar is not turned on here.
            if (op == 2)
            {
                /////INICIO     
                dtEntrada.Enabled = true;
                btnBuscaCliente.Enabled = true;
                btnBuscaEquipamento.Enabled = true;
                btnBuscaMarca.Enabled = true;
                btnBuscaModelo.Enabled = true;

                txtSerie.ReadOnly = false;
                txtNomeCli.ReadOnly = false;
                txtCelularCli.ReadOnly = false;
                txtEquipamento.ReadOnly = false;
                txtMarca.ReadOnly = false;
                txtModelo.ReadOnly = false;
                txtNf.ReadOnly = false;
                txtAcessorio.ReadOnly = false;
                cbVoltagem.Enabled = true;
                txtDescriDefeito.ReadOnly = false;
                BuscaRapida.Enabled = true;
                btnBuscaCliente.Enabled = true;
                btnBuscaEquipamento.Enabled = true;
                btnBuscaMarca.Enabled = true;
                btnBuscaModelo.Enabled = true;
                btnBuscaFuncionario.Enabled = true;
                btnFalicilarPrenchimento.Enabled = true;


                txtAvarias.ReadOnly = false;
                cbAtendente.Enabled = true;
                btnBuscaFuncionario.Enabled = true;
                txtLaudo.ReadOnly = false;
                txtObs.ReadOnly = false;
                txtGarantia.ReadOnly = false;
                txtQuemRetirou.ReadOnly = false;

                btnDataSaida.Enabled = true;
                cbTecnico.Enabled = true;
                btnBuscaTec.Enabled = true;
                dtPrevisao.Enabled = true;

                cbStatusOS.Enabled = true;
                btnBuscaStatus.Enabled = true;

                btnCancelar.Enabled = true;
                btnCancelar.BackColor = System.Drawing.Color.FromArgb(40, 40, 60);

                btnSalvar.Enabled = true;
                btnSalvar2.Enabled = true;

                btnSalvar.BackColor = System.Drawing.Color.FromArgb(40, 40, 60);
                btnSalvar2.BackColor = System.Drawing.Color.FromArgb(40, 40, 60);

                // Excluir is offered only when txtCodOS holds something other than the literal
                // text "<Aut.>"; with that text it stays off and gray.
                if (txtCodOS.Text != "<Aut.>")
                {
                    btnExcluir.Enabled = true;
                    btnExcluir.BackColor = System.Drawing.Color.FromArgb(40, 40, 60);
                }
                else
                {
                    btnExcluir.Enabled = false;
                    btnExcluir.BackColor = System.Drawing.Color.DimGray;
                }


                btnSaddAv1.Enabled = true;
                btnSaddAv2.Enabled = true;
                btnSaddAv3.Enabled = true;
                btnSaddAv4.Enabled = true;
                btnSaddAv5.Enabled = true;
                btnSaddAv6.Enabled = true;
                btnSaddAv7.Enabled = true;
                btnSaddAv8.Enabled = true;
                btnSaddAv9.Enabled = true;
                txtQtdS1.Enabled = true;
                txtQtdS2.Enabled = true;
                txtQtdS3.Enabled = true;
                txtQtdS4.Enabled = true;
                txtQtdS5.Enabled = true;
                txtQtdS6.Enabled = true;
                txtQtdS7.Enabled = true;
                txtQtdS8.Enabled = true;
                txtQtdS9.Enabled = true;
                btnSadd1.Enabled = true;
                btnSadd2.Enabled = true;
                btnSadd3.Enabled = true;
                btnSadd4.Enabled = true;
                btnSadd5.Enabled = true;
                btnSadd6.Enabled = true;
                btnSadd7.Enabled = true;
                btnSadd8.Enabled = true;
                btnSadd9.Enabled = true;
                btnSdel1.Enabled = true;
                btnSdel2.Enabled = true;
                btnSdel3.Enabled = true;
                btnSdel4.Enabled = true;
                btnSdel5.Enabled = true;
                btnSdel6.Enabled = true;
                btnSdel7.Enabled = true;
                btnSdel8.Enabled = true;
                btnSdel9.Enabled = true;


                btnPAadd1.Enabled = true;
                btnPAadd2.Enabled = true;
                btnPAadd3.Enabled = true;
                btnPAadd4.Enabled = true;
                btnPAadd5.Enabled = true;
                btnPAadd6.Enabled = true;
                btnPAadd7.Enabled = true;
                btnPAadd8.Enabled = true;
                btnPAadd9.Enabled = true;
                btnPAaddAv1.Enabled = true;
                btnPAaddAv2.Enabled = true;
                btnPAaddAv3.Enabled = true;
                btnPAaddAv4.Enabled = true;
                btnPAaddAv5.Enabled = true;
                btnPAaddAv6.Enabled = true;
                btnPAaddAv7.Enabled = true;
                btnPAaddAv8.Enabled = true;
                btnPAaddAv9.Enabled = true;
                btnPAdel1.Enabled = true;
                btnPAdel2.Enabled = true;
                btnPAdel3.Enabled = true;
                btnPAdel4.Enabled = true;
                btnPAdel5.Enabled = true;
                btnPAdel6.Enabled = true;
                btnPAdel7.Enabled = true;
                btnPAdel8.Enabled = true;
                btnPAdel9.Enabled = true;

            }
            // Mode 3 turns on only Alterar, Excluir and Cancelar; all fields stay read-only from
            // the reset.
            if (op == 3)
            {
                //menu pesquisar
                btnAlterar.Enabled = true;
                btnAlterar.BackColor = System.Drawing.Color.FromArgb(40, 40, 60);

                btnExcluir.Enabled = true;
                btnExcluir.BackColor = System.Drawing.Color.FromArgb(40, 40, 60);

                btnCancelar.Enabled = true;
                btnCancelar.BackColor = System.Drawing.Color.FromArgb(40, 40, 60);
            }
            // Modes 4 and 5 produce the same state, with only Cancelar on. Turning Excluir off
            // again repeats what the reset already did.
            if (op == 4)
            {
                //menu pesquisar
                btnExcluir.Enabled = false;
                btnExcluir.BackColor = System.Drawing.Color.DimGray;

                btnCancelar.Enabled = true;
                btnCancelar.BackColor = System.Drawing.Color.FromArgb(40, 40, 60);
            }
            if (op == 5)
            {
                //Cai nos botões cancelar(esse aqui) e excluir
                btnExcluir.Enabled = false;
                btnExcluir.BackColor = System.Drawing.Color.DimGray;

                btnCancelar.Enabled = true;
                btnCancelar.BackColor = System.Drawing.Color.FromArgb(40, 40, 60);
            }
            // Mode 6 turns Inserir, Consultar and Alterar on while every field stays locked.
            if (op == 6)//clone
            {
                btnInserir.Enabled = true;
                btnConsultar.Enabled = true;
                btnAlterar.Enabled = true;

                btnAlterar.BackColor = System.Drawing.Color.FromArgb(40, 40, 60);
                btnInserir.BackColor = System.Drawing.Color.FromArgb(40, 40, 60);
                btnConsultar.BackColor = System.Drawing.Color.FromArgb(40, 40, 60);
            }


        }
        #region ESCRITA FORMATADA CPF-CNPJ-CEP-DATA ETC
        /// <summary>
        /// Meant to run on each change while the user types. It looks only at the current total
        /// length and appends a separator when that length hits a mask position, then moves the
        /// caret past it. The checked lengths never chain (for example, 3 becomes 4, which is not
        /// 7), so each call adds at most one separator. Text edited in the middle is not
        /// reformatted.
        /// </summary>
        public void Formatar(Campos Valor, TextBox txtTexto)
        {
            switch (Valor)
            {

                // CPF example: at "123" the text becomes "123.", at "123.456" (7) another dot, and
                // at 11 a dash. That ends at 14 characters, matching MaxLength.
                case Campos.CPF:
                    txtTexto.MaxLength = 14;

                    if (txtTexto.Text.Length == 3)
                    {
                        txtTexto.Text = txtTexto.Text + ".";
                        // Setting SelectionStart past the end puts the caret after the appended
                        // character, so the next keystroke lands at the end and not before the
                        // separator.
                        txtTexto.SelectionStart = txtTexto.Text.Length + 1;
                    }
                    if (txtTexto.Text.Length == 7)
                    {
                        txtTexto.Text = txtTexto.Text + ".";
                        txtTexto.SelectionStart = txtTexto.Text.Length + 1;
                    }
                    if (txtTexto.Text.Length == 11)
                    {
                        txtTexto.Text = txtTexto.Text + "-";
                        txtTexto.SelectionStart = txtTexto.Text.Length + 1;
                    }
                    break;

                // CNPJ gets dots at lengths 2 and 6, a slash at 10 and a dash at 15, giving the
                // 18-character "NN.NNN.NNN/NNNN-NN" shape.
                case Campos.CNPJ:
                    txtTexto.MaxLength = 18;

                    if (txtTexto.Text.Length == 2 || txtTexto.Text.Length == 6)
                    {
                        txtTexto.Text = txtTexto.Text + ".";
                        txtTexto.SelectionStart = txtTexto.Text.Length + 1;
                    }
                    if (txtTexto.Text.Length == 10)
                    {
                        txtTexto.Text = txtTexto.Text + "/";
                        txtTexto.SelectionStart = txtTexto.Text.Length + 1;
                    }
                    if (txtTexto.Text.Length == 15)
                    {
                        txtTexto.Text = txtTexto.Text + "-";
                        txtTexto.SelectionStart = txtTexto.Text.Length + 1;
                    }

                    break;

                // RG gets dots at 2 and 6 and a dash at 10, giving "NN.NNN.NNN-N", 12 characters.
                case Campos.RG:
                    txtTexto.MaxLength = 12;

                    if (txtTexto.Text.Length == 2)
                    {
                        txtTexto.Text = txtTexto.Text + ".";
                        txtTexto.SelectionStart = txtTexto.Text.Length + 1;
                    }
                    if (txtTexto.Text.Length == 6)
                    {
                        txtTexto.Text = txtTexto.Text + ".";
                        txtTexto.SelectionStart = txtTexto.Text.Length + 1;
                    }
                    if (txtTexto.Text.Length == 10)
                    {
                        txtTexto.Text = txtTexto.Text + "-";
                        txtTexto.SelectionStart = txtTexto.Text.Length + 1;
                    }

                    break;

                // CEP gets one dash after five digits, giving "NNNNN-NNN", 9 characters.
                case Campos.CEP:
                    txtTexto.MaxLength = 9;

                    if (txtTexto.Text.Length == 5)
                    {
                        txtTexto.Text = txtTexto.Text + "-";
                        txtTexto.SelectionStart = txtTexto.Text.Length + 1;
                    }

                    break;

                // The phone mask starts with "(" while the text is empty, so calling this on a
                // cleared box inserts "(" before any digit is typed. At length 3 it adds ") " (two
                // characters), so "(NN" becomes "(NN) " and the dash comes at 9. The result is
                // "(NN) NNNN-NNNN", 14 characters.
                case Campos.TEL:
                    txtTexto.MaxLength = 14;

                    if (txtTexto.Text.Length == 0)
                    {
                        txtTexto.Text = txtTexto.Text + "(";
                        txtTexto.SelectionStart = txtTexto.Text.Length + 1;
                    }
                    if (txtTexto.Text.Length == 3)
                    {
                        txtTexto.Text = txtTexto.Text + ") ";
                        txtTexto.SelectionStart = txtTexto.Text.Length + 1;
                    }
                    if (txtTexto.Text.Length == 9)
                    {
                        txtTexto.Text = txtTexto.Text + "-";
                        txtTexto.SelectionStart = txtTexto.Text.Length + 1;
                    }
                    break;

                // The mobile mask is the same as the phone mask, but with one more digit before
                // the dash: the dash comes at 10, giving "(NN) NNNNN-NNNN", 15 characters.
                case Campos.CEL:
                    txtTexto.MaxLength = 15;

                    if (txtTexto.Text.Length == 0)
                    {
                        txtTexto.Text = txtTexto.Text + "(";
                        txtTexto.SelectionStart = txtTexto.Text.Length + 1;
                    }
                    if (txtTexto.Text.Length == 3)
                    {
                        txtTexto.Text = txtTexto.Text + ") ";
                        txtTexto.SelectionStart = txtTexto.Text.Length + 1;
                    }
                    if (txtTexto.Text.Length == 10)
                    {
                        txtTexto.Text = txtTexto.Text + "-";
                        txtTexto.SelectionStart = txtTexto.Text.Length + 1;
                    }
                    break;

                // The date mask puts slashes at 2 and 5, giving "dd/mm/yyyy" in 10 characters.
                case Campos.DAT:
                    txtTexto.MaxLength = 10;

                    if (txtTexto.Text.Length == 2)
                    {
                        txtTexto.Text = txtTexto.Text + "/";
                        txtTexto.SelectionStart = txtTexto.Text.Length + 1;
                    }
                    if (txtTexto.Text.Length == 5)
                    {
                        txtTexto.Text = txtTexto.Text + "/";
                        txtTexto.SelectionStart = txtTexto.Text.Length + 1;
                    }
                    break;

            }

        }
        #endregion

        /// <summary>
        /// Startup takes one of two paths, depending on whether lblInicioOS has text. The shared
        /// steps before the branch set the current date, the warranty label, the theme and the
        /// order table, so both paths see them.
        /// </summary>
        private void frmOS_Load(object sender, EventArgs e)
        {

            tabControl1.CreateControl();
            // Calls the technician combo's click handler directly, so whatever it does on a click
            // also happens once at load.
            cbTecnico_Click(cbTecnico, EventArgs.Empty);

            dtDataAtual.Value = DateTime.Now;
            lblMostrarStatusGarantia.Text = "O Status de Garantia vai ser exibido aqui!";
            lblMostrarStatusGarantia.ForeColor = System.Drawing.Color.Black;

            LoadTheme();

            // The order table is filled before the branch, so the new-order path and the
            // existing-order path both have it loaded.
            this.tblOSTableAdapter.Fill(this.dS_ControleDeEstoque.tblOS);

            if (!string.IsNullOrEmpty(lblInicioOS.Text))
            {

                ConfigurarFormatoImpressao();
                // Zeroing CodigoOS here is what later lets ProcessarStatusPesquisa tell whether
                // the handler it ran actually loaded an order.
                ZerarVariáveisPublicasFaturamento();

                this.tblConfGeralTableAdapter.Fill(this.dS_ControleDeEstoque.tblConfGeral);

                // The chained assignment copies the text of txtCodOS into five labels on different
                // tabs, so all of them show the same order code.
                lbl_nOS.Text = lbl_nOS_PA.Text = lblServico.Text = lblNumeroOSAnotInt.Text = lblNumeroOSFatur.Text = txtCodOS.Text;
                // Mode 1 is only the starting state; the status checks and the handler run later
                // change the buttons again.
                alteraBotoes(1);
                CarregarCombosEImagens();

                // When ControlaAbaOS is "ativa" the finishing-tab buttons are adjusted here, and
                // again at the end of ProcessarStatusPesquisa after its handler has run.
                if (Ferramentas.VariaveisPublicas.ControlaAbaOS == "ativa")
                {
                    ControlaBotoesAbaFinalizar();
                }

                VerificarStatusDaOS();
                // The value "estorno" opens tab index 4; anything else opens the first tab. The
                // value is then cleared, so it affects this one opening only.
                tabControl1.SelectedIndex = Ferramentas.VariaveisPublicas.OperacaoCobaia == "estorno" ? 4 : 0;
                Ferramentas.VariaveisPublicas.OperacaoCobaia = "";

                // Must come after the status check. It can close the form and return, so nothing
                // after it may rely on the form still being open.
                ProcessarStatusPesquisa(sender, e);
                // Totals are recalculated after the handler, so they reflect whatever order it
                // loaded into the grids.
                calculaTotalServico();
                calculaTotalPeca();

                // With no value in lblRecebeWhats the link falls back to its default caption.
                if (string.IsNullOrEmpty(lblRecebeWhats.Text))
                {
                    linkLabelWhatsapp.Text = "Link-WhatsApp";
                }

            }
            else
            {
                // With lblInicioOS empty, the form starts a new order through the start dialog
                // instead of the steps above.
                ProcessarInicioNovaOS();
            }

        }
        /// <summary>
        /// Maps the setting strLocalBackupBancoDeDados onto the print-format radio buttons. Only
        /// "a4", "cupom" and "cupom58" are recognized; any other value leaves the radio buttons as
        /// they were.
        /// </summary>
        private void ConfigurarFormatoImpressao()
        {
            switch (ControleDeEstoque.Properties.Settings.Default.strLocalBackupBancoDeDados)
            {
                case "a4":
                    rbFormatoA4.Checked = true;
                    break;
                case "cupom":
                    rbFormatoCupom.Checked = true;
                    break;
                case "cupom58":
                    rbFormatoCupom58.Checked = true;
                    break;
            }
        }

        /// <summary>
        /// Resets the five shared billing values so nothing from an earlier order carries into this
        /// one. CodigoOS at 0 is the signal ProcessarStatusPesquisa checks.
        /// </summary>
        private void ZerarVariáveisPublicasFaturamento()
        {
            Ferramentas.VariaveisPublicas.Porcentagem = 0;
            Ferramentas.VariaveisPublicas.ValorDesconto = 0;
            Ferramentas.VariaveisPublicas.ValorVenda = 0;
            Ferramentas.VariaveisPublicas.ValorTotalOs = 0;
            Ferramentas.VariaveisPublicas.CodigoOS = 0;
        }

        /// <summary>
        /// Loads the attendant, technician and status combos and then calls MostrarCor. Both
        /// startup paths call this.
        /// </summary>
        private void CarregarCombosEImagens()
        {
            CarregaComboAtendente();
            CarregaComboTecnico();
            CarregaComboStatus();
            MostrarCor();
        }


        /// <summary>
        /// Applies locks based on the status text. "Faturado" locks status and payment changes,
        /// leaves Consultar usable, shows btnOSFaturada and checks for open installments; any other
        /// status hides btnOSFaturada. "Cancelado" is checked separately and only calls
        /// DesabilitaTresBotoes.
        /// </summary>
        private void VerificarStatusDaOS()
        {
            if (cbStatusOS.Text == "Faturado")
            {
                btnBuscaStatus.Enabled = false;
                cbStatusOS.Enabled = false;
                btnTipoPagamento.Enabled = false;
                btnCancelarOS2.Enabled = false;

                DesabilitaTresBotoes();

                btnConsultar.Enabled = true;
                btnConsultar.BackColor = System.Drawing.Color.FromArgb(40, 40, 60);
                btnOSFaturada.Enabled = true;
                btnOSFaturada.Visible = true;
                btnOSFaturada.BackColor = System.Drawing.Color.FromArgb(40, 40, 60);

                btnBuscaCliente.Enabled = false;
                btnBuscaEquipamento.Enabled = false;
                btnBuscaMarca.Enabled = false;
                btnBuscaModelo.Enabled = false;

                // Buscar e exibir avisos de parcelas em aberto
                int codigoOS;
                // The debt check runs only when txtCodOS parses to a positive integer. "<Aut.>",
                // an empty box or 0 all hide the installment alert instead.
                if (int.TryParse(txtCodOS.Text, out codigoOS) && codigoOS > 0)
                {
                    VerificarDebitosDaOS(codigoOS);
                }
                else
                {
                    lblAlertaParcelas.Visible = false;
                }
            }
            else
            {
                btnOSFaturada.BackColor = System.Drawing.Color.DimGray;
                btnOSFaturada.Enabled = false;
                btnOSFaturada.Visible = false;
            }

            if (cbStatusOS.Text == "Cancelado")
            {
                DesabilitaTresBotoes();
            }
        }

        /// <summary>
        /// With no StatusPesquisa value the form starts a blank new order through btnInserir_Click.
        /// It returns before the CodigoOS check, so that path keeps the form open even though
        /// CodigoOS is still 0.
        /// </summary>
        private void ProcessarStatusPesquisa(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(Ferramentas.VariaveisPublicas.StatusPesquisa))
            {
                btnInserir_Click(sender, e);
                return;
            }

            // A value that matches no case runs no handler, so CodigoOS stays 0 and the form is
            // closed below.
            switch (Ferramentas.VariaveisPublicas.StatusPesquisa)
            {
                // Each recognized value runs one handler. Those that load an order are expected to
                // set CodigoOS, which the check below reads.
                case "ok":
                    btnConsultar_Click(sender, e);
                    break;
                case "clone":
                    btnClone_Click(sender, e);
                    DefinirFocoNoCodigoOS();
                    // The clone is unsaved, so CodigoOS stays 0: the screen stays open with it
                    // (or blank, with no choice) instead of being closed below.
                    return;
                // "Aguardando Retirada" and "pendente" each apply their own state method first and
                // then run btnAlterar_Click, so the order opens ready for editing.
                case "Aguardando Retirada":
                    Finalizada();
                    btnAlterar_Click(sender, e);
                    break;
                case "pendente":
                    Pendente();
                    btnAlterar_Click(sender, e);
                    break;
                // Quick search loads through BuscaRapidaOS and then puts focus on the code box.
                case "BuscaRapida":
                    BuscaRapidaOS(sender, e);
                    DefinirFocoNoCodigoOS();
                    break;
            }

            // CodigoOS was zeroed on load. If the handler that ran did not set it again, there is
            // no order to show, so the form is closed instead of staying open empty.
            if (Ferramentas.VariaveisPublicas.CodigoOS == 0)
            {
                this.Close();
                return;
            }

            // Runs only when an order was loaded; it repeats the finishing-tab adjustment because
            // the handler may have changed those buttons.
            if (Ferramentas.VariaveisPublicas.ControlaAbaOS == "ativa")
            {
                ControlaBotoesAbaFinalizar();
            }
        }

        /// <summary>
        /// Focus is moved by setting ActiveControl; any exception from that is swallowed, so a
        /// failure here leaves focus where it was and does not stop loading.
        /// </summary>
        private void DefinirFocoNoCodigoOS()
        {
            try
            {
                this.ActiveControl = txtCodOS;
            }
            catch { }
        }

        /// <summary>
        /// Shows the start dialog modally and reads IntQuantidadeInicioOS after the dialog closes.
        /// "fechartelaos" clears the value and closes the form. An integer, for example "25", calls
        /// InicioOS(25) with a new connection. Any other text shows an invalid-quantity message.
        /// Any exception from this step shows the not-configured message.
        /// </summary>
        private void ProcessarInicioNovaOS()
        {
            // The using block disposes the dialog as soon as ShowDialog returns. Only the shared
            // value read afterwards carries its result.
            using (var frmInicioOs = new frmInicioOS())
            {
                frmInicioOs.ShowDialog();
            }

            // Combos are loaded before the close check, so they are filled even when the form is
            // about to close.
            CarregarCombosEImagens();

            if (Ferramentas.VariaveisPublicas.IntQuantidadeInicioOS == "fechartelaos")
            {
                // Cleared before closing so the next opening of the screen does not read the
                // close request again.
                Ferramentas.VariaveisPublicas.IntQuantidadeInicioOS = "";
                this.Close();
                return;
            }

            try
            {
                if (int.TryParse(Ferramentas.VariaveisPublicas.IntQuantidadeInicioOS, out int intIncioOs))
                {
                    new BLLOs(new DALConexao(StringConexao.StringDeConexao)).InicioOS(intIncioOs);
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Quantidade inicial inválida.");
                }
                // The value is cleared inside the try, after the call. If InicioOS throws, the
                // catch runs and the value is left as it was.
                Ferramentas.VariaveisPublicas.IntQuantidadeInicioOS = "";
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("Ainda não configurado! Feche a Tela de OS e Tente novamente");
            }

            // The new-order path enters insert mode by clicking btnInserir and then sets the print
            // format. The existing-order path sets the print format at the start of its steps
            // instead.
            btnInserir.PerformClick();
            ConfigurarFormatoImpressao();
        }

    }

}
