/*
 * Adds a part to the fourth parts row of a service order and can then save the whole order. The
 * handler checks that a client name is filled in and opens the part search dialog modally. It then
 * reads the result from the dialog's fields and from the shared flags in VariaveisPublicas. A
 * chosen part fills the row and is checked against the stock balance, and the user may take it
 * back. When VariaveisPublicas.MarcaData reads "clicou" and jasalvou is empty, the handler saves
 * the client, equipment, brand and model. It then inserts or updates the order from every form
 * field and adjusts the stock of all nine part rows.
 */
using Ferramentas;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ControleDeEstoque
{
    public partial class frmOS : Form
    {
        private void btnPAadd4_Click(object sender, EventArgs e)
        {
            // Clears the shared prompt flag so that a value left by an earlier form or call does
            // not carry into this one.
            VariaveisPublicas.intPergunta = "";

            // All three tests reduce to the name being blank. In that case no dialog opens: the
            // first tab is shown, the name field takes focus, and the handler returns.
            if (txtNomeCli.Text == "" || txtNomeCli.Text == string.Empty || txtNomeCli.Text == null)
            {
                MessageBox.Show("Para continuar, por favor, me informe o nome do cliente", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                tabControl1.SelectedIndex = 0;
                txtNomeCli.Select();
                return;
            }

            // MarcaData is cleared before the dialog opens, so the save block at the end runs only
            // if something during this call sets it to "clicou" again.
            VariaveisPublicas.MarcaData = "";
            // The part name and unit price boxes are locked before the search, so only the
            // dialog's result can fill them.
            txtPA4.ReadOnly = true;
            txtValorPAUni4.ReadOnly = true;

            // ShowDialog blocks until the search form closes, and the form's public fields are
            // read after that.
            frmPesquisarPeca f = new frmPesquisarPeca();
            f.ShowDialog();

            // "fechou" means the search closed without a choice. The flag is reset so the next
            // call does not see it, and the row stays as it was.
            if (VariaveisPublicas.FechaSemCodigo == "fechou")
            {
                f.Dispose();
                VariaveisPublicas.FechaSemCodigo = "";
                
                // Moving focus to the label takes it off the input boxes, and any error from that
                // is ignored.
                try { ActiveControl = lbl_nOS_PA;}
                catch { }
                return;
            }

            // A code of 0 is treated as no selection, so the row is left unchanged, although the
            // discount recalculation and the save check below still run.
            if (f.codigo != 0)
            {
                txtPA4.BackColor = Color.NavajoWhite;
                txtValorPAUni4.BackColor = Color.NavajoWhite;

                // The row takes the code, name and price from the search form. Both the unit value
                // and the line value start at the unit price, which matches a quantity of 1.
                txtCodPA4.Text = (f.codigo).ToString();
                txtPA4.Text = f.servico;
                QtdPA4_digite();
                txtValorPAUni4.Text = f.valor.ToString();
                txtPAVal4.Text = f.valor.ToString();
                // The handlers are called directly so that whatever they compute from these boxes
                // runs now with the new values, without waiting for a user event.
                tabControl1_SelectedIndexChanged(sender, e);
                txtValorPAUni4_TextChanged(sender, e);

                int x;
                // Both branches run the same two calls, so the quantity box ends up disabled
                // whether the order is new or already has a number.
                if (int.TryParse(txtCodPA4.Text, out x) && x>0 && txtCodOS.Text != "<Aut.>")
                {
                    HabilitaAvulso4();
                    txtQtdPA4.Enabled = false;
                }
                else
                {
                    HabilitaAvulso4();
                    txtQtdPA4.Enabled = false;
                }

                // VERIFICAÇÃO: quantidade suficiente no estoque
                try
                {
                    // The balance comes from the stock lookup, and the row quantity is compared
                    // with it strictly. For example, a balance of 2 with a quantity of 3 raises
                    // the warning, while a quantity of 2 passes without one.
                    var saldo = VerificaQuantidadeEstoque(Convert.ToInt32(txtCodPA4.Text));
                    if (Convert.ToDecimal(txtQtdPA4.Text) > saldo)
                    {
                        string msg = "Atenção: Este produto ficará com estoque zerado ou negativo após salvar esta O.S.\n\n" +
                                     "Deseja inseri-lo mesmo assim?";
                        // The caption shows the current balance, so the user sees how many units
                        // exist before choosing.
                        string caption = "Alerta de Estoque Baixo: -->  " + saldo + " em estoque!";

                        // Answering No undoes the whole row. The code goes back to "0", the name
                        // is cleared, the values go to "0,00" and the quantity goes to "0". The
                        // handler then returns before the save block.
                        if (MessageBox.Show(msg, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                        {
                            txtCodPA4.Text = "0";
                            txtPA4.Clear();
                            txtPAVal4.Text = "0,00";
                            txtValorPAUni4.Text = "0,00";
                            txtQtdPA4.Text = "0";

                            txtPA4.BackColor = Color.NavajoWhite;
                            txtValorPAUni4.BackColor = Color.NavajoWhite;

                            // Restores the row's buttons to the state used when no part is chosen,
                            // and the value and quantity boxes are locked again.
                            HabilitaDoisBotoes4();

                            txtValorPAUni4.ReadOnly = true;
                            txtQtdPA4.ReadOnly = true;
                            txtQtdPA4.Enabled = false;

                            ActiveControl = lbl_nOS_PA;
                            return;
                        }
                    }
                }
                catch
                {
                    // A code or quantity that will not convert lands here. The message is shown,
                    // but the part stays in the row and the handler goes on.
                    MessageBox.Show("Informe apenas números nos campos quantidade e valor!");
                }

                // Clearing jasalvou marks the order as changed, which lets the save block below
                // run for this new part.
                jasalvou = "";
            }

            // The search form is released only after its fields have been read.
            f.Dispose();

            // Recalculates through the discount handler so the totals include the new row value.
            txtValorDesconto_TextChanged(sender, e);
            
            try { ActiveControl = lbl_nOS_PA;}
            catch { }

            // The save runs only when MarcaData is "clicou" and the order has not been saved since
            // its last change.
            if (VariaveisPublicas.MarcaData == "clicou")
            {
                if (jasalvou == "")
                {
                    // A blank equipment, brand or model gets code 1, so the integer conversions
                    // below still receive a number.
                    if (txtEquipamento.Text == "" || txtEquipamento.Text == string.Empty || txtEquipamento.Text == null)
                    {
                        txtCodEqui.Text = "1";
                    }
                    if (txtMarca.Text == "" || txtMarca.Text == string.Empty || txtMarca.Text == null)
                    {
                        txtCodMarca.Text = "1";
                    }
                    if (txtModelo.Text == "" || txtModelo.Text == string.Empty || txtModelo.Text == null)
                    {
                        txtCodModelo.Text = "1";
                    }

                    // These four saves run before the order record is built from the form, and
                    // outside both try blocks of this handler.
                    SalvarCliente();
                    SalvarEquipamento();
                    SalvarMarca();
                    SalvarModelo();

                    // The outer try has an empty catch. A save failure that the inner catch passes
                    // on therefore ends here quietly and leaves jasalvou empty, so a later call
                    // can try the save again.
                    try
                    {
                        #region Salva OS com todos os itens e o estoque
                        try
                        {
                            // The stored WhatsApp link is the text of the two labels joined with
                            // no separator.
                            urlConcatenada = lblQueRecebeApi_Banco.Text + lblRecebeWhats.Text;

                            // The order record is filled field by field from the form controls.
                            // Each row of a service or part gives a code, a description, a
                            // quantity, a unit value and a line value.
                            Modelo.ModeloOS os = new Modelo.ModeloOS();

                            // DATAS
                            os.OsDataentrada = dtEntrada.Value;

                            // Celular
                            os.OsCelularcli = txtCelularCli.Text;
                            // Assigning the same value twice leaves the last assignment in effect.
                            os.OsCelularcli = txtCelularCli.Text;

                            // Link WhatsApp
                            os.OsLinkwhatsApp = urlConcatenada;

                            // texto
                            os.OsAcessorio = txtAcessorio.Text;
                            os.OsVoltagem = cbVoltagem.Text;
                            os.OsSerie = txtSerie.Text;
                            os.OsDescricao = txtDescriDefeito.Text;
                            os.OsAvarias = txtAvarias.Text;
                            os.OsLaudo = txtLaudo.Text;
                            os.OsObservacao = txtObs.Text;

                            // Every Convert below throws on non-numeric text. The catch then
                            // shows the error and skips the save and all stock updates.
                            os.OsValorpeca = Convert.ToDecimal(txtValorPeca.Text);
                            os.OsValorservico = Convert.ToDecimal(txtValorServ.Text);
                            os.OsDesconto = Convert.ToDecimal(txtValorDesconto.Text);
                            os.OSValorEntrada = Convert.ToDecimal(txtValEntrada.Text);
                            os.OsTipoPagamento = lblTipoPagamento.Text;
                            os.AnotInt = txtAnotacoesInternas.Text;
                            os.OsValortotal = Convert.ToDecimal(txtValorTotal.Text);
                            os.OsDataprevisao = dtPrevisao.Value;
                            os.OsDatasaida = mData.Text;
                            os.OsNf = txtNf.Text;

                            os.OsGarantia = txtGarantia.Text;
                            // An empty warranty field is stored as "0" rather than as empty text.
                            if (txtGarantia.Text == "")
                            {
                                os.OsGarantia = "0";
                            }
                            os.OsEntregue_a = txtQuemRetirou.Text;

                            // Códigos
                            os.FunCod = Convert.ToInt32(cbAtendente.SelectedValue);
                            os.EmpresaCod = empresa;
                            if (os.FunCod < 0)
                            {
                                os.FunCod = 1;
                                VariaveisPublicas.strAtendente = cbAtendente.Text;
                            }
                            // The attendant name is copied to the shared variable whatever code
                            // was chosen. The equipment, model, brand and status names below
                            // follow the same pattern.
                            VariaveisPublicas.strAtendente = cbAtendente.Text;

                            os.CliCod = Convert.ToInt32(txtCodCli.Text);

                            // Equipment, model and brand follow the same rule: a negative code
                            // becomes 1. These codes come from text boxes, so a blank or
                            // non-numeric box throws and stops the save.
                            os.EquiCod = Convert.ToInt32(txtCodEqui.Text);
                            if (os.EquiCod < 0)
                            {
                                os.EquiCod = 1;
                                VariaveisPublicas.Equipamento = txtEquipamento.Text;
                            }
                            VariaveisPublicas.Equipamento = txtEquipamento.Text;

                            os.ModCod = Convert.ToInt32(txtCodModelo.Text);
                            if (os.ModCod < 0)
                            {
                                os.ModCod = 1;
                                VariaveisPublicas.Modelo = txtModelo.Text;
                            }
                            VariaveisPublicas.Modelo = txtModelo.Text;

                            os.MarCod = Convert.ToInt32(txtCodMarca.Text);
                            if (os.MarCod < 0)
                            {
                                os.MarCod = 1;
                                VariaveisPublicas.Marca = txtMarca.Text;
                            }
                            VariaveisPublicas.Marca = txtMarca.Text;

                            // Unlike the other names, the technician name is written to the shared
                            // variable only when the code was negative.
                            os.TecCod = Convert.ToInt32(cbTecnico.SelectedValue);
                            if (os.TecCod < 0)
                            {
                                os.TecCod = 1;
                                VariaveisPublicas.Tecnico = cbTecnico.Text;
                            }

                            VariaveisPublicas.Status = cbStatusOS.Text;
                            // The status name is set both before and after the code conversion, so
                            // it holds the combo text even if the conversion throws.
                            os.StatusCod = Convert.ToInt32(cbStatusOS.SelectedValue);
                            if (os.StatusCod < 0)
                            {
                                os.StatusCod = 1;
                                VariaveisPublicas.Status = cbStatusOS.Text;
                            }
                            VariaveisPublicas.Status = cbStatusOS.Text;

                            // Serviço 1
                            os.Osserv1Cod = Convert.ToInt32(txtCodS1.Text);
                            os.Osserv1 = txtS1.Text;
                            os.Osqtserv1 = Convert.ToDecimal(txtQtdS1.Text);
                            os.Osvlinitserv1 = Convert.ToDecimal(txtValorSUni1.Text);
                            os.Osvlserv1 = Convert.ToDecimal(txtSVal1.Text);

                            // Serviço 2
                            os.Osserv2Cod = Convert.ToInt32(txtCodS2.Text);
                            os.Osserv2 = txtS2.Text;
                            os.Osqtserv2 = Convert.ToDecimal(txtQtdS2.Text);
                            os.Osvlinitserv2 = Convert.ToDecimal(txtValorSUni2.Text);
                            os.Osvlserv2 = Convert.ToDecimal(txtSVal2.Text);

                            // Serviço 3
                            os.Osserv3Cod = Convert.ToInt32(txtCodS3.Text);
                            os.Osserv3 = txtS3.Text;
                            os.Osqtserv3 = Convert.ToDecimal(txtQtdS3.Text);
                            os.Osvlinitserv3 = Convert.ToDecimal(txtValorSUni3.Text);
                            os.Osvlserv3 = Convert.ToDecimal(txtSVal3.Text);

                            // Serviço 4
                            os.Osserv4Cod = Convert.ToInt32(txtCodS4.Text);
                            os.Osserv4 = txtS4.Text;
                            os.Osqtserv4 = Convert.ToDecimal(txtQtdS4.Text);
                            os.Osvlinitserv4 = Convert.ToDecimal(txtValorSUni4.Text);
                            os.Osvlserv4 = Convert.ToDecimal(txtSVal4.Text);

                            // Serviço 5
                            os.Osserv5Cod = Convert.ToInt32(txtCodS5.Text);
                            os.Osserv5 = txtS5.Text;
                            os.Osqtserv5 = Convert.ToDecimal(txtQtdS5.Text);
                            os.Osvlinitserv5 = Convert.ToDecimal(txtValorSUni5.Text);
                            os.Osvlserv5 = Convert.ToDecimal(txtSVal5.Text);

                            // Serviço 6
                            os.Osserv6Cod = Convert.ToInt32(txtCodS6.Text);
                            os.Osserv6 = txtS6.Text;
                            os.Osqtserv6 = Convert.ToDecimal(txtQtdS6.Text);
                            os.Osvlinitserv6 = Convert.ToDecimal(txtValorSUni6.Text);
                            os.Osvlserv6 = Convert.ToDecimal(txtSVal6.Text);

                            // Serviço 7
                            os.Osserv7Cod = Convert.ToInt32(txtCodS7.Text);
                            os.Osserv7 = txtS7.Text;
                            os.Osqtserv7 = Convert.ToDecimal(txtQtdS7.Text);
                            os.Osvlinitserv7 = Convert.ToDecimal(txtValorSUni7.Text);
                            os.Osvlserv7 = Convert.ToDecimal(txtSVal7.Text);

                            // Serviço 8
                            os.Osserv8Cod = Convert.ToInt32(txtCodS8.Text);
                            os.Osserv8 = txtS8.Text;
                            os.Osqtserv8 = Convert.ToDecimal(txtQtdS8.Text);
                            os.Osvlinitserv8 = Convert.ToDecimal(txtValorSUni8.Text);
                            os.Osvlserv8 = Convert.ToDecimal(txtSVal8.Text);

                            // Serviço 9
                            os.Osserv9Cod = Convert.ToInt32(txtCodS9.Text);
                            os.Osserv9 = txtS9.Text;
                            os.Osqtserv9 = Convert.ToDecimal(txtQtdS9.Text);
                            os.Osvlinitserv9 = Convert.ToDecimal(txtValorSUni9.Text);
                            os.Osvlserv9 = Convert.ToDecimal(txtSVal9.Text);
                            os.Ostotserv = Convert.ToDecimal(txtSValTot.Text);

                            // Peça 1
                            os.Ospa1Cod = Convert.ToInt32(txtCodPA1.Text);
                            os.Ospa1 = txtPA1.Text;
                            os.Osqtpa1 = Convert.ToDecimal(txtQtdPA1.Text);
                            os.Osvlinitpa1 = Convert.ToDecimal(txtValorPAUni1.Text);
                            os.Osvlpa1 = Convert.ToDecimal(txtPAVal1.Text);

                            // Peça 2
                            os.Ospa2Cod = Convert.ToInt32(txtCodPA2.Text);
                            os.Ospa2 = txtPA2.Text;
                            os.Osqtpa2 = Convert.ToDecimal(txtQtdPA2.Text);
                            os.Osvlinitpa2 = Convert.ToDecimal(txtValorPAUni2.Text);
                            os.Osvlpa2 = Convert.ToDecimal(txtPAVal2.Text);

                            // Peça 3
                            os.Ospa3Cod = Convert.ToInt32(txtCodPA3.Text);
                            os.Ospa3 = txtPA3.Text;
                            os.Osqtpa3 = Convert.ToDecimal(txtQtdPA3.Text);
                            os.Osvlinitpa3 = Convert.ToDecimal(txtValorPAUni3.Text);
                            os.Osvlpa3 = Convert.ToDecimal(txtPAVal3.Text);

                            // Peça 4
                            os.Ospa4Cod = Convert.ToInt32(txtCodPA4.Text);
                            os.Ospa4 = txtPA4.Text;
                            os.Osqtpa4 = Convert.ToDecimal(txtQtdPA4.Text);
                            os.Osvlinitpa4 = Convert.ToDecimal(txtValorPAUni4.Text);
                            os.Osvlpa4 = Convert.ToDecimal(txtPAVal4.Text);

                            // Peça 5
                            os.Ospa5Cod = Convert.ToInt32(txtCodPA5.Text);
                            os.Ospa5 = txtPA5.Text;
                            os.Osqtpa5 = Convert.ToDecimal(txtQtdPA5.Text);
                            os.Osvlinitpa5 = Convert.ToDecimal(txtValorPAUni5.Text);
                            os.Osvlpa5 = Convert.ToDecimal(txtPAVal5.Text);

                            // Peça 6
                            os.Ospa6Cod = Convert.ToInt32(txtCodPA6.Text);
                            os.Ospa6 = txtPA6.Text;
                            os.Osqtpa6 = Convert.ToDecimal(txtQtdPA6.Text);
                            os.Osvlinitpa6 = Convert.ToDecimal(txtValorPAUni6.Text);
                            os.Osvlpa6 = Convert.ToDecimal(txtPAVal6.Text);

                            // Peça 7
                            os.Ospa7Cod = Convert.ToInt32(txtCodPA7.Text);
                            os.Ospa7 = txtPA7.Text;
                            os.Osqtpa7 = Convert.ToDecimal(txtQtdPA7.Text);
                            os.Osvlinitpa7 = Convert.ToDecimal(txtValorPAUni7.Text);
                            os.Osvlpa7 = Convert.ToDecimal(txtPAVal7.Text);

                            // Peça 8
                            os.Ospa8Cod = Convert.ToInt32(txtCodPA8.Text);
                            os.Ospa8 = txtPA8.Text;
                            os.Osqtpa8 = Convert.ToDecimal(txtQtdPA8.Text);
                            os.Osvlinitpa8 = Convert.ToDecimal(txtValorPAUni8.Text);
                            os.Osvlpa8 = Convert.ToDecimal(txtPAVal8.Text);

                            // Peça 9
                            os.Ospa9Cod = Convert.ToInt32(txtCodPA9.Text);
                            os.Ospa9 = txtPA9.Text;
                            os.Osqtpa9 = Convert.ToDecimal(txtQtdPA9.Text);
                            os.Osvlinitpa9 = Convert.ToDecimal(txtValorPAUni9.Text);
                            os.Osvlpa9 = Convert.ToDecimal(txtPAVal9.Text);
                            os.Ostotpa = Convert.ToDecimal(txtPAValTot.Text);

                            // A new business object with its own connection is made for each save,
                            // using the shared connection string.
                            BLL.BLLOs osBLL = new BLL.BLLOs(new DAL.DALConexao(DAL.StringConexao.StringDeConexao));

                            // The operacao mode chooses between an insert and an update of the
                            // order.
                            if (operacao == "inserir")
                            {
                                osBLL.Incluir(os);

                                // The new order number is read from os.OsCodigo after Incluir
                                // returns. It is then copied to the shared variables and to every
                                // label and box that shows the number.
                                VariaveisPublicas.CodigoOS = os.OsCodigo;
                                VariaveisPublicas.GuardaNumeroOs = os.OsCodigo;
                                txtCodOS.Text = (VariaveisPublicas.CodigoOS).ToString();
                                lbl_nOS.Text = (VariaveisPublicas.CodigoOS).ToString();
                                lbl_nOS_PA.Text = (VariaveisPublicas.CodigoOS).ToString();
                                lblServico.Text = (VariaveisPublicas.CodigoOS).ToString();
                                lblNumeroOSAnotInt.Text = (VariaveisPublicas.CodigoOS).ToString();
                                lblNumeroOSFatur.Text = (VariaveisPublicas.CodigoOS).ToString();

                                // The link is kept in urlPronta and the WhatsApp link label is
                                // turned on only once the order exists in the database.
                                urlPronta = os.OsLinkwhatsApp;
                                linkLabelWhatsapp.Enabled = true;

                                // Inserir
                                AlteraEstoqueInserir();
                                AlteraEstoqueInserir2();
                                AlteraEstoqueInserir3();
                                AlteraEstoqueInserir4();
                                AlteraEstoqueInserir5();
                                AlteraEstoqueInserir6();
                                AlteraEstoqueInserir7();
                                AlteraEstoqueInserir8();
                                AlteraEstoqueInserir9();

                                // The grid's table is refilled so it shows the new order.
                                tblOSTableAdapter.Fill(dS_ControleDeEstoque.tblOS);
                            }
                            else
                            {
                                // Alterar
                                os.OsCodigo = Convert.ToInt32(txtCodOS.Text);
                                osBLL.Alterar(os);

                                VariaveisPublicas.CodigoOS = os.OsCodigo;
                                VariaveisPublicas.GuardaNumeroOs = os.OsCodigo;
                                txtCodOS.Text = (VariaveisPublicas.CodigoOS).ToString();
                                lbl_nOS.Text = (VariaveisPublicas.CodigoOS).ToString();
                                lbl_nOS_PA.Text = (VariaveisPublicas.CodigoOS).ToString();
                                lblServico.Text = (VariaveisPublicas.CodigoOS).ToString();
                                lblNumeroOSAnotInt.Text = (VariaveisPublicas.CodigoOS).ToString();
                                lblNumeroOSFatur.Text = (VariaveisPublicas.CodigoOS).ToString();

                                urlPronta = os.OsLinkwhatsApp;
                                linkLabelWhatsapp.Enabled = true;

                                // The update path uses the nine stock routines for changed orders
                                // instead of the ones for inserts.
                                AlteraEstoqueAlterar();
                                AlteraEstoqueAlterar2();
                                AlteraEstoqueAlterar3();
                                AlteraEstoqueAlterar4();
                                AlteraEstoqueAlterar5();
                                AlteraEstoqueAlterar6();
                                AlteraEstoqueAlterar7();
                                AlteraEstoqueAlterar8();
                                AlteraEstoqueAlterar9();

                                tblOSTableAdapter.Fill(dS_ControleDeEstoque.tblOS);
                            }
                        }
                        catch (Exception ex)
                        {
                            // The error is shown and then thrown again. The outer catch takes it,
                            // so the totals and the saved mark below are skipped.
                            MessageBox.Show("Erro ao salvar a O.S.: " + ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            throw;
                        }
                        #endregion

                        // Atualiza totais na interface
                        calculaTotalPeca();
                        calculaTotalServico();

                        // This is reached only when the inner save completed, because a failure
                        // there is passed on and skips this line.
                        jasalvou = "sim";
                        // Runs the post-save refresh, which happens only after jasalvou is set to
                        // "sim".
                        AtualizaAposSalvar();
                    }
                    catch
                    {
                    }
                }
            }

            try
            {
                // The handler ends with focus on the order number label on every path that reaches
                // this point, and any error from that is ignored.
                ActiveControl = lbl_nOS_PA;

            }
            catch { }
        }
    }
}
