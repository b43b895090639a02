/*
 * Clears the nine part slots (PA 1 to PA 9) of the service-order form and keeps the parts total in
 * step with them. The delete handlers and the three Cancela helpers restore stock only when the
 * slot code parses as a positive integer and txtCodOS does not hold "<Aut.>". They then reset the
 * slot's controls to the empty state: code "0", values "0,00", quantity "0" and a NavajoWhite
 * background. The click handlers also call btnSalvarAcrecentaNoEstoque, lock the slot and refresh
 * the form, while the Cancela helpers stop after the reset. The value TextChanged handlers share
 * decValorPeca, decValorServ and decValorArmazenado, rebuilding the parts sum from all nine value
 * boxes on each change.
 */
using BLL;
using DAL;
using Ferramentas;
using Modelo;
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using url;
using AForge.Video;
using Newtonsoft.Json; // Trabalhar com o formato JSON

using Microsoft.Reporting.WinForms;
using ConfigPix;
using System.IO.Compression;
using Label = System.Windows.Forms.Label;
using TextBox = System.Windows.Forms.TextBox;
using BorderStyle = System.Windows.Forms.BorderStyle;
using CheckBox = System.Windows.Forms.CheckBox;
using System.Linq.Expressions;
using System.Windows.Forms.VisualStyles;

namespace ControleDeEstoque
{
    public partial class frmOS : Form
    {
        #region Valor das peças e PAs

        #region PA 1

        //Deletar a peça por cima
        private void btnPAdel1Cancela7()
        {
            // A failed parse leaves result at 0, so text such as "abc", "0" or "-3" fails the test
            // just as a non-positive code does. The "<Aut.>" comparison is exact and
            // case-sensitive. In either case this helper does nothing at all, and the slot's
            // fields keep their contents.
            int result;
            if (int.TryParse(txtCodPA7.Text, out result) && result > 0 && txtCodOS.Text != "<Aut.>") //se a textbox for um número, maior que 0 e a OS for diferente de <Aut.>
            {

                // The stock call comes before the reset, so any of this slot's controls it reads
                // still hold the part's code, quantity and values rather than the zeroed ones.
                AlteraEstoqueDelete7();
                // The code box goes back to "0", which is the value the guard treats as an empty
                // slot. Calling this helper again then skips the stock call.
                txtCodPA7.Text = "0";
                txtPA7.Clear();
                // The amounts use a comma as decimal separator, matching the text that
                // Convert.ToDecimal parses in the total handlers.
                txtPAVal7.Text = "0,00";
                txtValorPAUni7.Text = "0,00";
                txtQtdPA7.Text = "0";
                txtPA7.BackColor = System.Drawing.Color.NavajoWhite;
                txtValorPAUni7.BackColor = System.Drawing.Color.NavajoWhite;
            }
        }
        /// <summary>
        /// Same steps as btnPAdel1Cancela7 for slot 8. It restores stock and clears the slot, but
        /// it does not save, re-enable buttons, refresh the form or change tabs.
        /// </summary>
        private void btnPAdel1Cancela8()
        {
            int result;
            // The same three-part guard: a positive integer code and an order that is not
            // "<Aut.>". Otherwise the slot is left untouched.
            if (int.TryParse(txtCodPA8.Text, out result) && result > 0 && txtCodOS.Text != "<Aut.>") //se a textbox for um número, maior que 0 e a OS for diferente de <Aut.>
            {

                // The call runs while slot 8 still holds its data. The reset that follows empties
                // the slot.
                AlteraEstoqueDelete8();
                txtCodPA8.Text = "0";
                txtPA8.Clear();
                txtPAVal8.Text = "0,00";
                txtValorPAUni8.Text = "0,00";
                txtQtdPA8.Text = "0";
                txtPA8.BackColor = System.Drawing.Color.NavajoWhite;
                txtValorPAUni8.BackColor = System.Drawing.Color.NavajoWhite;
            }
        }
        /// <summary>
        /// Same steps as the slot 7 and slot 8 helpers, applied to slot 9.
        /// </summary>
        private void btnPAdel1Cancela9()
        {
            int result;
            // When the code is not a positive integer or the order is "<Aut.>", nothing happens,
            // not even a field reset.
            if (int.TryParse(txtCodPA9.Text, out result) && result > 0 && txtCodOS.Text != "<Aut.>") //se a textbox for um número, maior que 0 e a OS for diferente de <Aut.>
            {

                // The call runs before txtCodPA9 is set to "0", for the same ordering reason as in
                // the other helpers.
                AlteraEstoqueDelete9();
                txtCodPA9.Text = "0";
                txtPA9.Clear();
                txtPAVal9.Text = "0,00";
                txtValorPAUni9.Text = "0,00";
                txtQtdPA9.Text = "0";
                txtPA9.BackColor = System.Drawing.Color.NavajoWhite;
                txtValorPAUni9.BackColor = System.Drawing.Color.NavajoWhite;
            }
        }

