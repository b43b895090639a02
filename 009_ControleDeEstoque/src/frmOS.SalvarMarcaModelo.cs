/*
 * Part of the service-order form: saves brand and model names, highlights the focused input,
 * records down payments and discounts, colours the status indicator, warns about unpaid
 * installments and drives billing in installments. Brand and model saves reuse an existing record
 * when the name check returns an id, insert a new one when it does not, and update the record when
 * a code is already filled in. Down-payment and discount changes are written to the stored order
 * one field at a time, and then the discount and down-payment TextChanged handlers are run again
 * so the totals on screen are recalculated. Several steps share state through the static
 * VariaveisPublicas and VariaveisPublicas2 fields. The text "<Aut.>" in txtCodOS marks an order
 * that has not been saved yet. Billing goes through a fixed series of checks, saves the order,
 * opens the installment form and, once the order is invoiced, puts the form back in search mode.
 */
using AForge.Video.DirectShow;
using BLL;
using ControleDeEstoque.OS_Status;
using ControleDeEstoque.TipoDePagamento;
using DAL;
using Ferramentas;
using Microsoft.Reporting.WinForms;
using Modelo;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace ControleDeEstoque
{
    public partial class frmOS : Form // deriva do "Form", que é a classe básica para formularios
    {
        /// <summary>
        /// Picks how to save the brand from the code box: no code means check the name first and
        /// then reuse or insert, and a code means update. Every exception is caught and ignored, so
        /// a failed save leaves the boxes as they were and shows no message.
        /// </summary>
        private void SalvarMarca()
        {
            try
            {
                ModeloMarcaOS c = new ModeloMarcaOS();
                c.MarNome = txtMarca.Text;
                BLLMarcaOS BLLMarcaOS = new BLLMarcaOS(new DALConexao(StringConexao.StringDeConexao));
                if (txtCodMarca.Text == "" || txtCodMarca.Text == "0" || txtCodMarca.Text == null)
                {
                    // The reused id is read from the static VariaveisPublicas2.RetornoIDMar after
                    // this call, so the call and the check below must stay together in this order.
                    BLLMarcaOS.VerificaNomeMarcaDTO(txtMarca.Text);
                    if (VariaveisPublicas2.RetornoIDMar > 0)
                    {
                        // The static is reset to 0 in every branch, so an id left over from this
                        // save cannot be mistaken for a match by the next brand save.
                        txtCodMarca.Text = (VariaveisPublicas2.RetornoIDMar).ToString();
                        VariaveisPublicas2.RetornoIDMar = 0;
                    }
                    else
                    {
                        // MarCod is never set on c before this point, so the code shown in the box
                        // is whatever c holds once Incluir returns.
                        BLLMarcaOS.Incluir(c);
                        txtCodMarca.Text = c.MarCod.ToString(); ;
                        VariaveisPublicas2.RetornoIDMar = 0;
                    }
                }
                else
                {
                    // Non-numeric text such as "abc" throws a FormatException here, and the empty
                    // catch absorbs it, so nothing is saved.
                    c.MarCod = Convert.ToInt32(txtCodMarca.Text);
                    // Only codes above 1 are updated. For example, "1" gives MarCod 1, so Alterar
                    // is skipped and only the static is reset.
                    if (c.MarCod > 1)
                        BLLMarcaOS.Alterar(c);
                    VariaveisPublicas2.RetornoIDMar = 0;
                }
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Works the same way as SalvarMarca, for the model: reuse by name through
        /// VariaveisPublicas2.RetornoIDMod, insert when no id comes back, or update when a code is
        /// present. Errors are swallowed in the same way.
        /// </summary>
        private void SalvarModelo()
        {
            try
            {
                ModeloModeloOS c = new ModeloModeloOS();
                c.ModNome = txtModelo.Text;
                BLLModeloOS BLLModeloOS = new BLLModeloOS(new DALConexao(StringConexao.StringDeConexao));
                if (txtCodModelo.Text == "" || txtCodModelo.Text == "0" || txtCodModelo.Text == null)
                {
                    // The name check must run before RetornoIDMod is read, because that static is
                    // the only route by which a matching id reaches this method.
                    BLLModeloOS.VerificaNomeModeloDTO(txtModelo.Text);
                    if (VariaveisPublicas2.RetornoIDMod > 0)
                    {
                        txtCodModelo.Text = (VariaveisPublicas2.RetornoIDMod).ToString();
                        VariaveisPublicas2.RetornoIDMod = 0;
                    }
                    else
                    {
                        BLLModeloOS.Incluir(c);
                        // Shows whatever ModCod holds after the insert, so the next save of this
                        // order takes the update branch rather than inserting again.
                        txtCodModelo.Text = (c.ModCod).ToString();
                        VariaveisPublicas2.RetornoIDMod = 0;
                    }
                }
                else
                {
                    // A non-numeric model code throws here and is swallowed, so no update happens
                    // and RetornoIDMod is not reset by this branch.
                    c.ModCod = Convert.ToInt32(txtCodModelo.Text);
                    // A code of 1 or less is never updated, so a box holding "1" only resets the
                    // static.
                    if (c.ModCod > 1)
                        BLLModeloOS.Alterar(c);
                    VariaveisPublicas2.RetornoIDMod = 0;
                }
            }
            catch (Exception)
            { };
        }

        /// <summary>
        /// Starts the pattern used by the text boxes down to txtObs: Enter turns the box
        /// NavajoWhite to show focus, and Leave sets it back to white.
        /// </summary>
        private void txtNomeCli_Enter(object sender, EventArgs e)
        {
            //Colocando Cor no Fundo do TextBox
            txtNomeCli.BackColor = Color.NavajoWhite;
        }

        private void txtNomeCli_Leave(object sender, EventArgs e)
        {
            //Colocando Cor um no Fundo do TextBox
            txtNomeCli.BackColor = Color.FromArgb(255, 255, 255);
        }

        private void txtCelularCli_Enter(object sender, EventArgs e)
        {
            //Colocando Cor no Fundo do TextBox
            txtCelularCli.BackColor = Color.NavajoWhite;
        }

        private void txtCelularCli_Leave(object sender, EventArgs e)
        {
            //Colocando Cor um no Fundo do TextBox
            txtCelularCli.BackColor = Color.FromArgb(255, 255, 255);
        }

        private void txtEquipamento_Enter(object sender, EventArgs e)
        {
            //Colocando Cor no Fundo do TextBox
            txtEquipamento.BackColor = Color.NavajoWhite;
        }

        private void txtEquipamento_Leave(object sender, EventArgs e)
        {
            //Colocando Cor um no Fundo do TextBox
            txtEquipamento.BackColor = Color.FromArgb(255, 255, 255);
        }

        private void txtMarca_Enter(object sender, EventArgs e)
        {
            //Colocando Cor no Fundo do TextBox
            txtMarca.BackColor = Color.NavajoWhite;
        }

        private void txtMarca_Leave(object sender, EventArgs e)
        {
            //Colocando Cor um no Fundo do TextBox
            txtMarca.BackColor = Color.FromArgb(255, 255, 255);
        }

        private void txtModelo_Enter(object sender, EventArgs e)
        {
            //Colocando Cor no Fundo do TextBox
            txtModelo.BackColor = Color.NavajoWhite;
        }

        private void txtModelo_Leave(object sender, EventArgs e)
        {
            //Colocando Cor um no Fundo do TextBox
            txtModelo.BackColor = Color.FromArgb(255, 255, 255);
        }

        private void txtSerie_Enter(object sender, EventArgs e)
        {
            //Colocando Cor no Fundo do TextBox
            txtSerie.BackColor = Color.NavajoWhite;
        }

        private void txtSerie_Leave(object sender, EventArgs e)
        {
            //Colocando Cor um no Fundo do TextBox
            txtSerie.BackColor = Color.FromArgb(255, 255, 255);
        }

        private void txtNf_Enter(object sender, EventArgs e)
        {
            //Colocando Cor no Fundo do TextBox
            txtNf.BackColor = Color.NavajoWhite;
        }

        private void txtNf_Leave(object sender, EventArgs e)
        {
            //Colocando Cor um no Fundo do TextBox
            txtNf.BackColor = Color.FromArgb(255, 255, 255);
        }

        /// <summary>
        /// The voltage combo box is highlighted on Enter like the text boxes, but its Leave handler
        /// also checks the length.
        /// </summary>
        private void cbVoltagem_Enter(object sender, EventArgs e)
        {
            //Colocando Cor no Fundo do TextBox
            cbVoltagem.BackColor = Color.NavajoWhite;
        }

        /// <summary>
        /// More than 15 characters shows a warning and puts focus back. The colour is not reset on
        /// that path, so the field stays highlighted until the text fits. For example, 16
        /// characters triggers the message, and 15 characters is accepted.
        /// </summary>
        private void cbVoltagem_Leave(object sender, EventArgs e)
        {
            // The limit counts the characters of the typed or selected text, spaces included.
            if (cbVoltagem.Text.Length > 15)
            {
                // The field's caption is taken from lblVoltagem at run time, so renaming that
                // label also changes the message.
                MessageBox.Show("O campo " + this.lblVoltagem.Text.ToUpper() + " só aceita no Máximo 15 caractes.  ", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                cbVoltagem.Focus();
            }
            else
            {
                //Colocando Cor um no Fundo do TextBox
                cbVoltagem.BackColor = Color.FromArgb(255, 255, 255);
            }
        }

        private void txtAcessorio_Enter(object sender, EventArgs e)
        {
            //Colocando Cor no Fundo do TextBox
            txtAcessorio.BackColor = Color.NavajoWhite;
        }

        private void txtAcessorio_Leave(object sender, EventArgs e)
        {
            //Colocando Cor um no Fundo do TextBox
            txtAcessorio.BackColor = Color.FromArgb(255, 255, 255);
        }

        private void txtDescriDefeito_Enter(object sender, EventArgs e)
        {
            //Colocando Cor no Fundo do TextBox
            txtDescriDefeito.BackColor = Color.NavajoWhite;
        }

        private void txtDescriDefeito_Leave(object sender, EventArgs e)
        {
            //Colocando Cor um no Fundo do TextBox
            txtDescriDefeito.BackColor = Color.FromArgb(255, 255, 255);
        }

        private void txtAvarias_Enter(object sender, EventArgs e)
        {
            //Colocando Cor no Fundo do TextBox
            txtAvarias.BackColor = Color.NavajoWhite;
        }

        private void txtAvarias_Leave(object sender, EventArgs e)
        {
            //Colocando Cor um no Fundo do TextBox
            txtAvarias.BackColor = Color.FromArgb(255, 255, 255);
        }

        private void txtObs_Enter(object sender, EventArgs e)
        {
            //Colocando Cor no Fundo do TextBox
            txtObs.BackColor = Color.NavajoWhite;
        }

        private void txtObs_Leave(object sender, EventArgs e)
        {
            //Colocando Cor um no Fundo do TextBox
            txtObs.BackColor = Color.FromArgb(255, 255, 255);
        }

        private void txtValorDesconto_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// If the order total reads exactly "0,00", any discount is cleared and recalculated. The
        /// comparison is on the text, so "0" or "0.00" do not match and the discount is left alone.
        /// </summary>
        private void txtValorDesconto_Leave(object sender, EventArgs e)
        {
            if (txtTotOS.Text == "0,00")
            {
                txtValorDesconto.Text = "0,00";
                // The handler is called directly because setting the text programmatically may not
                // be enough to bring the dependent fields up to date in the order this method
                // needs.
                txtValorDesconto_TextChanged(sender, e);
            }
        }

        private void txtValEntrada_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Leaving the down-payment field reruns the discount handler so the values derived from
        /// discount and down payment are recalculated with the new entry.
        /// </summary>
        private void txtValEntrada_Leave(object sender, EventArgs e)
        {
            txtValorDesconto_TextChanged(sender, e);
        }

        /// <summary>
        /// Help text for the three service buttons next to this icon. It only describes them and
        /// changes nothing.
        /// </summary>
        private void pictureBox5_Click(object sender, EventArgs e)
        {
            MessageBox.Show("O PRIMEIRO BOTÃO ao seu lado direito com o simbolo de uma chave, serve para localizar um serviço cadastrado. Na tela que irá se abrir, você poderá localizar um serviço já cadastrado ou você poderá cadastrar um novo serviço." +
                            "\n\nO SEGUNDO BOTÃO ao seu lado direito com o simbolo de um A é para inserir um serviço avulso que não está cadastrado, clicando nesse botão será habilitado os campos para escrever o serviço e valores." +
                            "\n\nO TERCEIRO BOTÃO  ao seu lado direito com o simbolo de uma vassoura é para limpar os campos.  ", "AJUDA", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Help text for the three part buttons next to this icon. It only describes them and
        /// changes nothing.
        /// </summary>
        private void pictureBox6_Click(object sender, EventArgs e)
        {
            MessageBox.Show("O PRIMEIRO BOTÃO ao seu lado direito com o simbolo de um +, serve para localizar uma peça cadastrada. Na tela que irá se abrir, você poderá localizar uma peça já cadastrada ou você poderá cadastrar uma nova peça." +
                            "\n\nO SEGUNDO BOTÃO ao seu lado direito com o simbolo de um A é para inserir uma peça avulsa que não está cadastrada, clicando nesse botão será habilitado os campos para escrever a peça e valores." +
                            "\n\nO TERCEIRO BOTÃO ao seu lado direito com o simbolo de um x é para excluir a peça do campo.  ", "AJUDA", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Asks for a down payment for a saved order, saves it, offers a receipt in the chosen
        /// paper format and then recalculates the totals.
        /// </summary>
        private void btnAdiantamento_Click(object sender, EventArgs e)
        {
            // 1. Valida se a Ordem de Serviço já possui um Código gerado (se já foi salva)
            if (string.IsNullOrWhiteSpace(this.txtCodOS.Text) || this.txtCodOS.Text == "<Aut.>")
            {
                MessageBox.Show("Esta Ordem de Serviço precisa ser salva antes de inserir um adiantamento.\n\nApós salvar, clique em 'Alterar' para habilitar esta função.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Stored in a shared static before any dialog opens. The receipt forms below are
            // created without arguments, so this is the only way this method passes the order code
            // on. Convert.ToInt32 throws on non-numeric text, and nothing here catches it.
            VariaveisPublicas.CodigoOS = Convert.ToInt32(this.txtCodOS.Text);

            // VERIFICA SE JÁ EXISTE UM SINAL
            decimal valorSinalAtual = 0;
            // Parsed with the current culture. Text that cannot be parsed leaves 0, so the
            // overwrite confirmation is skipped.
            decimal.TryParse(txtValEntrada.Text, out valorSinalAtual);

            if (valorSinalAtual > 0)
            {
                DialogResult confirmacao = MessageBox.Show("Este adiantamento já possui um valor lançado.\n\nA alteração será refletida automaticamente no Fluxo de Caixa." +
                                                           "\nDeseja prosseguir com a atualização?", "Confirmar Alteração?", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

                // Saying No leaves before the dialog opens, so neither the saved value nor the
                // totals change.
                if (confirmacao != DialogResult.Yes) return; // Usuário desistiu de alterar, aborta a função.
            }

            using (frmSinal frm = new frmSinal())
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    frm.Width = 599;
                    frm.Height = 600;
                    // The new value must be in the text box before UpdateSinal runs, because
                    // UpdateSinal reads it from there and not from the dialog.
                    this.txtValEntrada.Text = frm.valorDigitado;

                    // The value is saved before it is checked, so a value of 0 is still written to
                    // the order. It only skips the receipt prompt below.
                    UpdateSinal();

                    // Validação de Valor: O sinal deve ser um número maior que zero
                    decimal sinal;
                    // The receipt is offered only for a positive amount. For example, "50,00"
                    // parses and is above 0 in a pt-BR culture, while "0" or text that cannot be
                    // parsed gets no prompt.
                    if (decimal.TryParse(this.txtValEntrada.Text, out sinal) && sinal > 0)
                    {
                        if (MessageBox.Show("Deseja Imprimir o comprovante de adiantamento ou Salvar em PDF?", "Imprimir?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            // The receipt layout follows the format radio buttons. If none of the
                            // three is checked, no receipt opens.
                            if (rbFormatoA4.Checked)
                            {
                                using (var frmRecibo = new ControleDeEstoque.frmImprimeReciboOS2())
                                {
                                    frmRecibo.ShowDialog();
                                }
                            }
                            else if (rbFormatoCupom.Checked)
                            {
                                using (var frmRecibo = new ControleDeEstoque.frmReciboOS802())
                                {
                                    frmRecibo.ShowDialog();
                                }
                            }
                            else if (rbFormatoCupom58.Checked)
                            {
                                using (var frmRecibo = new ControleDeEstoque.frmReciboCupom582())
                                {
                                    frmRecibo.ShowDialog();
                                }
                            }
                        }
                    }
                }
            }
            // Runs after the dialog whatever its result, even on Cancel, so the totals are
            // recalculated every time the button is used.
            AtualizaDescontoAdiantamento();
        }

        /// <summary>
        /// Writes only the down-payment column of the stored order. Empty or non-numeric text in
        /// either box throws, and the error text is shown in a message box instead of being hidden.
        /// </summary>
        private void UpdateSinal()
        {
            try
            {
                ModeloOS c = new ModeloOS();
                c.OSValorEntrada = Convert.ToDecimal(txtValEntrada.Text);
                BLLOs os = new BLLOs(new DALConexao(StringConexao.StringDeConexao));
                c.OsCodigo = Convert.ToInt32(txtCodOS.Text);
                os.AlterarAdiantamento(c);
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }

        /// <summary>
        /// Writes only the discount column of the stored order. It returns quietly for an unsaved
        /// order and swallows conversion or database errors.
        /// </summary>
        private void SalvarDesconto()
        {
            // Verifica se a Ordem de Serviço já foi salva (ID preenchido e válido)
            if (string.IsNullOrWhiteSpace(this.txtCodOS.Text) || this.txtCodOS.Text == "<Aut.>")
            {
                // Se não foi salva, descontinua a execução silenciosamente
                return;
            }

            try
            {
                ModeloOS c = new ModeloOS();
                c.OsDesconto = Convert.ToDecimal(txtValorDesconto.Text);
                BLLOs os = new BLLOs(new DALConexao(StringConexao.StringDeConexao));
                c.OsCodigo = Convert.ToInt32(txtCodOS.Text);

                // Order code 1 or below is never updated, so the discount for such an order
                // changes only on screen.
                if (c.OsCodigo > 1)
                    os.AlterarDesconto(c);
            }
            catch (Exception)
            { };
        }

        /// <summary>
        /// Runs the discount handler first and the down-payment handler second, with each control
        /// passed as sender, so the down-payment calculation sees the discount that has just been
        /// recalculated.
        /// </summary>
        private void AtualizaDescontoAdiantamento()
        {
            // Crida o evento (durante processo de Desconto ser salvo atualiza ValorRestante)
            txtValorDesconto_TextChanged(txtValorDesconto, System.EventArgs.Empty);
            //Cridando o Evento pra que quando o Adiantamento for salvo atualiza o ValorRestante
            txtValEntrada_TextChanged(txtValEntrada, System.EventArgs.Empty);
        }

        /// <summary>
        /// Accepts a discount for a saved order with a positive total, rejects one larger than the
        /// total, saves it and then recalculates.
        /// </summary>
        private void btnDesconto_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(this.txtCodOS.Text) || this.txtCodOS.Text == "<Aut.>")
            {
                MessageBox.Show("Esta Ordem de Serviço precisa ser salva antes de inserir um desconto.\n\nApós salvar, clique em 'Alterar' para habilitar esta função.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // 1. Verifique se há um valor cheio na OS
            System.Globalization.CultureInfo provider = new System.Globalization.CultureInfo("pt-BR");
            decimal valTotalOS = 0;

            // The total is read in pt-BR currency style, so "1.234,56" gives 1234.56. If parsing
            // fails the value stays 0 and the next check blocks the discount.
            decimal.TryParse(txtTotOS.Text, System.Globalization.NumberStyles.Currency,
                             provider, out valTotalOS);

            // 2. Validação Rígida: Se o valor da OS for menor ou igual a 0, bloqueia na hora
            if (valTotalOS <= 0)
            {
                MessageBox.Show("Esta Ordem de Serviço ainda não possui um valor válido para aplicar um desconto.",
                                "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return; // Aborta a execução
            }

            // 3. Converte o desconto anterior e abre o pop-up
            decimal descontoAnterior = 0;
            // The earlier discount is parsed with the current culture. If that fails, nothing
            // happens, not even the recalculation at the end.
            if (decimal.TryParse(txtValorDesconto.Text, out descontoAnterior))
            {
                using (ControleDeEstoque.TipoDePagamento.frmAplicarDesconto popupDesconto = new ControleDeEstoque.TipoDePagamento.frmAplicarDesconto(descontoAnterior))
                {
                    if (popupDesconto.ShowDialog() == DialogResult.OK)
                    {
                        decimal novoDesconto = popupDesconto.desconto;
                        // Only a discount strictly above the total is refused. With a total of
                        // 150,00, a discount of 150,00 is accepted and 150,01 is rejected.
                        if (novoDesconto > valTotalOS)
                        {
                            MessageBox.Show("O valor do desconto não pode ser maior que o valor total da Ordem de Serviço!",
                                "Erro", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            // Returning here also skips the recalculation below, so the screen
                            // keeps its earlier values.
                            return;
                        }
                        // 4. Se passou na regra, aplica na tela e no banco de dados
                        txtValorDesconto.Text = novoDesconto.ToString("N2", provider);
                        SalvarDesconto();
                    }
                }
                // Runs whether the dialog was confirmed or cancelled, as long as the earlier
                // discount could be parsed.
                AtualizaDescontoAdiantamento();
            }
        }

        /// <summary>
        /// Colours the status indicator from the colour settings that match the selected status id.
        /// If no setting exists, it uses white and falls back to imagemStatus.
        /// </summary>
        private void MostrarCor()
        {
            if (cbStatusOS.SelectedValue != null)
            {
                // This conversion is not protected, so a SelectedValue that cannot be turned into
                // an int throws out of this method.
                int cor = Convert.ToInt32(cbStatusOS.SelectedValue);

                if (string.IsNullOrWhiteSpace(cor.ToString()))
                    return;

                int CorSafe = 0;
                if (int.TryParse(cor.ToString(), out CorSafe))
                {
                    // Carrega TODAS as configs da tabela
                    var configs = ConfigCorManager.CarregarConfiguracoes();

                    // Procura a cor que corresponde ao ID do status selecionado na bolinha
                    StatusCorConfig corEncontrada = null;
                    // Linear search in which the first match wins. If two entries share a
                    // StatusId, the later one is never used.
                    foreach (var c in configs)
                    {
                        if (c.StatusId == CorSafe)
                        {
                            corEncontrada = c;
                            break;
                        }
                    }

                    if (corEncontrada != null)
                    {
                        // CorHex must be an HTML colour that ColorTranslator.FromHtml accepts,
                        // such as "#FF0000" for red. Anything else throws here.
                        picStatus.BackColor = System.Drawing.ColorTranslator.FromHtml(corEncontrada.CorHex);
                    }
                    else
                    {
                        // Status não tem cor configurada, usa o Branco original com o ícone
                        picStatus.BackColor = System.Drawing.Color.White;
                        imagemStatus();
                    }
                }
                else
                {
                    // O texto da comboBox não era um número válido (ou era vazio)
                    imagemStatus();
                }
            }
        }

        /// <summary>
        /// Shows a red warning label when the order has pending installments, and otherwise empties
        /// the label but leaves it visible. A failed check is swallowed and leaves the label as it
        /// was.
        /// </summary>
        private void VerificarDebitosDaOS(int osCodigo)
        {
            try
            {
                BLLParcelasOS bllParcelasOS = new BLLParcelasOS(new DALConexao(StringConexao.StringDeConexao));
                bool _existemParcelasPendentes = bllParcelasOS.PossuiParcelasPendentes(osCodigo);
                if (_existemParcelasPendentes)
                {
                    lblAlertaParcelas.Text = "⚠\uFE0F Faturamento parcelado com pendências financeiras nesta OS.";
                    lblAlertaParcelas.ForeColor = Color.Red;
                    lblAlertaParcelas.Visible = true;
                    // Refresh repaints the label right away instead of waiting for the next paint.
                    lblAlertaParcelas.Refresh();
                }
                else
                {
                    lblAlertaParcelas.Text = "";
                    lblAlertaParcelas.Visible = true;
                }
            }
            catch (Exception)
            {
                // Silenciosamente tratado
            }
        }

        /// <summary>
        /// Bills the order in installments. It works through a series of checks in which each
        /// failure stops the method or steers the user to the field that is missing, then saves the
        /// order, opens the installment form and, if the order becomes invoiced, finalizes it.
        /// </summary>
        private void btnAprazo_Click(object sender, EventArgs e)
        {
            // Atualiza cálculos financeiros ao abrir o processo de parcelamento
            this.txtValorDesconto_TextChanged(this.txtValorDesconto, System.EventArgs.Empty);

            // Only the literal "<Aut.>" marks an unsaved order here. An empty code box gets past
            // this check and fails later at the order-code parse.
            if (txtCodOS.Text == "<Aut.>")
            {
                MessageBox.Show("Salve a OS no banco antes de faturar!", "...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (String.IsNullOrEmpty(this.txtCodCli.Text))
            {
                MessageBox.Show("O Código de um Cliente é obrigatório!");
                this.tabControl1.SelectedIndex = 0;   // Abrindo a tela de Cliente para preenchimento.
                this.lblClient.ForeColor = System.Drawing.Color.Red;
                this.txtCodCli.Focus();
                return;
            }
            // A technician value of 1 counts as no selection, just like null. Tab 3 is opened by
            // position, so the check depends on the tab order.
            if (cbTecnico.SelectedValue == null || Convert.ToInt32(cbTecnico.SelectedValue) == 1)
            {
                MessageBox.Show("Selecione um Técnico Responsável!", "...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                tabControl1.SelectedIndex = 3;
                lblTec.ForeColor = System.Drawing.Color.Red;
                return;
            }
            // Declining the guarantee sets the static marcaG to "G". It stays set, so later
            // billing attempts skip this prompt until something else changes it.
            if (VariaveisPublicas.marcaG != "G")
            {
                if (this.txtGarantia.Text == "0" || this.txtGarantia.Text == "")
                {
                    if (MessageBox.Show("Deseja acrescentar uma Garantia agora?", "...", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                    {
                        using (frmGarantia frmGarantia = new frmGarantia())
                        {
                            frmGarantia.ShowDialog();
                            this.txtGarantia.Text = frmGarantia.codigo;
                        };
                    }
                    else
                        VariaveisPublicas.marcaG = "G";
                }
            };
            // Runs whether or not a guarantee was added just before.
            this.CalculaGarantia();

            //Controle da Saída
            if (string.IsNullOrEmpty(this.mData.Text))
            {
                // The entry date is placed in a shared static before the exit-date form opens.
                // After a date is chosen the method still returns, so the user has to click again
                // to continue.
                VariaveisPublicas.DataEntradaOS = this.dtEntrada.Value;
                MessageBox.Show("Selecione a data de Saída.", "...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                using (frmDataSaida frmDataSaida = new frmDataSaida())
                {
                    frmDataSaida.ShowDialog();
                    this.mData.Text = frmDataSaida.codigo;
                };
                return;
            }

            this.lblTec.ForeColor = Color.Black;
            bool continuarFaturamento = true;
            // Parsed with the current culture and not protected, so text that cannot be parsed
            // throws here. A negative remainder, for example a discount plus down payment larger
            // than the total, stops billing.
            decimal valorRestanteAtual = Convert.ToDecimal(this.txtValorRestante.Text);

            if (valorRestanteAtual < 0)
            {
                MessageBox.Show("O total a parcelar não pode ser um valor negativo!",
                                "Conferir desconto e adiantamento!",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                return;
            }

            if (valorRestanteAtual == 0)
            {
                DialogResult confirmaZero = MessageBox.Show("O valor a ser faturado está zerado (R$ 0,00).\nTem certeza que deseja prosseguir com o faturamento mesmo sem um valor?",
                                                            "Atenção: Valor Zerado",
                                                            MessageBoxButtons.YesNo,
                                                            MessageBoxIcon.Question);

                continuarFaturamento = (confirmaZero == DialogResult.Yes);
            }

            if (continuarFaturamento)
            {
                // The order is switched to edit mode and saved before the installment form opens,
                // and the discount and total are copied into statics from the current text boxes.
                btnAlterar.PerformClick();
                this.lblClient.ForeColor = System.Drawing.Color.Black;
                Ferramentas.VariaveisPublicas.ValorDesconto = Convert.ToDecimal(this.txtValorDesconto.Text);
                Ferramentas.VariaveisPublicas.ValorTotalOs = Convert.ToDecimal(this.txtTotOS.Text);

                btnSalvarFaturar();

                int osCodigo;
                if (int.TryParse(txtCodOS.Text, out osCodigo))
                {
                    CodigoOSAtualiza = osCodigo;
                    // VALIDAÇÃO AQUI: Impede gerar parcelas se a OS estiver zerada
                    decimal valorRestate = 0;
                    // A zero remainder accepted at the earlier prompt still stops here, after the
                    // order has already been saved above.
                    if (!decimal.TryParse(this.txtValorRestante.Text, out valorRestate) || valorRestate <= 0)
                    {
                        MessageBox.Show("Não é possível gerar parcelas para uma Ordem de Serviço sem valor cadastrado.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return; // Interrompe o processo antes de abrir a próxima tela
                    }

                    int consultaCaixaOS = 0;
                    int.TryParse(txtCodOS.Text, out consultaCaixaOS);
                    decimal valorTotalOS = Convert.ToDecimal(txtTotOS.Text);
                    decimal valAdiantadoOS = Convert.ToDecimal(txtValEntrada.Text);
                    decimal descontoOS = Convert.ToDecimal(txtValorDesconto.Text);

                    // The code, total, down payment, discount and remainder are passed as read
                    // here, so they must already reflect the recalculation done at the start of
                    // this method.
                    using (ControleDeEstoque.ParcelamentoOS.frmGerarParcelasOS frmParc = new ControleDeEstoque.ParcelamentoOS.frmGerarParcelasOS(consultaCaixaOS, valorTotalOS, valAdiantadoOS, descontoOS, valorRestate))
                    {
                        if (frmParc.ShowDialog() == DialogResult.OK)
                        {
                            // The form can return OK without saving installments. In that case the
                            // form is only put back into edit state.
                            if (!frmParc.salvouParc)
                            {
                                btnAlterar_Click(sender, e);
                            }
                            else
                            {
                                // After installments are saved, the discount is reloaded and the
                                // static is brought up to date. If the shared Status reads
                                // "Faturado" the order is finalized, and in every saved case the
                                // form is then reset through btnCancelar_Click.
                                RecarregaDesconto();
                                Ferramentas.VariaveisPublicas.ValorDesconto = Convert.ToDecimal(txtValorDesconto.Text);

                                // Se o status na tela foi faturado:
                                if (Ferramentas.VariaveisPublicas.Status == "Faturado")
                                {
                                    FinalizarProcessoParcelamento(sender, e);
                                }

                                // Se o status não mudou (apenas salvou o prazo de cobrança) ou por garantia:
                                btnCancelar_Click(sender, e);
                            }
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Código da OS inválido.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Marks the order invoiced and locks the status and payment controls, saves it, offers
        /// printing and then brings the form back to the search tab.
        /// </summary>
        private void FinalizarProcessoParcelamento(object sender, EventArgs e)
        {
            btnAlterar_Click(sender, e);
            // Chosen by position: index 8 must be the invoiced entry in the combo box, so
            // reordering its items changes what gets saved.
            cbStatusOS.SelectedIndex = 8; // Faturado automático
            btnBuscaStatus.Enabled = false;
            btnTipoPagamento.Enabled = false;
            cbStatusOS.Enabled = false;

            // The save must follow the status change and the locks so that the stored order picks
            // up the new status.
            btnSalvarFaturar();
            AtualizaFormOS();
            btnOSFaturada.Visible = false;

            // Pergunta de Imprimir / Salvar PDF
            if (MessageBox.Show("Deseja Imprimir/Salvar PDF?", "...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                btnImprimir2Click();
            }

            // Naviga de volta para a Tela Inicial de Busca para não travar na tela
            Ferramentas.VariaveisPublicas.StatusPesquisa = "BuscaRapida";
            LimparVariaveisGlobais();
            // Setting the code back to 0 before AtualizaFormOS stops the refresh from reloading
            // the order that was just invoiced.
            CodigoOSAtualiza = 0;
            AtualizaFormOS();
            ControlaBotoesAbaFinalizar();
            tabControl1.SelectedIndex = 0;
            Ferramentas.VariaveisPublicas.StatusPesquisa = "";
        }
    }
}
