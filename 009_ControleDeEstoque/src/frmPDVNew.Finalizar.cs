/*
 * Handles the final stage of a point-of-sale screen: recording an instalment sale or a one-off
 * paid sale, with its items, instalments and cash-register entries, then offering a receipt and
 * resetting the screen. It also covers product entry by code or barcode, quantity controls,
 * discount distribution across the instalment grid, and keyboard shortcuts. Much of the state
 * lives in static VariaveisPublicas fields and in the form fields totalVenda, CodigoVenda and
 * operacao. The save paths read these fields, and the finishing and cancel paths clear them. A
 * sale must be stored through BLLVenda.Incluir before its items, instalments or cash entries,
 * because those entries are keyed by the VenCod it yields.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Ferramentas;
using BLL;
using ControleDeEstoque.ParcelamentoVenda;
using System.Data.SqlClient;
using System.IO;
using System.Resources;
using ControleDeEstoque.Properties;
using Modelo;
using DAL;
using System.Drawing;
using System.Drawing.Printing;
using System.Net.Http;
using Newtonsoft.Json;

namespace ControleDeEstoque
{
    public partial class frmPDVNew : ControleDeEstoque.frmModeloFormularioCadastro
    {
        /// <summary>
        /// Saves the sale as an instalment sale from the instalment grid. It rejects a negative
        /// total and asks for confirmation on a zero total. It stores the sale, its items and its
        /// instalments, and settles the single instalment when the sale is one instalment marked as
        /// paid on the spot. It then resets the screen and offers a receipt.
        /// </summary>
        private void btnSalvarParcelas_Click(object sender, EventArgs e)
        {
            // lblTotalVenda holds the discounted total written by txtDesconto_TextChanged in "n2"
            // format, so this is the amount after discount, not totalVenda.
            decimal valorAPagar = Convert.ToDecimal(lblTotalVenda.Text);

            // Verificação 1: Desconto causou valor negativo
            if (valorAPagar < 0)
            {
                MessageBox.Show("O total a parcelar não pode ser um valor negativo!", "Conferir desconto aplicado!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return; // Para a execução se o valor for inválido
            }

            // Verificação 2: Valor é exatamente zero
            if (valorAPagar == 0)
            {
                // Pergunta se o usuário realmente quer prosseguir com o valor zerado
                DialogResult resultado = MessageBox.Show(
                    "O valor a ser faturado está zerado (R$ 0,00).\nTem certeza que deseja prosseguir com o faturamento mesmo sem um valor?",
                    "Atenção: Valor Zerado",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Warning);

                // Se o usuário clicar em "Não", o processo é cancelado.
                if (resultado == DialogResult.No)
                {
                    return; // Para a execução se o usuário cancelar
                }
            }

            // The grid is captured here, before the discount handler below rewrites its value
            // cells. The stored instalments therefore use the values as they stood when the button
            // was pressed.
            var parcelasEditadas = new List<Tuple<int, decimal, DateTime>>();

            // Loop de coleta das parcelas do grid
            for (int i = 0; i < dgvParcelas.RowCount; i++)
            {
                // Rows missing a code or a value are skipped entirely. The date cell is not
                // checked and goes through Convert.ToDateTime as it is.
                if (dgvParcelas.Rows[i].Cells[0].Value != null && dgvParcelas.Rows[i].Cells[1].Value != null)
                {
                    int parcelaCod = Convert.ToInt32(dgvParcelas.Rows[i].Cells[0].Value);
                    // NumberStyles.Currency accepts group separators and a currency symbol, so a
                    // cell formatted with "n2" (for example "1.234,56" under a culture using those
                    // separators) parses back to the same amount.
                    decimal parcelaValor = decimal.Parse(dgvParcelas.Rows[i].Cells[1].Value.ToString(), System.Globalization.NumberStyles.Currency);
                    DateTime parcelaData = Convert.ToDateTime(dgvParcelas.Rows[i].Cells[2].Value);
                    parcelasEditadas.Add(Tuple.Create(parcelaCod, parcelaValor, parcelaData));
                }
            }

            // Rerunning the discount logic refreshes VariaveisPublicas.ValorDesconto, Porcentagem
            // and TotalAPagar, which the sale object copies below.
            txtDesconto_TextChanged(sender, e);

            // The receipt text fields are blanked first. If an exception occurs before they are
            // refilled, they hold empty text instead of the previous sale's values.
            VariaveisPublicas.CupomParcelado = "";
            VariaveisPublicas.CupomPrimeiraParcela = "";
            VariaveisPublicas.CupomTotalVista = "";
            VariaveisPublicas.CupomValorParcela = "";

            // Copies the payment type chosen in cbTipoPagamentos into
            // VariaveisPublicas.StrTipoPagto, which becomes the TipoValor of each cash entry built
            // below.
            CarregaForma();

            // One connection object is handed to every BLL in this save. The catch block cancels
            // the transaction and disconnects through this same object.
            DALConexao banco = new DALConexao(StringConexao.StringDeConexao);
            try
            {
                // Popula o objeto de venda
                ModeloVenda venda = new ModeloVenda();
                venda.VenData = dtDataVenda.Value;
                venda.VenNfiscal = txtNf.Text;
                // The combo text is zero-padded ("01", "02", …), and Convert.ToInt32 turns "01"
                // into 1.
                venda.VenNparcelas = Convert.ToInt32(cbNParcelas.Text);
                VariaveisPublicas.CupomParcelado = cbNParcelas.Text;
                VariaveisPublicas.CupomPrimeiraParcela = dtDataInicial.Text;
                venda.VenStatus = "Parcelado";
                // totalVenda is the gross sum of the item rows. The discounted amount goes
                // separately into VenComDesconto.
                venda.VenTotal = totalVenda;
                venda.CliCod = Convert.ToInt32(txtCodCliente.Text);
                // This is a direct unboxing cast, so SelectedValue must hold a boxed int. A null
                // or differently typed value throws and lands in the catch below.
                venda.TpaCod = (int)cbTipoPagamentos.SelectedValue;
                VariaveisPublicas.CupomTotalVista = txtTotalVenda.Text;
                venda.VenValorRecebido = VariaveisPublicas.ValorRecebido;
                venda.VenValorDesconto = VariaveisPublicas.ValorDesconto;
                venda.VenPorcentualDesconto = VariaveisPublicas.Porcentagem;
                venda.VenComDesconto = VariaveisPublicas.TotalAPagar;
                venda.VenTroco = VariaveisPublicas.Troco;

                // VenAvista records whether the "paid now" box is ticked: 1 when checked, 0
                // otherwise.
                if (checkBoxVendaVista.Checked == true)
                {
                    venda.VenAvista = 1;
                }
                else
                {
                    venda.VenAvista = 0;
                }

                BLLVenda venBLL = new BLLVenda(banco);
                // A single ModeloItensVenda instance is refilled and passed to Incluir for every
                // row. The same holds for the parcela object below.
                ModeloItensVenda item = new ModeloItensVenda();
                BLLItensVenda itemBLL = new BLLItensVenda(banco);

                ModeloParcelasVenda parcela = new ModeloParcelasVenda();
                BLLParcelasVenda parcelaBLL = new BLLParcelasVenda(banco);

                // Only a new sale ("inserir") writes anything. For any other operacao the screen
                // is still reset and CodigoVenda keeps its earlier value.
                if (operacao == "inserir")
                {
                    venBLL.Incluir(venda);
                    // ImprimeCupom is read after Incluir because Incluir is what fills
                    // venda.VenCod. The items and instalments below depend on that code too.
                    VariaveisPublicas.ImprimeCupom = venda.VenCod;
                    for (int i = 0; i < dgvItensVenda.RowCount; i++)
                    {
                        // ItvCod is the 1-based grid position, so the third row is stored as item
                        // 3.
                        item.ItvCod = i + 1;
                        item.VenCod = venda.VenCod;
                        // The column order (0 code, 2 quantity, 3 unit price, 4 line total)
                        // matches the row layout written by AdicionarProduto.
                        item.ProCod = Convert.ToInt32(dgvItensVenda.Rows[i].Cells[0].Value);
                        item.ItvQtd = Convert.ToDecimal(dgvItensVenda.Rows[i].Cells[2].Value);
                        item.ItvValor = Convert.ToDecimal(dgvItensVenda.Rows[i].Cells[3].Value);
                        item.itv_ValorTotalI = Convert.ToDecimal(dgvItensVenda.Rows[i].Cells[4].Value);
                        itemBLL.Incluir(item);
                    }

                    // Grava as parcelas coletadas do grid
                    foreach (var parcelaInfo in parcelasEditadas)
                    {
                        int parcelaCod = parcelaInfo.Item1;
                        decimal parcelaValor = parcelaInfo.Item2;
                        DateTime parcelaData = parcelaInfo.Item3;

                        parcela.VenCod = venda.VenCod;
                        parcela.PveCod = parcelaCod;
                        parcela.PveValor = parcelaValor;
                        parcela.PveDatavecto = parcelaData;

                        parcelaBLL.Incluir(parcela);

                        // Lançamento no caixa para venda à vista
                        ModeloCaixa caixa = new ModeloCaixa();
                        BLLCaixa caixaBLL = new BLLCaixa(banco);

                        // The cash entry takes the instalment's due date and amount, not the sale
                        // date.
                        caixa.Data = parcelaData;
                        caixa.ValorEntrada = parcelaValor;
                        caixa.ValorSaida = 0;
                        caixa.TipoValor = VariaveisPublicas.StrTipoPagto;
                        caixa.Situacao = "Em Caixa";
                        caixa.UserCod = VariaveisPublicas.CodigoUsuario;
                        caixa.IdTipoES = 3; // 3 para Entrada de Venda
                        caixa.VenCod = venda.VenCod;

                        // This compares against the literal combo text "01" together with the
                        // checkbox. A two-instalment sale ("02") never settles or posts to the
                        // cash register here.
                        if (cbNParcelas.Text == "01" && checkBoxVendaVista.Checked)
                        {
                            // baixa de parcela no contas a receber
                            try
                            {
                                int vCod = venda.VenCod;
                                // The settlement date is parsed from the sale date picker's text,
                                // whereas venda.VenData above uses the picker's Value.
                                DateTime vData = Convert.ToDateTime(dtDataVenda.Text);
                                // If settling fails, the error is shown and handled here, so the
                                // sale stays in place and no cash entry is posted.
                                parcelaBLL.EfetuarRecebimentoParcelaCT(vCod, parcela.PveCod, vData);
                                caixaBLL.IncluirST_vendaCT(caixa);
                            }
                            catch (Exception erro)
                            {
                                MessageBox.Show($"Erro ao baixar parcela: {erro.Message}", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                    }
                    // CodigoVenda is what the receipt forms below receive, so it must be set
                    // before the print prompt.
                    CodigoVenda = venda.VenCod;
                    /* -------------------- FIM DO INCLUIR DA VENDA -------------------- */
                }

                // restaura a interface personalizada 
                pnParcelas.Height = 0;
                // Puts the screen back into item-entry mode: the instalment panels are hidden and
                // the sale header and item controls are re-enabled.
                cbNParcelas.SelectedIndex = 0;
                checkBoxVendaVista.Checked = true;
                pnParcelas.Visible = false;
                pnSegundoBotoes.Visible = false;
                pnSegundoBotoes.Enabled = false;
                rbVendaVista.Checked = true;
                pnBotoes.Visible = true;
                // The running gross total is reset so the next sale's items start accumulating
                // from zero in AdicionarProduto.
                totalVenda = 0;
                rbVendaVista.Checked = true;
                dtDataVenda.Enabled = true;
                txtCodCliente.Enabled = true;
                btnLocalizarCliente.Enabled = true;
                txtCodProduto.Enabled = true;
                btnLocalizarProduto.Enabled = true;
                btnConsultarProduto2.Enabled = true;
                btnQuant.Enabled = true;
                cbNParcelas.Enabled = true;
                dtDataInicial.Enabled = true;
                rbVendaVista.Enabled = true;
                rbVendaParcelada.Enabled = true;
                txtTotalVenda.Enabled = true;
                dgvItensVenda.Enabled = true;
                // alteraBotoes receives mode 1 together with the user's permission flags.
                alteraBotoes(1, perInserir, perAlterar, perExcluir, perLocalizar);
                LimpaTela();

                // With _isUpdating set, the two text assignments below return early in
                // txtDesconto_TextChanged. Otherwise resetting the fields would recompute the
                // discount against an empty grid.
                _isUpdating = true;
                dgvParcelas.Rows.Clear();
                txtPorcentagem.Text = "0,00";
                txtDesconto.Text = "0,00";

                // The focus target depends on the entry mode. In barcode mode the reader field
                // gets focus, and otherwise the product-code field does.
                if (rdCBHab.Checked == true)
                {
                    txtDescricao.Clear();
                    txtDescricao.Enabled = true;
                    txtDescricao.Focus();
                }

                if (rdCBDesab.Checked == true)
                {
                    txtCodProduto.Focus();
                }
            }
            catch (Exception ex)
            {
                // The failure is shown, and the shared connection's transaction is cancelled
                // before disconnecting. Execution then continues to the print prompt below.
                MessageBox.Show(ex.Message);
                banco.CancelarTransacao();
                banco.DesConectar();
            }

            // The prompt appears whether or not the save above succeeded, and it uses whatever
            // CodigoVenda currently holds.
            if (MessageBox.Show("Deseja Imprimir o Comprovante ou Salvar em PDF?", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                // This setting holds the receipt format chosen through the rbFormato handlers
                // ("a4", "cupom" or "cupom58"). Any other value opens no receipt.
                if (Properties.Settings.Default.strLocalBackupBancoDeDados == "a4")
                {
                    ParcelamentoVenda.frmComprovanteVendaParcelada_a4 fcv = new ParcelamentoVenda.frmComprovanteVendaParcelada_a4(CodigoVenda);
                    fcv.ShowDialog();
                    fcv.Dispose();
                }
                if (Properties.Settings.Default.strLocalBackupBancoDeDados == "cupom")
                {
                    ParcelamentoVenda.frmComprovanteVendaParcelada_80 fcv = new ParcelamentoVenda.frmComprovanteVendaParcelada_80(CodigoVenda);
                    fcv.ShowDialog();
                    fcv.Dispose();
                }
                if (Properties.Settings.Default.strLocalBackupBancoDeDados == "cupom58")
                {
                    ParcelamentoVenda.frmComprovanteVendaParcelada_58 fcv = new ParcelamentoVenda.frmComprovanteVendaParcelada_58(CodigoVenda);
                    fcv.ShowDialog();
                    fcv.Dispose();
                }

                // restaura a interface personalizada 

                cbNParcelas.SelectedIndex = 0;
                // After printing, the screen is reset again and the button colours are repainted
                // through the MouseLeave handlers.
                checkBoxVendaVista.Checked = true;
                pnParcelas.Visible = false;
                pnSegundoBotoes.Visible = false;
                pnSegundoBotoes.Enabled = false;
                rbVendaVista.Checked = true;
                pnBotoes.Visible = true;
                totalVenda = 0;
                alteraBotoes(1, perInserir, perAlterar, perExcluir, perLocalizar);

                LimpaTela();
                btnLocalizar_MouseLeave(sender, e);
                btnInserir_MouseLeave(sender, e);

                if (rdCBHab.Checked == true)
                {
                    txtDescricao.Clear();
                    txtDescricao.Enabled = true;
                    txtDescricao.Focus();
                }

                if (rdCBDesab.Checked == true)
                {
                    txtCodProduto.Focus();
                }
            }

        }

        /// <summary>
        /// Método para finalizar e salvar uma venda à vista (sem parcelamento).
        /// </summary>
        private void SalvarAvista()
        {
            // Cria uma nova conexão com o banco de dados
            DALConexao banco = new DALConexao(StringConexao.StringDeConexao);
            // Any exception in the save is shown by the catch. The finally block always clears the
            // shared payment state, even after a failure.
            try
            {
                // Cria a instância principal que vai representar a venda
                ModeloVenda venda = new ModeloVenda();

                // Instancia as classes de negócio e de modelo necessárias
                BLLVenda venBLL = new BLLVenda(banco);
                ModeloItensVenda item = new ModeloItensVenda();
                BLLItensVenda itemBLL = new BLLItensVenda(banco);
                ModeloParcelasVenda parcela = new ModeloParcelasVenda();
                BLLParcelasVenda parcelaBLL = new BLLParcelasVenda(banco);

                // Popula o objeto de venda com os dados da interface
                venda.VenData = Convert.ToDateTime(dtDataVenda.Value);
                venda.VenNfiscal = txtNf.Text;
                // A paid sale still reads the instalment count from the combo, which
                // rbVendaVista_CheckedChanged sets to its first entry.
                venda.VenNparcelas = Convert.ToInt32(cbNParcelas.Text);
                venda.VenStatus = "Faturado";
                venda.VenTotal = totalVenda;
                venda.CliCod = Convert.ToInt32(txtCodCliente.Text);
                // The payment type comes from VariaveisPublicas.TipoDePagamento (filled by
                // CarregaForma), while the instalment path reads the combo directly.
                venda.TpaCod = VariaveisPublicas.TipoDePagamento;
                venda.VenValorRecebido = VariaveisPublicas.ValorRecebido;
                venda.VenValorDesconto = VariaveisPublicas.ValorDesconto;
                venda.VenPorcentualDesconto = VariaveisPublicas.Porcentagem;
                venda.VenComDesconto = VariaveisPublicas.TotalAPagar;
                venda.VenTroco = VariaveisPublicas.Troco;
                venda.VenAvista = checkBoxVendaVista.Checked ? 1 : 0;

                // Verifica se é uma operação de inserção (nova venda)
                if (operacao == "inserir")
                {
                    // Salva a venda principal e obtém o VenCod gerado pelo banco
                    venBLL.Incluir(venda);
                    VariaveisPublicas.ImprimeCupom = venda.VenCod; // Salva o código da venda para possível impressão

                    // Salva os itens da venda (produtos vendidos)
                    for (int i = 0; i < dgvItensVenda.RowCount; i++)
                    {
                        item.ItvCod = i + 1;
                        item.VenCod = venda.VenCod;
                        item.ProCod = Convert.ToInt32(dgvItensVenda.Rows[i].Cells[0].Value);
                        item.ItvQtd = Convert.ToDecimal(dgvItensVenda.Rows[i].Cells[2].Value);
                        item.ItvValor = Convert.ToDecimal(dgvItensVenda.Rows[i].Cells[3].Value);
                        item.itv_ValorTotalI = Convert.ToDecimal(dgvItensVenda.Rows[i].Cells[4].Value);
                        itemBLL.Incluir(item);
                    }

                    // Salva a conta principal em 'parcelas_venda' e faz a baixa se for à vista
                    for (int i = 0; i < dgvParcelas.RowCount; i++)
                    {
                        parcela.VenCod = venda.VenCod;
                        parcela.PveCod = Convert.ToInt32(dgvParcelas.Rows[i].Cells[0].Value);
                        // Unlike the instalment path, the value cell is read with
                        // Convert.ToDecimal and no Currency style, so it must parse under the
                        // current culture's number format.
                        parcela.PveValor = Convert.ToDecimal(dgvParcelas.Rows[i].Cells[1].Value);
                        parcela.PveDatavecto = Convert.ToDateTime(dgvParcelas.Rows[i].Cells[2].Value);
                        parcelaBLL.Incluir(parcela);

                        // Se a venda é à vista (1x), dá baixa na parcela e registra cada pagamento no caixa
                        if (cbNParcelas.Text == "01")
                        {
                            parcelaBLL.EfetuarRecebimentoParcelaCT(venda.VenCod, parcela.PveCod, venda.VenData);

                            BLLCaixa caixaBLL = new BLLCaixa(banco);

                            // Loop que percorre cada pagamento registrado na lista
                            foreach (var detalhe in VariaveisPublicas.ListaPagamentosVenda)
                            {
                                ModeloCaixa caixa = new ModeloCaixa();
                                caixa.Data = venda.VenData; // Usa a data da venda
                                caixa.ValorEntrada = detalhe.Valor; // Valor do item da lista
                                caixa.ValorSaida = 0;
                                caixa.TipoValor = detalhe.Forma;   // Forma de pagamento do item da lista
                                caixa.Situacao = "Em Caixa";
                                caixa.UserCod = VariaveisPublicas.CodigoUsuario;
                                caixa.IdTipoES = 3; // 3 para Entrada de Venda
                                caixa.VenCod = venda.VenCod;

                                caixaBLL.IncluirST_vendaCT(caixa);
                            }
                        }

                    }

                    // Stored for ExecutarImpressao, which is called right after and opens the
                    // receipt for this code.
                    CodigoVenda = venda.VenCod;
                }

                // Pergunta se o usuário deseja imprimir o comprovante
                ExecutarImpressao();
            }
            catch (Exception erro)
            {
                // Exibe uma mensagem de erro se algo der errado na gravação
                MessageBox.Show("Erro ao salvar: " + erro.Message);
            }
            finally
            {
                // Limpa as variáveis de estado da venda para não "vazar" informações para a próxima transação
                FinalizarInterfaceVenda();
            }
        }

        /// <summary>
        /// Asks whether to print and then opens the paid-sale receipt form that matches the saved
        /// format. It is the counterpart of the instalment receipt choice in
        /// btnSalvarParcelas_Click.
        /// </summary>
        private void ExecutarImpressao()
        {
            if (MessageBox.Show("Deseja Imprimir o Comprovante ou Salvar em PDF?", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                // Abre o formulário de comprovante de acordo com o formato padrão das configurações
                if (Properties.Settings.Default.strLocalBackupBancoDeDados == "a4")
                {
                    ControleDeEstoque.ComprovanteVendaA4_ComTermo comprovanteVenda = new ControleDeEstoque.ComprovanteVendaA4_ComTermo(CodigoVenda);
                    comprovanteVenda.ShowDialog();
                    comprovanteVenda.Dispose();
                }
                if (Properties.Settings.Default.strLocalBackupBancoDeDados == "cupom")
                {
                    ControleDeEstoque.ParcelamentoVenda.frmComprovanteVenda_80 comprovanteVenda = new ParcelamentoVenda.frmComprovanteVenda_80(CodigoVenda);
                    comprovanteVenda.ShowDialog();
                    comprovanteVenda.Dispose();
                }
                if (Properties.Settings.Default.strLocalBackupBancoDeDados == "cupom58")
                {
                    ControleDeEstoque.ParcelamentoVenda.frmComprovanteVenda_58 comprovanteVenda = new ParcelamentoVenda.frmComprovanteVenda_58(CodigoVenda);
                    comprovanteVenda.ShowDialog();
                    comprovanteVenda.Dispose();
                }
            }
        }

        /// <summary>
        /// Clears every static payment and discount field filled during a sale, so the next sale
        /// starts from zeros and empty text. It also returns focus to the right entry field.
        /// </summary>
        private void FinalizarInterfaceVenda()
        {
            VariaveisPublicas.ImprimeCupom = 0;
            VariaveisPublicas.TipoDePagamento = 0;
            VariaveisPublicas.StrTipoPagto = "";
            VariaveisPublicas.ValorRecebido = 0;
            VariaveisPublicas.ValorDesconto = 0;
            VariaveisPublicas.Porcentagem = 0;
            VariaveisPublicas.TotalAPagar = 0;
            VariaveisPublicas.Troco = 0;
            if (rdCBHab.Checked)
            {
                txtDescricao.Clear();
                txtDescricao.Enabled = true;
                txtDescricao.Focus();
            }
            if (rdCBDesab.Checked)
            {
                txtCodProduto.Focus();
            }

            // Limpa a lista de pagamentos da próxima venda 
            VariaveisPublicas.ListaPagamentosVenda.Clear();
        }

        /// <summary>
        /// Abandons instalment editing without saving. It resets the discount fields, hides the
        /// instalment panels, re-enables entry controls, zeroes the running total and clears the
        /// screen.
        /// </summary>
        private void btnCancelarParcelas_Click(object sender, EventArgs e)
        {
            // This clears the marker that the instalment grid was hand-edited, so the next
            // instalment entry starts unmarked.
            _parcelasForamEditadas = false;
            txtDesconto.Enabled = true;
            txtPorcentagem.Enabled = true;
            txtPorcentagem.Text = "0,00";
            txtDesconto.Text = "0,00";
            pnParcelas.Height = 0;
            pnSegundoBotoes.Visible = false;
            pnSegundoBotoes.Enabled = false;
            pnBotoes.Visible = true;
            pnCadastros.Enabled = true;

            cbNParcelas.SelectedIndex = 0;
            rbVendaVista.Checked = true;
            checkBoxVendaVista.Checked = true;
            dtDataVenda.Enabled = true;
            txtCodCliente.Enabled = true;
            btnLocalizarCliente.Enabled = true;
            txtCodProduto.Enabled = true;
            btnLocalizarProduto.Enabled = true;
            btnConsultarProduto2.Enabled = true;
            btnQuant.Enabled = true;
            cbNParcelas.Enabled = true;
            dtDataInicial.Enabled = true;
            lblQuantidade.Enabled = true;
            lblPrecoUnitario.Enabled = true;
            rbVendaVista.Enabled = true;
            rbVendaParcelada.Enabled = true;
            txtTotalVenda.Enabled = true;
            dgvItensVenda.Enabled = true;
            // The running total must be zeroed together with LimpaTela. Otherwise the next sale's
            // AdicionarProduto calls would add on top of the abandoned sale.
            totalVenda = 0;
            alteraBotoes(1, perInserir, perAlterar, perExcluir, perLocalizar);

            LimpaTela();
            btnLocalizar_MouseLeave(sender, e);
            btnInserir_MouseLeave(sender, e);
            if (rdCBHab.Checked == true)
            {
                txtDescricao.Clear();
                txtDescricao.Enabled = true;
                txtDescricao.Focus();
            }
            if (rdCBDesab.Checked == true)
            {
                txtCodProduto.Focus();
            }
        }

        private void dtDataVenda_ValueChanged(object sender, EventArgs e)
        {
            // Keeps the first instalment date equal to the sale date whenever the sale date
            // changes.
            dtDataInicial.Value = dtDataVenda.Value;
        }

        /// <summary>
        /// In paid mode the date panel is collapsed, the combo is fixed on its first entry and both
        /// controls are locked. Unchecking re-enables them with the second entry selected.
        /// </summary>
        private void rbVendaVista_CheckedChanged(object sender, EventArgs e)
        {
            pnDataParcelas.Width = 0;
            if (rbVendaVista.Checked == true)
            {
                cbNParcelas.SelectedIndex = 0;
                cbNParcelas.Enabled = false;
                dtDataInicial.Enabled = false;
            }
            else
            {
                cbNParcelas.SelectedIndex = 1;
                cbNParcelas.Enabled = true;
                dtDataInicial.Enabled = true;
            }
            // Focus returns to the code field in manual mode and to the barcode field otherwise.
            if (rdCBDesab.Checked == true)
            {
                txtCodProduto.Focus();
            }
            else
            {
                txtDescricao.Focus();
            }
        }

        /// <summary>
        /// Widens the instalment-date panel and asks whether the first instalment is due today.
        /// "No" puts it 30 days from now. The else branch handles the event raised when this button
        /// loses its check.
        /// </summary>
        private void rbVendaParcelada_CheckedChanged(object sender, EventArgs e)
        {
            // The panel takes the footer's width minus 344 pixels. For example, an 800-pixel
            // footer gives a 456-pixel panel.
            pnDataParcelas.Width = pnRodapeDitreito.Width - 344;
            if (rbVendaParcelada.Checked == true)
            {
                if (MessageBox.Show("A primeira parcela será paga hoje?", "Sim / Não", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
                {
                    dtDataInicial.Value = DateTime.Now.AddDays(30);
                    // Both answers select the combo's second entry, so a new instalment sale
                    // starts at the second instalment option.
                    cbNParcelas.SelectedIndex = 1;
                    cbNParcelas.Enabled = true;
                    dtDataInicial.Enabled = true;
                }
                else
                {
                    dtDataInicial.Value = DateTime.Now;
                    cbNParcelas.SelectedIndex = 1;
                    cbNParcelas.Enabled = true;
                    dtDataInicial.Enabled = true;
                }

            }
            else
            {
                dtDataInicial.Value = DateTime.Now;
                cbNParcelas.SelectedIndex = 0;
                cbNParcelas.Enabled = false;
                dtDataInicial.Enabled = false;
            }
            if (rdCBDesab.Checked == true)
            {
                txtCodProduto.Focus();
            }
            else
            {
                txtDescricao.Focus();
            }
        }

        /// <summary>
        /// Maps function keys and Ctrl combinations to the form's buttons. Most shortcuts act only
        /// while their button (or, for F8, lblQuantidade) is enabled, and the empty bodies swallow
        /// the key when it is disabled.
        /// </summary>
        private void frmMovimentacaoVenda_KeyUp(object sender, KeyEventArgs e)
        {
            // F1 - LOCALIZAR CLIENTE
            if (e.KeyCode == Keys.F1)
            {
                // F1 has no enabled check, so the customer search opens in any state.
                btnLocalizarCliente_Click(sender, e);
            }
            // F2 - INSERIR
            if (btnInserir.Enabled == false)
            {
                if (e.KeyCode == Keys.F2) { }
            }
            else
            {
                if (e.KeyCode == Keys.F2)
                {
                    btnInserir_Click(sender, e);
                }
            }
            // F3 - LOCALIZAR
            if (btnLocalizar.Enabled == false)
            {
                if (e.KeyCode == Keys.F3) { }
            }
            else
            {
                if (e.KeyCode == Keys.F3)
                {
                    btnLocalizar_Click(sender, e);
                }
            }

            // F4 - CANCELAR
            if (btnCancelar.Enabled == false)
            {
                if (e.KeyCode == Keys.F4) { }
            }
            else
            {
                if (e.KeyCode == Keys.F4)
                {
                    btnCancelar_Click(sender, e);
                }
            }
            // F5 - SALVAR VENDA
            if (btnSalvar.Enabled == false)
            {
                if (e.KeyCode == Keys.F5) { }
            }
            else
            {
                if (e.KeyCode == Keys.F5)
                {
                    btnSalvar_Click(sender, e);
                }
            }
            // F6 - CANCELAR PARCELAS
            if (btnCancelarParcelas.Enabled == false)
            {
                if (e.KeyCode == Keys.F6) { }
            }
            else
            {
                if (e.KeyCode == Keys.F6)
                {
                    btnCancelarParcelas_Click(sender, e);
                }
            }
            //F7 - SALVAR PARCELAS
            if (btnSalvarParcelas.Enabled == false)
            {
                if (e.KeyCode == Keys.F7) { }
            }
            else
            {
                if (e.KeyCode == Keys.F7)
                {
                    btnSalvarParcelas_Click(sender, e);
                }
            }
            // F8 - CONSULTAR PREÇO
            if (lblQuantidade.Enabled == false)
            {
                if (e.KeyCode == Keys.F8) { }
            }
            else
            {
                if (e.KeyCode == Keys.F8)
                {
                    btnConsultarPreco_Click(sender, e);
                }
            }

            //F9 - EXCLUIR
            if (btnExcluir.Enabled == false)
            {
                if (e.KeyCode == Keys.F9) { }
            }
            else
            {
                if (e.KeyCode == Keys.F9)
                {
                    btnExcluir_Click(sender, e);
                }
            }
            // F10 - LOCALIZAR PRODUTO
            if (btnLocalizarProduto.Enabled == false)
            {
                if (e.KeyCode == Keys.F10) { }
            }
            else
            {
                if (e.KeyCode == Keys.F10)
                {
                    btnLocalizarProduto_Click(sender, e);
                }
            }
            // ENTER - LEITURA DO CÓDIGO DE BARRAS
            if (rdCBHab.Checked == true)
            {
                // In barcode mode, Enter with text in txtDescricao looks up the barcode. Enter on
                // an empty field just returns focus there.
                if (txtDescricao.Text != "")
                {
                    if (e.KeyCode == Keys.Return)
                    {
                        btnTemp_Click(sender, e);
                    }
                }
                else
                {
                    if (e.KeyCode == Keys.Return)
                    {
                        txtDescricao.Focus();
                    }
                }
            }
            //CTRL + D - FLUXO FINANCEIRO DETALHE
            if (e.Control && e.KeyCode == Keys.D)
            {
                btnDetalhe_Click(sender, e);
            }
            // CTRL + A - Alterar precio PA
            if (e.Control && e.KeyCode == Keys.A)
            {
                btnTeclaAtalho_Click(sender, e);
            }
            // CTRL + Q - Alterar quantidade PA
            if (btnQuant.Enabled == false)
            {
                if (e.Control && e.KeyCode == Keys.Q) { }
            }
            else
            {
                if (e.Control && e.KeyCode == Keys.Q)
                {
                    btnQuant_Click(sender, e);
                }
            }
            // ESC - SAIR
            if (e.KeyCode == Keys.Escape)
            {
                // Escape closes the form regardless of state. The checks after this still run in
                // the current call.
                this.Close();
            }
            // CTRL + MAIS no teclado - aumenta um PA
            if (btnMaisQtd.Enabled == true)
            {
                // Both the numeric-keypad plus key and the main-keyboard plus key are accepted,
                // and likewise for minus below.
                if (e.Control == true && e.KeyCode == Keys.Add)
                {
                    btnMaisQtd_Click(sender, e);
                }
                if (e.Control == true && e.KeyCode == Keys.Oemplus)
                {
                    btnMaisQtd_Click(sender, e);
                }
            }
            // CTRL + MENOS no teclado - diminui um PA
            if (btnMenosQtd.Enabled == true)
            {
                if (e.Control == true && e.KeyCode == Keys.Subtract)
                {
                    btnMenosQtd_Click(sender, e);
                }
                if (e.Control == true && e.KeyCode == Keys.OemMinus)
                {
                    btnMenosQtd_Click(sender, e);
                }
            }
            // CTRL + E - Editar item da venda
            if (pnCentral.Enabled == true)
            {
                if (e.Control == true && e.KeyCode == Keys.E)
                {
                    // Ctrl+E edits the selected item only after confirmation. Answering No returns
                    // before the Ctrl+Delete check.
                    if (MessageBox.Show("Deseja editar esse item da compra?", "Excluir item?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                    {
                        EditarItemSelecionado();
                    }
                    else
                    {
                        return;
                    }
                }
            }
            // CTRL + DELETE - Exclui item da venda
            if (pnCentral.Enabled == true)
            {
                if (e.Control == true && e.KeyCode == Keys.Delete)
                {
                    if (MessageBox.Show("Deseja excluir esse item da compra?", "Excluir item?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                    {
                        ExcluirItemSelecionado();
                    }
                    // This returns whether or not the deletion was confirmed. It is the last check
                    // in the handler.
                    return;
                }
            }
        }

        /// <summary>
        /// An empty invoice number becomes "0" when the field loses focus, so VenNfiscal is never
        /// saved as empty text after leaving the field.
        /// </summary>
        private void txtNf_Leave(object sender, EventArgs e)
        {
            if (txtNf.Text == "")
            {
                txtNf.Text = "0";
            }
        }

        /// <summary>
        /// Opens the quantity input dialog. Before it opens, IntQuantidade3 receives the current
        /// quantity label text. After it closes, the static frmImpuBoxQuantidade.VALOR is copied
        /// into both quantity labels.
        /// </summary>
        private void QtdPA1_digite()
        {
            // LABEL
            VariaveisPublicas.IntQuantidade3 = "0";
            VariaveisPublicas.IntQuantidade = "0";
            VariaveisPublicas.IntQuantidade3 = lblQtdInserir.Text;

            frmImpuBoxQuantidade inpuBox = new frmImpuBoxQuantidade();
            inpuBox.ShowDialog();

            lblQtdInserir.Text = frmImpuBoxQuantidade.VALOR.ToString();
            lblQuantidade.Text = lblQtdInserir.Text;
            inpuBox.Dispose();
        }

        private void btnMax_Click(object sender, EventArgs e)
        {

        }

        private void btnTemp_Click(object sender, EventArgs e)
        {
            // Barcode lookup runs only while barcode mode (rdCBHab) is selected.
            if (rdCBHab.Checked == false)
            {
                return;
            }

            try
            {
                // Busca o produto pelo código de barras digitado
                Modelo.ModeloProduto mp = new BLL.BLLProduto(new DAL.DALConexao(DAL.StringConexao.StringDeConexao)).CarregaModeloCodigoBarras(txtDescricao.Text);

                // A read counts as unknown when no product code comes back or the description is
                // empty text.
                if (mp.ProCod <= 0 || mp.ProDescricao == "".Replace(" ", ""))
                {
                    txtDescricao.Clear();
                    txtDescricao.Focus();
                    // mensagemdupla alternates on failed reads. The first unknown barcode shows
                    // the message and sets the flag. The next failed read shows nothing and clears
                    // it, and any successful read also clears it.
                    if (mensagemdupla == false)
                    {
                        MessageBox.Show("Código de Barras Não Cadastrado", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        mensagemdupla = true;

                        if (rdCBHab.Checked == true)
                        {
                            txtDescricao.Clear();
                            txtCodProduto.Clear();
                            txtDescricao.Enabled = true;
                            txtCodProduto.ReadOnly = true;
                            txtDescricao.BringToFront();
                            txtDescricao.Focus();
                        }
                        else
                        {
                            txtDescricao.Clear();
                            txtCodProduto.Clear();
                            txtDescricao.Enabled = false;
                            txtCodProduto.ReadOnly = false;
                            txtCodProduto.BringToFront();
                        }
                        return;
                    }
                    else
                    {
                        mensagemdupla = false;
                        return;
                    }
                }
                else
                {
                    mensagemdupla = false;
                }
                // Setting the code text fires txtCodProduto_TextChanged, which fills the product
                // name, price and subtotal labels before the item is added.
                txtCodProduto.Text = mp.ProCod.ToString();
                try
                {
                    // A product without a photo, or with bytes that are not an image, ends in the
                    // catch, which shows the default cart picture.
                    MemoryStream mstream = new MemoryStream(mp.ProFoto);
                    picFoto.Image = Image.FromStream(mstream);
                    Foto = "Foto Original";
                }
                catch
                {
                    picFoto.Image = Properties.Resources.cart_135;
                }
                // O código lido entra na venda como um código digitado com Enter.
                LancarItemDigitado();
            }
            catch (Exception erro)
            {
                MessageBox.Show("Erro: ..." + erro.Message);
            }
        }

        /// <summary>
        /// Fires on every keystroke in the code field. It looks up the typed code and previews the
        /// product's name, unit price and quantity × price, or resets the labels when the code is
        /// unknown.
        /// </summary>
        private void txtCodProduto_TextChanged(object sender, EventArgs e)
        {
            // Obtém o texto do controle txtCodProduto 
            string codigo = txtCodProduto.Text.Trim();
            // Empty or blank text returns at once. This is also what happens when the reset
            // branches below call Clear, which fires this handler again.
            if (codigo == "" || codigo == null || codigo == string.Empty)
            {
                return;
            }
            try
            {
                // Cria um objeto Modelo 
                Modelo.ModeloProduto mp = new BLL.BLLProduto(new DAL.DALConexao(DAL.StringConexao.StringDeConexao)).CarregaModeloProduto2(Convert.ToInt32(txtCodProduto.Text));
                // Se o produto não existir, limpa o que foi digitado
                if (mp.ProCod <= 0)
                {
                    txtCodProduto.Clear();
                    lblProduto.Text = "Informe o código do produto ...";
                    lblQuantidade.Text = "1";
                    lblQtdInserir.Text = "1";
                    lblPrecoUnitario.Text = "0,00";
                    lblSubTotal.Text = "0,00";
                    txtCodProduto.Focus();
                }
                else // se não do outro jeito 
                {
                    // Carrega o classe com os dados
                    lblProduto.Text = mp.ProNome;
                    // An empty quantity label defaults to 1. Otherwise the quantity chosen before
                    // the code was typed is kept.
                    if (lblQtdInserir.Text == "")
                    {
                        lblQuantidade.Text = "1";
                        lblQtdInserir.Text = "1";
                    }
                    lblPrecoUnitario.Text = mp.ProValorVenda.ToString();
                    // Faz o calculo de Quantidade vezes Preço Unitário
                    int quantidade = Convert.ToInt32(lblQtdInserir.Text);
                    lblQuantidade.Text = quantidade.ToString();
                    Decimal preco = Convert.ToDecimal(lblPrecoUnitario.Text);
                    // For example, a price of 2,50 with quantity 3 gives a subtotal of 7,50, shown
                    // with two decimals.
                    Decimal total = preco * quantidade;
                    lblSubTotal.Text = total.ToString("n2");
                    try
                    {
                        MemoryStream mstream = new MemoryStream(mp.ProFoto);
                        picFoto.Image = Image.FromStream(mstream);
                        Foto = "Foto Original";
                    }
                    catch
                    {
                        picFoto.Image = Properties.Resources.cart_135;
                    }
                }
            }
            catch (Exception erro)
            {
                MessageBox.Show("Erro: ..." + erro.Message);
                txtCodProduto.Clear();
                lblProduto.Text = "Informe o código do produto ...";
                lblQuantidade.Text = "1";
                lblQtdInserir.Text = "1";
                lblPrecoUnitario.Text = "0,00";
                lblSubTotal.Text = "0,00";
                txtCodProduto.Focus();
            }
        }

        /// <summary>
        /// Each format radio button writes its format key into the setting read by the receipt
        /// selection and saves the settings immediately, so the choice persists between runs.
        /// </summary>
        private void rbFormatoA4_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.strLocalBackupBancoDeDados = "a4";
            Properties.Settings.Default.Save();
        }

        private void rbFormatoCupom_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.strLocalBackupBancoDeDados = "cupom";
            Properties.Settings.Default.Save();
        }

        private void rbFormatoCupom58_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.strLocalBackupBancoDeDados = "cupom58";
            Properties.Settings.Default.Save();
        }

        #region Itens, quantidade, painéis e pagamento

        /// <summary>
        /// Acrescenta à venda o produto do txtCodProduto com a quantidade de lblQtdInserir. Com
        /// ckVerificaEstoque marcado, recusa uma quantidade maior que o estoque ainda livre.
        /// </summary>
        private void AdicionarProduto()
        {
            if (txtCodProduto.Text.Trim() == "")
            {
                return;
            }
            // A non-numeric code makes Convert.ToInt32 throw, and there is no catch here.
            // btnTemp_Click wraps the barcode path, while the Enter path through
            // txtCodProduto_KeyDown has no wrapper.
            ModeloProduto mp = new BLLProduto(new DALConexao(StringConexao.StringDeConexao)).CarregaModeloProduto2(Convert.ToInt32(txtCodProduto.Text));
            if (mp.ProCod <= 0)
            {
                return;
            }
            // An empty quantity label counts as 1. The quantity is decimal here, unlike the
            // integer parse in the preview.
            decimal quantidade = Convert.ToDecimal(lblQtdInserir.Text == "" ? "1" : lblQtdInserir.Text);
            if (ckVerificaEstoque.Checked)
            {
                // With stock checking on, the requested quantity is compared with the value
                // VerificaQuantidadeEstoque returns for the product. For example, asking for 5
                // when it returns 3 shows the warning and adds nothing.
                decimal disponivel = VerificaQuantidadeEstoque(mp.ProCod);
                if (quantidade > disponivel)
                {
                    MessageBox.Show("Estoque insuficiente para " + mp.ProNome + ".\nDisponível: " + disponivel.ToString("n2"), "Estoque", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            // The subtotal uses the product's stored sale price, not the preview labels. For
            // example, 3 × 2,50 adds a row with total 7,50.
            decimal subtotal = quantidade * mp.ProValorVenda;
            // The cell order (code, name, quantity, unit price, line total) is what both save
            // methods read back by column index.
            dgvItensVenda.Rows.Add(mp.ProCod.ToString(), mp.ProNome, quantidade.ToString(), mp.ProValorVenda.ToString(), subtotal.ToString("n2"));
            // The gross running total grows with each item. Only the save and cancel paths reset
            // it to 0.
            totalVenda = totalVenda + subtotal;
            txtTotalVenda.Text = totalVenda.ToString("n2");
            // txtTotalVenda2 gets the unformatted decimal text, while txtTotalVenda shows the "n2"
            // form.
            txtTotalVenda2.Text = totalVenda.ToString();
            lblProduto.Text = mp.ProNome;
            btnSalvar.Enabled = true;
            PRolaGrid();
        }

        /// <summary>
        /// Enter no código (ou a leitura do código de barras) lança o item e limpa a digitação.
        /// </summary>
        private void txtCodProduto_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                LancarItemDigitado();
            }
        }

        /// <summary>
        /// Adds the typed or scanned item and then resets the entry fields and labels to quantity 1
        /// and zero prices. The reset happens even when AdicionarProduto added nothing.
        /// </summary>
        private void LancarItemDigitado()
        {
            AdicionarProduto();
            txtCodProduto.Clear();
            txtDescricao.Clear();
            lblQtdInserir.Text = "1";
            lblQuantidade.Text = "1";
            lblPrecoUnitario.Text = "0,00";
            lblSubTotal.Text = "0,00";
        }

        private void btnQuant_Click(object sender, EventArgs e)
        {
            QtdPA1_digite();
            AtualizaSubTotal();
        }

        private void btnMaisQtd_Click(object sender, EventArgs e)
        {
            // The label is parsed as an integer and increased by one. Both quantity labels are
            // kept equal before the subtotal is refreshed.
            lblQtdInserir.Text = (Convert.ToInt32(lblQtdInserir.Text) + 1).ToString();
            lblQuantidade.Text = lblQtdInserir.Text;
            AtualizaSubTotal();
        }

        private void btnMenosQtd_Click(object sender, EventArgs e)
        {
            // The quantity never drops below 1. At 1, the button leaves it unchanged and only
            // recomputes the subtotal.
            if (Convert.ToInt32(lblQtdInserir.Text) > 1)
            {
                lblQtdInserir.Text = (Convert.ToInt32(lblQtdInserir.Text) - 1).ToString();
                lblQuantidade.Text = lblQtdInserir.Text;
            }
            AtualizaSubTotal();
        }

        private void AtualizaSubTotal()
        {
            decimal preco;
            // If the price label does not parse as a decimal, the subtotal label is left as it
            // was. Otherwise it becomes price × quantity in "n2".
            if (decimal.TryParse(lblPrecoUnitario.Text, out preco))
            {
                lblSubTotal.Text = (preco * Convert.ToDecimal(lblQtdInserir.Text)).ToString("n2");
            }
        }

        private void btnConsultarPreco_Click(object sender, EventArgs e)
        {
            frmPesquisarPreco consulta = new frmPesquisarPreco();
            consulta.ShowDialog();
            consulta.Dispose();
            // FechaSemCodigo is cleared after the price lookup dialog closes, so its value does
            // not carry into later lookups.
            VariaveisPublicas.FechaSemCodigo = "";
        }

        // Ctrl+D: abre ou fecha o painel com os lançamentos da venda no caixa.
        private void btnDetalhe_Click(object sender, EventArgs e)
        {
            pnDetalhes.Height = pnDetalhes.Height > 0 ? 0 : 160;
        }

        // Ctrl+A: abre ou fecha o painel com as teclas de atalho.
        private void btnTeclaAtalho_Click(object sender, EventArgs e)
        {
            pnTecAtalho.Height = pnTecAtalho.Height > 0 ? 0 : 90;
        }

        private void btnInserir_MouseLeave(object sender, EventArgs e)
        {
            PintarBotoesDesabilitados(pnBotoes);
        }

        private void btnLocalizar_MouseLeave(object sender, EventArgs e)
        {
            PintarBotoesDesabilitados(pnBotoes);
        }

        /// <summary>
        /// Pinta os botões do painel: os desabilitados em cinza, os demais na cor do tema.
        /// </summary>
        private void PintarBotoesDesabilitados(Control painel)
        {
            // Only the panel's direct child buttons are repainted. Buttons nested inside other
            // containers are not visited.
            foreach (Control c in painel.Controls)
            {
                if (c is Button)
                {
                    // Enabled buttons take the panel's own back colour with white text, and
                    // disabled ones turn dim grey with silver text.
                    c.BackColor = c.Enabled ? painel.BackColor : Color.DimGray;
                    c.ForeColor = c.Enabled ? Color.White : Color.Silver;
                }
            }
        }

        private void ConfigurarGrid()
        {
            // An empty corSuave leaves the grid's current background unchanged.
            dgvItensVenda.BackgroundColor = corSuave.IsEmpty ? dgvItensVenda.BackgroundColor : corSuave;
            dgvItensVenda.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            // In Fill mode, columns share width by FillWeight, and the default is 100. Giving the
            // name column 300 makes it three times as wide as each default column.
            dgvItensVenda.Columns[1].FillWeight = 300;
            dgvCaixa.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        }

        private void ConfigurarColunasPDV()
        {
            dgvParcelas.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            // The instalment value column is right-aligned so the "n2" amounts line up by their
            // decimals.
            dgvParcelas.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }

        // Inicia a lista que divide o pagamento entre as formas de pagamento.
        private void SalvarFormaPagto()
        {
            // Starting the list empty keeps payments from an earlier sale out of what SalvarAvista
            // posts to the cash register.
            VariaveisPublicas.ListaPagamentosVenda.Clear();
        }

        // Deixa a primeira forma de pagamento escolhida e a guarda como a forma da venda.
        private void CarregaComboForma()
        {
            // An empty combo is left alone, so CarregaForma is never called without a payment type
            // to read.
            if (cbTipoPagamentos.Items.Count > 0)
            {
                cbTipoPagamentos.SelectedIndex = 0;
                CarregaForma();
            }
        }

        // A forma escolhida no combo é a que vai para a venda parcelada e o caixa.
        private void CarregaForma()
        {
            VariaveisPublicas.StrTipoPagto = cbTipoPagamentos.Text;
            // Convert.ToInt32 on a null SelectedValue yields 0, so with no selection the payment
            // type code becomes 0.
            VariaveisPublicas.TipoDePagamento = Convert.ToInt32(cbTipoPagamentos.SelectedValue);
        }

        /// <summary>
        /// O desconto das parcelas: guarda desconto, porcentagem e total a pagar e divide o total
        /// com desconto de novo pelas parcelas, com o resto dos centavos na última.
        /// </summary>
        private void txtDesconto_TextChanged(object sender, EventArgs e)
        {
            // While _isUpdating is set, programmatic changes to the discount fields do not trigger
            // a recalculation.
            if (_isUpdating)
            {
                return;
            }
            decimal desconto;
            // Text that does not parse is treated as no discount, so clearing the field restores
            // the full total.
            if (!decimal.TryParse(txtDesconto.Text, out desconto))
            {
                desconto = 0;
            }
            VariaveisPublicas.ValorDesconto = desconto;
            // The percentage is the discount relative to the gross total, rounded to two places.
            // For example, 15,00 off 200,00 gives 7,50. With a zero total it stays 0 to avoid
            // dividing by zero.
            VariaveisPublicas.Porcentagem = totalVenda > 0 ? Math.Round(desconto * 100 / totalVenda, 2) : 0;
            // A discount larger than the total leaves TotalAPagar negative.
            // btnSalvarParcelas_Click refuses to save in that case.
            VariaveisPublicas.TotalAPagar = totalVenda - desconto;
            txtPorcentagem.Text = VariaveisPublicas.Porcentagem.ToString("n2");
            lblTotalVenda.Text = VariaveisPublicas.TotalAPagar.ToString("n2");

            int n = dgvParcelas.RowCount;
            // With no instalment rows, or nothing left to pay, the grid cells are left as they
            // were.
            if (n > 0 && VariaveisPublicas.TotalAPagar > 0)
            {
                decimal valorParcela = Math.Round(VariaveisPublicas.TotalAPagar / n, 2);
                // Rounding each share can leave a few cents over or short. For example, 100,00
                // over 3 instalments gives 33,33 each with 0,01 left, so the last instalment
                // becomes 33,34.
                decimal diferenca = VariaveisPublicas.TotalAPagar - (valorParcela * n);
                for (int i = 0; i < n; i++)
                {
                    dgvParcelas.Rows[i].Cells[1].Value = ((i == n - 1) ? valorParcela + diferenca : valorParcela).ToString("n2");
                }
            }
        }

        #endregion
    }
}