        /// <summary>
        /// PA 1
        /// </summary>
        private void btnPAdel1_Click(object sender, EventArgs e)
        {
            // With a stored part, both stock and the slot are handled. Without one, only the
            // slot's controls are cleared and stock is not touched.
            int result;
            if (int.TryParse(txtCodPA1.Text, out result) && result > 0 && txtCodOS.Text != "<Aut.>") //se a textbox for um número, maior que 0 e a OS for diferente de <Aut.>
            {

                // The call runs first, so it sees the slot's code and quantity before they are
                // cleared below.
                AlteraEstoqueDelete();
                txtCodPA1.Text = "0";
                txtPA1.Clear();
                txtPAVal1.Text = "0,00";
                txtValorPAUni1.Text = "0,00";
                txtQtdPA1.Text = "0";
                txtPA1.BackColor = System.Drawing.Color.NavajoWhite;
                // The NavajoWhite background marks the name and unit-price boxes as belonging to
                // an empty slot.
                txtValorPAUni1.BackColor = System.Drawing.Color.NavajoWhite;

                // btnSalvarAcrecentaNoEstoque runs after the reset, so it works with slot 1
                // already empty. Only this guarded branch calls it, never the else branch.
                btnSalvarAcrecentaNoEstoque();
                // HabilitaDoisBotoes is the slot 1 variant. Each delete handler calls the numbered
                // variant for its own slot (HabilitaDoisBotoes2 to HabilitaDoisBotoes9).
                HabilitaDoisBotoes();


                // The cleared slot is locked so it cannot be edited until something reopens it.
                // The quantity box is also disabled, not just made read-only.
                txtPA1.ReadOnly = true;
                txtValorPAUni1.ReadOnly = true;
                txtQtdPA1.ReadOnly = true;
                txtQtdPA1.Enabled = false;
                // The form is refreshed after the save and the lock, so what it shows reflects the
                // removed part.
                AtualizaFormulario();
                // Tab indexes start at zero, so this selects the third tab of tabControl1.
                tabControl1.SelectedIndex = 2;
            }
            else
            {
                // This branch runs for a zero or non-numeric code, or while txtCodOS is "<Aut.>".
                // It resets the same controls but skips the stock call, the save, the form refresh
                // and the tab change.
                txtCodPA1.Text = "0";
                txtPA1.Clear();
                txtPAVal1.Text = "0,00";
                txtValorPAUni1.Text = "0,00";
                txtQtdPA1.Text = "0";
                txtPA1.BackColor = System.Drawing.Color.NavajoWhite;
                txtValorPAUni1.BackColor = System.Drawing.Color.NavajoWhite;
                // Here txtPA1's ReadOnly is left as it was. Only the unit-price and quantity boxes
                // are locked.
                HabilitaDoisBotoes();
                txtValorPAUni1.ReadOnly = true;
                txtQtdPA1.ReadOnly = true;
                txtQtdPA1.Enabled = false;
            }
            // This call sits outside the if/else, so it runs whichever branch was taken.
            AtualizaDescontoAdiantamento();

        }
        #endregion

        #region PA 2

