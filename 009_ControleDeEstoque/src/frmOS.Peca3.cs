/*
 * Fills the third part row of a service-order form from a part search dialog and, depending on a
 * shared flag, then saves the whole order. The handler requires a client name, opens
 * frmPesquisarPeca modally, and reads its codigo, servico and valor into row 3. It then warns when
 * the requested quantity exceeds stock, and a No answer clears the row. If
 * VariaveisPublicas.MarcaData is "clicou" after the pick and jasalvou is empty, it saves client,
 * equipment, brand and model, copies every form field into a ModeloOS and inserts or updates it
 * through BLLOs. It then adjusts stock for all nine part rows. State is shared through
 * VariaveisPublicas and the form fields jasalvou, operacao, urlConcatenada and urlPronta.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Modelo;
using BLL;
using DAL;

using Ferramentas;
namespace ControleDeEstoque
{
    public partial class frmOS : Form
    {
        private void btnPAadd3_Click(object sender, EventArgs e)
        {
            // Clears the shared intPergunta value at the start of every click, before any check
            // can return early.
            VariaveisPublicas.intPergunta = "";
            //verifica se o nome do cliente esta preenchido, caso contrário, não roda.
            if (txtNomeCli.Text == "" || txtNomeCli.Text == string.Empty || txtNomeCli.Text == null)
            {
                // With no client name the user is told to fill it in. The handler then switches to
                // the first tab and focuses the name box, so nothing below runs and row 3 stays as
                // it was.
                MessageBox.Show("Para continuar, por favor, me informe o nome do cliente",
                    "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Index 0 is the tab that holds txtNomeCli, and the field is selected right after
                // so the user can type at once.
                tabControl1.SelectedIndex = 0;
                txtNomeCli.Select();
                return;
            }
            //marca que nao clicou em nenhum dos botoes
            VariaveisPublicas.MarcaData = "";

            // Description and unit price are made read-only before the dialog opens, so these two
            // boxes can only be filled by the values the dialog returns.
            txtPA3.ReadOnly = true;
            txtValorPAUni3.ReadOnly = true;

            // The dialog is modal. The code below reads abrir.codigo, abrir.servico and
            // abrir.valor only after ShowDialog returns, and disposes abrir only after those
            // reads.
            frmPesquisarPeca abrir = new frmPesquisarPeca();
            abrir.ShowDialog();

            // A "fechou" flag means the search was closed without choosing a part. The flag is
            // reset to "" so the next open starts clean, and row 3 is left untouched.
            if (VariaveisPublicas.FechaSemCodigo == "fechou")
            {
                abrir.Dispose();
                VariaveisPublicas.FechaSemCodigo = "";
                try
                {
                    // Focus is parked on the order-number label. Any exception from setting
                    // ActiveControl is swallowed, so a focus failure cannot stop the handler.
                    this.ActiveControl = lbl_nOS_PA;
                }
                catch
                {
                }
                return;
            }

            // A code of 0 is treated as "nothing chosen". In that case the row is not filled, but
            // the dialog is still disposed and the MarcaData check below still runs.
            if (abrir.codigo != 0)
            {
                // NavajoWhite marks the two boxes that now hold values supplied by the dialog.
                txtPA3.BackColor = Color.NavajoWhite;
                txtValorPAUni3.BackColor = Color.NavajoWhite;

                // QtdPA3_digite runs after the code and description are set but before the price
                // boxes are filled. Both the unit price and the row total start equal to
                // abrir.valor.
                txtCodPA3.Text = abrir.codigo.ToString();
                txtPA3.Text = abrir.servico;
                QtdPA3_digite();
                txtValorPAUni3.Text = abrir.valor.ToString();
                txtPAVal3.Text = abrir.valor.ToString();
                // The tab-change and unit-price change handlers are invoked directly with this
                // click's sender and arguments. Their logic runs for the new values even though no
                // tab change happened.
                tabControl1_SelectedIndexChanged(sender, e);
                txtValorPAUni3_TextChanged(sender, e);

                // The test passes when the code parses to a positive number and the order already
                // has a number, meaning txtCodOS is no longer "<Aut.>". Both branches call
                // HabilitaAvulso3 and disable the quantity box.
                if (int.TryParse(txtCodPA3.Text, out int importou) && importou > 0 && txtCodOS.Text != "<Aut.>")
                {
                    HabilitaAvulso3();
                    txtQtdPA3.Enabled = false;
                }
                else
                {
                    HabilitaAvulso3();
                    txtQtdPA3.Enabled = false;
                }                

                // Stock starts at 0. If the lookup or a conversion throws, the catch below shows a
                // message and the comparison is skipped.
                decimal estoque = 0;
                try
                {
                    // VerificaQuantidadeEstoque receives the chosen part's code. The result is
                    // compared with the quantity already in txtQtdPA3.
                    estoque = VerificaQuantidadeEstoque(Convert.ToInt32(txtCodPA3.Text));

                    // Strictly greater triggers the warning. For example, quantity 3 against stock
                    // 2 asks the question, while quantity 2 against stock 2 goes on without
                    // asking.
                    if (Convert.ToDecimal(txtQtdPA3.Text) > estoque)
                    {

                        string mensagem = "Atenção: Este produto ficará com estoque zerado ou negativo após salvar esta O.S.\n\n" +
                                          "Deseja inseri-lo mesmo assim?";
                        // The title shows the current stock figure, for example "Alerta de Estoque
                        // Baixo: -->  2 em estoque!".
                        string titulo = "Alerta de Estoque Baixo: -->  " + estoque + " em estoque!";
                        //exibe o alerta.
                        if (MessageBox.Show(mensagem, titulo, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                        {
                            // Answering No resets the whole row: code "0", empty description,
                            // "0,00" values and quantity "0". It also locks the price and quantity
                            // boxes and returns, so the save block below is skipped.
                            txtCodPA3.Text = "0";
                            txtPA3.Clear();
                            txtPAVal3.Text = "0,00";
                            txtValorPAUni3.Text = "0,00";
                            txtQtdPA3.Text = "0";
                            txtPA3.BackColor = Color.NavajoWhite;
                            txtValorPAUni3.BackColor = Color.NavajoWhite;

                            // HabilitaDoisBotoes3 is called on this cancel path. The boxes are
                            // then made read-only and disabled again after it, so that call cannot
                            // leave them editable.
                            HabilitaDoisBotoes3();
                            txtValorPAUni3.ReadOnly = true;
                            txtQtdPA3.ReadOnly = true;
                            txtQtdPA3.Enabled = false;

                            this.ActiveControl = lbl_nOS_PA;
                            return;
                        }
                    }
                }
                catch
                {
                    // Any conversion or lookup error lands here. The row keeps the picked part and
                    // execution continues to the jasalvou reset and the save check.
                    MessageBox.Show("Informe apenas números nos campos quantidade e valor!");
                }
                // Clearing jasalvou after a part was placed makes the automatic save below
                // eligible to run again for this change.
                jasalvou = "";
            }
            // Disposed on every path that reaches this line, whether or not a part was chosen.
            abrir.Dispose();

            // The discount handler is called directly so its logic runs after row 3 changed. The
            // save below then reads txtValorTotal.
            txtValorDesconto_TextChanged(sender, e);

            try
            {
                this.ActiveControl = lbl_nOS_PA;
            }
            catch
            {
            }

            // MarcaData was cleared before the dialog opened, so it is "clicou" only if something
            // run during or after the dialog set it. Otherwise the else branch returns and the
            // final focus step is skipped.
            if (VariaveisPublicas.MarcaData == "clicou")
            {
                //só será salva automaticamente as peças.
                if (jasalvou == "")
                {
                    // An empty equipment, brand or model name forces its code box to "1". For
                    // example, a blank txtMarca makes the MarCod conversion below read 1.
                    if (txtEquipamento.Text == "" || txtEquipamento.Text == string.Empty || txtEquipamento.Text == null) { txtCodEqui.Text = "1"; }
                    if (txtMarca.Text == "" || txtMarca.Text == string.Empty || txtMarca.Text == null) { txtCodMarca.Text = "1"; }
                    if (txtModelo.Text == "" || txtModelo.Text == string.Empty || txtModelo.Text == null) { txtCodModelo.Text = "1"; }
                    // These four saves run outside the try blocks. An exception from any of them
                    // is not caught here and leaves the handler.
                    SalvarCliente();
                    SalvarEquipamento();
                    SalvarMarca();
                    SalvarModelo();
                    try
                    {

                        try
                        {
                            // The WhatsApp link is the text of two labels joined end to end. It is
                            // stored on the order and later copied to urlPronta.
                            urlConcatenada = lblQueRecebeApi_Banco.Text + lblRecebeWhats.Text;

                            ModeloOS objeto = new ModeloOS();

                            // From here every field is converted from control text. Any text that
                            // is not a number, such as an empty value box, throws and jumps to the
                            // catch that reports the failed save.
                            objeto.OsDataentrada = dtEntrada.Value;
                            objeto.OsCelularcli = txtCelularCli.Text;
                            objeto.OsCelularcli = txtCelularCli.Text;
                            objeto.OsLinkwhatsApp = urlConcatenada;
                            objeto.OsAcessorio = txtAcessorio.Text;
                            objeto.OsVoltagem = cbVoltagem.Text;
                            objeto.OsSerie = txtSerie.Text;
                            objeto.OsDescricao = txtDescriDefeito.Text;
                            objeto.OsAvarias = txtAvarias.Text;
                            objeto.OsLaudo = txtLaudo.Text;
                            objeto.OsObservacao = txtObs.Text;
                            objeto.OsValorpeca = Convert.ToDecimal(txtValorPeca.Text);
                            objeto.OsValorservico = Convert.ToDecimal(txtValorServ.Text);
                            objeto.OsDesconto = Convert.ToDecimal(txtValorDesconto.Text);
                            objeto.OSValorEntrada = Convert.ToDecimal(txtValEntrada.Text);
                            objeto.OsTipoPagamento = lblTipoPagamento.Text;
                            objeto.AnotInt = txtAnotacoesInternas.Text;


                            objeto.OsValortotal = Convert.ToDecimal(txtValorTotal.Text);
                            objeto.OsDataprevisao = dtPrevisao.Value;
                            objeto.OsDatasaida = mData.Text;
                            objeto.OsNf = txtNf.Text;
                            objeto.OsGarantia = txtGarantia.Text;
                            // A blank guarantee is stored as "0" instead of an empty string.
                            if (txtGarantia.Text == "") { objeto.OsGarantia = "0"; }
                            objeto.OsEntregue_a = txtQuemRetirou.Text;


                            // Convert.ToInt32 on a null SelectedValue yields 0, which is kept.
                            // Only a negative value is replaced by 1, for example -1 becomes 1.
                            objeto.FunCod = Convert.ToInt32(cbAtendente.SelectedValue);
                            objeto.EmpresaCod = empresa;
                            if (objeto.FunCod < 0) { objeto.FunCod = 1; VariaveisPublicas.strAtendente = cbAtendente.Text; }
                            VariaveisPublicas.strAtendente = cbAtendente.Text;
                            // The client code is read from txtCodCli after SalvarCliente has run
                            // above.
                            objeto.CliCod = Convert.ToInt32(txtCodCli.Text);
                            objeto.EquiCod = Convert.ToInt32(txtCodEqui.Text);
                            // Equipment, model and brand follow the same rule as the attendant: a
                            // negative code becomes 1. The matching VariaveisPublicas entry is
                            // then set to the displayed name in every case.
                            if (objeto.EquiCod < 0) { objeto.EquiCod = 1; VariaveisPublicas.Equipamento = txtEquipamento.Text; }
                            VariaveisPublicas.Equipamento = txtEquipamento.Text;
                            objeto.ModCod = Convert.ToInt32(txtCodModelo.Text);
                            if (objeto.ModCod < 0) { objeto.ModCod = 1; VariaveisPublicas.Modelo = txtModelo.Text; }
                            VariaveisPublicas.Modelo = txtModelo.Text;
                            objeto.MarCod = Convert.ToInt32(txtCodMarca.Text);
                            if (objeto.MarCod < 0) { objeto.MarCod = 1; VariaveisPublicas.Marca = txtMarca.Text; }
                            VariaveisPublicas.Marca = txtMarca.Text;
                            // A negative technician code becomes 1, and only then is
                            // VariaveisPublicas.Tecnico set.
                            objeto.TecCod = Convert.ToInt32(cbTecnico.SelectedValue);
                            if (objeto.TecCod < 0) { objeto.TecCod = 1; VariaveisPublicas.Tecnico = cbTecnico.Text; }
                            VariaveisPublicas.Status = cbStatusOS.Text;
                            // A negative status code becomes 1. VariaveisPublicas.Status holds the
                            // combo text both before and after this check.
                            objeto.StatusCod = Convert.ToInt32(cbStatusOS.SelectedValue);
                            if (objeto.StatusCod < 0) { objeto.StatusCod = 1; VariaveisPublicas.Status = cbStatusOS.Text; }
                            VariaveisPublicas.Status = cbStatusOS.Text;

                            // Each of the nine service rows stores a code, description, quantity,
                            // unit value and row total, taken from the controls with the same row
                            // number.
                            objeto.Osserv1Cod = Convert.ToInt32(txtCodS1.Text);
                            objeto.Osserv1 = txtS1.Text;
                            objeto.Osqtserv1 = Convert.ToDecimal(txtQtdS1.Text);
                            objeto.Osvlinitserv1 = Convert.ToDecimal(txtValorSUni1.Text);
                            objeto.Osvlserv1 = Convert.ToDecimal(txtSVal1.Text);

                            objeto.Osserv2Cod = Convert.ToInt32(txtCodS2.Text);
                            objeto.Osserv2 = txtS2.Text;
                            objeto.Osqtserv2 = Convert.ToDecimal(txtQtdS2.Text);
                            objeto.Osvlinitserv2 = Convert.ToDecimal(txtValorSUni2.Text);
                            objeto.Osvlserv2 = Convert.ToDecimal(txtSVal2.Text);

                            objeto.Osserv3Cod = Convert.ToInt32(txtCodS3.Text);
                            objeto.Osserv3 = txtS3.Text;
                            objeto.Osqtserv3 = Convert.ToDecimal(txtQtdS3.Text);
                            objeto.Osvlinitserv3 = Convert.ToDecimal(txtValorSUni3.Text);
                            objeto.Osvlserv3 = Convert.ToDecimal(txtSVal3.Text);

                            objeto.Osserv4Cod = Convert.ToInt32(txtCodS4.Text);
                            objeto.Osserv4 = txtS4.Text;
                            objeto.Osqtserv4 = Convert.ToDecimal(txtQtdS4.Text);
                            objeto.Osvlinitserv4 = Convert.ToDecimal(txtValorSUni4.Text);
                            objeto.Osvlserv4 = Convert.ToDecimal(txtSVal4.Text);

                            objeto.Osserv5Cod = Convert.ToInt32(txtCodS5.Text);
                            objeto.Osserv5 = txtS5.Text;
                            objeto.Osqtserv5 = Convert.ToDecimal(txtQtdS5.Text);
                            objeto.Osvlinitserv5 = Convert.ToDecimal(txtValorSUni5.Text);
                            objeto.Osvlserv5 = Convert.ToDecimal(txtSVal5.Text);

                            objeto.Osserv6Cod = Convert.ToInt32(txtCodS6.Text);
                            objeto.Osserv6 = txtS6.Text;
                            objeto.Osqtserv6 = Convert.ToDecimal(txtQtdS6.Text);
                            objeto.Osvlinitserv6 = Convert.ToDecimal(txtValorSUni6.Text);
                            objeto.Osvlserv6 = Convert.ToDecimal(txtSVal6.Text);

                            objeto.Osserv7Cod = Convert.ToInt32(txtCodS7.Text);
                            objeto.Osserv7 = txtS7.Text;
                            objeto.Osqtserv7 = Convert.ToDecimal(txtQtdS7.Text);
                            objeto.Osvlinitserv7 = Convert.ToDecimal(txtValorSUni7.Text);
                            objeto.Osvlserv7 = Convert.ToDecimal(txtSVal7.Text);

                            objeto.Osserv8Cod = Convert.ToInt32(txtCodS8.Text);
                            objeto.Osserv8 = txtS8.Text;
                            objeto.Osqtserv8 = Convert.ToDecimal(txtQtdS8.Text);
                            objeto.Osvlinitserv8 = Convert.ToDecimal(txtValorSUni8.Text);
                            objeto.Osvlserv8 = Convert.ToDecimal(txtSVal8.Text);

                            objeto.Osserv9Cod = Convert.ToInt32(txtCodS9.Text);
                            objeto.Osserv9 = txtS9.Text;
                            objeto.Osqtserv9 = Convert.ToDecimal(txtQtdS9.Text);
                            objeto.Osvlinitserv9 = Convert.ToDecimal(txtValorSUni9.Text);
                            objeto.Osvlserv9 = Convert.ToDecimal(txtSVal9.Text);

                            // The services total is taken as shown in txtSValTot and is not
                            // recomputed from the nine rows here.
                            objeto.Ostotserv = Convert.ToDecimal(txtSValTot.Text);

                            //PEÇA    PEÇA    PEÇA    PEÇA    PEÇA    PEÇA    PEÇA    PEÇA    PEÇA    PEÇA    
                            objeto.Ospa1Cod = Convert.ToInt32(txtCodPA1.Text);
                            // The nine part rows mirror the service rows. Row 3 carries the values
                            // just filled from the search dialog.
                            objeto.Ospa1 = txtPA1.Text;
                            objeto.Osqtpa1 = Convert.ToDecimal(txtQtdPA1.Text);
                            objeto.Osvlinitpa1 = Convert.ToDecimal(txtValorPAUni1.Text);
                            objeto.Osvlpa1 = Convert.ToDecimal(txtPAVal1.Text);

                            objeto.Ospa2Cod = Convert.ToInt32(txtCodPA2.Text);
                            objeto.Ospa2 = txtPA2.Text;
                            objeto.Osqtpa2 = Convert.ToDecimal(txtQtdPA2.Text);
                            objeto.Osvlinitpa2 = Convert.ToDecimal(txtValorPAUni2.Text);
                            objeto.Osvlpa2 = Convert.ToDecimal(txtPAVal2.Text);

                            objeto.Ospa3Cod = Convert.ToInt32(txtCodPA3.Text);
                            objeto.Ospa3 = txtPA3.Text;
                            objeto.Osqtpa3 = Convert.ToDecimal(txtQtdPA3.Text);
                            objeto.Osvlinitpa3 = Convert.ToDecimal(txtValorPAUni3.Text);
                            objeto.Osvlpa3 = Convert.ToDecimal(txtPAVal3.Text);

                            objeto.Ospa4Cod = Convert.ToInt32(txtCodPA4.Text);
                            objeto.Ospa4 = txtPA4.Text;
                            objeto.Osqtpa4 = Convert.ToDecimal(txtQtdPA4.Text);
                            objeto.Osvlinitpa4 = Convert.ToDecimal(txtValorPAUni4.Text);
                            objeto.Osvlpa4 = Convert.ToDecimal(txtPAVal4.Text);

                            objeto.Ospa5Cod = Convert.ToInt32(txtCodPA5.Text);
                            objeto.Ospa5 = txtPA5.Text;
                            objeto.Osqtpa5 = Convert.ToDecimal(txtQtdPA5.Text);
                            objeto.Osvlinitpa5 = Convert.ToDecimal(txtValorPAUni5.Text);
                            objeto.Osvlpa5 = Convert.ToDecimal(txtPAVal5.Text);

                            objeto.Ospa6Cod = Convert.ToInt32(txtCodPA6.Text);
                            objeto.Ospa6 = txtPA6.Text;
                            objeto.Osqtpa6 = Convert.ToDecimal(txtQtdPA6.Text);
                            objeto.Osvlinitpa6 = Convert.ToDecimal(txtValorPAUni6.Text);
                            objeto.Osvlpa6 = Convert.ToDecimal(txtPAVal6.Text);

                            objeto.Ospa7Cod = Convert.ToInt32(txtCodPA7.Text);
                            objeto.Ospa7 = txtPA7.Text;
                            objeto.Osqtpa7 = Convert.ToDecimal(txtQtdPA7.Text);
                            objeto.Osvlinitpa7 = Convert.ToDecimal(txtValorPAUni7.Text);
                            objeto.Osvlpa7 = Convert.ToDecimal(txtPAVal7.Text);

                            objeto.Ospa8Cod = Convert.ToInt32(txtCodPA8.Text);
                            objeto.Ospa8 = txtPA8.Text;
                            objeto.Osqtpa8 = Convert.ToDecimal(txtQtdPA8.Text);
                            objeto.Osvlinitpa8 = Convert.ToDecimal(txtValorPAUni8.Text);
                            objeto.Osvlpa8 = Convert.ToDecimal(txtPAVal8.Text);

                            objeto.Ospa9Cod = Convert.ToInt32(txtCodPA9.Text);
                            objeto.Ospa9 = txtPA9.Text;
                            objeto.Osqtpa9 = Convert.ToDecimal(txtQtdPA9.Text);
                            objeto.Osvlinitpa9 = Convert.ToDecimal(txtValorPAUni9.Text);
                            objeto.Osvlpa9 = Convert.ToDecimal(txtPAVal9.Text);

                            // As with services, the parts total comes from the text box.
                            objeto.Ostotpa = Convert.ToDecimal(txtPAValTot.Text);

                            // A new business object is built for each save, over a connection made
                            // from StringConexao.StringDeConexao.
                            BLLOs gravar = new BLLOs(new DALConexao(StringConexao.StringDeConexao));

                            // "inserir" creates a new order. Any other value of operacao updates
                            // the order whose number is in txtCodOS.
                            if (operacao == "inserir")
                            {
                                // The number shown afterwards is read back from objeto.OsCodigo
                                // after Incluir returns.
                                gravar.Incluir(objeto);

                                // The same order number is written to two globals and six controls
                                // so every tab shows it.
                                VariaveisPublicas.CodigoOS = objeto.OsCodigo;
                                VariaveisPublicas.GuardaNumeroOs = objeto.OsCodigo;

                                txtCodOS.Text = VariaveisPublicas.CodigoOS.ToString();
                                lbl_nOS.Text = VariaveisPublicas.CodigoOS.ToString();
                                lbl_nOS_PA.Text = VariaveisPublicas.CodigoOS.ToString();
                                lblServico.Text = VariaveisPublicas.CodigoOS.ToString();
                                lblNumeroOSAnotInt.Text = VariaveisPublicas.CodigoOS.ToString();
                                lblNumeroOSFatur.Text = VariaveisPublicas.CodigoOS.ToString();



                                // The link is kept in urlPronta and the link label is enabled only
                                // after a successful write.
                                urlPronta = objeto.OsLinkwhatsApp;
                                linkLabelWhatsapp.Enabled = true;
                                // Stock is adjusted for each of the nine part rows after the
                                // insert, in row order.
                                AlteraEstoqueInserir();
                                AlteraEstoqueInserir2();
                                AlteraEstoqueInserir3();
                                AlteraEstoqueInserir4();
                                AlteraEstoqueInserir5();
                                AlteraEstoqueInserir6();
                                AlteraEstoqueInserir7();
                                AlteraEstoqueInserir8();
                                AlteraEstoqueInserir9();

                                // The grid's table is refilled so the new order appears in the
                                // list.
                                tblOSTableAdapter.Fill(dS_ControleDeEstoque.tblOS);
                            }
                            else
                            {
                                // The update uses the number already on screen. If txtCodOS does
                                // not parse as an integer, the conversion throws into the catch
                                // below.
                                objeto.OsCodigo = Convert.ToInt32(txtCodOS.Text);
                                gravar.Alterar(objeto);

                                VariaveisPublicas.CodigoOS = objeto.OsCodigo;
                                VariaveisPublicas.GuardaNumeroOs = objeto.OsCodigo;

                                txtCodOS.Text = VariaveisPublicas.CodigoOS.ToString();
                                lbl_nOS.Text = VariaveisPublicas.CodigoOS.ToString();
                                lbl_nOS_PA.Text = VariaveisPublicas.CodigoOS.ToString();
                                lblServico.Text = VariaveisPublicas.CodigoOS.ToString();
                                lblNumeroOSAnotInt.Text = VariaveisPublicas.CodigoOS.ToString();
                                lblNumeroOSFatur.Text = VariaveisPublicas.CodigoOS.ToString();

                                urlPronta = objeto.OsLinkwhatsApp;
                                linkLabelWhatsapp.Enabled = true;
                                // After an update, the Alterar variants adjust stock for each of
                                // the nine rows.
                                AlteraEstoqueAlterar();
                                AlteraEstoqueAlterar2();
                                AlteraEstoqueAlterar3();
                                AlteraEstoqueAlterar4();
                                AlteraEstoqueAlterar5();
                                AlteraEstoqueAlterar6();
                                AlteraEstoqueAlterar7();
                                AlteraEstoqueAlterar8();
                                AlteraEstoqueAlterar9();

                                // Refilled here as well, so edited values show in the list.
                                tblOSTableAdapter.Fill(dS_ControleDeEstoque.tblOS);
                            }
                        }
                        catch (Exception ex)
                        {
                            // The error text is shown and the handler returns. The totals,
                            // jasalvou and the final focus step below are then skipped.
                            MessageBox.Show("Não foi possível salvar a O.S.: " + ex.Message, "",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }



                        // Runs only when the save above did not fail, so jasalvou becomes "sim"
                        // and the next pick with MarcaData unset will not save again until a row
                        // changes.
                        calculaTotalPeca();
                        calculaTotalServico();
                        jasalvou = "sim";
                        // Runs only after the totals are recalculated and jasalvou is set. Any
                        // exception in these steps is swallowed by the empty catch that follows.
                        AtualizaAposSalvar();

                    }
                    catch { }
                }

            }
            else
            {
                // Without "clicou" the handler ends here, after row 3 was filled and the discount
                // handler ran.
                return;
            }


            try
            {
                // Focus returns to the order-number label once the save path finishes. A failure
                // to set focus is ignored.
                this.ActiveControl = lbl_nOS_PA;
            }
            catch
            {
            }

        }
    }
}
