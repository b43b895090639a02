/*
 * Runs the sale screen's item editing, saving, loading and cancelling. The field totalVenda is
 * kept equal to the sum of the item grid's subtotal column, so every add or remove adjusts it and
 * rewrites both total boxes. The static VariaveisPublicas values carry payment, password and
 * receipt data to and from the modal dialogs, so they are cleared before a dialog opens.
 * btnLocalizar loads a sale and then calls CalcularGrid, which fills lblEntradaVendaNoCaixa.
 * btnExcluir later reads that label, together with lblParcelas and txtCodigo, through
 * SalvarNaTabelaCaixa to write the reversal before the screen is cleared.
 */
using AForge.Video;
using AForge.Video.DirectShow;
using BLL;
using Ferramentas;
using ControleDeEstoque.Properties;
using ControleDeEstoque.TipoDePagamento;
using DAL;
using Modelo;
using Newtonsoft.Json;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Linq;
using System.Media;
using System.Web;
using System.Windows.Forms;
using static Ferramentas.VariaveisPublicas;
namespace ControleDeEstoque
{
    public partial class frmPDVNew : ControleDeEstoque.frmModeloFormularioCadastro
    {
        /// <summary>
        /// Moves a clicked item back into the entry fields so it can be re-entered. Cells 0 to 3
        /// are code, description, quantity and unit price, and cell 4 is the subtotal. A header
        /// click gives RowIndex -1 and is skipped. Example: the total is 30.00 and the row subtotal
        /// is 12.50, so 17.50 is left and the row disappears.
        /// </summary>
        private void dgvItensVenda_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Code-entry mode is forced here, so the focus check at the end lands on
            // txtCodProduto.
            rdCBDesab.Checked = true;
            if (e.RowIndex >= 0)
            {
                txtCodProduto.Text = dgvItensVenda.Rows[e.RowIndex].Cells[0].Value.ToString();
                lblProduto.Text = dgvItensVenda.Rows[e.RowIndex].Cells[1].Value.ToString();
                lblQuantidade.Text = dgvItensVenda.Rows[e.RowIndex].Cells[2].Value.ToString();
                lblQtdInserir.Text = dgvItensVenda.Rows[e.RowIndex].Cells[2].Value.ToString();
                lblPrecoUnitario.Text = dgvItensVenda.Rows[e.RowIndex].Cells[3].Value.ToString();
                // The subtotal is subtracted before RemoveAt because the cell can't be read once
                // the row is gone.
                decimal subtotal = Convert.ToDecimal(dgvItensVenda.Rows[e.RowIndex].Cells[4].Value);
                totalVenda = totalVenda - subtotal;
                dgvItensVenda.Rows.RemoveAt(e.RowIndex);
                // txtTotalVenda shows the grouped two-decimal form, while txtTotalVenda2 keeps the
                // unformatted decimal text.
                txtTotalVenda.Text = totalVenda.ToString("n2");
                txtTotalVenda2.Text = totalVenda.ToString();


            }
            if (rdCBDesab.Checked == true)
                txtCodProduto.Focus();
            else txtDescricao.Focus();

        }

        /// <summary>
        /// Does the same as the double-click handler but on the grid's current row. The null check
        /// makes it do nothing when the grid is empty or has no selection.
        /// </summary>
        private void EditarItemSelecionado()
        {
            if (dgvItensVenda.CurrentRow != null && dgvItensVenda.CurrentRow.Index >= 0)
            {
                var row = dgvItensVenda.CurrentRow;
                rdCBDesab.Checked = true;
                txtCodProduto.Text = row.Cells[0].Value.ToString();
                lblProduto.Text = row.Cells[1].Value.ToString();
                lblQuantidade.Text = row.Cells[2].Value.ToString();
                lblQtdInserir.Text = row.Cells[2].Value.ToString();
                lblPrecoUnitario.Text = row.Cells[3].Value.ToString();
                decimal subtotal = Convert.ToDecimal(row.Cells[4].Value);
                totalVenda = totalVenda - subtotal;
                dgvItensVenda.Rows.RemoveAt(row.Index);
                txtTotalVenda.Text = totalVenda.ToString("n2");
                txtTotalVenda2.Text = totalVenda.ToString();

                if (rdCBDesab.Checked)
                    txtCodProduto.Focus();
                else
                    txtDescricao.Focus();
            }
        }