        /// <summary>
        /// Handles a change to part value 2. It recomputes the parts sum from all nine value boxes,
        /// not only this one, so the result does not depend on which box changed.
        /// </summary>
        private void txtPAVal2_TextChanged(object sender, EventArgs e)
        {
            // The box is passed by ref to Moeda before the sum reads its text.
            Moeda(ref txtPAVal2);
            // Convert.ToDecimal parses each text with the current culture, so "0,00" reads as zero
            // under a comma-decimal culture. Empty or non-numeric text throws FormatException. For
            // example, if slot 2 holds "12,50", slot 5 holds "7,50" and the rest hold "0,00",
            // decValorPeca becomes 20.00.
            decValorPeca = Convert.ToDecimal(txtPAVal1.Text) + Convert.ToDecimal(txtPAVal2.Text) + Convert.ToDecimal(txtPAVal3.Text) + Convert.ToDecimal(txtPAVal4.Text) + Convert.ToDecimal(txtPAVal5.Text) + Convert.ToDecimal(txtPAVal6.Text) + Convert.ToDecimal(txtPAVal7.Text) + Convert.ToDecimal(txtPAVal8.Text) + Convert.ToDecimal(txtPAVal9.Text);
            // The grand total adds the service amount held in decValorServ. With the example above
            // and decValorServ = 30, decValorArmazenado = 50.00.
            decValorArmazenado = decValorPeca + decValorServ;
            // "N2" gives exactly two decimals with group separators. Under a comma-decimal
            // culture, 1234.5 shows as "1.234,50".
            txtPAValTot.Text = decValorPeca.ToString("N2");
            // Plain ToString keeps the decimal's own scale, so a sum of "12,50" and "7,50" shows
            // as "20,00", with no group separators.
            txtValorPeca.Text = decValorPeca.ToString();
            txtValorTotal.Text = decValorArmazenado.ToString();
            // ValorTotalOs is parsed from txtTotOS, not from decValorArmazenado just computed, so
            // it takes whatever that box holds at this moment. A non-numeric value there throws.
            VariaveisPublicas.ValorTotalOs = Convert.ToDecimal(txtTotOS.Text);
            // The discount and advance step runs last, after every total box has been rewritten.
            AtualizaDescontoAdiantamento();
        }
        #endregion

        #region PA 3

        /// <summary>
        /// Same recalculation as the slot 2 handler, with Moeda applied to txtPAVal3 before the
        /// nine-box sum.
        /// </summary>
        private void txtPAVal3_TextChanged(object sender, EventArgs e)
        {
            Moeda(ref txtPAVal3);
            // All nine boxes are summed again, so clearing slot 3 to "0,00" simply drops its
            // amount from decValorPeca.
            decValorPeca = Convert.ToDecimal(txtPAVal1.Text) + Convert.ToDecimal(txtPAVal2.Text) + Convert.ToDecimal(txtPAVal3.Text) + Convert.ToDecimal(txtPAVal4.Text) + Convert.ToDecimal(txtPAVal5.Text) + Convert.ToDecimal(txtPAVal6.Text) + Convert.ToDecimal(txtPAVal7.Text) + Convert.ToDecimal(txtPAVal8.Text) + Convert.ToDecimal(txtPAVal9.Text);
            decValorArmazenado = decValorPeca + decValorServ;
            txtPAValTot.Text = decValorPeca.ToString("N2");
            txtValorPeca.Text = decValorPeca.ToString();
            txtValorTotal.Text = decValorArmazenado.ToString();
            // As in the other handlers, the shared total is taken from txtTotOS.
            VariaveisPublicas.ValorTotalOs = Convert.ToDecimal(txtTotOS.Text);
            AtualizaDescontoAdiantamento();
        }
        #endregion

        #region PA 4

        /// <summary>
        /// Same recalculation, triggered by part value 4.
        /// </summary>
        private void txtPAVal4_TextChanged(object sender, EventArgs e)
        {
            Moeda(ref txtPAVal4);
            // Any of the nine boxes holding text that cannot be parsed, such as an empty string,
            // stops this handler with an exception before the totals are written.
            decValorPeca = Convert.ToDecimal(txtPAVal1.Text) + Convert.ToDecimal(txtPAVal2.Text) + Convert.ToDecimal(txtPAVal3.Text) + Convert.ToDecimal(txtPAVal4.Text) + Convert.ToDecimal(txtPAVal5.Text) + Convert.ToDecimal(txtPAVal6.Text) + Convert.ToDecimal(txtPAVal7.Text) + Convert.ToDecimal(txtPAVal8.Text) + Convert.ToDecimal(txtPAVal9.Text);
            decValorArmazenado = decValorPeca + decValorServ;
            txtPAValTot.Text = decValorPeca.ToString("N2");
            txtValorPeca.Text = decValorPeca.ToString();
            txtValorTotal.Text = decValorArmazenado.ToString();
            VariaveisPublicas.ValorTotalOs = Convert.ToDecimal(txtTotOS.Text);
            AtualizaDescontoAdiantamento();
        }
        #endregion

        #region PA 5

