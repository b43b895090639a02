/*
 * Handles the service rows of the frmOS order form, where slots 2 to 9 each hold a code,
 * description, quantity, unit price and line total in their own text boxes. An add button first
 * requires a client code, then locks the row, opens the modal service search and copies the chosen
 * code, name and price into that row. A delete button resets the row's boxes to zero values. Each
 * line-total box's TextChanged handler sums all nine line totals into the form-level decValorServ,
 * adds decValorPeca to get decValorArmazenado, and writes the results to the summary boxes. Every
 * path ends by calling AtualizaDescontoAdiantamento, so discount and advance figures follow each
 * row change.
 */
using System;
using Ferramentas;
using Modelo;
using BLL;
using DAL;
using System.Net.Http;
using Newtonsoft.Json;
using System.Windows.Forms;
using System.Drawing;

namespace ControleDeEstoque
{
    public partial class frmOS : Form
    {
        //Botão para adicionar uma nova linha de serviço:
        private void btnSadd2_Click(object sender, EventArgs e)
        {
            // A client code must exist before any service is picked; only an exactly empty string
            // is rejected, so whitespace passes this check.
            if (txtCodCli.Text == "")
            {
                MessageBox.Show("Antes de prosseguir, selecione um cliente para essa ordem de serviço!", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Sends the user to the first tab and paints the client label red to show which
                // field is missing; nothing in the row or the shared flags has been touched yet.
                tabControl1.SelectedIndex = 0;
                lblClient.ForeColor = Color.Red;
                return;
            }

            // Raises the shared AbrirTelaCadastros flag to "sim" while the search dialog is open;
            // the normal path lowers it to an empty string after the totals are updated.
            VariaveisPublicas2.AbrirTelaCadastros = "sim";

            // Description and unit price become read-only, so these two boxes change only through
            // a search result or the delete button.
            txtS2.ReadOnly = true;
            txtValorSUni2.ReadOnly = true;
            txtS2.BackColor = Color.OldLace;
            txtValorSUni2.BackColor = Color.OldLace;

            // ShowDialog blocks until the search form closes, so its public fields codigo, servico
            // and valor are only read after the user has finished.
            frmPesquisaServico f = new frmPesquisaServico();
            f.ShowDialog();
            // A cancelled search is signalled through the static FechaSemCodigo string instead of
            // a dialog result; it is reset to an empty string so the next search is not treated as
            // cancelled.
            if (Ferramentas.VariaveisPublicas.FechaSemCodigo == "fechou")
            {
                // A form shown with ShowDialog is not disposed when it closes, which is why each
                // exit path calls Dispose itself.
                f.Dispose();
                Ferramentas.VariaveisPublicas.FechaSemCodigo = "";
                try
                {
                    // Moving focus to the label is wrapped in an empty catch so a focus failure
                    // cannot interrupt the click handler.
                    this.ActiveControl = lblServico;
                }
                catch { }
                return;
            }

            // A code of 0 means nothing was chosen, and the row keeps its previous contents.
            if (f.codigo != 0)
            {
                txtCodS2.Text = f.codigo.ToString();
                txtS2.Text = f.servico;
                // The quantity starts at 1, so the line total is simply the unit price; for
                // example, a price of 45 puts 45 in both txtValorSUni2 and txtSVal2.
                txtQtdS2.Text = "1";
                txtValorSUni2.Text = f.valor.ToString();
                txtSVal2.Text = f.valor.ToString();
            }

            f.Dispose();

            // Runs after the row values are written, so the discount and advance figures are based
            // on the new row.
            AtualizaDescontoAdiantamento();

            VariaveisPublicas2.AbrirTelaCadastros = "";

            try
            {
                this.ActiveControl = lblServico;
            }
            catch { }
        }

        //Botão para adicionar uma nova linha de serviço 3:
        private void btnSadd3_Click(object sender, EventArgs e)
        {
            // This is the same client guard as for slot 2. It returns before the row is locked or
            // cleared.
            if (txtCodCli.Text == "")
            {
                MessageBox.Show("Antes de prosseguir, selecione um cliente para essa ordem de serviço!", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                tabControl1.SelectedIndex = 0;
                lblClient.ForeColor = Color.Red;
                return;
            }

            // The flag stays at "sim" until the normal end of this handler.
            VariaveisPublicas2.AbrirTelaCadastros = "sim";

            txtS3.ReadOnly = true;
            txtValorSUni3.ReadOnly = true;
            txtS3.BackColor = Color.OldLace;
            txtValorSUni3.BackColor = Color.OldLace;
            // The quantity is set to "0" before the dialog opens. If the search ends without a
            // code, the row shows quantity 0 even if it held a service before.
            txtQtdS3.Text = "0";

            frmPesquisaServico f = new frmPesquisaServico();
            f.ShowDialog();

            // If the search was cancelled, the dialog is disposed, the cancel flag is cleared and
            // the handler returns without recalculating.
            if (Ferramentas.VariaveisPublicas.FechaSemCodigo == "fechou")
            {
                f.Dispose();
                Ferramentas.VariaveisPublicas.FechaSemCodigo = "";
                try
                {
                    this.ActiveControl = lblServico;
                }
                catch { }
                return;
            }

            // Only a non-zero code overwrites the row.
            if (f.codigo != 0)
            {
                txtCodS3.Text = f.codigo.ToString();
                txtS3.Text = f.servico;
                txtQtdS3.Text = "1";
                txtValorSUni3.Text = f.valor.ToString();
                // Assigning a different text to txtSVal3 raises its TextChanged event, which is
                // how the line total reaches the form totals whenever txtSVal3_TextChanged is
                // attached.
                txtSVal3.Text = f.valor.ToString();
            }

            f.Dispose();

            // This call runs after any recalculation triggered by the TextChanged handler.
            AtualizaDescontoAdiantamento();

            VariaveisPublicas2.AbrirTelaCadastros = "";

            try
            {
                this.ActiveControl = lblServico;
            }
            catch { }


        }

        // Botão para deletar uma linha de serviço 2:
        private void btnSdel2_Click(object sender, EventArgs e)
        {
            // Value boxes are reset to "0,00" instead of being cleared, because the TextChanged
            // handlers pass all nine line totals to Convert.ToDecimal and an empty string throws
            // FormatException.
            txtCodS2.Text = "0";
            // The description is the only box emptied, since no sum reads it.
            txtS2.Clear();
            // Changing this text raises txtSVal2's TextChanged event, so the service total drops
            // by the removed line before the recalculation below.
            txtSVal2.Text = "0,00";
            txtValorSUni2.Text = "0,00";
            txtQtdS2.Text = "0";

            // The row keeps its locked colour even though the read-only state is not changed here.
            txtS2.BackColor = Color.OldLace;
            txtValorSUni2.BackColor = Color.OldLace;

            AtualizaDescontoAdiantamento();
        }

        //Botão para deletar uma linha de serviço 3:
        private void btnSdel3_Click(object sender, EventArgs e)
        {
            // This resets row 3 to the same neutral values as row 2: code "0", quantity "0" and
            // zero amounts.
            txtCodS3.Text = "0";
            txtS3.Clear();
            txtSVal3.Text = "0,00";
            txtValorSUni3.Text = "0,00";
            txtQtdS3.Text = "0";

            txtS3.BackColor = Color.OldLace;
            txtValorSUni3.BackColor = Color.OldLace;

            AtualizaDescontoAdiantamento();
        }

        //Botão para deletar uma linha de serviço 4:
        private void btnSdel4_Click(object sender, EventArgs e)
        {
            // This resets row 4, and its code becomes "0" again.
            txtCodS4.Text = "0";
            txtS4.Clear();
            // Writing "0,00" keeps the value boxes parseable by the summing handlers.
            txtSVal4.Text = "0,00";
            txtValorSUni4.Text = "0,00";
            txtQtdS4.Text = "0";

            txtS4.BackColor = Color.OldLace;
            txtValorSUni4.BackColor = Color.OldLace;

            AtualizaDescontoAdiantamento();
        }

        //Botão para deletar uma linha de serviço 5:
        private void btnSdel5_Click(object sender, EventArgs e)
        {
            // This resets row 5 in the same order: code, description, values, quantity, then
            // colours.
            txtCodS5.Text = "0";
            txtS5.Clear();
            txtSVal5.Text = "0,00";
            txtValorSUni5.Text = "0,00";
            txtQtdS5.Text = "0";

            txtS5.BackColor = Color.OldLace;
            txtValorSUni5.BackColor = Color.OldLace;

            AtualizaDescontoAdiantamento();
        }

        //Botão para deletar uma linha de serviço 6:
        private void btnSdel6_Click(object sender, EventArgs e)
        {
            // This resets row 6, and the quantity returns to "0".
            txtCodS6.Text = "0";
            txtS6.Clear();
            txtSVal6.Text = "0,00";
            txtValorSUni6.Text = "0,00";
            txtQtdS6.Text = "0";

            txtS6.BackColor = Color.OldLace;
            txtValorSUni6.BackColor = Color.OldLace;
            // Recalculates only after every box in the row has been reset.
            AtualizaDescontoAdiantamento();
        }

        //Botão para deletar uma linha de serviço 7:
        private void btnSdel7_Click(object sender, EventArgs e)
        {
            // This resets row 7. A stale line total left here would still be counted in
            // decValorServ.
            txtCodS7.Text = "0";
            txtS7.Clear();
            txtSVal7.Text = "0,00";
            txtValorSUni7.Text = "0,00";
            txtQtdS7.Text = "0";

            txtS7.BackColor = Color.OldLace;
            txtValorSUni7.BackColor = Color.OldLace;

            AtualizaDescontoAdiantamento();
        }

        //Botão para deletar uma linha de serviço 8:
        private void btnSdel8_Click(object sender, EventArgs e)
        {
            // This resets row 8 and zeroes both its line total and its unit price.
            txtCodS8.Text = "0";
            txtS8.Clear();
            txtSVal8.Text = "0,00";
            txtValorSUni8.Text = "0,00";
            txtQtdS8.Text = "0";

            txtS8.BackColor = Color.OldLace;
            txtValorSUni8.BackColor = Color.OldLace;

            AtualizaDescontoAdiantamento();
        }

        //Botão para deletar uma linha de serviço 9:
        private void btnSdel9_Click(object sender, EventArgs e)
        {
            // This resets row 9, the last slot that the summing handlers read.
            txtCodS9.Text = "0";
            txtS9.Clear();
            txtSVal9.Text = "0,00";
            txtValorSUni9.Text = "0,00";
            txtQtdS9.Text = "0";

            txtS9.BackColor = Color.OldLace;
            txtValorSUni9.BackColor = Color.OldLace;

            AtualizaDescontoAdiantamento();
        }

        //Botão para adicionar uma nova linha de serviço 4:
        private void btnSadd4_Click(object sender, EventArgs e)
        {
            // A fourth service row still requires a chosen client first.
            if (txtCodCli.Text == "")
            {
                MessageBox.Show("Antes de prosseguir, selecione um cliente para essa ordem de serviço!", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                tabControl1.SelectedIndex = 0;
                lblClient.ForeColor = Color.Red;
                return;
            }

            // The shared flag is held at "sim" only between here and its reset near the end of the
            // handler.
            VariaveisPublicas2.AbrirTelaCadastros = "sim";

            txtS4.ReadOnly = true;
            txtValorSUni4.ReadOnly = true;
            txtS4.BackColor = Color.OldLace;
            txtValorSUni4.BackColor = Color.OldLace;
            // The quantity reads 0 while the search is open and becomes "1" only when a service
            // code comes back.
            txtQtdS4.Text = "0";

            frmPesquisaServico f = new frmPesquisaServico();
            f.ShowDialog();

            // A cancelled search leaves the row with quantity 0 and returns before the totals are
            // updated.
            if (Ferramentas.VariaveisPublicas.FechaSemCodigo == "fechou")
            {
                f.Dispose();
                Ferramentas.VariaveisPublicas.FechaSemCodigo = "";
                try
                {
                    this.ActiveControl = lblServico;
                }
                catch { }
                return;
            }

            if (f.codigo != 0)
            {
                // The code, name and price all come from the closed search form. The unit price
                // and the line total get the same value because the quantity is 1.
                txtCodS4.Text = f.codigo.ToString();
                txtS4.Text = f.servico;
                txtQtdS4.Text = "1";
                txtValorSUni4.Text = f.valor.ToString();
                txtSVal4.Text = f.valor.ToString();
            }

            // Disposing after the fields are read keeps codigo, servico and valor available up to
            // this point.
            f.Dispose();

            AtualizaDescontoAdiantamento();

            VariaveisPublicas2.AbrirTelaCadastros = "";

            try
            {
                this.ActiveControl = lblServico;
            }
            catch { }
        }

        //Botão para adicionar uma nova linha de serviço 5:
        private void btnSadd5_Click(object sender, EventArgs e)
        {
            // The client check comes first so that an order without a client never reaches the
            // search dialog.
            if (txtCodCli.Text == "")
            {
                MessageBox.Show("Antes de prosseguir, selecione um cliente para essa ordem de serviço!", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                tabControl1.SelectedIndex = 0;
                lblClient.ForeColor = Color.Red;
                return;
            }

            VariaveisPublicas2.AbrirTelaCadastros = "sim";

            txtS5.ReadOnly = true;
            txtValorSUni5.ReadOnly = true;
            txtS5.BackColor = Color.OldLace;
            txtValorSUni5.BackColor = Color.OldLace;
            // Quantity is zeroed before the lookup, as in slots 3 to 9.
            txtQtdS5.Text = "0";

            frmPesquisaServico f = new frmPesquisaServico();
            f.ShowDialog();

            // The cancel signal is a shared static value, so it must be cleared here to avoid
            // affecting the next lookup in any row.
            if (Ferramentas.VariaveisPublicas.FechaSemCodigo == "fechou")
            {
                f.Dispose();
                Ferramentas.VariaveisPublicas.FechaSemCodigo = "";
                try
                {
                    this.ActiveControl = lblServico;
                }
                catch { }
                return;
            }

            // If the code is 0, the row keeps its old description and prices but shows quantity 0.
            if (f.codigo != 0)
            {
                txtCodS5.Text = f.codigo.ToString();
                txtS5.Text = f.servico;
                txtQtdS5.Text = "1";
                txtValorSUni5.Text = f.valor.ToString();
                txtSVal5.Text = f.valor.ToString();
            }

            f.Dispose();

            // Discount and advance figures are refreshed after the search, whether or not a
            // service was chosen.
            AtualizaDescontoAdiantamento();

            VariaveisPublicas2.AbrirTelaCadastros = "";

            try
            {
                this.ActiveControl = lblServico;
            }
            catch { }

        }

        //Botão para adicionar uma nova linha de serviço 6:
        private void btnSadd6_Click(object sender, EventArgs e)
        {
            // This guard repeats the one in the other add handlers.
            if (txtCodCli.Text == "")
            {
                MessageBox.Show("Antes de prosseguir, selecione um cliente para essa ordem de serviço!", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                tabControl1.SelectedIndex = 0;
                lblClient.ForeColor = Color.Red;
                return;
            }

            VariaveisPublicas2.AbrirTelaCadastros = "sim";

            txtS6.ReadOnly = true;
            txtValorSUni6.ReadOnly = true;
            txtS6.BackColor = Color.OldLace;
            txtValorSUni6.BackColor = Color.OldLace;
            // Quantity 0 marks the row as pending while the dialog is open.
            txtQtdS6.Text = "0";


            frmPesquisaServico f = new frmPesquisaServico();
            f.ShowDialog();

            // On cancel the handler returns early, and the rest of this method, including the
            // AtualizaDescontoAdiantamento call, is skipped.
            if (Ferramentas.VariaveisPublicas.FechaSemCodigo == "fechou")
            {
                f.Dispose();
                Ferramentas.VariaveisPublicas.FechaSemCodigo = "";
                try
                {
                    this.ActiveControl = lblServico;
                }
                catch { }
                return;
            }

            // A non-zero code fills the row and raises txtSVal6's TextChanged event when the value
            // changes.
            if (f.codigo != 0)
            {
                txtCodS6.Text = f.codigo.ToString();
                txtS6.Text = f.servico;
                txtQtdS6.Text = "1";
                txtValorSUni6.Text = f.valor.ToString();
                txtSVal6.Text = f.valor.ToString();
            }

            f.Dispose();

            // This runs even when no code was returned, so the summary figures always reflect the
            // current boxes.
            AtualizaDescontoAdiantamento();

            VariaveisPublicas2.AbrirTelaCadastros = "";
            try
            {
                this.ActiveControl = lblServico;
            }
            catch { }
        }

        //Botão para adicionar uma nova linha de serviço 7:
        private void btnSadd7_Click(object sender, EventArgs e)
        {
            // An empty client code stops the add here and points the user to the first tab.
            if (txtCodCli.Text == "")
            {
                MessageBox.Show("Antes de prosseguir, selecione um cliente para essa ordem de serviço!", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                tabControl1.SelectedIndex = 0;
                lblClient.ForeColor = Color.Red;
                return;
            }

            VariaveisPublicas2.AbrirTelaCadastros = "sim";

            txtS7.ReadOnly = true;
            txtValorSUni7.ReadOnly = true;
            txtS7.BackColor = Color.OldLace;
            txtValorSUni7.BackColor = Color.OldLace;
            // Before the lookup, the quantity is the only row box changed.
            txtQtdS7.Text = "0";

            frmPesquisaServico f = new frmPesquisaServico();
            f.ShowDialog();

            // A cancelled lookup is detected by the shared FechaSemCodigo value being "fechou".
            if (Ferramentas.VariaveisPublicas.FechaSemCodigo == "fechou")
            {
                f.Dispose();
                Ferramentas.VariaveisPublicas.FechaSemCodigo = "";
                try
                {
                    this.ActiveControl = lblServico;
                }
                catch { }
                return;
            }

            // The chosen service starts with one unit, priced at f.valor.
            if (f.codigo != 0)
            {
                txtCodS7.Text = f.codigo.ToString();
                txtS7.Text = f.servico;
                txtQtdS7.Text = "1";
                txtValorSUni7.Text = f.valor.ToString();
                txtSVal7.Text = f.valor.ToString();
            }

            f.Dispose();

            // The recalculation follows the possible TextChanged recalculation caused by writing
            // txtSVal7.
            AtualizaDescontoAdiantamento();

            VariaveisPublicas2.AbrirTelaCadastros = "";
            try
            {
                this.ActiveControl = lblServico;
            }
            catch { }
        }

        //Botão para adicionar uma nova linha de serviço 8:
        private void btnSadd8_Click(object sender, EventArgs e)
        {
            // This guard is shared with the other add buttons, so every service row requires a
            // client code.
            if (txtCodCli.Text == "")
            {
                MessageBox.Show("Antes de prosseguir, selecione um cliente para essa ordem de serviço!", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                tabControl1.SelectedIndex = 0;
                lblClient.ForeColor = Color.Red;
                return;
            }

            VariaveisPublicas2.AbrirTelaCadastros = "sim";

            txtS8.ReadOnly = true;
            txtValorSUni8.ReadOnly = true;
            txtS8.BackColor = Color.OldLace;
            txtValorSUni8.BackColor = Color.OldLace;
            // The quantity is reset before the modal search opens.
            txtQtdS8.Text = "0";

            frmPesquisaServico f = new frmPesquisaServico();
            f.ShowDialog();

            // A cancelled search disposes the dialog and returns, leaving the row's prices as they
            // were.
            if (Ferramentas.VariaveisPublicas.FechaSemCodigo == "fechou")
            {
                f.Dispose();
                Ferramentas.VariaveisPublicas.FechaSemCodigo = "";
                try
                {
                    this.ActiveControl = lblServico;
                }
                catch { }
                return;
            }

            // Writing f.valor into txtSVal8 feeds the line total into the form totals through its
            // TextChanged event.
            if (f.codigo != 0)
            {
                txtCodS8.Text = f.codigo.ToString();
                txtS8.Text = f.servico;
                txtQtdS8.Text = "1";
                txtValorSUni8.Text = f.valor.ToString();
                txtSVal8.Text = f.valor.ToString();
            }

            f.Dispose();

            AtualizaDescontoAdiantamento();

            // The flag is lowered only after the totals have been updated.
            VariaveisPublicas2.AbrirTelaCadastros = "";

            try
            {
                this.ActiveControl = lblServico;
            }
            catch { }
        }

        //Botão para adicionar uma nova linha de serviço 9:
        private void btnSadd9_Click(object sender, EventArgs e)
        {
            // Slot 9 is the last row, and it uses the same client guard.
            if (txtCodCli.Text == "")
            {
                MessageBox.Show("Antes de prosseguir, selecione um cliente para essa ordem de serviço!", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                tabControl1.SelectedIndex = 0;
                lblClient.ForeColor = Color.Red;
                return;
            }

            VariaveisPublicas2.AbrirTelaCadastros = "sim";

            txtS9.ReadOnly = true;
            txtValorSUni9.ReadOnly = true;
            txtS9.BackColor = Color.OldLace;
            txtValorSUni9.BackColor = Color.OldLace;
            // The quantity shows 0 until a service is returned.
            txtQtdS9.Text = "0";

            frmPesquisaServico f = new frmPesquisaServico();
            f.ShowDialog();

            // Cancel handling matches the other rows, with the flag cleared before the early
            // return.
            if (Ferramentas.VariaveisPublicas.FechaSemCodigo == "fechou")
            {
                f.Dispose();
                Ferramentas.VariaveisPublicas.FechaSemCodigo = "";
                try
                {
                    this.ActiveControl = lblServico;
                }
                catch { }
                return;
            }

            // The row is filled only when the search returns a non-zero code.
            if (f.codigo != 0)
            {
                txtCodS9.Text = f.codigo.ToString();
                txtS9.Text = f.servico;
                txtQtdS9.Text = "1";
                txtValorSUni9.Text = f.valor.ToString();
                txtSVal9.Text = f.valor.ToString();
            }

            f.Dispose();

            // Updates discount and advance after the last row changes.
            AtualizaDescontoAdiantamento();

            VariaveisPublicas2.AbrirTelaCadastros = "";

            try
            {
                this.ActiveControl = lblServico;
            }
            catch { }

        }

        //Adiciona o total da linha 3:
        private void txtSVal3_TextChanged(object sender, EventArgs e)
        {
            Moeda(ref txtSVal3);

            // All nine line totals are summed, whichever row changed, so every txtSVal box must
            // hold text that Convert.ToDecimal can parse in the current culture. For example,
            // 100,00 + 50,00 with seven zero rows gives 150.
            decValorServ = Convert.ToDecimal(txtSVal1.Text) + Convert.ToDecimal(txtSVal2.Text) +
                Convert.ToDecimal(txtSVal3.Text) + Convert.ToDecimal(txtSVal4.Text) + Convert.ToDecimal(txtSVal5.Text) +
                Convert.ToDecimal(txtSVal6.Text) + Convert.ToDecimal(txtSVal7.Text) +
                Convert.ToDecimal(txtSVal8.Text) + Convert.ToDecimal(txtSVal9.Text);

            // Adds the parts total kept in decValorPeca; with parts at 30 and services at 150,
            // decValorArmazenado becomes 180.
            decValorArmazenado = decValorPeca + decValorServ;

            // The service total box uses the N2 format, with two decimals and group separators,
            // while the other two boxes get the plain decimal string.
            txtSValTot.Text = decValorServ.ToString("N2");
            txtValorServ.Text = decValorServ.ToString();
            txtValorTotal.Text = decValorArmazenado.ToString();
            // The global ValorTotalOs takes whatever txtTotOS holds now, before
            // AtualizaDescontoAdiantamento runs below.
            Ferramentas.VariaveisPublicas.ValorTotalOs = Convert.ToDecimal(txtTotOS.Text);

            AtualizaDescontoAdiantamento();
        }

        //Adiciona o total da linha 4:
        private void txtSVal4_TextChanged(object sender, EventArgs e)
        {
            Moeda(ref txtSVal4);

            decValorServ = Convert.ToDecimal(txtSVal1.Text) + Convert.ToDecimal(txtSVal2.Text) +
                Convert.ToDecimal(txtSVal3.Text) + Convert.ToDecimal(txtSVal4.Text) + Convert.ToDecimal(txtSVal5.Text) +
                Convert.ToDecimal(txtSVal6.Text) + Convert.ToDecimal(txtSVal7.Text) +
                Convert.ToDecimal(txtSVal8.Text) + Convert.ToDecimal(txtSVal9.Text);

            // decValorPeca is read as it stands; this handler does not change it.
            decValorArmazenado = decValorPeca + decValorServ;

            txtSValTot.Text = decValorServ.ToString("N2");
            txtValorServ.Text = decValorServ.ToString();
            txtValorTotal.Text = decValorArmazenado.ToString();
            // A txtTotOS value that Convert.ToDecimal cannot parse throws here, before the
            // discount and advance update.
            Ferramentas.VariaveisPublicas.ValorTotalOs = Convert.ToDecimal(txtTotOS.Text);

            AtualizaDescontoAdiantamento();
        }

        //Adiciona o total da linha 5:
        private void txtSVal5_TextChanged(object sender, EventArgs e)
        {
            Moeda(ref txtSVal5);

            // A line left empty rather than "0,00" makes this sum throw FormatException.
            decValorServ = Convert.ToDecimal(txtSVal1.Text) + Convert.ToDecimal(txtSVal2.Text) +
                Convert.ToDecimal(txtSVal3.Text) + Convert.ToDecimal(txtSVal4.Text) + Convert.ToDecimal(txtSVal5.Text) +
                Convert.ToDecimal(txtSVal6.Text) + Convert.ToDecimal(txtSVal7.Text) +
                Convert.ToDecimal(txtSVal8.Text) + Convert.ToDecimal(txtSVal9.Text);

            decValorArmazenado = decValorPeca + decValorServ;

            // With a service total of 1234.5, the plain strings show every stored digit, while the
            // first box shows exactly two decimals.
            txtSValTot.Text = decValorServ.ToString("N2");
            txtValorServ.Text = decValorServ.ToString();
            txtValorTotal.Text = decValorArmazenado.ToString();
            Ferramentas.VariaveisPublicas.ValorTotalOs = Convert.ToDecimal(txtTotOS.Text);

            AtualizaDescontoAdiantamento();
        }

        //Adiciona o total da linha 6:
        private void txtSVal6_TextChanged(object sender, EventArgs e)
        {
            Moeda(ref txtSVal6);

            decValorServ = Convert.ToDecimal(txtSVal1.Text) + Convert.ToDecimal(txtSVal2.Text) +
                Convert.ToDecimal(txtSVal3.Text) + Convert.ToDecimal(txtSVal4.Text) + Convert.ToDecimal(txtSVal5.Text) +
                Convert.ToDecimal(txtSVal6.Text) + Convert.ToDecimal(txtSVal7.Text) +
                Convert.ToDecimal(txtSVal8.Text) + Convert.ToDecimal(txtSVal9.Text);

            // The grand total is always the parts total plus the full service sum, never an
            // incremental adjustment.
            decValorArmazenado = decValorPeca + decValorServ;

            txtSValTot.Text = decValorServ.ToString("N2");
            txtValorServ.Text = decValorServ.ToString();
            txtValorTotal.Text = decValorArmazenado.ToString();
            Ferramentas.VariaveisPublicas.ValorTotalOs = Convert.ToDecimal(txtTotOS.Text);

            AtualizaDescontoAdiantamento();
        }

        //Adiciona o total da linha 7:
        private void txtSVal7_TextChanged(object sender, EventArgs e)
        {
            Moeda(ref txtSVal7);

            decValorServ = Convert.ToDecimal(txtSVal1.Text) + Convert.ToDecimal(txtSVal2.Text) +
                Convert.ToDecimal(txtSVal3.Text) + Convert.ToDecimal(txtSVal4.Text) + Convert.ToDecimal(txtSVal5.Text) +
                Convert.ToDecimal(txtSVal6.Text) + Convert.ToDecimal(txtSVal7.Text) +
                Convert.ToDecimal(txtSVal8.Text) + Convert.ToDecimal(txtSVal9.Text);

            // Resetting a row to "0,00" takes that line out of this grand total.
            decValorArmazenado = decValorPeca + decValorServ;

            txtSValTot.Text = decValorServ.ToString("N2");
            txtValorServ.Text = decValorServ.ToString();
            txtValorTotal.Text = decValorArmazenado.ToString();
            Ferramentas.VariaveisPublicas.ValorTotalOs = Convert.ToDecimal(txtTotOS.Text);

            AtualizaDescontoAdiantamento();
        }

        //Adiciona o total da linha 8:
        private void txtSVal8_TextChanged(object sender, EventArgs e)
        {
            Moeda(ref txtSVal8);

            decValorServ = Convert.ToDecimal(txtSVal1.Text) + Convert.ToDecimal(txtSVal2.Text) +
                Convert.ToDecimal(txtSVal3.Text) + Convert.ToDecimal(txtSVal4.Text) + Convert.ToDecimal(txtSVal5.Text) +
                Convert.ToDecimal(txtSVal6.Text) + Convert.ToDecimal(txtSVal7.Text) +
                Convert.ToDecimal(txtSVal8.Text) + Convert.ToDecimal(txtSVal9.Text);

            decValorArmazenado = decValorPeca + decValorServ;

            txtSValTot.Text = decValorServ.ToString("N2");
            txtValorServ.Text = decValorServ.ToString();
            txtValorTotal.Text = decValorArmazenado.ToString();
            // ValorTotalOs is stored before AtualizaDescontoAdiantamento runs, so it holds the
            // txtTotOS value from before that call.
            Ferramentas.VariaveisPublicas.ValorTotalOs = Convert.ToDecimal(txtTotOS.Text);

            AtualizaDescontoAdiantamento();
        }

        //Adiciona o total da linha 9:
        private void txtSVal9_TextChanged(object sender, EventArgs e)
        {
            Moeda(ref txtSVal9);

            decValorServ = Convert.ToDecimal(txtSVal1.Text) + Convert.ToDecimal(txtSVal2.Text) +
                Convert.ToDecimal(txtSVal3.Text) + Convert.ToDecimal(txtSVal4.Text) + Convert.ToDecimal(txtSVal5.Text) +
                Convert.ToDecimal(txtSVal6.Text) + Convert.ToDecimal(txtSVal7.Text) +
                Convert.ToDecimal(txtSVal8.Text) + Convert.ToDecimal(txtSVal9.Text);

            decValorArmazenado = decValorPeca + decValorServ;

            txtSValTot.Text = decValorServ.ToString("N2");
            txtValorServ.Text = decValorServ.ToString();
            txtValorTotal.Text = decValorArmazenado.ToString();
            Ferramentas.VariaveisPublicas.ValorTotalOs = Convert.ToDecimal(txtTotOS.Text);

            // The discount and advance update comes last, after decValorServ, decValorArmazenado
            // and the summary boxes have been set.
            AtualizaDescontoAdiantamento();
        }
    }
}
