/*
 * Prepares an open service order for printing, drives its finalize-tab buttons, and manages the
 * first service line. Before it shows frmEcolherImpressao2 modally, it copies the order's
 * on-screen fields into static fields of VariaveisPublicas and VariaveisPublicas2. After the
 * dialog closes it resets some of those fields and restores the format radio buttons from a saved
 * setting. ControlaBotoesAbaFinalizar turns the current status text into enabled and disabled
 * buttons, and the reopen, reversal and cancel handlers call it after they have set a status,
 * saved it through btnSalvarFaturar and cleared the shared fields they used. The service handlers
 * fill or clear row 1 and add up all nine service value boxes into the services subtotal and the
 * order total.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ControleDeEstoque.Properties;
using Ferramentas;

namespace ControleDeEstoque
{
    public partial class frmOS : Form
    {
        /// <summary>
        /// Runs CalculaGarantia and the discount recalculation first, so the guarantee and totals
        /// are current before they are copied. It then publishes the order to the shared static
        /// fields and shows the print dialog. An order counts as saved only when its code box holds
        /// a positive integer. Anything else, such as "&lt;Aut.&gt;", "abc" or "0", takes the else
        /// branch, where every order field is blanked so the dialog receives no data from this
        /// form.
        /// </summary>
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            CalculaGarantia();
            VariaveisPublicas.WhatsappTexto = "Segue o PDF da Ordem de Serviço Nº: ";
            // Calls the discount handler directly with this click's sender and arguments, so the
            // totals are recomputed before txtValorTotal is read below.
            txtValorDesconto_TextChanged(sender, e);

            VariaveisPublicas.DataEntradaOS = dtEntrada.Value;
            // The exit date is copied as the masked text, not as a DateTime, so an empty mask
            // travels as its text.
            VariaveisPublicas.StrDataSaidaOS = mData.Text;

            int intCodigoOS;
            if (txtCodOS.Text != "<Aut.>" && int.TryParse(txtCodOS.Text, out intCodigoOS) && intCodigoOS > 0)
            {
                // Cannot fail at this point, because TryParse has already accepted the same text;
                // the result equals intCodigoOS.
                VariaveisPublicas.CodigoOS = Convert.ToInt32(txtCodOS.Text);
                VariaveisPublicas.strAtendente = cbAtendente.Text;
                VariaveisPublicas.Equipamento = txtEquipamento.Text;
                VariaveisPublicas.Modelo = txtModelo.Text;
                VariaveisPublicas.Marca = txtMarca.Text;
                VariaveisPublicas.Tecnico = cbTecnico.Text;
                VariaveisPublicas.Status = cbStatusOS.Text;

                VariaveisPublicas.WhatsappCliente = txtNomeCli.Text;
                // Strips parentheses, hyphens and spaces from the displayed phone, so "(11)
                // 98765-4321" becomes "11987654321". Any other character, such as "+" or ".", is
                // kept.
                VariaveisPublicas.WhatsappNum = linkLabelWhatsapp.Text.Replace("(", "").Replace(")", "").Replace("-", "").Replace(" ", "").Trim();
                VariaveisPublicas.WhatsappUrl = lblLinkdoBanco.Text;

                // Convert.ToInt32 throws FormatException when the equipment code box is blank or
                // not numeric, and nothing here catches it, so the dialog would not open.
                VariaveisPublicas2.CodigoEquiCheck = Convert.ToInt32(txtCodEqui.Text);

                // The client code is published only when it is positive. Otherwise
                // CodigoClienteParcelaOS keeps its current value, which is 0 after any earlier
                // print because of the reset below.
                if (Convert.ToInt32(txtCodCli.Text) > 0)
                {
                    VariaveisPublicas.CodigoClienteParcelaOS = Convert.ToInt32(txtCodCli.Text);
                }

                // The total is passed as text, exactly as it is formatted in txtValorTotal.
                VariaveisPublicas.ValorTotalParcelaOS = txtValorTotal.Text;


                // ShowDialog blocks until the dialog closes, so the resets that follow run only
                // afterwards; the using block disposes the form.
                using (frmEcolherImpressao2 i = new frmEcolherImpressao2())
                {
                    i.ShowDialog();

                }
                // Resets the client code after the dialog, so a later print of an order without a
                // client does not inherit this one.
                VariaveisPublicas.CodigoClienteParcelaOS = 0;
                

                // Sets the entry date to the current time after printing instead of clearing it.
                VariaveisPublicas.DataEntradaOS = DateTime.Now;

                //FORMATO A4, CUPOM ou CUPOM 58

                // Controle dos RADIO buttons REF   FORMATOS -- A4 -- CUPOM -- CUPOM 58
                if (Properties.Settings.Default.strLocalBackupBancoDeDados == "a4")
                {
                    // Restores the format radios from the setting strLocalBackupBancoDeDados. The
                    // three ifs are independent and compare exactly, so "a4" checks only A4, and
                    // any other value, such as "A4", leaves all three radios unchanged. Each
                    // branch sets all three radios, so exactly one of them ends up checked.
                    rbFormatoCupom.Checked = false;
                    rbFormatoA4.Checked = true;
                    rbFormatoCupom58.Checked = false;
                }
                if (Properties.Settings.Default.strLocalBackupBancoDeDados == "cupom")
                {
                    rbFormatoA4.Checked = false;
                    rbFormatoCupom.Checked = true;
                    rbFormatoCupom58.Checked = false;
                }
                if (Properties.Settings.Default.strLocalBackupBancoDeDados == "cupom58")
                {
                    rbFormatoCupom58.Checked = true;
                    rbFormatoCupom.Checked = false;
                    rbFormatoA4.Checked = false;
                }

            }
            else // passa em branco se a OS não estiver salva.
            {
                // For an unsaved order, the equipment code, descriptive fields and WhatsApp data
                // are blanked. CodigoClienteParcelaOS and ValorTotalParcelaOS are not touched here
                // and keep whatever values they already had.
                VariaveisPublicas2.CodigoEquiCheck = 0;

                VariaveisPublicas.strAtendente = "";
                VariaveisPublicas.Equipamento = "";
                VariaveisPublicas.Modelo = "";
                VariaveisPublicas.Marca = "";
                VariaveisPublicas.Tecnico = "";
                VariaveisPublicas.Status = "";
                VariaveisPublicas.CodigoOS = 0;

                VariaveisPublicas.WhatsappCliente = "";
                VariaveisPublicas.WhatsappNum = "";
                VariaveisPublicas.WhatsappUrl = "";
                
                // This path always uses the parameterless dialog constructor.
                using (frmEcolherImpressao2 i = new frmEcolherImpressao2())
                {
                    i.ShowDialog();
                    
                }
                
                VariaveisPublicas.DataEntradaOS = DateTime.Now;

                // The exit date is cleared after the dialog only on this path; on the saved path
                // it keeps the copied mask text.
                VariaveisPublicas.StrDataSaidaOS = "";

                // Controle dos Radios buttons Se A4 Cupom ou Cupom 58
                // FORMATOS
                if (Properties.Settings.Default.strLocalBackupBancoDeDados == "a4")
                {
                    // Same exact-match restore of the format radios as in the saved branch.
                    rbFormatoCupom.Checked = false;
                    rbFormatoA4.Checked = true;
                    rbFormatoCupom58.Checked = false;
                }
                if (Properties.Settings.Default.strLocalBackupBancoDeDados == "cupom")
                {
                    rbFormatoA4.Checked = false;
                    rbFormatoCupom.Checked = true;
                    rbFormatoCupom58.Checked = false;
                }
                if (Properties.Settings.Default.strLocalBackupBancoDeDados == "cupom58")
                {
                    rbFormatoCupom58.Checked = true;
                    rbFormatoCupom.Checked = false;
                    rbFormatoA4.Checked = false;
                }
            }
        }

        /// <summary>
        /// Repeats btnImprimir_Click for a call that has no event. It passes null for the discount
        /// handler's sender and arguments, and for a saved order it builds the dialog with the
        /// string "sim". The unsaved branch still uses the parameterless constructor.
        /// </summary>
        private void btnImprimir2Click()
        {
            CalculaGarantia();
            VariaveisPublicas.WhatsappTexto = "Segue o PDF da Ordem de Serviço Nº: ";
            // Null sender and arguments are passed, so this works only while
            // txtValorDesconto_TextChanged does not read its parameters.
            txtValorDesconto_TextChanged(null, null);

            VariaveisPublicas.DataEntradaOS = dtEntrada.Value;
            VariaveisPublicas.StrDataSaidaOS = mData.Text;

            int intCodigoOS;
            // Uses the same rule as the click handler: only a positive integer code counts as a
            // saved order.
            if (txtCodOS.Text != "<Aut.>" && int.TryParse(txtCodOS.Text, out intCodigoOS) && intCodigoOS > 0)
            {
                VariaveisPublicas.CodigoOS = Convert.ToInt32(txtCodOS.Text);
                VariaveisPublicas.strAtendente = cbAtendente.Text;
                VariaveisPublicas.Equipamento = txtEquipamento.Text;
                VariaveisPublicas.Modelo = txtModelo.Text;
                VariaveisPublicas.Marca = txtMarca.Text;
                VariaveisPublicas.Tecnico = cbTecnico.Text;
                VariaveisPublicas.Status = cbStatusOS.Text;

                VariaveisPublicas.WhatsappCliente = txtNomeCli.Text;
                // Applies the same digit cleanup, so "(11) 98765-4321" becomes "11987654321".
                VariaveisPublicas.WhatsappNum = linkLabelWhatsapp.Text.Replace("(", "").Replace(")", "").Replace("-", "").Replace(" ", "").Trim();
                VariaveisPublicas.WhatsappUrl = lblLinkdoBanco.Text;
                //IDequipamento
                VariaveisPublicas2.CodigoEquiCheck = Convert.ToInt32(txtCodEqui.Text);

                // Convert.ToInt32 throws if txtCodCli is blank. A zero or negative code leaves the
                // shared client code unchanged.
                if (Convert.ToInt32(txtCodCli.Text) > 0)
                {
                    VariaveisPublicas.CodigoClienteParcelaOS = Convert.ToInt32(txtCodCli.Text);
                }

               

                VariaveisPublicas.ValorTotalParcelaOS = txtValorTotal.Text;

                // Only this saved-order path passes "sim" to the dialog constructor.
                using (frmEcolherImpressao2 i = new frmEcolherImpressao2("sim"))
                {
                   i.ShowDialog();
                }

                // Resets the client code after the dialog so it does not carry over to the next
                // print.
                VariaveisPublicas.CodigoClienteParcelaOS = 0;
                
                VariaveisPublicas.DataEntradaOS = DateTime.Now;


                // FORMATOS
                if (Properties.Settings.Default.strLocalBackupBancoDeDados == "a4")
                {
                    rbFormatoCupom.Checked = false;
                    rbFormatoA4.Checked = true;
                    rbFormatoCupom58.Checked = false;
                }
                if (Properties.Settings.Default.strLocalBackupBancoDeDados == "cupom")
                {
                    rbFormatoA4.Checked = false;
                    rbFormatoCupom.Checked = true;
                    rbFormatoCupom58.Checked = false;
                }
                if (Properties.Settings.Default.strLocalBackupBancoDeDados == "cupom58")
                {
                    rbFormatoCupom58.Checked = true;
                    rbFormatoCupom.Checked = false;
                    rbFormatoA4.Checked = false;
                }

            }
            else
            {
                // Blanks the shared order fields for an unsaved order; the parcel client code and
                // total are left as they are.
                VariaveisPublicas2.CodigoEquiCheck = 0;

                VariaveisPublicas.strAtendente = "";
                VariaveisPublicas.Equipamento = "";
                VariaveisPublicas.Modelo = "";
                VariaveisPublicas.Marca = "";
                VariaveisPublicas.Tecnico = "";
                VariaveisPublicas.Status = "";
                VariaveisPublicas.CodigoOS = 0;

                VariaveisPublicas.WhatsappCliente = "";
                VariaveisPublicas.WhatsappNum = "";
                VariaveisPublicas.WhatsappUrl = "";

                using (frmEcolherImpressao2 i = new frmEcolherImpressao2())
                {
                    i.ShowDialog();
                }

                VariaveisPublicas.DataEntradaOS = DateTime.Now;

                // Clears the exit date only in the unsaved path, the same as in btnImprimir_Click.
                VariaveisPublicas.StrDataSaidaOS = "";

                // FORMATOS
                if (Properties.Settings.Default.strLocalBackupBancoDeDados == "a4")
                {
                    rbFormatoCupom.Checked = false;
                    rbFormatoA4.Checked = true;
                    rbFormatoCupom58.Checked = false;
                }
                if (Properties.Settings.Default.strLocalBackupBancoDeDados == "cupom")
                {
                    rbFormatoA4.Checked = false;
                    rbFormatoCupom.Checked = true;
                    rbFormatoCupom58.Checked = false;
                }
                if (Properties.Settings.Default.strLocalBackupBancoDeDados == "cupom58")
                {
                    rbFormatoCupom58.Checked = true;
                    rbFormatoCupom.Checked = false;
                    rbFormatoA4.Checked = false;
                }
            }

        }

        /// <summary>
        /// Sets the finalize-tab buttons from the save state and the status combo text. The status
        /// checks are separate ifs run in sequence, so a later block can override an earlier one.
        /// For this reason the non-"Faturado" block must come after the "Faturado" block, where it
        /// hides btnOSFaturada for every other status. The save, edit, delete, cancel, btnBuscaTec
        /// and btnTipoPagamento buttons and cbStatusOS are only ever disabled in this method; none
        /// of them is re-enabled here.
        /// </summary>
        private void ControlaBotoesAbaFinalizar()
        {
            // "<Aut.>" in the code box marks an order that has not been saved, so every finalize
            // action is turned off.
            if (txtCodOS.Text == "<Aut.>")
            {
                btnFinalizarOS.Enabled = false;
                btnAprazo.Enabled = false;
                btnAdiantamento.Enabled = false;
                btnDesconto.Enabled = false;
                btnEstorno.Enabled = false;
                btnDataSaida.Enabled = false;
                btnReabrir.Enabled = false;
                btnCancelarOS2.Enabled = false;
                btnDataSaida.Enabled = false;
            }

            if (txtCodOS.Text != "<Aut.>")
            {
                // "Selecione" is the combo's unselected text; with no status chosen, nothing can
                // be finalized.
                if (cbStatusOS.Text == "Selecione")
                {
                    btnFinalizarOS.Enabled = false;
                    btnAprazo.Enabled = false;
                    btnAdiantamento.Enabled = false;
                    btnDesconto.Enabled = false;
                    btnCancelarOS2.Enabled = false;
                    btnDataSaida.Enabled = false;
                    btnEstorno.Enabled = false;
                    btnReabrir.Enabled = false;
                    btnDataSaida.Enabled = false;

                }

                // Each in-progress status, from here through "Reaberto", enables the same set:
                // finalize, installments, advance, discount, cancel and exit date. Reversal and
                // reopen stay off. For example, "Aguardando Peça" gives exactly this set.
                if (cbStatusOS.Text == "Orçamento Pendente")
                {
                    btnFinalizarOS.Enabled = true;
                    btnAprazo.Enabled = true;
                    btnAdiantamento.Enabled = true;
                    btnDesconto.Enabled = true;
                    btnCancelarOS2.Enabled = true;
                    btnDataSaida.Enabled = true;
                    btnDataSaida.Enabled = true;
                    btnEstorno.Enabled = false;
                    btnReabrir.Enabled = false;
                }

                if (cbStatusOS.Text == "Em Orçamento")
                {
                    btnFinalizarOS.Enabled = true;
                    btnAprazo.Enabled = true;
                    btnAdiantamento.Enabled = true;
                    btnDesconto.Enabled = true;
                    btnCancelarOS2.Enabled = true;
                    btnDataSaida.Enabled = true;
                    btnEstorno.Enabled = false;
                    btnReabrir.Enabled = false;
                }

                if (cbStatusOS.Text == "Aguardando Peça")
                {
                    btnFinalizarOS.Enabled = true;
                    btnAprazo.Enabled = true;
                    btnAdiantamento.Enabled = true;
                    btnDesconto.Enabled = true;
                    btnCancelarOS2.Enabled = true;
                    btnDataSaida.Enabled = true;
                    btnEstorno.Enabled = false;
                    btnReabrir.Enabled = false;
                }

                if (cbStatusOS.Text == "Aguardando Aprovação")
                {
                    btnFinalizarOS.Enabled = true;
                    btnAprazo.Enabled = true;
                    btnAdiantamento.Enabled = true;
                    btnDesconto.Enabled = true;
                    btnCancelarOS2.Enabled = true;
                    btnDataSaida.Enabled = true;
                    btnEstorno.Enabled = false;
                    btnReabrir.Enabled = false;
                }

                if (cbStatusOS.Text == "Orçamento Aprovado")
                {
                    btnFinalizarOS.Enabled = true;
                    btnAprazo.Enabled = true;
                    btnAdiantamento.Enabled = true;
                    btnDesconto.Enabled = true;
                    btnCancelarOS2.Enabled = true;
                    btnDataSaida.Enabled = true;
                    btnEstorno.Enabled = false;
                    btnReabrir.Enabled = false;
                }

                if (cbStatusOS.Text == "Serviço Iniciado")
                {
                    btnFinalizarOS.Enabled = true;
                    btnAprazo.Enabled = true;
                    btnAdiantamento.Enabled = true;
                    btnDesconto.Enabled = true;
                    btnCancelarOS2.Enabled = true;
                    btnDataSaida.Enabled = true;
                    btnEstorno.Enabled = false;
                    btnReabrir.Enabled = false;
                }

                if (cbStatusOS.Text == "Aguardando Retirada")
                {
                    btnFinalizarOS.Enabled = true;
                    btnAprazo.Enabled = true;
                    btnAdiantamento.Enabled = true;
                    btnDesconto.Enabled = true;
                    btnCancelarOS2.Enabled = true;
                    btnDataSaida.Enabled = true;
                    btnEstorno.Enabled = false;
                    btnReabrir.Enabled = false;
                }

                if (cbStatusOS.Text == "Reaberto")
                {
                    btnFinalizarOS.Enabled = true;
                    btnAprazo.Enabled = true;
                    btnAdiantamento.Enabled = true;
                    btnDesconto.Enabled = true;
                    btnCancelarOS2.Enabled = true;
                    btnDataSaida.Enabled = true;
                    btnEstorno.Enabled = false;
                    btnReabrir.Enabled = false;
                }

                // A billed order can only be reversed or viewed. Editing and saving are greyed out
                // with DimGray, while Consultar and the billed-order button are shown in the dark
                // active color.
                if (cbStatusOS.Text == "Faturado")
                {
                    btnFinalizarOS.Enabled = false;
                    btnAprazo.Enabled = false;
                    btnAdiantamento.Enabled = false;
                    btnDesconto.Enabled = false;
                    btnEstorno.Enabled = true;
                    btnBuscaTec.Enabled = false;
                    btnReabrir.Enabled = false;
                    btnTipoPagamento.Enabled = false;

                    btnSalvar.Enabled = false;
                    btnSalvar2.Enabled = false;
                    btnSalvar.BackColor = Color.DimGray;
                    btnSalvar2.BackColor = Color.DimGray;

                    btnAlterar.Enabled = false;
                    btnAlterar.BackColor = Color.DimGray;

                    btnExcluir.Enabled = false;
                    btnExcluir.BackColor = Color.DimGray;

                    btnCancelar.Enabled = false;
                    btnCancelar.BackColor = Color.DimGray;

                    btnCancelarOS2.Enabled = false;
                    btnDataSaida.Enabled = false;

                    btnConsultar.Enabled = true;
                    btnConsultar.BackColor = Color.FromArgb(40,40,60);

                    btnOSFaturada.Enabled = true;
                    btnOSFaturada.Visible = true;
                    btnOSFaturada.BackColor = Color.FromArgb(40, 40, 60);

                    DesabilitaTresBotoes();

                    // Outstanding installments are checked only when the code parses to a positive
                    // number; otherwise the installment alert is hidden.
                    int intCodigoOS;
                    if (int.TryParse(txtCodOS.Text, out intCodigoOS) && intCodigoOS > 0)
                        VerificarDebitosDaOS(intCodigoOS);
                    else
                        lblAlertaParcelas.Visible = false;
                }

                // Every status except "Faturado" hides and disables the billed-order button and
                // clears the alert text, so a change away from "Faturado" removes them.
                if (cbStatusOS.Text != "Faturado")
                {
                    btnOSFaturada.BackColor = Color.DimGray;
                    btnOSFaturada.Enabled = false;
                    btnOSFaturada.Visible = false;
                    lblAlertaParcelas.Text = "";
                }

                // A reversed order is fully locked. Reopen and the status combo are disabled too,
                // so this method offers no way back from "Estorno".
                if (cbStatusOS.Text == "Estorno")
                {
                    btnFinalizarOS.Enabled = false;
                    btnAprazo.Enabled = false;
                    btnAdiantamento.Enabled = false;
                    btnDesconto.Enabled = false;
                    btnDataSaida.Enabled = false;
                    btnCancelarOS2.Enabled = false;
                    btnBuscaTec.Enabled = false;
                    btnEstorno.Enabled = false;
                    btnReabrir.Enabled = false;
                    cbStatusOS.Enabled = false;

                    btnSalvar.Enabled = false;
                    btnSalvar2.Enabled = false;
                    btnSalvar.BackColor = Color.DimGray;
                    btnSalvar2.BackColor = Color.DimGray;

                    btnAlterar.Enabled = false;
                    btnAlterar.BackColor = Color.DimGray;

                    btnExcluir.Enabled = false;
                    btnExcluir.BackColor = Color.DimGray;

                    btnCancelar.Enabled = false;
                    btnCancelar.BackColor = Color.DimGray;

                    btnConsultar.Enabled = true;
                    btnConsultar.BackColor = Color.FromArgb(40, 40, 60);
                    DesabilitaTresBotoes();
                }

                // A cancelled order is locked the same way, except that reopen stays enabled.
                if (cbStatusOS.Text == "Cancelado")
                {
                    btnCancelarOS2.Enabled = false;
                    btnFinalizarOS.Enabled = false;
                    btnAprazo.Enabled = false;
                    btnAdiantamento.Enabled = false;
                    btnDesconto.Enabled = false;
                    btnDataSaida.Enabled = false;
                    btnEstorno.Enabled = false;
                    btnReabrir.Enabled = true;
                    cbStatusOS.Enabled = false;

                    btnSalvar.Enabled = false;
                    btnSalvar2.Enabled = false;
                    btnSalvar.BackColor = Color.DimGray;
                    btnSalvar2.BackColor = Color.DimGray;

                    btnAlterar.Enabled = false;
                    btnAlterar.BackColor = Color.DimGray;

                    btnExcluir.Enabled = false;
                    btnExcluir.BackColor = Color.DimGray;

                    btnCancelar.Enabled = false;
                    btnCancelar.BackColor = Color.DimGray;

                    btnConsultar.Enabled = true;
                    btnConsultar.BackColor = Color.FromArgb(40, 40, 60);
                    DesabilitaTresBotoes();
                }


                // Any status text not listed above, for example a value typed into the combo, gets
                // the same in-progress button set and a cleared alert.
                if (cbStatusOS.Text != "Selecione" && cbStatusOS.Text != "Orçamento Pendente" && cbStatusOS.Text != "Em Orçamento" && cbStatusOS.Text != "Aguardando Peça" && cbStatusOS.Text != "Aguardando Aprovação" && cbStatusOS.Text != "Orçamento Aprovado" && cbStatusOS.Text != "Serviço Iniciado" && cbStatusOS.Text != "Aguardando Retirada" && cbStatusOS.Text != "Reaberto" && cbStatusOS.Text != "Faturado" && cbStatusOS.Text != "Estorno" && cbStatusOS.Text != "Cancelado")
                {
                    btnFinalizarOS.Enabled = true;
                    btnAprazo.Enabled = true;
                    btnAdiantamento.Enabled = true;
                    btnDesconto.Enabled = true;
                    btnCancelarOS2.Enabled = true;
                    btnDataSaida.Enabled = true;
                    btnEstorno.Enabled = false;
                    btnReabrir.Enabled = false;

                    lblAlertaParcelas.Text = "";
                }
            }
            // MostrarCor runs for every case, including an unsaved order.
            MostrarCor();
        }

        /// <summary>
        /// Shows only the marker label that matches the selected tab, lbl_01 for index 0 through
        /// lbl_05 for index 4. It tints txtValorServ OldLace on tab 1 and txtValorPeca NavajoWhite
        /// on tab 2, and resets both boxes to white on the other tabs. An index above 4 changes
        /// nothing.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl1.SelectedIndex == 0)
            {
                lbl_01.Visible = true; 
                lbl_02.Visible = false;
                lbl_03.Visible = false;
                lbl_04.Visible = false;
                lbl_05.Visible = false;

                txtValorServ.BackColor = Color.White;
                txtValorPeca.BackColor = Color.White;
            }

            if (tabControl1.SelectedIndex == 1)
            {
                lbl_01.Visible = false;
                lbl_02.Visible = true;
                lbl_03.Visible = false;
                lbl_04.Visible = false;
                lbl_05.Visible = false;

                txtValorServ.BackColor = Color.OldLace;
                txtValorPeca.BackColor = Color.White;
            }

            if (tabControl1.SelectedIndex == 2)
            {
                lbl_01.Visible = false;
                lbl_02.Visible = false; 
                lbl_03.Visible = true;
                lbl_04.Visible = false;
                lbl_05.Visible = false;

                txtValorPeca.BackColor = Color.NavajoWhite;
                txtValorServ.BackColor = Color.White;
            }

            if (tabControl1.SelectedIndex == 3)
            {
                lbl_01.Visible = false;
                lbl_02.Visible = false;
                lbl_03.Visible = false; 
                lbl_04.Visible = true;
                lbl_05.Visible = false;
                txtValorServ.BackColor = Color.White;
                txtValorPeca.BackColor = Color.White;
            }

            if (tabControl1.SelectedIndex == 4)
            {
                lbl_01.Visible = false;
                lbl_02.Visible = false;
                lbl_03.Visible = false;
                lbl_04.Visible = false;
                lbl_05.Visible = true;
                txtValorServ.BackColor = Color.White;
                txtValorPeca.BackColor = Color.White;
            }
        }

        /// <summary>
        /// Reopens a saved order. The shared status is set to "Reaberto" before the question is
        /// asked, and it is cleared only on the Yes path, so a No answer leaves it as "Reaberto".
        /// </summary>
        private void btnReabrir_Click(object sender, EventArgs e)
        {
            VariaveisPublicas.Status = "Reaberto";
            reabrir = MessageBox.Show("Deseja Realmente reabrir essa ordem de serviço?...", "Informação!...", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (reabrir == DialogResult.Yes)
            {
                if (VariaveisPublicas.Status == "Reaberto")
                {
                    // btnAlterar_Click is called once before the status change and once again
                    // after the refresh, and the save happens between the two calls.
                    btnAlterar_Click(sender, e);
                    // Selects the status by position, not by text, so this depends on the order of
                    // the items in cbStatusOS.
                    cbStatusOS.SelectedIndex = 9;
                    // The pickup name and exit date are blanked before btnSalvarFaturar, so the
                    // reopened order is saved without them.
                    txtQuemRetirou.Text = "";
                    mData.Text = "";
                    btnSalvarFaturar();
                    AtualizaFormOS();
                    btnAlterar_Click(sender, e);
                    // The fields are cleared again after AtualizaFormOS, so the form shows them
                    // blank whatever that call loaded.
                    VariaveisPublicas.Status = "";
                    mData.Text = "";
                    txtQuemRetirou.Text = "";
                }
            }
            // The buttons are refreshed whatever the answer was. CalculaGarantia failures are
            // swallowed here, unlike in the print handlers.
            ControlaBotoesAbaFinalizar();
            try
            {CalculaGarantia();}
            catch { }
        }

        /// <summary>
        /// Reverses a billed order through frmEstorno. The code, discount, total and entry value
        /// are published first, and each Convert throws if its box is not numeric.
        /// </summary>
        private void btnEstorno_Click(object sender, EventArgs e)
        {
            
            estornar = MessageBox.Show("A Baixa do valor, será realizada automáticamente no Caixa, O ESTORNO PODERÁ SER FEITO UMA ÚNICA VEZ! Deseja continuar com o estorno?...", "Informação!...", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (estornar == DialogResult.Yes)
            {
                VariaveisPublicas.ValorDesconto = Convert.ToDecimal(txtValorDesconto.Text);
                VariaveisPublicas.ValorTotalOs = Convert.ToDecimal(txtTotOS.Text);
                VariaveisPublicas.IntOsCodigocx = Convert.ToInt32(txtCodOS.Text);
                VariaveisPublicas.DecValorEntradacx = Convert.ToDecimal(txtValorTotal.Text);

                frmEstorno estorno = new frmEstorno();
                estorno.ShowDialog();

                // The order is reversed only if, after frmEstorno closes, StrSituacaocx is not
                // "Cancelar" and Status is "Estorno". This handler never sets Status to "Estorno"
                // before showing the dialog.
                if (VariaveisPublicas.StrSituacaocx != "Cancelar" && VariaveisPublicas.Status == "Estorno")
                {
                    // Selects the reversed status by position 11, then saves, clears the screen
                    // and returns to the first tab.
                    cbStatusOS.SelectedIndex = 11;
                    btnAlterar_Click(sender, e);
                    btnSalvarFaturar();
                    LimpaTela();
                    alteraBotoes(1);
                    tabControl1.SelectedIndex = 0;
                    lblStatus.Text = "Último Status";
                }

                // The shared reversal fields and the status are reset whether or not the reversal
                // went through, so nothing carries over to the next operation.
                VariaveisPublicas.ValorDesconto = 0;
                VariaveisPublicas.ValorTotalOs = 0;
                VariaveisPublicas.StrSituacaocx = "";
                VariaveisPublicas.IntOsCodigocx = 0;
                VariaveisPublicas.DecValorEntradacx = 0;
                VariaveisPublicas.StrSituacaocx = "";
                VariaveisPublicas.Status = "";

            }
            ControlaBotoesAbaFinalizar();
            try
            {CalculaGarantia();}
            catch { }
        }

        /// <summary>
        /// Cancels a saved order. The user needs two clicks when no date is set: the first click
        /// only collects the cancellation date.
        /// </summary>
        private void btnCancelarOS2_Click(object sender, EventArgs e)
        {
            if (txtCodOS.Text == "<Aut.>")
            {
                MessageBox.Show("Antes de cancelar uma ordem de serviço, ela precisa ser salva no banco de dados!");
                ControlaBotoesAbaFinalizar();
                return;
            }


            // With no date, frmDataSaida is shown, its codigo text is copied into mData and the
            // handler returns, so the user has to click Cancel again.
            if (mData.Text == "")
            {
                MessageBox.Show("Selecione uma data de Cancelamento e Clique novamente em Cancelar Ordem de Serviço. ", "...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                frmDataSaida f2 = new frmDataSaida();
                f2.ShowDialog();
                mData.Text = f2.codigo;
                f2.Dispose();

                return;
            }

            // The business object is created before the confirmation and is used only if the user
            // answers Yes.
            BLL.BLLOs ordemBLL = new BLL.BLLOs(new DAL.DALConexao(DAL.StringConexao.StringDeConexao));
            Modelo.ModeloOS modelo = new Modelo.ModeloOS();


            System.Windows.Forms.DialogResult resultado = MessageBox.Show("Deseja cancelar esta OS de número " + txtCodOS.Text + " ? ", " ", MessageBoxButtons.YesNo);
            // Compares the DialogResult's name, so only "Yes" proceeds.
            if (resultado.ToString() == "Yes")
            {
                VariaveisPublicas.Status = "Cancelado";
                if (VariaveisPublicas.Status == "Cancelado")
                {
                    btnAlterar_Click(sender, e);
                    // Selects the cancelled status by position 10. The nine btnPAdel1Cancela calls
                    // then run in sequence before the save.
                    cbStatusOS.SelectedIndex = 10;
                    btnPAdel1Cancela();
                    btnPAdel1Cancela2();
                    btnPAdel1Cancela3();
                    btnPAdel1Cancela4();
                    btnPAdel1Cancela5();
                    btnPAdel1Cancela6();
                    btnPAdel1Cancela7();
                    btnPAdel1Cancela8();
                    btnPAdel1Cancela9();
                    btnSalvarFaturar();
                    AtualizaFormOS();
                    VariaveisPublicas.Status = "";
                }

                ControlaBotoesAbaFinalizar();
                // CancelarOS runs after the status has been saved and the buttons refreshed; its
                // boolean result chooses between the success message and the error message.
                if (ordemBLL.CancelarOS(Convert.ToInt32(txtCodOS.Text)))
                {
                    modelo.OsCodigo = Convert.ToInt32(txtCodOS.Text);
                    MessageBox.Show("OS Cancelada com sucesso!");
                    // On success the cancel-button handler runs as well.
                    btnCancelar_Click(sender, e);
                }
                else
                {
                    MessageBox.Show("Houve um erro!");
                }
                // Refreshes the buttons again and then hides the billed-order button whatever the
                // outcome.
                ControlaBotoesAbaFinalizar();
                btnOSFaturada.BackColor = Color.DimGray;
                btnOSFaturada.Enabled = false;
                btnOSFaturada.Visible = false;
            }

            try
            { CalculaGarantia(); }
            catch { }

            return;
        }

        /// <summary>
        /// Fills service row 1 from the service search. A client is required first: an empty client
        /// code shows a message, switches to tab 0 and colors the client label red.
        /// </summary>
        private void btnSadd1_Click(object sender, EventArgs e)
        {
            if (txtCodCli.Text == "")
            {
                MessageBox.Show("Antes de prosseguir, selecione um cliente para essa ordem de serviço!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                tabControl1.SelectedIndex = 0;
                lblClient.ForeColor = Color.Red;
                return;
            }

            // The shared flag is set to "sim" while the search dialog is open and reset to empty
            // after a normal selection.
            VariaveisPublicas2.AbrirTelaCadastros = "sim";
            txtS1.ReadOnly = true;
            txtValorSUni1.ReadOnly = true;
            txtS1.BackColor = Color.OldLace;
            txtValorSUni1.BackColor = Color.OldLace;
            frmPesquisaServico frmConsultarServicos = new frmPesquisaServico();
            frmConsultarServicos.ShowDialog();
            // "fechou" means the search was closed without choosing a service. The flag is
            // consumed here and the row is left unchanged.
            if (VariaveisPublicas.FechaSemCodigo == "fechou")
            {
                frmConsultarServicos.Dispose();
                VariaveisPublicas.FechaSemCodigo = "";
                try
                { this.ActiveControl = lblServico; }
                catch { }
                return;
            }

            // A zero code means no selection. Otherwise the quantity is set to 1, so the line
            // value equals the unit value.
            if (frmConsultarServicos.codigo != 0)
            {
                txtCodS1.Text = frmConsultarServicos.codigo.ToString();
                txtS1.Text = frmConsultarServicos.servico;
                txtQtdS1.Text = "1";
                txtValorSUni1.Text = frmConsultarServicos.valor.ToString();
                txtSVal1.Text = frmConsultarServicos.valor.ToString();
            }

            frmConsultarServicos.Dispose();
            // Recomputes the discount and advance with the new service value.
            AtualizaDescontoAdiantamento();
            VariaveisPublicas2.AbrirTelaCadastros = "";
            try
            { this.ActiveControl = lblServico; }
            catch { }
        }

        /// <summary>
        /// Resets row 1 to zero values. "0,00" uses a comma decimal so that it parses as zero when
        /// the totals are later converted with Convert.ToDecimal under the current culture.
        /// </summary>
        private void btnSdel1_Click(object sender, EventArgs e)
        {
            txtCodS1.Text = "0";
            txtS1.Clear();
            txtSVal1.Text = "0,00";
            txtValorSUni1.Text = "0,00";
            txtQtdS1.Text = "0";
            txtS1.BackColor = Color.OldLace;
            txtValorSUni1.BackColor = Color.OldLace;
            AtualizaDescontoAdiantamento();
        }

        /// <summary>
        /// Formats the box with Moeda, then adds up all nine service boxes. Any box that is blank
        /// or not numeric makes Convert.ToDecimal throw. For example, 50,00 and 30,00 with the rest
        /// at 0,00 give decValorServ 80,00, and with decValorPeca 20,00 the stored total is 100,00.
        /// </summary>
        private void txtSVal1_TextChanged(object sender, EventArgs e)
        {
            Moeda(ref txtSVal1);
            decValorServ = Convert.ToDecimal(txtSVal1.Text)
                            + Convert.ToDecimal(txtSVal2.Text)
                            + Convert.ToDecimal(txtSVal3.Text)
                            + Convert.ToDecimal(txtSVal4.Text)
                            + Convert.ToDecimal(txtSVal5.Text)
                            + Convert.ToDecimal(txtSVal6.Text)
                            + Convert.ToDecimal(txtSVal7.Text)
                            + Convert.ToDecimal(txtSVal8.Text)
                            + Convert.ToDecimal(txtSVal9.Text);
            decValorArmazenado = decValorPeca + decValorServ;
            // The subtotal box uses N2, which gives two decimals and group separators.
            // txtValorServ and txtValorTotal get the plain ToString form.
            txtSValTot.Text = decValorServ.ToString("N2");
            txtValorServ.Text = decValorServ.ToString();
            txtValorTotal.Text = decValorArmazenado.ToString();
            // txtTotOS is read before AtualizaDescontoAdiantamento runs, so ValorTotalOs captures
            // that box's value from before the refresh.
            VariaveisPublicas.ValorTotalOs = Convert.ToDecimal(txtTotOS.Text);
            AtualizaDescontoAdiantamento();
        }

        /// <summary>
        /// Repeats the row 1 handler for the second box. Both handlers add up all nine boxes, so
        /// either one gives the same totals.
        /// </summary>
        private void txtSVal2_TextChanged(object sender, EventArgs e)
        {
            Moeda(ref txtSVal2);
            decValorServ = Convert.ToDecimal(txtSVal1.Text)
                            + Convert.ToDecimal(txtSVal2.Text)
                            + Convert.ToDecimal(txtSVal3.Text)
                            + Convert.ToDecimal(txtSVal4.Text)
                            + Convert.ToDecimal(txtSVal5.Text)
                            + Convert.ToDecimal(txtSVal6.Text)
                            + Convert.ToDecimal(txtSVal7.Text)
                            + Convert.ToDecimal(txtSVal8.Text)
                            + Convert.ToDecimal(txtSVal9.Text);
            decValorArmazenado = decValorPeca + decValorServ;
            txtSValTot.Text = decValorServ.ToString("N2");
            txtValorServ.Text = decValorServ.ToString();
            txtValorTotal.Text = decValorArmazenado.ToString();
            VariaveisPublicas.ValorTotalOs = Convert.ToDecimal(txtTotOS.Text);
            AtualizaDescontoAdiantamento();
        }
    }
}