        /// <summary>
        /// Same recalculation, triggered by part value 5.
        /// </summary>
        private void txtPAVal5_TextChanged(object sender, EventArgs e)
        {
            Moeda(ref txtPAVal5);
            // Because every handler recomputes from scratch, the order in which the boxes change
            // does not affect the final sum.
            decValorPeca = Convert.ToDecimal(txtPAVal1.Text) + Convert.ToDecimal(txtPAVal2.Text) + Convert.ToDecimal(txtPAVal3.Text) + Convert.ToDecimal(txtPAVal4.Text) + Convert.ToDecimal(txtPAVal5.Text) + Convert.ToDecimal(txtPAVal6.Text) + Convert.ToDecimal(txtPAVal7.Text) + Convert.ToDecimal(txtPAVal8.Text) + Convert.ToDecimal(txtPAVal9.Text);
            decValorArmazenado = decValorPeca + decValorServ;
            txtPAValTot.Text = decValorPeca.ToString("N2");
            txtValorPeca.Text = decValorPeca.ToString();
            txtValorTotal.Text = decValorArmazenado.ToString();
            VariaveisPublicas.ValorTotalOs = Convert.ToDecimal(txtTotOS.Text);
            AtualizaDescontoAdiantamento();
        }
        #endregion

        #region PA 6

        /// <summary>
        /// Same recalculation, triggered by part value 6.
        /// </summary>
        private void txtPAVal6_TextChanged(object sender, EventArgs e)
        {
            Moeda(ref txtPAVal6);
            decValorPeca = Convert.ToDecimal(txtPAVal1.Text) + Convert.ToDecimal(txtPAVal2.Text) + Convert.ToDecimal(txtPAVal3.Text) + Convert.ToDecimal(txtPAVal4.Text) + Convert.ToDecimal(txtPAVal5.Text) + Convert.ToDecimal(txtPAVal6.Text) + Convert.ToDecimal(txtPAVal7.Text) + Convert.ToDecimal(txtPAVal8.Text) + Convert.ToDecimal(txtPAVal9.Text);
            decValorArmazenado = decValorPeca + decValorServ;
            // txtPAValTot gets the formatted parts total, while txtValorPeca and txtValorTotal
            // below get unformatted text.
            txtPAValTot.Text = decValorPeca.ToString("N2");
            txtValorPeca.Text = decValorPeca.ToString();
            txtValorTotal.Text = decValorArmazenado.ToString();
            VariaveisPublicas.ValorTotalOs = Convert.ToDecimal(txtTotOS.Text);
            AtualizaDescontoAdiantamento();
        }
        #endregion

        #region PA 7

        /// <summary>
        /// Same recalculation, triggered by part value 7. txtPAVal7 is one of the boxes
        /// btnPAdel1Cancela7 and btnPAdel7_Click reset to "0,00".
        /// </summary>
        private void txtPAVal7_TextChanged(object sender, EventArgs e)
        {
            Moeda(ref txtPAVal7);
            // Worked case: if slot 7 falls from "15,00" to "0,00" and the other boxes sum to
            // 20.00, decValorPeca goes from 35.00 to 20.00.
            decValorPeca = Convert.ToDecimal(txtPAVal1.Text) + Convert.ToDecimal(txtPAVal2.Text) + Convert.ToDecimal(txtPAVal3.Text) + Convert.ToDecimal(txtPAVal4.Text) + Convert.ToDecimal(txtPAVal5.Text) + Convert.ToDecimal(txtPAVal6.Text) + Convert.ToDecimal(txtPAVal7.Text) + Convert.ToDecimal(txtPAVal8.Text) + Convert.ToDecimal(txtPAVal9.Text);
            decValorArmazenado = decValorPeca + decValorServ;
            txtPAValTot.Text = decValorPeca.ToString("N2");
            txtValorPeca.Text = decValorPeca.ToString();
            txtValorTotal.Text = decValorArmazenado.ToString();
            VariaveisPublicas.ValorTotalOs = Convert.ToDecimal(txtTotOS.Text);
            AtualizaDescontoAdiantamento();
        }
        #endregion

        #region PA 8

        /// <summary>
        /// Same recalculation, triggered by part value 8.
        /// </summary>
        private void txtPAVal8_TextChanged(object sender, EventArgs e)
        {
            Moeda(ref txtPAVal8);
            // The sum is rebuilt from the nine boxes rather than from the earlier decValorPeca, so
            // no previous total carries over.
            decValorPeca = Convert.ToDecimal(txtPAVal1.Text) + Convert.ToDecimal(txtPAVal2.Text) + Convert.ToDecimal(txtPAVal3.Text) + Convert.ToDecimal(txtPAVal4.Text) + Convert.ToDecimal(txtPAVal5.Text) + Convert.ToDecimal(txtPAVal6.Text) + Convert.ToDecimal(txtPAVal7.Text) + Convert.ToDecimal(txtPAVal8.Text) + Convert.ToDecimal(txtPAVal9.Text);
            decValorArmazenado = decValorPeca + decValorServ;
            txtPAValTot.Text = decValorPeca.ToString("N2");
            txtValorPeca.Text = decValorPeca.ToString();
            txtValorTotal.Text = decValorArmazenado.ToString();
            VariaveisPublicas.ValorTotalOs = Convert.ToDecimal(txtTotOS.Text);
            AtualizaDescontoAdiantamento();
        }
        #endregion

