/*
 * Event handlers for a standalone service-order form. Product and service lines are typed into
 * input boxes, appended to two grids, and pulled back out for editing, while the running totals
 * totalVenda and totalServico are kept in step with the grid rows. Service codes are looked up
 * through BLLServico. The payment section chains its handlers: choosing a payment type stores
 * tempTipoPagto, the installment simulation divides the total, and checkMostrar_CheckedChanged
 * writes the resulting description into the shared static VariaveisPublicas.TipoPagamento. When
 * the form closes, the VariaveisPublicas values it uses are reset.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BLL;
using DAL;
using Ferramentas;
using Modelo;

namespace ControleDeEstoque
{
    public partial class frmOSAvulsa : Form
    {
        /// <summary>
        /// Appends a product line only when code, quantity and unit value are all non-empty. Both
        /// conversions (line total and discount) run before any field or grid is changed. So a
        /// non-numeric quantity, unit value or discount throws into the catch below and leaves the
        /// totals and the grid untouched.
        /// </summary>
        private void btnPAdel2_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtCodPA2.Text != "" && txtQtdPA2.Text != "" && txtValorPAUni2.Text != "")
                {
                    // Line total is quantity times unit value, e.g. 2 × 15,50 = 31,00, which is
                    // then added to the running totalVenda.
                    decimal totalLinha = Convert.ToDecimal(txtQtdPA2.Text) * Convert.ToDecimal(txtValorPAUni2.Text);
                    // The discount is re-read from its text box on every add rather than
                    // accumulated, so the latest typed discount is the one applied.
                    totalDesconto = Convert.ToDecimal(txtValorDesconto.Text);
                    totalVenda = totalVenda + totalLinha;

                    totalVendaCdesconto = totalVenda - totalDesconto;

                    // The cell order here (code, description, quantity, unit value, line total) is
                    // the order dgvItensVenda_CellClick reads back by index 0–4. Both places must
                    // change together.
                    object[] linha = new object[] {txtCodPA2.Text, txtPA2.Text, txtQtdPA2.Text, txtValorPAUni2.Text, totalLinha.ToString()};
                    dgvItensProduto.Rows.Add(linha);

                    // Resets the inputs to their defaults so the next product can be typed in.
                    txtCodPA2.Text = "0";
                    txtPA2.Text = "";
                    txtQtdPA2.Text = "0";
                    txtValorPAUni2.Text = "0";
                    txtValorPeca.Text = totalVenda.ToString();

                    PRolaGrid();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Informe apenas números nos campos quantidade e valor!Erro: " + ex);
            }
        }

        /// <summary>
        /// Clicking the "Editar" column turns a row back into input: its cells refill the product
        /// boxes, its total is subtracted from totalVenda, and the row is removed. Editing
        /// therefore means taking the row out and adding it again with btnPAdel2_Click. A RowIndex
        /// of -1 (the header) is ignored.
        /// </summary>
        private void dgvItensVenda_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex == this.dgvItensProduto.Columns["Editar"].Index)
            {
                txtCodPA2.Text = dgvItensProduto.Rows[e.RowIndex].Cells[0].Value.ToString();
                txtPA2.Text = dgvItensProduto.Rows[e.RowIndex].Cells[1].Value.ToString();
                txtQtdPA2.Text = dgvItensProduto.Rows[e.RowIndex].Cells[2].Value.ToString();
                txtValorPAUni2.Text = dgvItensProduto.Rows[e.RowIndex].Cells[3].Value.ToString();

                // Cell 4 holds the line total as the string written by btnPAdel2_Click. It is
                // parsed back with the same current culture it was formatted in.
                decimal totalLinha = Convert.ToDecimal(dgvItensProduto.Rows[e.RowIndex].Cells[4].Value);

                totalVenda = totalVenda - totalLinha;

                dgvItensProduto.Rows.RemoveAt(e.RowIndex);
                txtValorPeca.Text = totalVenda.ToString();

                // Reopens the description, unit value and quantity boxes for typing, in case
                // another step had locked them.
                txtPA2.BackColor = Color.White;
                txtValorPAUni2.BackColor = Color.White;

                txtPA2.ReadOnly = false;
                txtValorPAUni2.ReadOnly = false;
                txtQtdPA2.ReadOnly = false;
                txtQtdPA2.Enabled = true;

                // Clicking the first row (index 0) also resets discount and down payment to
                // "0,00".
                if (e.RowIndex <= 0)
                {
                    txtValorDesconto.Text = "0,00";
                    txtValEntrada.Text = "0,00";
                }
            }
        }

        /// <summary>
        /// Shows a hand cursor only while the pointer is over column index 5; every other column
        /// gets the default cursor.
        /// </summary>
        private void dgvItensVenda_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex >= 0 && e.ColumnIndex == 5)
            {
                this.Cursor = Cursors.Hand;
            }
            else
            {
                this.Cursor = Cursors.Default;
            }

        }

        /// <summary>
        /// Lets only digits, backspace (char 8), '.' and ',' through. Either separator is stored as
        /// ',', and a second separator is rejected. For example, typing "12.5" yields "12,5", and a
        /// later ',' is dropped.
        /// </summary>
        private void txtValorDesconto_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ',')
            {
                e.Handled = true;
            }

            if (e.KeyChar == '.' || e.KeyChar == ',')
            {
                // Checking only for ',' is enough, because any '.' has already been rewritten to
                // ',' by this handler.
                if (!txtValorDesconto.Text.Contains(","))
                {
                    e.KeyChar = ',';
                }
                else
                {
                    e.Handled = true;
                }
            }
        }

        private void txtValorDesconto_Leave(object sender, EventArgs e)
        {
            txtValorDesconto.BackColor = Color.White;
        }

        /// <summary>
        /// Puts the caret at position 16 with nothing selected, then switches the tab control to
        /// the page at index 2.
        /// </summary>
        private void txtValorPeca_Click(object sender, EventArgs e)
        {
            txtValorPeca.Focus();
            txtValorPeca.SelectionStart = 16;
            txtValorPeca.SelectionLength = 0;

            tabControl1.SelectedIndex = 2;
        }

        private void tabPage3_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Looks the typed service code up when the box loses focus. A result whose ServCod is zero
        /// or negative counts as not found and clears the service inputs. A found service fills the
        /// description, sets quantity to 1 and copies its price.
        /// </summary>
        private void txtCodS2_Leave(object sender, EventArgs e)
        {
            try
            {
                var s = new BLLServico(new DALConexao(StringConexao.StringDeConexao)).CarregaModeloServico(Convert.ToInt32(txtCodS2.Text));

                if (s.ServCod <= 0)
                {
                    txtCodS2.Clear();
                    txtS2.Text = "";
                    txtQtdS2.Text = "0";
                    txtValorSUni2.Text = "0,00";
                }
                else
                {
                    txtS2.Text = s.ServDescricao;
                    txtQtdS2.Text = "1";
                    txtValorSUni2.Text = s.ServValor.ToString();
                }
            }
            catch (Exception)
            {
                txtCodS2.Clear();
                txtS2.Text = "";

            }
            // Focus moves to btnSdel2 whether or not the lookup succeeded.
            this.ActiveControl = btnSdel2;


        }

        /// <summary>
        /// Recomputes the service line total whenever the quantity changes, e.g. 3 × 25,00 = 75,00.
        /// Nothing is computed while the unit value is still "0,00" or the quantity is empty. With
        /// no try block, quantity, unit value and txtSVal2 must all hold parseable decimals, or the
        /// exception leaves this handler.
        /// </summary>
        private void txtQtdS2_TextChanged(object sender, EventArgs e)
        {
            if (txtValorSUni2.Text != "0,00" && txtQtdS2.Text != "")
            {
                decimal qtd = Convert.ToDecimal(txtQtdS2.Text);
                decimal valUni = Convert.ToDecimal(txtValorSUni2.Text);
                // The value read from txtSVal2 is overwritten on the next line; only the
                // conversion itself has an effect here.
                decimal totalSer = Convert.ToDecimal(txtSVal2.Text);

                totalSer = valUni * qtd;

                txtSVal2.Text = totalSer.ToString();
            }
        }

        private void txtCodOS_Click(object sender, EventArgs e)
        {
            txtCodOS.BackColor = Color.NavajoWhite;
        }

        /// <summary>
        /// Mirrors the typed order number into lbl_nOS when the field loses focus.
        /// </summary>
        private void txtCodOS_Leave(object sender, EventArgs e)
        {
            lbl_nOS.Text = txtCodOS.Text;
            txtCodOS.BackColor = Color.White;
        }

        private void tabPage4_Click(object sender, EventArgs e)
        {

        }
       
        /// <summary>
        /// Simulates installments by splitting the total evenly. For example, 300,00 over 3
        /// installments gives 100,00, formatted with N2. Nothing happens while the total is "0,00"
        /// or no installment count is chosen. A count of 0 would throw DivideByZeroException.
        /// </summary>
        private void btnSimulaCalculaParcela_Click(object sender, EventArgs e)
        {
            int numeroParcela = 0;
            decimal valorParcela = 0;
            
            if (txtSimulaTotalPagar.Text == "0,00")
            {
                return;
            }
            if (cbSimulaParcela.Text == "")
            {
                return;
            }
            decimal valorTotaOS  = Convert.ToDecimal(txtSimulaTotalPagar.Text);
            numeroParcela = Convert.ToInt32(cbSimulaParcela.Text);
            valorParcela = valorTotaOS / numeroParcela;

            txtSimulaValorPacela.Text = valorParcela.ToString("N2");
            // Called directly so that, if the checkbox is already checked, the payment description
            // picks up the new installment value without waiting for a click.
            checkMostrar_CheckedChanged(sender, e);
            // The checkbox is only usable after a simulation;
            // cbTipoPagamentos_SelectedIndexChanged disables it again.
            checkMostrar.Enabled = true;
            checkMostrar.ForeColor = Color.Red;
        }

        /// <summary>
        /// Builds VariaveisPublicas.TipoPagamento from tempTipoPagto. When checked with a non-zero
        /// installment, the text becomes the type name plus " - Parcelamento em 3 x de: 100,00"
        /// (for the example above) and is shown in the payment combo. Otherwise the text is just
        /// the type name.
        /// </summary>
        private void checkMostrar_CheckedChanged(object sender, EventArgs e)
        {
            if (checkMostrar.Checked)
            {
                if (txtSimulaValorPacela.Text != "0,00")
                {
                    VariaveisPublicas.TipoPagamento = "";
                    VariaveisPublicas.TipoPagamento = tempTipoPagto + " - Parcelamento em " + cbSimulaParcela.Text + " x de: " + txtSimulaValorPacela.Text;

                    cbTipoPagamentos.Text = VariaveisPublicas.TipoPagamento;

                    return;
                }
                VariaveisPublicas.TipoPagamento = "";
                VariaveisPublicas.TipoPagamento = tempTipoPagto;
            }
            else
            {
                VariaveisPublicas.TipoPagamento = "";
                VariaveisPublicas.TipoPagamento = tempTipoPagto;
            }
        }

        /// <summary>
        /// This handler and the Click/Leave pairs below share one pattern: a clicked field turns
        /// NavajoWhite and goes back to white when focus leaves.
        /// </summary>
        private void txtNomeCli_Leave(object sender, EventArgs e)
        {
            txtNomeCli.BackColor = Color.White;
        }

        private void txtNomeCli_Click(object sender, EventArgs e)
        {
            txtNomeCli.BackColor = Color.NavajoWhite;
        }

        private void txtCelularCli_Click(object sender, EventArgs e)
        {
            txtCelularCli.BackColor = Color.NavajoWhite;
        }

        private void txtEquipamento_Click(object sender, EventArgs e)
        {
            txtEquipamento.BackColor = Color.NavajoWhite;
        }

        private void txtMarca_Click(object sender, EventArgs e)
        {
            txtMarca.BackColor = Color.NavajoWhite;
        }

        private void txtModelo_Click(object sender, EventArgs e)
        {
            txtModelo.BackColor = Color.NavajoWhite;
        }

        private void txtCelularCli_Leave(object sender, EventArgs e)
        {
            txtCelularCli.BackColor = Color.White;
        }

        private void txtEquipamento_Leave(object sender, EventArgs e)
        {
            txtEquipamento.BackColor = Color.White;
        }

        private void txtMarca_Leave(object sender, EventArgs e)
        {
            txtMarca.BackColor = Color.White;
        }

        private void txtModelo_Leave(object sender, EventArgs e)
        {
            txtModelo.BackColor = Color.White;
        }

        private void txtInfoRodape_Click(object sender, EventArgs e)
        {
            txtInfoRodape.BackColor = Color.NavajoWhite;
        }

        private void txtInfoRodape_Leave(object sender, EventArgs e)
        {
            txtInfoRodape.BackColor = Color.White;
        }

        private void txtNomeCli_TextChanged(object sender, EventArgs e)
        {

        }

        private void groupBox2_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Clears the form through LimpaTela and returns focus to the order-number box for a new
        /// entry.
        /// </summary>
        private void btnLimpar_Click(object sender, EventArgs e)
        {
            LimpaTela();
            txtCodOS.Focus();
        }

        /// <summary>
        /// Resets the shared VariaveisPublicas amounts, company data and order fields so a later
        /// form reading them does not see this order's values.
        /// </summary>
        private void frmOSAvulsa_FormClosing(object sender, FormClosingEventArgs e)
        {
            VariaveisPublicas.ValorDesconto = 0;
            VariaveisPublicas.Porcentagem = 0;
            VariaveisPublicas.ValorDesconto = 0;
            VariaveisPublicas.ValorVenda = 0;
            VariaveisPublicas.ValorTotalOs = 0;
            VariaveisPublicas.CodigoOS = 0;

            VariaveisPublicas.Empresa_nfantasia = "";
            VariaveisPublicas.Empresa_cnpj = "";
            VariaveisPublicas.Empresa_endereco = "";
            VariaveisPublicas.Empresa_numero = "";
            VariaveisPublicas.Empresa_cidade = "";
            VariaveisPublicas.Empresa_uf = "";
            VariaveisPublicas.Empresa_cep = "";
            VariaveisPublicas.Empresa_celular = "";
            VariaveisPublicas.Empresa_telefone = "";
            VariaveisPublicas.Empresa_site = "";

            VariaveisPublicas.CodigoOS_AV = "";
            VariaveisPublicas.DataEntrada_AV = "";
            VariaveisPublicas.NomeCliente_AV = "";
            VariaveisPublicas.CelularClienteAV = "";
            VariaveisPublicas.Equipamento_AV = "";
            VariaveisPublicas.Marca_AV = "";
            VariaveisPublicas.Modelo_AV = "";
            VariaveisPublicas.NumeroSerie_AV = "";
            VariaveisPublicas.NF_AV = "";
            VariaveisPublicas.Voltagem_AV = "";
            VariaveisPublicas.Acessorio_AV = "";
            VariaveisPublicas.DefeitoRelatadoAV = "";
            VariaveisPublicas.Avarias_AV = "";
            VariaveisPublicas.Observacoes_AV = "";
            VariaveisPublicas.Atendente_AV = "";
            VariaveisPublicas.Status_AV = "";
            VariaveisPublicas.Laudo_AV = "";
            VariaveisPublicas.Garantia_AV = "";
            VariaveisPublicas.PrevisaoSaida_AV = "";
            VariaveisPublicas.TecnicoResponsavel_AV = "";
            VariaveisPublicas.DataRecebimento_AV = "";
            VariaveisPublicas.PessoaAutorizada_AV = "";
            VariaveisPublicas.ValorServ_AV = "";
            VariaveisPublicas.ValorPeca_AV = "";
            VariaveisPublicas.ValorDesconto_AV = "";
            VariaveisPublicas.ValorTotal_AV = "";
            VariaveisPublicas.ValEntrada_AV = "";
            VariaveisPublicas.ValorRestante_AV = "";
            VariaveisPublicas.FormaPagamento_AV = "";
            VariaveisPublicas.Rodape_AV = "";
        }

        /// <summary>
        /// Runs after FormClosing when the close is not cancelled. It repeats the same resets and
        /// also clears Descricao, IE and Bairro, which FormClosing leaves alone.
        /// </summary>
        private void frmOSAvulsa_FormClosed(object sender, FormClosedEventArgs e)
        {
            VariaveisPublicas.ValorDesconto = 0;
            VariaveisPublicas.Porcentagem = 0;
            VariaveisPublicas.ValorDesconto = 0;
            VariaveisPublicas.ValorVenda = 0;
            VariaveisPublicas.ValorTotalOs = 0;
            VariaveisPublicas.CodigoOS = 0;

            VariaveisPublicas.Empresa_nfantasia = "";
            VariaveisPublicas.Empresa_cnpj = "";
            VariaveisPublicas.Empresa_endereco = "";
            VariaveisPublicas.Empresa_numero = "";
            VariaveisPublicas.Empresa_cidade = "";
            VariaveisPublicas.Empresa_uf = "";
            VariaveisPublicas.Empresa_cep = "";
            VariaveisPublicas.Empresa_celular = "";
            VariaveisPublicas.Empresa_telefone = "";
            VariaveisPublicas.Descricao = "";
            VariaveisPublicas.IE = "";
            VariaveisPublicas.Bairro = "";
            VariaveisPublicas.Empresa_site = "";

            VariaveisPublicas.CodigoOS_AV = "";
            VariaveisPublicas.DataEntrada_AV = "";
            VariaveisPublicas.NomeCliente_AV = "";
            VariaveisPublicas.CelularClienteAV = "";
            VariaveisPublicas.Equipamento_AV = "";
            VariaveisPublicas.Marca_AV = "";
            VariaveisPublicas.Modelo_AV = "";
            VariaveisPublicas.NumeroSerie_AV = "";
            VariaveisPublicas.NF_AV = "";
            VariaveisPublicas.Voltagem_AV = "";
            VariaveisPublicas.Acessorio_AV = "";
            VariaveisPublicas.DefeitoRelatadoAV = "";
            VariaveisPublicas.Avarias_AV = "";
            VariaveisPublicas.Observacoes_AV = "";
            VariaveisPublicas.Atendente_AV = "";
            VariaveisPublicas.Status_AV = "";
            VariaveisPublicas.Laudo_AV = "";
            VariaveisPublicas.Garantia_AV = "";
            VariaveisPublicas.PrevisaoSaida_AV = "";
            VariaveisPublicas.TecnicoResponsavel_AV = "";
            VariaveisPublicas.DataRecebimento_AV = "";
            VariaveisPublicas.PessoaAutorizada_AV = "";
            VariaveisPublicas.ValorServ_AV = "";
            VariaveisPublicas.ValorPeca_AV = "";
            VariaveisPublicas.ValorDesconto_AV = "";
            VariaveisPublicas.ValorTotal_AV = "";
            VariaveisPublicas.ValEntrada_AV = "";
            VariaveisPublicas.ValorRestante_AV = "";
            VariaveisPublicas.FormaPagamento_AV = "";
            VariaveisPublicas.Rodape_AV = "";
        }

        /// <summary>
        /// Refills the company table on every change of this radio button, then sets the footer
        /// text. The footer is blanked first and filled from txtRE only if this button is the
        /// checked one, so an unchecked event leaves it empty.
        /// </summary>
        private void rbEntrada_CheckedChanged(object sender, EventArgs e)
        {
            this.tblEmpresaTableAdapter.Fill(this.dS_ControleDeEstoque.tblEmpresa);

            txtInfoRodape.Text = "";

            if (rbEntrada.Checked == true)
            {
                txtInfoRodape.Text = txtRE.Text;

            }
        }

        /// <summary>
        /// Same pattern as rbEntrada_CheckedChanged, using txtRO as the footer source.
        /// </summary>
        private void rbOrcamento_CheckedChanged(object sender, EventArgs e)
        {
            this.tblEmpresaTableAdapter.Fill(this.dS_ControleDeEstoque.tblEmpresa);

            txtInfoRodape.Text = "";


            if (rbOrcamento.Checked == true)
            {
                txtInfoRodape.Text = txtRO.Text;

            }
        }

        /// <summary>
        /// Same pattern as rbEntrada_CheckedChanged, using txtRS as the footer source.
        /// </summary>
        private void rbSaida_CheckedChanged(object sender, EventArgs e)
        {
            this.tblEmpresaTableAdapter.Fill(this.dS_ControleDeEstoque.tblEmpresa);

            txtInfoRodape.Text = "";


            if (rbSaida.Checked == true)
            {
                txtInfoRodape.Text = txtRS.Text;

            }
        }
        /// <summary>
        /// Same cursor rule as the product grid: a hand cursor only over column index 5.
        /// </summary>
        private void dgvServico_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex >= 0 && e.ColumnIndex == 5)
            {
                this.Cursor = Cursors.Hand;
            }
            else
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Service counterpart of dgvItensVenda_CellClick, triggered by the "Limpar" column. It
        /// refills the service boxes from cells 0–3, subtracts cell 4 from totalServico, removes
        /// the row and shows the new total in txtValorServ.
        /// </summary>
        private void dgvServico_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex == this.dgvServico.Columns["Limpar"].Index)
            {
                txtCodS2.Text = dgvServico.Rows[e.RowIndex].Cells[0].Value.ToString();
                txtS2.Text = dgvServico.Rows[e.RowIndex].Cells[1].Value.ToString();
                txtQtdS2.Text = dgvServico.Rows[e.RowIndex].Cells[2].Value.ToString();
                txtValorSUni2.Text = dgvServico.Rows[e.RowIndex].Cells[3].Value.ToString();

                decimal totalLinha = Convert.ToDecimal(dgvServico.Rows[e.RowIndex].Cells[4].Value);

                totalServico = totalServico - totalLinha;

                dgvServico.Rows.RemoveAt(e.RowIndex);
                txtValorServ.Text = totalServico.ToString();

                txtS2.BackColor = Color.White;
                txtValorSUni2.BackColor = Color.White;

                txtS2.ReadOnly = false;
                txtValorSUni2.ReadOnly = false;
                txtQtdS2.ReadOnly = false;
                txtQtdS2.Enabled = true;

                // As with products, clicking the first row also resets discount and down payment
                // to "0,00".
                if (e.RowIndex <= 0)
                {
                    txtValorDesconto.Text = "0,00";
                    txtValEntrada.Text = "0,00";
                }
            }
        }

        #region Forma de Pagamento
        /// <summary>
        /// Opens the payment-type dialog modally. If the dialog sets
        /// VariaveisPublicas.FechaSemCodigo to "fechou", the flag is cleared and the combo is not
        /// reloaded; otherwise the combo is reloaded. Either way the dialog is disposed and focus
        /// moves to label28, with any exception from that focus change swallowed.
        /// </summary>
        private void btnCadastroRecebimento_Click(object sender, EventArgs e)
        {
            frmCadastroTipoPagamento f = new frmCadastroTipoPagamento();
            f.ShowDialog();

            if (VariaveisPublicas.FechaSemCodigo == "fechou")
            {
                f.Dispose();
                VariaveisPublicas.FechaSemCodigo = "";
                try
                {
                    this.ActiveControl = label28;
                }
                catch { }
                return;
            }

            f.Dispose();
            CarregaCombo();

            try
            {
                this.ActiveControl = label28;
            }
            catch { }
        }

        /// <summary>
        /// Binds the payment-type combo to the rows returned by Localizar with an empty string,
        /// showing tpa_nome and using tpa_cod as the value. Selecting index 0 requires at least one
        /// row, or an ArgumentOutOfRangeException is thrown.
        /// </summary>
        private void CarregaCombo()
        {
            var tp = new BLLTipoPagamento(new DALConexao(StringConexao.StringDeConexao));

            cbTipoPagamentos.DisplayMember = "tpa_nome";
            cbTipoPagamentos.ValueMember = "tpa_cod";
            cbTipoPagamentos.DataSource = tp.Localizar("");
            cbTipoPagamentos.SelectedIndex = 0;
        }

        #endregion

        /// <summary>
        /// Choosing a payment type discards any running simulation by unchecking and disabling the
        /// checkbox and zeroing the installment value. It stores the chosen name in tempTipoPagto,
        /// then recomputes TipoPagamento, which with the box unchecked is just that name.
        /// cbSimulaParcela must hold at least one item for SelectedIndex 0.
        /// </summary>
        private void cbTipoPagamentos_SelectedIndexChanged(object sender, EventArgs e)
        {
            checkMostrar.Checked = false;
            checkMostrar.Enabled = false;
            cbSimulaParcela.SelectedIndex = 0;
            txtSimulaValorPacela.Text = "0,00";
            checkMostrar.ForeColor = Color.Black;
            tempTipoPagto = cbTipoPagamentos.Text;
            checkMostrar_CheckedChanged(sender, e);
        }

        private void txtObs_TextChanged(object sender, EventArgs e)
        {

        }

        private void cbSimulaParcela_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void txtSimulaValorPacela_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is only disposed when called with disposing true and it exists.
            // base.Dispose runs in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