        /// <summary>
        /// Drops the current row without loading it for editing. The entry fields go back to their
        /// defaults (quantity 1, price 0,00), and only the row's subtotal is taken from the grid.
        /// </summary>
        private void ExcluirItemSelecionado()
        {
            if (dgvItensVenda.CurrentRow != null && dgvItensVenda.CurrentRow.Index >= 0)
            {
                var row = dgvItensVenda.CurrentRow;
                rdCBDesab.Checked = true;
                txtCodProduto.Text = "";
                lblProduto.Text = "Informe o código do produto ...";
                lblQuantidade.Text = "1";
                lblQtdInserir.Text = "1";
                lblPrecoUnitario.Text = "0,00";
                lblSubTotal.Text = "0,00";
                decimal subtotal = Convert.ToDecimal(row.Cells[4].Value);
                totalVenda = totalVenda - subtotal;
                dgvItensVenda.Rows.RemoveAt(row.Index);
                txtTotalVenda.Text = totalVenda.ToString("n2");
                txtTotalVenda2.Text = totalVenda.ToString();

                
                if (rdCBDesab.Checked)
                    txtCodProduto.Focus();
                else
                    txtDescricao.Focus();
            }
        }

        /// <summary>
        /// Uses one of two paths. An "01" count with the cash radio checked goes through the
        /// payment dialog and is saved at once. Any other combination builds an installment table
        /// and switches the screen into installment mode. Every early return skips the global reset
        /// at the end.
        /// </summary>
        private void btnSalvar_Click(object sender, EventArgs e)
        {
            semExplicacao = true;

            Ferramentas.VariaveisPublicas.TipoDePagamento = 0;
            Ferramentas.VariaveisPublicas.StrTipoPagto = "";
            Ferramentas.VariaveisPublicas.ValorRecebido = 0;
            Ferramentas.VariaveisPublicas.ValorDesconto = 0;
            Ferramentas.VariaveisPublicas.Porcentagem = 0;
            Ferramentas.VariaveisPublicas.TotalAPagar = 0;
            Ferramentas.VariaveisPublicas.Troco = 0;
            Ferramentas.VariaveisPublicas.StrStatuscx = "";
            Ferramentas.VariaveisPublicas.ControlaComponentes = "";
            Ferramentas.VariaveisPublicas.CupomValorParcela = "";
            // The payment list is cleared only here, not in the reset at the end, so whatever the
            // dialog adds stays available after this method returns.
            Ferramentas.VariaveisPublicas.ListaPagamentosVenda.Clear();

            
            
            // "01" with the installment radio checked still takes the installment path, and so
            // does any count above one.
            if (cbNParcelas.Text == "01" && rbVendaVista.Checked)
            {
                {
                    // The total is parsed from the formatted text box rather than from totalVenda.
                    // An empty box would make Convert.ToDecimal throw before any check runs.
                    decimal totalvenda = Convert.ToDecimal(txtTotalVenda.Text);
                    // 1. Validação de Valor Negativo (Crítica)
                    if (totalvenda < 0)
                    {
                        MessageBox.Show("O total a faturar não pode ser um valor negativo!", "Conferir valores adicionados!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return; // Retorna ao usuário para correção
                    }
                    decimal total = totalvenda;
                    // 2. Validação de Valor Zerado (Alerta de Confirmação)
                    if (total == 0)
                    {
                        DialogResult resultado = MessageBox.Show(
                            "O valor a ser faturado está zerado (R$ 0,00).\nTem certeza que deseja prosseguir com o faturamento mesmo sem um valor?",
                            "Atenção: Valor Zerado",
                            MessageBoxButtons.YesNo,
                            MessageBoxIcon.Warning);

                        if (resultado == DialogResult.No)
                        {
                            // The flag is handed to the payment dialog's constructor below. It is
                            // set only when the total is zero, so on a non-zero total it keeps
                            // whatever value it had before.
                            FaturarSemValor = false;
                            return;
                        }
                        FaturarSemValor = true; // Usuário escolheu faturar com valor zero
                    }
                }

                // The using block disposes the dialog once its results have been read from the
                // shared globals. The dialog gets totalVenda as unformatted text.
                using (var FormaPagto = new frmFormaPagamentoVenda(FaturarSemValor))
                {
                    

                    FormaPagto.StartPosition = FormStartPosition.CenterParent;
                    FormaPagto.Width = 1025;
                    FormaPagto.Height = 600;
                    FormaPagto.txtTotalCompra.Text = totalVenda.ToString();
                    FormaPagto.lblNumeroVenda.Text = "Nova Venda";

                    if (FormaPagto.ShowDialog() == DialogResult.OK)
                    {
                        // Goes on unless the dialog left StrStatuscx as "cancelar".
                        // ControlaComponentes equal to "v" lets it go on even then.
                        if (Ferramentas.VariaveisPublicas.StrStatuscx != "cancelar" || Ferramentas.VariaveisPublicas.ControlaComponentes == "v")
                        {
                            // A zero total passes here because it was confirmed above. Only a
                            // negative total stops the save.
                            if (totalVenda >= 0)
                            {
                                dgvParcelas.Rows.Clear();
                                int nParcelas = Convert.ToInt32(cbNParcelas.Text);
                                // In this branch the combo reads "01", so the division is by 1 and
                                // a single row holding the amount to pay (after the discount) is
                                // added. No rounding or remainder handling is needed here.
                                decimal valorParcela = Ferramentas.VariaveisPublicas.TotalAPagar / nParcelas;
                                // For the cash path, cbNParcelas_SelectedIndexChanged has set the
                                // first due date to the sale date.
                                DateTime dataVencimento = dtDataInicial.Value;
                                lblTotalVenda.Text = totalVenda.ToString("n2");

                                for (int i = 1; i <= nParcelas; i++)
                                {
                                    dgvParcelas.Rows.Add(i.ToString(), valorParcela.ToString("n2"), dataVencimento.Date.ToString("dd/MM/yyyy"));
                                    dataVencimento = dataVencimento.AddMonths(1); // Adiciona um mês a data
                                }
                                // The single row goes into dgvParcelas before SalvarAvista is
                                // called, and the cancel button's click is simulated only after
                                // the save.
                                SalvarAvista();
                                btnCancelar.PerformClick();
                                
                            }
                        }
                    }
                }
            }
            else
            {
                // Venda parcelada
                if (totalVenda <= 0)
                    return;
                // Day 31 is refused because the due dates are chained with AddMonths, which clamps
                // to the month's end. Example: Jan 31 gives Feb 28, and every later date then
                // stays on the 28th.
                if (dtDataInicial.Value.Day == 31)
                {
                    MessageBox.Show("O dia 31 não é aceito para o vencimento da 1ª parcela. Por favor, escolha outra data.");
                    return;
                }
                // The installment panel is opened to 500 pixels tall so the generated rows can be
                // seen.
                pnParcelas.Height = 500;

                dgvParcelas.Rows.Clear();
                int nParcelas = Convert.ToInt32(cbNParcelas.Text);
                // Uses Math.Round's default to-even rounding. Example: 100.00 split 3 ways gives
                // 33.33 each, diferenca = 100.00 - 99.99 = 0.01, and the last row becomes 33.34,
                // so the rows add back to the total exactly.
                decimal valorParcela = Math.Round(totalVenda / nParcelas, 2);
                decimal diferenca = totalVenda - (valorParcela * nParcelas);
                DateTime dataVencimento = dtDataInicial.Value;
                lblTotalVenda.Text = totalVenda.ToString("n2");

                try
                {
                    for (int i = 1; i <= nParcelas; i++)
                    {
                        // Only the last installment takes the rounding difference. That difference
                        // can be negative when rounding went up, for example 200.00 / 3 = 66.67
                        // and the last row is 66.66.
                        decimal parcelaAtual = (i == nParcelas) ? (valorParcela + diferenca) : valorParcela;
                        dgvParcelas.Rows.Add(i.ToString(), parcelaAtual.ToString("n2"), dataVencimento.ToString("dd/MM/yyyy"));
                        dataVencimento = dataVencimento.AddMonths(1);
                    }

                    // Shows the installment panel and the second button set and hides the main
                    // buttons. The inputs below are locked so the items, total and dates can't
                    // change while the generated installments are shown.
                    pnParcelas.Visible = true;
                    pnSegundoBotoes.Visible = true;
                    pnSegundoBotoes.Enabled = true;
                    pnBotoes.Visible = false;

                    // Desabilita campos durante edição de parcelas
                    dtDataVenda.Enabled = false;
                    txtCodCliente.Enabled = false;
                    btnLocalizarCliente.Enabled = false;
                    txtCodProduto.Enabled = false;
                    btnLocalizarProduto.Enabled = false;
                    btnConsultarProduto2.Enabled = false;
                    btnQuant.Enabled = false;
                    cbNParcelas.Enabled = false;
                    dtDataInicial.Enabled = false;
                    rbVendaVista.Enabled = false;
                    rbVendaParcelada.Enabled = false;
                    txtTotalVenda.Enabled = false;
                    dgvItensVenda.Enabled = false;
                }
                catch (ArgumentOutOfRangeException ex)
                {
                    MessageBox.Show("Erro ao calcular datas futuras. Verifique a data inicial.");
                }

            }
            // Clears the payment globals again after either path, so values set by the dialog
            // aren't seen by the next sale. CupomValorParcela and ListaPagamentosVenda are not
            // cleared here.
            Ferramentas.VariaveisPublicas.TipoDePagamento = 0;
            Ferramentas.VariaveisPublicas.StrTipoPagto = "";
            Ferramentas.VariaveisPublicas.ValorRecebido = 0;
            Ferramentas.VariaveisPublicas.ValorDesconto = 0;
            Ferramentas.VariaveisPublicas.Porcentagem = 0;
            Ferramentas.VariaveisPublicas.TotalAPagar = 0;
            Ferramentas.VariaveisPublicas.Troco = 0;
            Ferramentas.VariaveisPublicas.StrStatuscx = "";
            Ferramentas.VariaveisPublicas.ControlaComponentes = "";
            PintarBotoesDesabilitados(pnBotoes);
            btnSalvar.Refresh();
            // Focus returns to whichever entry box the code or description mode uses.
            if (rdCBDesab.Checked)
                txtCodProduto.Focus();
            else txtDescricao.Focus();
        }


        /// <summary>
        /// With parcelado true, the installment panel and second buttons are shown and the main
        /// buttons hidden. With false it is the other way round. The listed shared controls are
        /// disabled in both cases.
        /// </summary>
        private void ConfigurarInterfacePosGeracao(bool parcelado)
        {
            pnParcelas.Visible = parcelado;
            pnSegundoBotoes.Visible = parcelado;
            pnSegundoBotoes.Enabled = parcelado;
            pnBotoes.Visible = !parcelado;

            // Esses controles são comuns aos dois tipos de venda
            Control[] compartilhados = {
        dtDataVenda, txtCodCliente, btnLocalizarCliente,
        txtCodProduto, btnLocalizarProduto,
        cbNParcelas, dtDataInicial,
        rbVendaVista, rbVendaParcelada, txtTotalVenda,
        dgvItensVenda
    };

            // Unlike btnSalvar_Click, this list doesn't include btnConsultarProduto2 or btnQuant.
            foreach (var c in compartilhados)
                c.Enabled = false;
        }



        private void InserirValorParcelaCaixa()
        {
        }

        /// <summary>
        /// Opens the sale search and loads the chosen sale into the screen as a read-only view.
        /// FechaSemCodigo "fechou" means the search was closed without a choice, and that flag is
        /// cleared so the next search starts fresh. A code of 0 clears the screen instead of
        /// loading.
        /// </summary>
        private void btnLocalizar_Click(object sender, EventArgs e)
        {
            var formMovVenda = new frmMovimentacaoPesquisarVenda();
            formMovVenda.ShowDialog();
            if (Ferramentas.VariaveisPublicas.FechaSemCodigo == "fechou")
            {
                formMovVenda.Dispose();
                Ferramentas.VariaveisPublicas.FechaSemCodigo = "";
                if (rdCBDesab.Checked)
                    txtCodProduto.Focus();
                else txtDescricao.Focus();
                return;
            }
            if (formMovVenda.codigo != 0)
            {
                DALConexao objDalConexao = new DALConexao(StringConexao.StringDeConexao);
                ModeloVenda objModeloVenda = new BLLVenda(objDalConexao).CarregaModeloVenda2(formMovVenda.codigo);
                txtCodigo.Text = objModeloVenda.VenCod.ToString();
                txtNf.Text = objModeloVenda.VenNfiscal;
                dtDataVenda.Value = objModeloVenda.VenData;
                txtCodCliente.Text = objModeloVenda.CliCod.ToString();
                // Runs the client field's leave handler so the client details are filled in just
                // as after typing a code.
                txtCodCliente_Leave(sender, e);
                cbTipoPagamentos.SelectedValue = objModeloVenda.TpaCod;
                cbNParcelas.Text = cbNParcelas.Text;
                // lblParcelas holds the stored installment count. SalvarNaTabelaCaixa later reads
                // it to decide how the reversal amount is set.
                lblParcelas.Text = objModeloVenda.VenNparcelas.ToString();
                txtTotalVenda.Text = objModeloVenda.VenTotal.ToString("n2");
                txtTotalVenda2.Text = objModeloVenda.VenTotal.ToString();
                totalVenda = objModeloVenda.VenTotal;
                lblStatus.Text = objModeloVenda.VenStatus;
                if (objModeloVenda.VenAvista == 1)
                {
                    checkBoxVendaVista.Checked = true;
                }
                else
                {
                    checkBoxVendaVista.Checked = false;
                }
                txtTotalVenda.Text = objModeloVenda.VenTotal.ToString("n2");
                txtTotalVenda2.Text = objModeloVenda.VenTotal.ToString();
                totalVenda = objModeloVenda.VenTotal;
                // Rebuilds the item rows in the same five-column order that the edit and remove
                // handlers read. Example: quantity 2 at 3.50 gives a subtotal of 7.00, formatted
                // with the current culture.
                DataTable dtbConsultaItensVenda = new BLLItensVenda(objDalConexao).Localizar(objModeloVenda.VenCod);
                for (int i = 0; i < dtbConsultaItensVenda.Rows.Count; i++)
                {
                    String codigo = dtbConsultaItensVenda.Rows[i]["pro_cod"].ToString();
                    String descricao = dtbConsultaItensVenda.Rows[i]["pro_nome"].ToString();
                    String quantidade = dtbConsultaItensVenda.Rows[i]["itv_qtde"].ToString();
                    String preco = dtbConsultaItensVenda.Rows[i]["itv_valor"].ToString();
                    double subtotal = Convert.ToDouble(dtbConsultaItensVenda.Rows[i]["itv_qtde"]) * Convert.ToDouble(dtbConsultaItensVenda.Rows[i]["itv_valor"]);
                    String[] sub = { codigo, descricao, quantidade, preco, subtotal.ToString("n2") };
                    dgvItensVenda.Rows.Add(sub);
                }
                alteraBotoes(3, perInserir, perAlterar, perExcluir, perLocalizar);
                // VERIFICA SE A VENDA ESTÁ CANCELADA, DESABILITA O BOTÃO DE EXCLUIR
                lblStatusVenda.Visible = false;
                // Any status other than "Parcelado" or "Faturado" counts as cancelled. The cancel
                // button is turned off so the same sale can't be reversed twice.
                if (objModeloVenda.VenStatus != "Parcelado" && objModeloVenda.VenStatus != "Faturado")
                {
                    lblStatusVenda.Text = "Venda Cancelada";
                    lblStatusVenda.Visible = true;
                    btnExcluir.Enabled = false;

                }
            }
            else
            {
                LimpaTela();
                alteraBotoes(1, perInserir, perAlterar, perExcluir, perLocalizar);
            }
            formMovVenda.Dispose();
            // Runs after txtCodigo is set, so the cash entries belong to the sale just loaded.
            // After LimpaTela it runs with the cleared code.
            CalcularGrid();
            if (rdCBHab.Checked)
            {
                txtDescricao.Clear();
                txtDescricao.Enabled = true;
                txtDescricao.Focus();
            }
                // The saved setting picks one of three print formats: "a4", "cupom" or "cupom58".
                // Any other value leaves the radios as they were.
                if (Settings.Default.strLocalBackupBancoDeDados == "a4")
                {
                    rbFormatoCupom.Checked = false;
                    rbFormatoA4.Checked = true;
                    rbFormatoCupom58.Checked = false;
                }
            if (Settings.Default.strLocalBackupBancoDeDados == "cupom")
            {
                rbFormatoA4.Checked = false;
                rbFormatoCupom.Checked = true;
                rbFormatoCupom58.Checked = false;
            }
            if (Settings.Default.strLocalBackupBancoDeDados == "cupom58")
            {
                rbFormatoCupom58.Checked = true;
                rbFormatoCupom.Checked = false;
                rbFormatoA4.Checked = false;
            }

            // Clears the receipt strings so a loaded sale doesn't print totals left from an
            // earlier one.
            VariaveisPublicas.CupomTotalVista = "";
            VariaveisPublicas.CupomDesconto = "";
            VariaveisPublicas.CupomTotalaPagar = "";

            // Locks item entry, because a loaded sale can only be viewed, printed or cancelled
            // from here.
            pnCentral.Enabled = false;
            btnLocalizarProduto.Enabled = false;
            btnConsultarProduto2.Enabled = false;
            btnQuant.Enabled = false;
            PintarBotoesDesabilitados(pnBotoes);
            if (pnDetalhes.Height > 0)
            {
                pnDetalhes.Height = 0;
            }
            btnLocalizar.Refresh();
            if (rdCBDesab.Checked)
                txtCodProduto.Focus();
            else txtDescricao.Focus();
        }

        /// <summary>
        /// Index 0 ("01") with the cash radio checked switches to cash. The first due date is then
        /// tied to the sale date and locked. Any other selection forces the installment radio and
        /// unlocks the date, so picking "01" while in installment mode stays in installment mode.
        /// </summary>
        private void cbNParcelas_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Verifica se selecionou "01" parcela (venda à vista)
            if (cbNParcelas.SelectedIndex == 0 && rbVendaVista.Checked)
            {
                checkBoxVendaVista.Checked = true; // marca como venda à vista
                dtDataInicial.Value = dtDataVenda.Value; // define a data do vencimento inicial como a data da venda
                dtDataInicial.Enabled = false; // desabilita a edição da data de vencimento
                rbVendaVista.Checked = true; // marca o botao de venda avista
            }
            else
            {
                checkBoxVendaVista.Checked = false; // desmarca venda à vista
                dtDataInicial.Enabled = true; // habilita o campo de edição da data de vencimento
                rbVendaParcelada.Checked = true; // marca o botao de venda parcelada
            }
            if (rdCBDesab.Checked)
                txtCodProduto.Focus();
            else txtDescricao.Focus();
        }