        #region PA 9

        /// <summary>
        /// Same recalculation, triggered by part value 9, the last of the nine summed boxes.
        /// </summary>
        private void txtPAVal9_TextChanged(object sender, EventArgs e)
        {
            Moeda(ref txtPAVal9);
            // decValorServ is only read here and never changed in these handlers.
            decValorPeca = Convert.ToDecimal(txtPAVal1.Text) + Convert.ToDecimal(txtPAVal2.Text) + Convert.ToDecimal(txtPAVal3.Text) + Convert.ToDecimal(txtPAVal4.Text) + Convert.ToDecimal(txtPAVal5.Text) + Convert.ToDecimal(txtPAVal6.Text) + Convert.ToDecimal(txtPAVal7.Text) + Convert.ToDecimal(txtPAVal8.Text) + Convert.ToDecimal(txtPAVal9.Text);
            decValorArmazenado = decValorPeca + decValorServ;
            txtPAValTot.Text = decValorPeca.ToString("N2");
            txtValorPeca.Text = decValorPeca.ToString();
            txtValorTotal.Text = decValorArmazenado.ToString();
            VariaveisPublicas.ValorTotalOs = Convert.ToDecimal(txtTotOS.Text);
            // As in every handler, the discount and advance step runs after the totals are
            // updated.
            AtualizaDescontoAdiantamento();
        }

        #endregion

        #endregion

        //Excluir registro
        private void btnPAdel2_Click(object sender, EventArgs e)
        {
            // Delete for slot 2, following the slot 1 handler. Stock is restored and saved only
            // for a positive numeric code on an order that is not "<Aut.>".
            int result;
            if (int.TryParse(txtCodPA2.Text, out result) && result > 0 && txtCodOS.Text != "<Aut.>") //se a textbox for um número, maior que 0 e a OS for diferente de <Aut.>
            {
                // The call runs before the controls are cleared, so slot 2's data is still in
                // place when it runs.
                AlteraEstoqueDelete2();
                txtCodPA2.Text = "0";
                txtPA2.Clear();
                txtPAVal2.Text = "0,00";
                txtValorPAUni2.Text = "0,00";
                txtQtdPA2.Text = "0";
                txtPA2.BackColor = System.Drawing.Color.NavajoWhite;
                txtValorPAUni2.BackColor = System.Drawing.Color.NavajoWhite;
                // The save runs after slot 2 is emptied and before the slot is locked and the form
                // refreshed.
                btnSalvarAcrecentaNoEstoque();
                HabilitaDoisBotoes2();


                txtPA2.ReadOnly = true;
                txtValorPAUni2.ReadOnly = true;
                txtQtdPA2.ReadOnly = true;
                txtQtdPA2.Enabled = false;
                AtualizaFormulario();
                // Moves to the third tab (index 2), the same as the other delete handlers.
                tabControl1.SelectedIndex = 2;
            }
            else
            {
                // With a zero or invalid code, or an "<Aut.>" order, the slot is cleared without
                // any stock change or save.
                txtCodPA2.Text = "0";
                txtPA2.Clear();
                txtPAVal2.Text = "0,00";
                txtValorPAUni2.Text = "0,00";
                txtQtdPA2.Text = "0";
                txtPA2.BackColor = System.Drawing.Color.NavajoWhite;
                txtValorPAUni2.BackColor = System.Drawing.Color.NavajoWhite;
                HabilitaDoisBotoes2();
                txtValorPAUni2.ReadOnly = true;
                txtQtdPA2.ReadOnly = true;
                txtQtdPA2.Enabled = false;
            }
            // This runs on both branches.
            AtualizaDescontoAdiantamento();

        }

