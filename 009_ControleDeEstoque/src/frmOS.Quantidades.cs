/*
 * Handles quantity and unit-price entry for the service rows (S2 to S9) and product rows (PA1 to
 * PA9) of frmOS. Each row's total box is kept equal to unit price times quantity. Quantities come
 * from a modal frmImpuBoxQuantidade: the box's current text is placed in
 * VariaveisPublicas.IntQuantidade3 before it opens, and the result is read back from the static
 * frmImpuBoxQuantidade.VALOR after ShowDialog returns. Writing that value into a quantity box
 * drives its TextChanged handler, which reparses the boxes with Convert.ToDecimal and rewrites the
 * row total; the click handlers then call AtualizaDescontoAdiantamento. The "0,00" comparisons and
 * the key filter assume a comma decimal separator.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using BLL;
using ConfigPix;
using DAL;
using Ferramentas;
using Modelo;
using Newtonsoft.Json;
using QRCoder;

namespace ControleDeEstoque
{
    public partial class frmOS : Form
    {
        /// <summary>
        /// Opens the quantity dialog for service row 7. Both shared quantity variables are zeroed,
        /// then IntQuantidade3 is set to the box's current text, so only that last assignment
        /// survives into the dialog. ShowDialog blocks until the dialog closes. Writing VALOR into
        /// txtQtdS7 raises txtQtdS7_TextChanged only when the text actually changes, and that
        /// handler recomputes txtSVal7. AtualizaDescontoAdiantamento runs last so it works with the
        /// updated row.
        /// </summary>
        private void txtQtdS7_Click(object sender, EventArgs e)
        {
            VariaveisPublicas.IntQuantidade3 = "0";
            VariaveisPublicas.IntQuantidade = "0";
            VariaveisPublicas.IntQuantidade3 = txtQtdS7.Text;
            frmImpuBoxQuantidade fTeste = new frmImpuBoxQuantidade();
            fTeste.ShowDialog();
            // VALOR is static, so the value read here is whatever was last stored in the class,
            // not a per-instance result of fTeste.
            txtQtdS7.Text = frmImpuBoxQuantidade.VALOR.ToString();
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed
            // explicitly once VALOR has been read.
            fTeste.Dispose();
            AtualizaDescontoAdiantamento();
        }


        /// <summary>
        /// Same dialog flow as txtQtdS7_Click, applied to service row 8 and followed by
        /// AtualizaDescontoAdiantamento.
        /// </summary>
        private void txtQtdS8_Click(object sender, EventArgs e)
        {
            VariaveisPublicas.IntQuantidade3 = "0";
            VariaveisPublicas.IntQuantidade = "0";
            VariaveisPublicas.IntQuantidade3 = txtQtdS8.Text;
            frmImpuBoxQuantidade fTeste = new frmImpuBoxQuantidade();
            fTeste.ShowDialog();
            txtQtdS8.Text = frmImpuBoxQuantidade.VALOR.ToString();
            fTeste.Dispose();
            AtualizaDescontoAdiantamento();
        }
        /// <summary>
        /// Same dialog flow as txtQtdS7_Click, applied to service row 9.
        /// </summary>
        private void txtQtdS9_Click(object sender, EventArgs e)
        {
            VariaveisPublicas.IntQuantidade3 = "0";
            VariaveisPublicas.IntQuantidade = "0";
            VariaveisPublicas.IntQuantidade3 = txtQtdS9.Text;
            frmImpuBoxQuantidade fTeste = new frmImpuBoxQuantidade();
            fTeste.ShowDialog();
            txtQtdS9.Text = frmImpuBoxQuantidade.VALOR.ToString();
            fTeste.Dispose();
            AtualizaDescontoAdiantamento();
        }

        /// <summary>
        /// Recomputes the service row 2 total as unit price times quantity. The guard is an exact
        /// string test, so a price shown as "0" or "0,0" still goes through the multiplication.
        /// Example under a comma-decimal culture: quantity "3" and price "12,50" give 3 × 12.50 =
        /// 37.50. Because decimal keeps the two-place scale, that is written back as "37,50".
        /// </summary>
        private void txtQtdS2_TextChanged(object sender, EventArgs e)
        {
            if (txtValorSUni2.Text != "0,00")
            {
                // Convert.ToDecimal parses with the current culture. An empty or non-numeric
                // quantity throws FormatException instead of counting as zero.
                decimal QuantidadeQ = Convert.ToDecimal(txtQtdS2.Text);
                decimal ValorunitarioQ = Convert.ToDecimal(txtValorSUni2.Text);
                // The existing total is parsed before being replaced. txtSVal2 must therefore
                // already hold parseable text, or the handler throws before the new value is
                // written.
                decimal ValorcomQ = Convert.ToDecimal(txtSVal2.Text);
                ValorcomQ = ValorunitarioQ * QuantidadeQ;
                txtSVal2.Text = ValorcomQ.ToString();
            }
        }

        /// <summary>
        /// Same calculation for service row 3: txtSVal3 becomes txtValorSUni3 × txtQtdS3, skipped
        /// while the price reads exactly "0,00".
        /// </summary>
        private void txtQtdS3_TextChanged(object sender, EventArgs e)
        {
            if (txtValorSUni3.Text != "0,00")
            {
                decimal QuantidadeQ = Convert.ToDecimal(txtQtdS3.Text);
                decimal ValorunitarioQ = Convert.ToDecimal(txtValorSUni3.Text);
                decimal ValorcomQ = Convert.ToDecimal(txtSVal3.Text);
                ValorcomQ = ValorunitarioQ * QuantidadeQ;
                txtSVal3.Text = ValorcomQ.ToString();
            }
        }

        /// <summary>
        /// Same calculation for service row 4, writing txtValorSUni4 × txtQtdS4 into txtSVal4.
        /// </summary>
        private void txtQtdS4_TextChanged(object sender, EventArgs e)
        {
            if (txtValorSUni4.Text != "0,00")
            {
                decimal QuantidadeQ = Convert.ToDecimal(txtQtdS4.Text);
                decimal ValorunitarioQ = Convert.ToDecimal(txtValorSUni4.Text);
                decimal ValorcomQ = Convert.ToDecimal(txtSVal4.Text);
                ValorcomQ = ValorunitarioQ * QuantidadeQ;
                txtSVal4.Text = ValorcomQ.ToString();
            }
        }

        /// <summary>
        /// Same calculation for service row 5, writing txtValorSUni5 × txtQtdS5 into txtSVal5.
        /// </summary>
        private void txtQtdS5_TextChanged(object sender, EventArgs e)
        {
            if (txtValorSUni5.Text != "0,00")
            {
                decimal QuantidadeQ = Convert.ToDecimal(txtQtdS5.Text);
                decimal ValorunitarioQ = Convert.ToDecimal(txtValorSUni5.Text);
                decimal ValorcomQ = Convert.ToDecimal(txtSVal5.Text);
                ValorcomQ = ValorunitarioQ * QuantidadeQ;
                txtSVal5.Text = ValorcomQ.ToString();
            }
        }

        /// <summary>
        /// Same calculation for service row 6, writing txtValorSUni6 × txtQtdS6 into txtSVal6.
        /// </summary>
        private void txtQtdS6_TextChanged(object sender, EventArgs e)
        {
            if (txtValorSUni6.Text != "0,00")
            {
                decimal QuantidadeQ = Convert.ToDecimal(txtQtdS6.Text);
                decimal ValorunitarioQ = Convert.ToDecimal(txtValorSUni6.Text);
                decimal ValorcomQ = Convert.ToDecimal(txtSVal6.Text);
                ValorcomQ = ValorunitarioQ * QuantidadeQ;
                txtSVal6.Text = ValorcomQ.ToString();
            }
        }

        /// <summary>
        /// Same calculation for service row 7. It runs when txtQtdS7_Click writes a different
        /// quantity back into the box.
        /// </summary>
        private void txtQtdS7_TextChanged(object sender, EventArgs e)
        {
            if (txtValorSUni7.Text != "0,00")
            {
                decimal QuantidadeQ = Convert.ToDecimal(txtQtdS7.Text);
                decimal ValorunitarioQ = Convert.ToDecimal(txtValorSUni7.Text);
                decimal ValorcomQ = Convert.ToDecimal(txtSVal7.Text);
                ValorcomQ = ValorunitarioQ * QuantidadeQ;
                txtSVal7.Text = ValorcomQ.ToString();
            }
        }

        /// <summary>
        /// Same calculation for service row 8, writing txtValorSUni8 × txtQtdS8 into txtSVal8.
        /// </summary>
        private void txtQtdS8_TextChanged(object sender, EventArgs e)
        {
            if (txtValorSUni8.Text != "0,00")
            {
                decimal QuantidadeQ = Convert.ToDecimal(txtQtdS8.Text);
                decimal ValorunitarioQ = Convert.ToDecimal(txtValorSUni8.Text);
                decimal ValorcomQ = Convert.ToDecimal(txtSVal8.Text);
                ValorcomQ = ValorunitarioQ * QuantidadeQ;
                txtSVal8.Text = ValorcomQ.ToString();
            }
        }

        /// <summary>
        /// Same calculation for service row 9, writing txtValorSUni9 × txtQtdS9 into txtSVal9.
        /// </summary>
        private void txtQtdS9_TextChanged(object sender, EventArgs e)
        {
            if (txtValorSUni9.Text != "0,00")
            {
                decimal QuantidadeQ = Convert.ToDecimal(txtQtdS9.Text);
                decimal ValorunitarioQ = Convert.ToDecimal(txtValorSUni9.Text);
                decimal ValorcomQ = Convert.ToDecimal(txtSVal9.Text);
                ValorcomQ = ValorunitarioQ * QuantidadeQ;
                txtSVal9.Text = ValorcomQ.ToString();
            }
        }


        /// <summary>
        /// Asks for the product row 1 quantity through the same modal dialog and writes it into
        /// txtQtdPA1. A decimal copy is kept in QuantidadeProdutoNaOS. The field is zeroed first,
        /// so if parsing the written text throws, the field holds 0 rather than the previous
        /// quantity.
        /// </summary>
        private void QtdPA1_digite()
        {
            QuantidadeProdutoNaOS = 0;
            VariaveisPublicas.IntQuantidade3 = "0";
            VariaveisPublicas.IntQuantidade = "0";
            VariaveisPublicas.IntQuantidade3 = txtQtdPA1.Text;
            frmImpuBoxQuantidade fTeste = new frmImpuBoxQuantidade();
            fTeste.ShowDialog();

            // Setting the text can raise txtQtdPA1_TextChanged, which recomputes txtPAVal1 before
            // QuantidadeProdutoNaOS is updated on the next line.
            txtQtdPA1.Text = frmImpuBoxQuantidade.VALOR.ToString();
            // The field is parsed from the box text rather than from VALOR, so it matches exactly
            // what the row shows.
            QuantidadeProdutoNaOS = Convert.ToDecimal(txtQtdPA1.Text);
            fTeste.Dispose();
        }

        /// <summary>
        /// Same as QtdPA1_digite for product row 2, storing the parsed quantity in
        /// QuantidadeProdutoNaOS2.
        /// </summary>
        private void QtdPA2_digite()
        {
            QuantidadeProdutoNaOS2 = 0;
            VariaveisPublicas.IntQuantidade3 = "0";
            VariaveisPublicas.IntQuantidade = "0";
            VariaveisPublicas.IntQuantidade3 = txtQtdPA2.Text;
            frmImpuBoxQuantidade fTeste = new frmImpuBoxQuantidade();
            fTeste.ShowDialog();

            txtQtdPA2.Text = frmImpuBoxQuantidade.VALOR.ToString();
            QuantidadeProdutoNaOS2 = Convert.ToDecimal(txtQtdPA2.Text);
            fTeste.Dispose();
        }

        /// <summary>
        /// Same as QtdPA1_digite for product row 3, storing the quantity in QuantidadeProdutoNaOS3.
        /// </summary>
        private void QtdPA3_digite()
        {
            QuantidadeProdutoNaOS3 = 0;
            VariaveisPublicas.IntQuantidade3 = "0";
            VariaveisPublicas.IntQuantidade = "0";
            VariaveisPublicas.IntQuantidade3 = txtQtdPA3.Text;
            frmImpuBoxQuantidade fTeste = new frmImpuBoxQuantidade();
            fTeste.ShowDialog();

            txtQtdPA3.Text = frmImpuBoxQuantidade.VALOR.ToString();
            QuantidadeProdutoNaOS3 = Convert.ToDecimal(txtQtdPA3.Text);
            fTeste.Dispose();
        }

        /// <summary>
        /// Same as QtdPA1_digite for product row 4, storing the quantity in QuantidadeProdutoNaOS4.
        /// </summary>
        private void QtdPA4_digite()
        {
            QuantidadeProdutoNaOS4 = 0;
            VariaveisPublicas.IntQuantidade3 = "0";
            VariaveisPublicas.IntQuantidade = "0";
            VariaveisPublicas.IntQuantidade3 = txtQtdPA4.Text;
            frmImpuBoxQuantidade fTeste = new frmImpuBoxQuantidade();
            fTeste.ShowDialog();

            txtQtdPA4.Text = frmImpuBoxQuantidade.VALOR.ToString();
            QuantidadeProdutoNaOS4 = Convert.ToDecimal(txtQtdPA4.Text);
            fTeste.Dispose();
        }

        /// <summary>
        /// Same as QtdPA1_digite for product row 5, storing the quantity in QuantidadeProdutoNaOS5.
        /// </summary>
        private void QtdPA5_digite()
        {
            QuantidadeProdutoNaOS5 = 0;
            VariaveisPublicas.IntQuantidade3 = "0";
            VariaveisPublicas.IntQuantidade = "0";
            VariaveisPublicas.IntQuantidade3 = txtQtdPA5.Text;
            frmImpuBoxQuantidade fTeste = new frmImpuBoxQuantidade();
            fTeste.ShowDialog();

            txtQtdPA5.Text = frmImpuBoxQuantidade.VALOR.ToString();
            QuantidadeProdutoNaOS5 = Convert.ToDecimal(txtQtdPA5.Text);
            fTeste.Dispose();
        }

        /// <summary>
        /// Same as QtdPA1_digite for product row 6, storing the quantity in QuantidadeProdutoNaOS6.
        /// </summary>
        private void QtdPA6_digite()
        {
            QuantidadeProdutoNaOS6 = 0;
            VariaveisPublicas.IntQuantidade3 = "0";
            VariaveisPublicas.IntQuantidade = "0";
            VariaveisPublicas.IntQuantidade3 = txtQtdPA6.Text;
            frmImpuBoxQuantidade fTeste = new frmImpuBoxQuantidade();
            fTeste.ShowDialog();

            txtQtdPA6.Text = frmImpuBoxQuantidade.VALOR.ToString();
            QuantidadeProdutoNaOS6 = Convert.ToDecimal(txtQtdPA6.Text);
            fTeste.Dispose();
        }

        /// <summary>
        /// Same as QtdPA1_digite for product row 7, storing the quantity in QuantidadeProdutoNaOS7.
        /// </summary>
        private void QtdPA7_digite()
        {
            QuantidadeProdutoNaOS7 = 0;
            VariaveisPublicas.IntQuantidade3 = "0";
            VariaveisPublicas.IntQuantidade = "0";
            VariaveisPublicas.IntQuantidade3 = txtQtdPA7.Text;
            frmImpuBoxQuantidade fTeste = new frmImpuBoxQuantidade();
            fTeste.ShowDialog();

            txtQtdPA7.Text = frmImpuBoxQuantidade.VALOR.ToString();
            QuantidadeProdutoNaOS7 = Convert.ToDecimal(txtQtdPA7.Text);
            fTeste.Dispose();
        }

        /// <summary>
        /// Same as QtdPA1_digite for product row 8, storing the quantity in QuantidadeProdutoNaOS8.
        /// </summary>
        private void QtdPA8_digite()
        {
            QuantidadeProdutoNaOS8 = 0;
            VariaveisPublicas.IntQuantidade3 = "0";
            VariaveisPublicas.IntQuantidade = "0";
            VariaveisPublicas.IntQuantidade3 = txtQtdPA8.Text;
            frmImpuBoxQuantidade fTeste = new frmImpuBoxQuantidade();
            fTeste.ShowDialog();

            txtQtdPA8.Text = frmImpuBoxQuantidade.VALOR.ToString();
            QuantidadeProdutoNaOS8 = Convert.ToDecimal(txtQtdPA8.Text);
            fTeste.Dispose();
        }

        /// <summary>
        /// Same as QtdPA1_digite for product row 9, storing the quantity in QuantidadeProdutoNaOS9.
        /// </summary>
        private void QtdPA9_digite()
        {
            QuantidadeProdutoNaOS9 = 0;
            VariaveisPublicas.IntQuantidade3 = "0";
            VariaveisPublicas.IntQuantidade = "0";
            VariaveisPublicas.IntQuantidade3 = txtQtdPA9.Text;

            frmImpuBoxQuantidade fTeste = new frmImpuBoxQuantidade();
            fTeste.ShowDialog();

            txtQtdPA9.Text = frmImpuBoxQuantidade.VALOR.ToString();
            QuantidadeProdutoNaOS9 = Convert.ToDecimal(txtQtdPA9.Text);
            fTeste.Dispose();
        }

        /// <summary>
        /// After the dialog, the row's TextChanged handler is called directly. Assigning a TextBox
        /// the text it already has raises no TextChanged, so without this call txtPAVal2 would not
        /// be recomputed when the quantity is unchanged. When the text did change, the
        /// multiplication runs twice with the same result. AtualizaDescontoAdiantamento comes last
        /// so it sees the new row total.
        /// </summary>
        private void txtQtdPA2_Click(object sender, EventArgs e)
        {
            QtdPA2_digite();
            txtQtdPA2_TextChanged(sender, e);
            AtualizaDescontoAdiantamento();
        }

        /// <summary>
        /// Same sequence for product row 3: dialog, forced total recalculation, then
        /// AtualizaDescontoAdiantamento.
        /// </summary>
        private void txtQtdPA3_Click(object sender, EventArgs e)
        {
            QtdPA3_digite();
            txtQtdPA3_TextChanged(sender, e);
            AtualizaDescontoAdiantamento();
        }

        /// <summary>
        /// Same sequence for product row 4.
        /// </summary>
        private void txtQtdPA4_Click(object sender, EventArgs e)
        {
            QtdPA4_digite();
            txtQtdPA4_TextChanged(sender, e);
            AtualizaDescontoAdiantamento();
        }

        /// <summary>
        /// Same sequence for product row 5.
        /// </summary>
        private void txtQtdPA5_Click(object sender, EventArgs e)
        {
            QtdPA5_digite();
            txtQtdPA5_TextChanged(sender, e);
            AtualizaDescontoAdiantamento();
        }

        /// <summary>
        /// Same sequence for product row 6.
        /// </summary>
        private void txtQtdPA6_Click(object sender, EventArgs e)
        {
            QtdPA6_digite();
            txtQtdPA6_TextChanged(sender, e);
            AtualizaDescontoAdiantamento();
        }

        /// <summary>
        /// Same sequence for product row 7.
        /// </summary>
        private void txtQtdPA7_Click(object sender, EventArgs e)
        {
            QtdPA7_digite();
            txtQtdPA7_TextChanged(sender, e);
            AtualizaDescontoAdiantamento();
        }

        /// <summary>
        /// Same sequence for product row 8.
        /// </summary>
        private void txtQtdPA8_Click(object sender, EventArgs e)
        {
            QtdPA8_digite();
            txtQtdPA8_TextChanged(sender, e);
            AtualizaDescontoAdiantamento();
        }

        /// <summary>
        /// Same sequence for product row 9.
        /// </summary>
        private void txtQtdPA9_Click(object sender, EventArgs e)
        {
            QtdPA9_digite();
            txtQtdPA9_TextChanged(sender, e);
            AtualizaDescontoAdiantamento();
        }

        /// <summary>
        /// Keeps txtPAVal1 equal to unit price × quantity for product row 1, skipped while the
        /// price text is exactly "0,00". Example: quantity "2" and price "7,90" give 15.80, shown
        /// as "15,80". The current total is parsed first, so it too must hold numeric text or the
        /// handler throws.
        /// </summary>
        private void txtQtdPA1_TextChanged(object sender, EventArgs e)
        {
            if (txtValorPAUni1.Text != "0,00")
            {
                decimal QuantidadeQ = Convert.ToDecimal(txtQtdPA1.Text);
                decimal ValorunitarioQ = Convert.ToDecimal(txtValorPAUni1.Text);
                decimal ValorcomQ = Convert.ToDecimal(txtPAVal1.Text);
                ValorcomQ = ValorunitarioQ * QuantidadeQ;
                txtPAVal1.Text = ValorcomQ.ToString();
            }
        }
        /// <summary>
        /// Same product-row calculation for row 2. It is also called directly from txtQtdPA2_Click.
        /// </summary>
        private void txtQtdPA2_TextChanged(object sender, EventArgs e)
        {
            if (txtValorPAUni2.Text != "0,00")
            {
                decimal QuantidadeQ = Convert.ToDecimal(txtQtdPA2.Text);
                decimal ValorunitarioQ = Convert.ToDecimal(txtValorPAUni2.Text);
                decimal ValorcomQ = Convert.ToDecimal(txtPAVal2.Text);
                ValorcomQ = ValorunitarioQ * QuantidadeQ;
                txtPAVal2.Text = ValorcomQ.ToString();
            }
        }

        /// <summary>
        /// Same product-row calculation for row 3, writing txtValorPAUni3 × txtQtdPA3 into
        /// txtPAVal3.
        /// </summary>
        private void txtQtdPA3_TextChanged(object sender, EventArgs e)
        {
            if (txtValorPAUni3.Text != "0,00")
            {
                decimal QuantidadeQ = Convert.ToDecimal(txtQtdPA3.Text);
                decimal ValorunitarioQ = Convert.ToDecimal(txtValorPAUni3.Text);
                decimal ValorcomQ = Convert.ToDecimal(txtPAVal3.Text);
                ValorcomQ = ValorunitarioQ * QuantidadeQ;
                txtPAVal3.Text = ValorcomQ.ToString();
            }
        }

        /// <summary>
        /// Same product-row calculation for row 4, writing txtValorPAUni4 × txtQtdPA4 into
        /// txtPAVal4.
        /// </summary>
        private void txtQtdPA4_TextChanged(object sender, EventArgs e)
        {
            if (txtValorPAUni4.Text != "0,00")
            {
                decimal QuantidadeQ = Convert.ToDecimal(txtQtdPA4.Text);
                decimal ValorunitarioQ = Convert.ToDecimal(txtValorPAUni4.Text);
                decimal ValorcomQ = Convert.ToDecimal(txtPAVal4.Text);
                ValorcomQ = ValorunitarioQ * QuantidadeQ;
                txtPAVal4.Text = ValorcomQ.ToString();
            }
        }

        /// <summary>
        /// Same product-row calculation for row 5, writing txtValorPAUni5 × txtQtdPA5 into
        /// txtPAVal5.
        /// </summary>
        private void txtQtdPA5_TextChanged(object sender, EventArgs e)
        {
            if (txtValorPAUni5.Text != "0,00")
            {
                decimal QuantidadeQ = Convert.ToDecimal(txtQtdPA5.Text);
                decimal ValorunitarioQ = Convert.ToDecimal(txtValorPAUni5.Text);
                decimal ValorcomQ = Convert.ToDecimal(txtPAVal5.Text);
                ValorcomQ = ValorunitarioQ * QuantidadeQ;
                txtPAVal5.Text = ValorcomQ.ToString();
            }
        }

        /// <summary>
        /// Same product-row calculation for row 6, writing txtValorPAUni6 × txtQtdPA6 into
        /// txtPAVal6.
        /// </summary>
        private void txtQtdPA6_TextChanged(object sender, EventArgs e)
        {
            if (txtValorPAUni6.Text != "0,00")
            {
                decimal QuantidadeQ = Convert.ToDecimal(txtQtdPA6.Text);
                decimal ValorunitarioQ = Convert.ToDecimal(txtValorPAUni6.Text);
                decimal ValorcomQ = Convert.ToDecimal(txtPAVal6.Text);
                ValorcomQ = ValorunitarioQ * QuantidadeQ;
                txtPAVal6.Text = ValorcomQ.ToString();
            }
        }

        /// <summary>
        /// Same product-row calculation for row 7, writing txtValorPAUni7 × txtQtdPA7 into
        /// txtPAVal7.
        /// </summary>
        private void txtQtdPA7_TextChanged(object sender, EventArgs e)
        {
            if (txtValorPAUni7.Text != "0,00")
            {
                decimal QuantidadeQ = Convert.ToDecimal(txtQtdPA7.Text);
                decimal ValorunitarioQ = Convert.ToDecimal(txtValorPAUni7.Text);
                decimal ValorcomQ = Convert.ToDecimal(txtPAVal7.Text);
                ValorcomQ = ValorunitarioQ * QuantidadeQ;
                txtPAVal7.Text = ValorcomQ.ToString();
            }
        }

        /// <summary>
        /// Same product-row calculation for row 8, writing txtValorPAUni8 × txtQtdPA8 into
        /// txtPAVal8.
        /// </summary>
        private void txtQtdPA8_TextChanged(object sender, EventArgs e)
        {
            if (txtValorPAUni8.Text != "0,00")
            {
                decimal QuantidadeQ = Convert.ToDecimal(txtQtdPA8.Text);
                decimal ValorunitarioQ = Convert.ToDecimal(txtValorPAUni8.Text);
                decimal ValorcomQ = Convert.ToDecimal(txtPAVal8.Text);
                ValorcomQ = ValorunitarioQ * QuantidadeQ;
                txtPAVal8.Text = ValorcomQ.ToString();
            }
        }

        /// <summary>
        /// Same product-row calculation for row 9, writing txtValorPAUni9 × txtQtdPA9 into
        /// txtPAVal9.
        /// </summary>
        private void txtQtdPA9_TextChanged(object sender, EventArgs e)
        {
            if (txtValorPAUni9.Text != "0,00")
            {
                decimal QuantidadeQ = Convert.ToDecimal(txtQtdPA9.Text);
                decimal ValorunitarioQ = Convert.ToDecimal(txtValorPAUni9.Text);
                decimal ValorcomQ = Convert.ToDecimal(txtPAVal9.Text);
                ValorcomQ = ValorunitarioQ * QuantidadeQ;
                txtPAVal9.Text = ValorcomQ.ToString();
            }
        }

        /// <summary>
        /// Moeda receives the box by reference and may rewrite its text. After each change, the
        /// resulting service total is copied into txtValorServ, so that box follows txtSValTot.
        /// </summary>
        private void txtSValTot_TextChanged(object sender, EventArgs e)
        {
            Moeda(ref txtSValTot);
            txtValorServ.Text = txtSValTot.Text;
        }

        /// <summary>
        /// Passes the product total through Moeda. Unlike the service total, it is not copied into
        /// any other box.
        /// </summary>
        private void txtPAValTot_TextChanged(object sender, EventArgs e)
        {
            Moeda(ref txtPAValTot);
        }

        /// <summary>
        /// Resets product row 1 for a manually typed item. The code becomes "0", the description is
        /// emptied, price, total and quantity are zeroed, and the backgrounds turn white.
        /// HabilitaAdd is then called, and the description, price and quantity boxes are unlocked
        /// for typing.
        /// </summary>
        private void btnPAaddAv1_Click(object sender, EventArgs e)
        {
            txtCodPA1.Text = "0";
            txtPA1.Clear();
            txtPA1.BackColor = Color.White;
            txtValorPAUni1.BackColor = Color.White;
            txtPA1.Focus();
            txtPAVal1.Text = "0,00";
            // Setting the price raises txtValorPAUni1_TextChanged. That handler multiplies by the
            // quantity still in txtQtdPA1; with a zero price the product is zero whatever that old
            // quantity was.
            txtValorPAUni1.Text = "0,00";
            // The quantity is zeroed after the price, so txtQtdPA1_TextChanged finds the price
            // text at "0,00" and skips its multiplication.
            txtQtdPA1.Text = "0";
            HabilitaAdd();
            txtPA1.ReadOnly = false;
            txtValorPAUni1.ReadOnly = false;
            txtQtdPA1.ReadOnly = false;
            txtQtdPA1.Enabled = true;
        }

        /// <summary>
        /// Same reset for product row 2, calling HabilitaAdd2.
        /// </summary>
        private void btnPAaddAv2_Click(object sender, EventArgs e)
        {
            txtCodPA2.Text = "0";
            txtPA2.Clear();
            txtPA2.BackColor = Color.White;
            txtValorPAUni2.BackColor = Color.White;
            txtPA2.Focus();
            txtPAVal2.Text = "0,00";
            txtValorPAUni2.Text = "0,00";
            txtQtdPA2.Text = "0";
            HabilitaAdd2();
            txtPA2.ReadOnly = false;
            txtValorPAUni2.ReadOnly = false;
            txtQtdPA2.ReadOnly = false;
            txtQtdPA2.Enabled = true;
        }

        /// <summary>
        /// Same reset for product row 3, calling HabilitaAdd3.
        /// </summary>
        private void btnPAaddAv3_Click(object sender, EventArgs e)
        {
            txtCodPA3.Text = "0";
            txtPA3.Clear();
            txtPA3.BackColor = Color.White;
            txtValorPAUni3.BackColor = Color.White;
            txtPA3.Focus();
            txtPAVal3.Text = "0,00";
            txtValorPAUni3.Text = "0,00";
            txtQtdPA3.Text = "0";
            HabilitaAdd3();
            txtPA3.ReadOnly = false;
            txtValorPAUni3.ReadOnly = false;
            txtQtdPA3.ReadOnly = false;
            txtQtdPA3.Enabled = true;
        }

        /// <summary>
        /// Same reset for product row 4, calling HabilitaAdd4.
        /// </summary>
        private void btnPAaddAv4_Click(object sender, EventArgs e)
        {
            txtCodPA4.Text = "0";
            txtPA4.Clear();
            txtPA4.BackColor = Color.White;
            txtValorPAUni4.BackColor = Color.White;
            txtPA4.Focus();
            txtPAVal4.Text = "0,00";
            txtValorPAUni4.Text = "0,00";
            txtQtdPA4.Text = "0";
            HabilitaAdd4();
            txtPA4.ReadOnly = false;
            txtValorPAUni4.ReadOnly = false;
            txtQtdPA4.ReadOnly = false;
            txtQtdPA4.Enabled = true;
        }

        /// <summary>
        /// Same reset for product row 5, calling HabilitaAdd5.
        /// </summary>
        private void btnPAaddAv5_Click(object sender, EventArgs e)
        {
            txtCodPA5.Text = "0";
            txtPA5.Clear();
            txtPA5.BackColor = Color.White;
            txtValorPAUni5.BackColor = Color.White;
            txtPA5.Focus();
            txtPAVal5.Text = "0,00";
            txtValorPAUni5.Text = "0,00";
            txtQtdPA5.Text = "0";
            HabilitaAdd5();
            txtPA5.ReadOnly = false;
            txtValorPAUni5.ReadOnly = false;
            txtQtdPA5.ReadOnly = false;
            txtQtdPA5.Enabled = true;
        }

        /// <summary>
        /// Same reset for product row 6, calling HabilitaAdd6.
        /// </summary>
        private void btnPAaddAv6_Click(object sender, EventArgs e)
        {
            txtCodPA6.Text = "0";
            txtPA6.Clear();
            txtPA6.BackColor = Color.White;
            txtValorPAUni6.BackColor = Color.White;
            txtPA6.Focus();
            txtPAVal6.Text = "0,00";
            txtValorPAUni6.Text = "0,00";
            txtQtdPA6.Text = "0";
            HabilitaAdd6();
            txtPA6.ReadOnly = false;
            txtValorPAUni6.ReadOnly = false;
            txtQtdPA6.ReadOnly = false;
            txtQtdPA6.Enabled = true;
        }

        /// <summary>
        /// Same reset for product row 7, calling HabilitaAdd7.
        /// </summary>
        private void btnPAaddAv7_Click(object sender, EventArgs e)
        {
            txtCodPA7.Text = "0";
            txtPA7.Clear();
            txtPA7.BackColor = Color.White;
            txtValorPAUni7.BackColor = Color.White;
            txtPA7.Focus();
            txtPAVal7.Text = "0,00";
            txtValorPAUni7.Text = "0,00";
            txtQtdPA7.Text = "0";
            HabilitaAdd7();
            txtPA7.ReadOnly = false;
            txtValorPAUni7.ReadOnly = false;
            txtQtdPA7.ReadOnly = false;
            txtQtdPA7.Enabled = true;
        }

        /// <summary>
        /// Same reset for product row 8, calling HabilitaAdd8.
        /// </summary>
        private void btnPAaddAv8_Click(object sender, EventArgs e)
        {
            txtCodPA8.Text = "0";
            txtPA8.Clear();
            txtPA8.BackColor = Color.White;
            txtValorPAUni8.BackColor = Color.White;
            txtPA8.Focus();
            txtPAVal8.Text = "0,00";
            txtValorPAUni8.Text = "0,00";
            txtQtdPA8.Text = "0";
            HabilitaAdd8();
            txtPA8.ReadOnly = false;
            txtValorPAUni8.ReadOnly = false;
            txtQtdPA8.ReadOnly = false;
            txtQtdPA8.Enabled = true;
        }

        /// <summary>
        /// Same reset for product row 9, calling HabilitaAdd9.
        /// </summary>
        private void btnPAaddAv9_Click(object sender, EventArgs e)
        {
            txtCodPA9.Text = "0";
            txtPA9.Clear();
            txtPA9.BackColor = Color.White;
            txtValorPAUni9.BackColor = Color.White;
            txtPA9.Focus();
            txtPAVal9.Text = "0,00";
            txtValorPAUni9.Text = "0,00";
            txtQtdPA9.Text = "0";
            HabilitaAdd9();
            txtPA9.ReadOnly = false;
            txtValorPAUni9.ReadOnly = false;
            txtQtdPA9.ReadOnly = false;
            txtQtdPA9.Enabled = true;
        }



        /// <summary>
        /// Formats the price box through Moeda, then sets txtPAVal1 to price × quantity. Unlike the
        /// quantity handler it has no "0,00" guard, so a zero price writes a zero total. Example:
        /// if the price reads "2,50" after Moeda and the quantity is "4", the total becomes 10.00,
        /// shown as "10,00". A non-numeric quantity text throws here.
        /// </summary>
        private void txtValorPAUni1_TextChanged(object sender, EventArgs e)
        {
            Moeda(ref txtValorPAUni1);
            decimal tq1 = Convert.ToDecimal(txtQtdPA1.Text);
            decimal trvt = Convert.ToDecimal(txtValorPAUni1.Text) * tq1;
            txtPAVal1.Text = trvt.ToString();
        }

        /// <summary>
        /// Filters typed characters in the price box. Digits and Backspace pass; both '.' and ','
        /// are accepted as the decimal separator but stored as ',' and allowed only once. Example:
        /// typing 1, 2, '.', 5 gives "12,5", and any further separator is swallowed. Pasted text
        /// does not go through KeyPress.
        /// </summary>
        private void txtValorPAUni1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != (char)Keys.Back && e.KeyChar != '.' && e.KeyChar != ',')
            {
                // Handled = true drops the key before it reaches the box.
                e.Handled = true;
            }
            // Separators pass the first check unhandled. The test looks only for ',' because typed
            // dots are converted to commas.
            if (e.KeyChar == '.' || e.KeyChar == ',')
            {
                if (!txtValorPAUni1.Text.Contains(","))
                {
                    e.KeyChar = ',';
                }
                else
                {
                    e.Handled = true;
                }
            }

        }


        /// <summary>
        /// Places the caret at position 16 with nothing selected. SelectionStart is limited to the
        /// text length, so for shorter prices the caret lands at the end, ready for more digits.
        /// </summary>
        private void txtValorPAUni1_Click(object sender, EventArgs e)
        {


            txtValorPAUni1.Focus();
            txtValorPAUni1.SelectionStart = 16;
            txtValorPAUni1.SelectionLength = 0;

        }

        /// <summary>
        /// Same price handler for product row 2: Moeda, then txtPAVal2 set to price × txtQtdPA2.
        /// </summary>
        private void txtValorPAUni2_TextChanged(object sender, EventArgs e)
        {
            Moeda(ref txtValorPAUni2);
            decimal tq2 = Convert.ToDecimal(txtQtdPA2.Text);
            decimal trvt = Convert.ToDecimal(txtValorPAUni2.Text) * tq2;
            txtPAVal2.Text = trvt.ToString();
        }

        /// <summary>
        /// Same price handler for product row 3: Moeda, then txtPAVal3 set to price × txtQtdPA3.
        /// </summary>
        private void txtValorPAUni3_TextChanged(object sender, EventArgs e)
        {
            Moeda(ref txtValorPAUni3);
            decimal tq3 = Convert.ToDecimal(txtQtdPA3.Text);
            decimal trvt = Convert.ToDecimal(txtValorPAUni3.Text) * tq3;
            txtPAVal3.Text = trvt.ToString();
        }

        /// <summary>
        /// Same price handler for product row 4: Moeda, then txtPAVal4 set to price × txtQtdPA4.
        /// </summary>
        private void txtValorPAUni4_TextChanged(object sender, EventArgs e)
        {
            Moeda(ref txtValorPAUni4);
            decimal tq4 = Convert.ToDecimal(txtQtdPA4.Text);
            decimal trvt = Convert.ToDecimal(txtValorPAUni4.Text) * tq4;
            txtPAVal4.Text = trvt.ToString();
        }
    }
}