        private void updateestorno()
        {
            try
            {
                // Atribuindo valor das variáveis
                Ferramentas.VariaveisPublicas.StrSituacaocx = "Venda Cancelada";

                // Criando novo objeto de caixa onde atribui o valor para os atributos do objeto
                ModeloCaixa objModelo = new ModeloCaixa();
                objModelo.VenCod = 4;
                objModelo.ValorSaida = 5;
                objModelo.IdTipoES = 4;
                objModelo.Situacao = Ferramentas.VariaveisPublicas.StrSituacaocx;
                DALConexao objDALConexao = new DALConexao(StringConexao.StringDeConexao);
                new BLL.BLLCaixa(objDALConexao).AlterarST(objModelo);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Loads the cash entries recorded for the sale code in txtCodigo and adds up cell 3 of
        /// each row. Example: entries of 50.00 and 25.00 give 75.00, and no entries give 0. The sum
        /// goes to lblEntradaVendaNoCaixa and SaldoCaixa, where SalvarNaTabelaCaixa reads it back
        /// as the amount to reverse.
        /// </summary>
        private void CalcularGrid()
        {
            dgvCaixa.AutoGenerateColumns = false;
            BLL.BLLCaixa objBLLCaixa = new BLL.BLLCaixa(new DAL.DALConexao(DAL.StringConexao.StringDeConexao));
            dgvCaixa.DataSource = objBLLCaixa.LocalizarcodigoVen(txtCodigo.Text);
            decimal somaentrada = 0;
            decimal somasaida = 0;
            for (int lin = 0; lin < dgvCaixa.Rows.Count; lin++)
            {
                // Convert.ToDecimal turns a null cell into 0, but a DBNull value would throw.
                somaentrada = somaentrada + (Convert.ToDecimal(dgvCaixa.Rows[lin].Cells[3].Value));
            }

            somasaida = somaentrada;
            lblEntradaVendaNoCaixa.Text = somasaida.ToString();
            dgvCaixa.Columns[3].DefaultCellStyle.Format = "n2";
            dgvCaixa.Columns[4].DefaultCellStyle.Format = "n2";
            VariaveisPublicas.SaldoCaixa = somasaida;
        }

        /// <summary>
        /// Cancels the loaded sale after a Yes/No question. An Operador must pass the master
        /// password dialog, an Administrador cancels directly, and any other profile gets no action
        /// even after answering Yes. The three password globals are cleared first so that an
        /// earlier successful entry can't authorize this one.
        /// </summary>
        private void btnExcluir_Click(object sender, EventArgs e)
        {
            VariaveisPublicas.SenhaMastertxt = "";
            VariaveisPublicas.SenhaMaster = "";
            VariaveisPublicas.SenhaMastermarcaok = "";
            BLL.BLLVenda objBLLVenda = new BLL.BLLVenda(new DAL.DALConexao(DAL.StringConexao.StringDeConexao));
            ModeloVenda objModeloVenda = new ModeloVenda();
            DialogResult resposta = MessageBox.Show("Deseja cancelar esta venda de número " + txtCodigo.Text + " ? ", " ", MessageBoxButtons.YesNo);
            if (resposta.ToString() == "Yes") //
            {
                if (Ferramentas.VariaveisPublicas.PerfilUsuario == "Operador")
                {
                    var form = new ControleDeEstoque.frmDigitarSenhaMaster();
                    form.ShowDialog();
                    // Both globals start empty after the reset above, so the "ok" marker set by
                    // the dialog is what actually lets the cancel go ahead.
                    if (VariaveisPublicas.SenhaMastertxt == VariaveisPublicas.SenhaMaster && VariaveisPublicas.SenhaMastermarcaok == "ok")
                    {
                        if (objBLLVenda.CancelarVenda(Convert.ToInt32(txtCodigo.Text)))
                        {
                            objModeloVenda.VenCod = Convert.ToInt32(txtCodigo.Text);
                            MessageBox.Show("Venda cancelada com sucesso!");
                            // The reversal is written before LimpaTela because it reads the sale
                            // code, the installment count and the cash entry total from the
                            // screen.
                            SalvarNaTabelaCaixa();
                            if (rdCBHab.Checked)
                            {
                                txtDescricao.Clear();
                                txtDescricao.Enabled = true;
                                txtDescricao.Focus();
                            }
                            if (rdCBDesab.Checked)
                                txtCodProduto.Focus();
                            frmMovimentacaoVenda_Load(sender, e);
                            LimpaTela();
                        }
                        else
                        {
                            MessageBox.Show("Houve um erro!");
                        }
                    }
                }

                // Not chained with else, so after the operator branch the profile is checked a
                // second time. Each profile matches only one branch.
                if (Ferramentas.VariaveisPublicas.PerfilUsuario == "Administrador")
                {
                    if (objBLLVenda.CancelarVenda(Convert.ToInt32(txtCodigo.Text)))
                    {
                        objModeloVenda.VenCod = Convert.ToInt32(txtCodigo.Text);
                        MessageBox.Show("Venda cancelada com sucesso!");
                        SalvarNaTabelaCaixa();
                        if (rdCBHab.Checked)
                        {
                            txtDescricao.Clear();
                            txtDescricao.Enabled = true;
                            txtDescricao.Focus();
                        }
                        if (rdCBDesab.Checked)
                            txtCodProduto.Focus();
                        frmMovimentacaoVenda_Load(sender, e);
                        LimpaTela();
                    }
                    else
                    {
                        MessageBox.Show("Houve um erro!");
                    }
                }
            }
            else // apaga o codigogerado no txtcodigo caso o usuario selecione NÃO
            {
                if (rdCBHab.Checked)
                {
                    txtDescricao.Clear();
                    txtDescricao.Enabled = true;
                    txtDescricao.Focus();
                }
                if (rdCBDesab.Checked)
                    txtCodProduto.Focus();
                frmMovimentacaoVenda_Load(sender, e);
                LimpaTela();
            }
            if (pnDetalhes.Height > 0)
            {
                pnDetalhes.Height = 0;
            }
            PintarBotoesDesabilitados(pnBotoes);
            btnExcluir.Refresh();
            if (rdCBDesab.Checked)
                txtCodProduto.Focus();
            else txtDescricao.Focus();
        }

        /// <summary>
        /// Writes a cancellation entry to the cash book with no incoming amount and an outgoing
        /// amount taken from lblEntradaVendaNoCaixa. CodigoSangria and totalDesconto are reset
        /// after the try block, so they are cleared even when the write fails.
        /// </summary>
        private void SalvarNaTabelaCaixa()
        {
            DALConexao objDALConexao = new DALConexao(DAL.StringConexao.StringDeConexao);
            try
            {
                ModeloCaixa objModelo = new ModeloCaixa();
                BLL.BLLCaixa objBLLCaixa = new BLL.BLLCaixa(objDALConexao);

                objModelo.Data = DateTime.Now;
                objModelo.ValorEntrada = 0;

                // For a sale of more than one installment, ValorSaida is assigned only when some
                // amount has entered the cash book. Example: lblParcelas "3" and a label of "0"
                // leave it at the model's default. A single-installment sale always copies the
                // label.
                if (Convert.ToDecimal(lblParcelas.Text) > 1)
                {
                    if (Convert.ToDecimal(lblEntradaVendaNoCaixa.Text) > 0)
                    {
                        objModelo.ValorSaida = Convert.ToDecimal(lblEntradaVendaNoCaixa.Text);
                    }
                }
                else
                {
                    objModelo.ValorSaida = Convert.ToDecimal(lblEntradaVendaNoCaixa.Text);
                }

                objModelo.TipoValor = "Estorno de Venda";
                objModelo.Situacao = "Venda Cancelada";
                objModelo.UserCod = VariaveisPublicas.CodigoUsuario;
                objModelo.VenCod = Convert.ToInt32(txtCodigo.Text);
                objModelo.IdTipoES = 4; // id 4 no enum
                objBLLCaixa.IncluirCTCancelamentoVenda(objModelo);

            }
            catch (Exception ex)
            {
                // Any parse or database error is shown to the user and not rethrown, so
                // btnExcluir_Click goes on clearing the screen.
                MessageBox.Show(ex.Message);
            }

            VariaveisPublicas.CodigoSangria = 0;
            totalDesconto = 0;
        }

        /// <summary>
        /// Only digits and backspace get through to the box. The empty if branch lets those keys
        /// pass, and Handled = true discards every other character.
        /// </summary>
        private void txtNf_KeyPress(object sender, KeyPressEventArgs e)
        {
            //Aceitar números e backspace
            if (!(e.KeyChar != (char)Keys.Back && !char.IsDigit(e.KeyChar)))
            {

            }
            else// Tratamento para aceitar somente números e backspace
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Unchecking turns off the stock check only after the user confirms. Any answer other than
        /// Yes checks the box again, which raises this handler once more with Checked true and so
        /// asks nothing.
        /// </summary>
        private void ckVerificaEstoque_CheckedChanged(object sender, EventArgs e)
        {
            if (ckVerificaEstoque.Checked == false)
            {
                DialogResult resposta = MessageBox.Show("Se essa opção estiver desmarcada poderá vender sem que haja produto em estoque.\n Você tem certeza que não quer veríficar se possue produtos em estoque ? ", " ", MessageBoxButtons.YesNo);
                if (resposta.ToString() != "Yes")
                {
                    ckVerificaEstoque.Checked = true;
                }
            }
        }
    }
}