        /// <summary>
        /// Delete for slot 3, with the same branching as slot 1. It uses AlteraEstoqueDelete3 and
        /// HabilitaDoisBotoes3.
        /// </summary>
        private void btnPAdel3_Click(object sender, EventArgs e)
        {

            int result;
            if (int.TryParse(txtCodPA3.Text, out result) && result > 0 && txtCodOS.Text != "<Aut.>") //se a textbox for um número, maior que 0 e a OS for diferente de <Aut.>
            {

                // The slot 3 stock call runs before the reset, so it still has the part's values.
                AlteraEstoqueDelete3();
                txtCodPA3.Text = "0";
                txtPA3.Clear();
                txtPAVal3.Text = "0,00";
                txtValorPAUni3.Text = "0,00";
                txtQtdPA3.Text = "0";
                txtPA3.BackColor = System.Drawing.Color.NavajoWhite;
                txtValorPAUni3.BackColor = System.Drawing.Color.NavajoWhite;
                // The save follows the reset. Only the guarded branch reaches it.
                btnSalvarAcrecentaNoEstoque();
                HabilitaDoisBotoes3();


                txtPA3.ReadOnly = true;
                txtValorPAUni3.ReadOnly = true;
                txtQtdPA3.ReadOnly = true;
                txtQtdPA3.Enabled = false;
                AtualizaFormulario();
                tabControl1.SelectedIndex = 2;
            }
            else
            {
                // This fallback also runs when txtCodOS is "<Aut.>", even if a positive code is
                // present.
                txtCodPA3.Text = "0";
                txtPA3.Clear();
                txtPAVal3.Text = "0,00";
                txtValorPAUni3.Text = "0,00";
                txtQtdPA3.Text = "0";
                txtPA3.BackColor = System.Drawing.Color.NavajoWhite;
                txtValorPAUni3.BackColor = System.Drawing.Color.NavajoWhite;
                HabilitaDoisBotoes3();
                txtValorPAUni3.ReadOnly = true;
                txtQtdPA3.ReadOnly = true;
                txtQtdPA3.Enabled = false;
            }
            AtualizaDescontoAdiantamento();
        }

        /// <summary>
        /// Delete for slot 4, using AlteraEstoqueDelete4 and HabilitaDoisBotoes4.
        /// </summary>
        private void btnPAdel4_Click(object sender, EventArgs e)
        {

            int result;
            if (int.TryParse(txtCodPA4.Text, out result) && result > 0 && txtCodOS.Text != "<Aut.>") //se a textbox for um número, maior que 0 e a OS for diferente de <Aut.>
            {

                // The stock call runs before the slot is zeroed.
                AlteraEstoqueDelete4();
                txtCodPA4.Text = "0";
                txtPA4.Clear();
                txtPAVal4.Text = "0,00";
                txtValorPAUni4.Text = "0,00";
                txtQtdPA4.Text = "0";
                txtPA4.BackColor = System.Drawing.Color.NavajoWhite;
                txtValorPAUni4.BackColor = System.Drawing.Color.NavajoWhite;
                btnSalvarAcrecentaNoEstoque();
                HabilitaDoisBotoes4();


                txtPA4.ReadOnly = true;
                txtValorPAUni4.ReadOnly = true;
                txtQtdPA4.ReadOnly = true;
                txtQtdPA4.Enabled = false;
                // The form is refreshed only after the save and the lock.
                AtualizaFormulario();
                tabControl1.SelectedIndex = 2;
            }
            else
            {
                // Clears slot 4 without touching stock when the guard fails.
                txtCodPA4.Text = "0";
                txtPA4.Clear();
                txtPAVal4.Text = "0,00";
                txtValorPAUni4.Text = "0,00";
                txtQtdPA4.Text = "0";
                txtPA4.BackColor = System.Drawing.Color.NavajoWhite;
                txtValorPAUni4.BackColor = System.Drawing.Color.NavajoWhite;
                HabilitaDoisBotoes4();
                txtValorPAUni4.ReadOnly = true;
                txtQtdPA4.ReadOnly = true;
                txtQtdPA4.Enabled = false;
            }
            AtualizaDescontoAdiantamento();
        }

        /// <summary>
        /// Delete for slot 5, the same flow with its own AlteraEstoqueDelete5 and
        /// HabilitaDoisBotoes5.
        /// </summary>
        private void btnPAdel5_Click(object sender, EventArgs e)
        {

            int result;
            if (int.TryParse(txtCodPA5.Text, out result) && result > 0 && txtCodOS.Text != "<Aut.>") //se a textbox for um número, maior que 0 e a OS for diferente de <Aut.>
            {
                // The call runs ahead of the reset for the same ordering reason as the other
                // slots.
                AlteraEstoqueDelete5();
                txtCodPA5.Text = "0";
                txtPA5.Clear();
                txtPAVal5.Text = "0,00";
                txtValorPAUni5.Text = "0,00";
                txtQtdPA5.Text = "0";
                txtPA5.BackColor = System.Drawing.Color.NavajoWhite;
                txtValorPAUni5.BackColor = System.Drawing.Color.NavajoWhite;
                btnSalvarAcrecentaNoEstoque();
                HabilitaDoisBotoes5();


                txtPA5.ReadOnly = true;
                txtValorPAUni5.ReadOnly = true;
                txtQtdPA5.ReadOnly = true;
                txtQtdPA5.Enabled = false;
                AtualizaFormulario();
                tabControl1.SelectedIndex = 2;
            }
            else
            {
                // With a non-positive or unparsable code, or an "<Aut.>" order, only the controls
                // are reset.
                txtCodPA5.Text = "0";
                txtPA5.Clear();
                txtPAVal5.Text = "0,00";
                txtValorPAUni5.Text = "0,00";
                txtQtdPA5.Text = "0";
                txtPA5.BackColor = System.Drawing.Color.NavajoWhite;
                txtValorPAUni5.BackColor = System.Drawing.Color.NavajoWhite;
                HabilitaDoisBotoes5();
                txtValorPAUni5.ReadOnly = true;
                txtQtdPA5.ReadOnly = true;
                txtQtdPA5.Enabled = false;
            }
            AtualizaDescontoAdiantamento();
        }

        /// <summary>
        /// Delete for slot 6, using AlteraEstoqueDelete6 and HabilitaDoisBotoes6.
        /// </summary>
        private void btnPAdel6_Click(object sender, EventArgs e)
        {

            int result;
            if (int.TryParse(txtCodPA6.Text, out result) && result > 0 && txtCodOS.Text != "<Aut.>") //se a textbox for um número, maior que 0 e a OS for diferente de <Aut.>
            {
                // Stock for slot 6 is changed while its fields still hold the part.
                AlteraEstoqueDelete6();
                txtCodPA6.Text = "0";
                txtPA6.Clear();
                txtPAVal6.Text = "0,00";
                txtValorPAUni6.Text = "0,00";
                txtQtdPA6.Text = "0";
                txtPA6.BackColor = System.Drawing.Color.NavajoWhite;
                txtValorPAUni6.BackColor = System.Drawing.Color.NavajoWhite;
                btnSalvarAcrecentaNoEstoque();
                HabilitaDoisBotoes6();


                txtPA6.ReadOnly = true;
                txtValorPAUni6.ReadOnly = true;
                txtQtdPA6.ReadOnly = true;
                txtQtdPA6.Enabled = false;
                AtualizaFormulario();
                tabControl1.SelectedIndex = 2;
            }
            else
            {
                // This branch does not call btnSalvarAcrecentaNoEstoque.
                txtCodPA6.Text = "0";
                txtPA6.Clear();
                txtPAVal6.Text = "0,00";
                txtValorPAUni6.Text = "0,00";
                txtQtdPA6.Text = "0";
                txtPA6.BackColor = System.Drawing.Color.NavajoWhite;
                txtValorPAUni6.BackColor = System.Drawing.Color.NavajoWhite;
                HabilitaDoisBotoes6();
                txtValorPAUni6.ReadOnly = true;
                txtQtdPA6.ReadOnly = true;
                txtQtdPA6.Enabled = false;
            }
            AtualizaDescontoAdiantamento();
        }

        /// <summary>
        /// Delete for slot 7. Besides what btnPAdel1Cancela7 does, it saves, re-enables slot 7's
        /// buttons, locks the slot, refreshes the form and changes tabs.
        /// </summary>
        private void btnPAdel7_Click(object sender, EventArgs e)
        {

            int result;
            if (int.TryParse(txtCodPA7.Text, out result) && result > 0 && txtCodOS.Text != "<Aut.>") //se a textbox for um número, maior que 0 e a OS for diferente de <Aut.>
            {
                // The same stock call as btnPAdel1Cancela7 uses, made before the reset.
                AlteraEstoqueDelete7();
                txtCodPA7.Text = "0";
                txtPA7.Clear();
                txtPAVal7.Text = "0,00";
                txtValorPAUni7.Text = "0,00";
                txtQtdPA7.Text = "0";
                txtPA7.BackColor = System.Drawing.Color.NavajoWhite;
                txtValorPAUni7.BackColor = System.Drawing.Color.NavajoWhite;
                btnSalvarAcrecentaNoEstoque();
                HabilitaDoisBotoes7();


                txtPA7.ReadOnly = true;
                txtValorPAUni7.ReadOnly = true;
                txtQtdPA7.ReadOnly = true;
                txtQtdPA7.Enabled = false;
                AtualizaFormulario();
                tabControl1.SelectedIndex = 2;
            }
            else
            {
                // This fallback resets slot 7 without a stock call.
                txtCodPA7.Text = "0";
                txtPA7.Clear();
                txtPAVal7.Text = "0,00";
                txtValorPAUni7.Text = "0,00";
                txtQtdPA7.Text = "0";
                txtPA7.BackColor = System.Drawing.Color.NavajoWhite;
                txtValorPAUni7.BackColor = System.Drawing.Color.NavajoWhite;
                HabilitaDoisBotoes7();
                txtValorPAUni7.ReadOnly = true;
                txtQtdPA7.ReadOnly = true;
                txtQtdPA7.Enabled = false;
            }
            AtualizaDescontoAdiantamento();
        }

        /// <summary>
        /// Delete for slot 8, the full counterpart of btnPAdel1Cancela8.
        /// </summary>
        private void btnPAdel8_Click(object sender, EventArgs e)
        {

            int result;
            if (int.TryParse(txtCodPA8.Text, out result) && result > 0 && txtCodOS.Text != "<Aut.>") //se a textbox for um número, maior que 0 e a OS for diferente de <Aut.>
            {
                // Slot 8 stock is handled before its controls are zeroed.
                AlteraEstoqueDelete8();
                txtCodPA8.Text = "0";
                txtPA8.Clear();
                txtPAVal8.Text = "0,00";
                txtValorPAUni8.Text = "0,00";
                txtQtdPA8.Text = "0";
                txtPA8.BackColor = System.Drawing.Color.NavajoWhite;
                txtValorPAUni8.BackColor = System.Drawing.Color.NavajoWhite;
                btnSalvarAcrecentaNoEstoque();
                HabilitaDoisBotoes8();


                txtPA8.ReadOnly = true;
                txtValorPAUni8.ReadOnly = true;
                txtQtdPA8.ReadOnly = true;
                txtQtdPA8.Enabled = false;
                AtualizaFormulario();
                tabControl1.SelectedIndex = 2;
            }
            else
            {
                // When the guard fails, only slot 8's controls are cleared.
                txtCodPA8.Text = "0";
                txtPA8.Clear();
                txtPAVal8.Text = "0,00";
                txtValorPAUni8.Text = "0,00";
                txtQtdPA8.Text = "0";
                txtPA8.BackColor = System.Drawing.Color.NavajoWhite;
                txtValorPAUni8.BackColor = System.Drawing.Color.NavajoWhite;
                HabilitaDoisBotoes8();
                txtValorPAUni8.ReadOnly = true;
                txtQtdPA8.ReadOnly = true;
                txtQtdPA8.Enabled = false;
            }
            AtualizaDescontoAdiantamento();
        }

        /// <summary>
        /// Delete for slot 9, the full counterpart of btnPAdel1Cancela9 and the last of the nine
        /// delete handlers.
        /// </summary>
        private void btnPAdel9_Click(object sender, EventArgs e)
        {

            int result;
            if (int.TryParse(txtCodPA9.Text, out result) && result > 0 && txtCodOS.Text != "<Aut.>") //se a textbox for um número, maior que 0 e a OS for diferente de <Aut.>
            {
                // The call runs before the reset, so slot 9's code and quantity are still in
                // place.
                AlteraEstoqueDelete9();
                txtCodPA9.Text = "0";
                txtPA9.Clear();
                txtPAVal9.Text = "0,00";
                txtValorPAUni9.Text = "0,00";
                txtQtdPA9.Text = "0";
                txtPA9.BackColor = System.Drawing.Color.NavajoWhite;
                txtValorPAUni9.BackColor = System.Drawing.Color.NavajoWhite;
                btnSalvarAcrecentaNoEstoque();
                HabilitaDoisBotoes9();


                txtPA9.ReadOnly = true;
                txtValorPAUni9.ReadOnly = true;
                txtQtdPA9.ReadOnly = true;
                txtQtdPA9.Enabled = false;
                AtualizaFormulario();
                tabControl1.SelectedIndex = 2;
            }
            else
            {
                // When the guard fails, only slot 9's controls are cleared, and none of them is
                // set read-only.
                txtCodPA9.Text = "0";
                txtPA9.Clear();
                txtPAVal9.Text = "0,00";
                txtValorPAUni9.Text = "0,00";
                txtQtdPA9.Text = "0";
                txtPA9.BackColor = System.Drawing.Color.NavajoWhite;
                txtValorPAUni9.BackColor = System.Drawing.Color.NavajoWhite;
                HabilitaDoisBotoes9();
                txtValorPAUni9.ReadOnly = true;
                txtQtdPA9.ReadOnly = true;
                txtQtdPA9.Enabled = false;
            }
            // This runs whichever branch was taken, as in every delete handler.
            AtualizaDescontoAdiantamento();
        }
    }
}
