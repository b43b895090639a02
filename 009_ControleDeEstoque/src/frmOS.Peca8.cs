/*
 * Adds a part to the eighth parts slot of a service-order form and, when a shared flag asks for
 * it, saves the whole order. The handler checks that a customer name is filled in and opens a
 * modal part-search dialog. It copies the chosen part into the slot-8 fields and warns when the
 * quantity exceeds stock; declining the warning empties the slot. If the static flag MarcaData
 * reads "clicou" and the form field jasalvou is empty, it saves customer, equipment, brand and
 * model, then builds a ModeloOS from every field. It inserts or updates the order, adjusts stock
 * for all nine part slots and refreshes the order table.
 */
using System;
using System.Linq;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace ControleDeEstoque
{
    public partial class frmOS : Form
    {
        /// <summary>
        /// Shared state runs through static fields of Ferramentas.VariaveisPublicas (intPergunta,
        /// MarcaData, FechaSemCodigo, CodigoOS and the name fields) and through form fields such as
        /// jasalvou, operacao, urlConcatenada, urlPronta and empresa.
        /// </summary>
        private void btnPAadd8_Click(object sender, EventArgs e)
        {
            {
                // The shared question flag is reset at the start of every pick, so a value left by
                // an earlier action cannot carry into this one.
                Ferramentas.VariaveisPublicas.intPergunta = "";
                // An empty customer name stops the flow before the dialog opens: the first tab is
                // selected and the name box gets focus, so nothing in slot 8 changes.
                if (txtNomeCli.Text == "" || txtNomeCli.Text == String.Empty || txtNomeCli.Text == null)
                {
                    MessageBox.Show("Para continuar, por favor, me informe o nome do cliente", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    tabControl1.SelectedIndex = 0;
                    txtNomeCli.Select();
                    return;
                }
                // MarcaData is cleared before the dialog opens. The save block further down
                // therefore runs only if the dialog, or a handler called after it, sets the flag
                // to "clicou" again.
                Ferramentas.VariaveisPublicas.MarcaData = "";
                // The description and unit-price boxes are made read-only before the search, so
                // their values come only from the dialog.
                txtPA8.ReadOnly = true;
                txtValorPAUni8.ReadOnly = true;
                frmPesquisarPeca f = new ControleDeEstoque.frmPesquisarPeca();
                f.ShowDialog();
                // When the dialog leaves FechaSemCodigo as "fechou", the handler disposes the
                // dialog, resets the flag so the next pick starts clean, and returns without
                // touching slot 8 or saving.
                if (Ferramentas.VariaveisPublicas.FechaSemCodigo == "fechou")
                {
                    f.Dispose();
                    Ferramentas.VariaveisPublicas.FechaSemCodigo = "";
                    try
                    {
                        // The focus change sits in a try with an empty catch, so any failure while
                        // setting focus is ignored and the handler still returns.
                        this.ActiveControl = this.lbl_nOS_PA;
                    }
                    catch
                    {
                    }
                    return;
                }
                // A code of 0 means no part was picked. In that case the slot-8 fields stay as
                // they were, but the flow still goes on to the dispose, focus and possible save
                // steps below.
                if (f.codigo != 0)
                {
                    txtPA8.BackColor = Color.NavajoWhite;
                    txtValorPAUni8.BackColor = Color.NavajoWhite;
                    // The picked code, description and price are copied into slot 8. The unit
                    // price and the line value both start as the picked price.
                    txtCodPA8.Text = f.codigo.ToString();
                    txtPA8.Text = f.servico;
                    // The quantity step runs before either price box is written.
                    QtdPA8_digite();
                    txtValorPAUni8.Text = f.valor.ToString();
                    txtPAVal8.Text = f.valor.ToString();
                    // The tab-change and unit-price-change handlers are called directly, so the
                    // fields that depend on the new slot contents are refreshed right away.
                    tabControl1_SelectedIndexChanged(sender, e);
                    txtValorPAUni8_TextChanged(sender, e);
                    int valorInterno = 0;
                    // Whichever way this test goes, both branches enable the free-entry controls
                    // for slot 8 and disable its quantity box.
                    if (int.TryParse(txtCodPA8.Text, out valorInterno) && valorInterno > 0 && txtCodOS.Text != "<Aut.>")
                    {
                        HabilitaAvulso8();
                        txtQtdPA8.Enabled = false;
                    }
                    else
                    {
                        HabilitaAvulso8();
                        txtQtdPA8.Enabled = false;
                    }
                    decimal estoquevai;
                    estoquevai = 0;
                    // Stock check, for example: quantity 2 against a stock of 1 gives 2 > 1, so
                    // the warning appears with the title ending in "1 em estoque!". A quantity
                    // equal to the stock does not trigger the warning.
                    try
                    {
                        estoquevai = VerificaQuantidadeEstoque(Convert.ToInt32(txtCodPA8.Text));
                        if (Convert.ToDecimal(txtQtdPA8.Text) > estoquevai)
                        {
                            String msg = "Atenção: Este produto ficará com estoque zerado ou negativo após salvar esta O.S.\n\nDeseja inseri-lo mesmo assim?";
                            String title = "Alerta de Estoque Baixo: -->  " + estoquevai + " em estoque!";
                            // Answering No empties slot 8. The code and quantity go back to "0"
                            // and the prices to "0,00", the fields are locked again, and the
                            // method returns before the save block.
                            if (MessageBox.Show(msg, title, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                            {
                                txtCodPA8.Text = "0";
                                txtPA8.Clear();
                                txtPAVal8.Text = "0,00";
                                txtValorPAUni8.Text = "0,00";
                                txtQtdPA8.Text = "0";
                                txtPA8.BackColor = Color.NavajoWhite;
                                txtValorPAUni8.BackColor = Color.NavajoWhite;
                                HabilitaDoisBotoes8();
                                txtValorPAUni8.ReadOnly = true;
                                txtQtdPA8.ReadOnly = true;
                                txtQtdPA8.Enabled = false;
                                this.ActiveControl = this.lbl_nOS_PA;
                                return;
                            }
                        }
                    }
                    catch
                    {
                        // If the code or quantity cannot be converted, only this message is shown.
                        // The part stays in the slot and execution continues with jasalvou
                        // cleared.
                        MessageBox.Show("Informe apenas números nos campos quantidade e valor!");
                    }
                    // Clearing jasalvou marks the order as changed, so the save block below runs
                    // for this pick if MarcaData allows it.
                    jasalvou = "";
                }
                f.Dispose();
                // The discount field's change handler is called directly so that totals depending
                // on the discount are refreshed after the slot change.
                txtValorDesconto_TextChanged(sender, e);
                try
                {
                    this.ActiveControl = this.lbl_nOS_PA;
                }
                catch
                {
                }
                // Without "clicou" in MarcaData the handler ends here, leaving the picked part
                // only on screen.
                if (Ferramentas.VariaveisPublicas.MarcaData != "clicou")
                {
                    return;
                }
                // The save runs only while jasalvou is empty. Setting it to "sim" after a
                // successful save makes later picks skip this block.
                if (jasalvou == "")
                {
                    // Empty equipment, brand or model names get their code box set to "1" before
                    // the related save methods run.
                    if (txtEquipamento.Text == "" || txtEquipamento.Text == String.Empty || txtEquipamento.Text == null)
                    {
                        txtCodEqui.Text = "1";
                    }

                    if (txtMarca.Text == "" || txtMarca.Text == String.Empty || txtMarca.Text == null)
                    {
                        txtCodMarca.Text = "1";
                    }

                    if (txtModelo.Text == "" || txtModelo.Text == String.Empty || txtModelo.Text == null)
                    {
                        txtCodModelo.Text = "1";
                    }

                    // These four saves run before the order is built, because the codes for
                    // customer, equipment, brand and model are read from their text boxes only
                    // afterwards. If building or saving the order fails later, these four saves
                    // have already happened.
                    SalvarCliente();
                    SalvarEquipamento();
                    SalvarMarca();
                    SalvarModelo();
                    // This outer try has an empty catch. Anything thrown by the total
                    // recalculations or AtualizaAposSalvar is dropped silently, while errors while
                    // building or storing the order are reported by the inner catch.
                    try
                    {
                        try
                        {
                            // The stored link is the text of the two labels joined with no
                            // separator. After a successful insert or update it is also kept in
                            // urlPronta.
                            urlConcatenada = lblQueRecebeApi_Banco.Text + lblRecebeWhats.Text;
                            Modelo.ModeloOS mo = new Modelo.ModeloOS();
                            mo.OsDataentrada = dtEntrada.Value;
                            mo.OsCelularcli = txtCelularCli.Text;
                            mo.OsCelularcli = txtCelularCli.Text;
                            mo.OsLinkwhatsApp = urlConcatenada;
                            mo.OsAcessorio = txtAcessorio.Text;
                            mo.OsVoltagem = cbVoltagem.Text;
                            mo.OsSerie = txtSerie.Text;
                            mo.OsDescricao = txtDescriDefeito.Text;
                            mo.OsAvarias = txtAvarias.Text;
                            mo.OsLaudo = txtLaudo.Text;
                            mo.OsObservacao = txtObs.Text;
                            // Every numeric box is converted with Convert.ToDecimal or
                            // Convert.ToInt32. Any box holding text that is not a number throws
                            // here, so the inner catch reports the error and no insert or update
                            // is made.
                            mo.OsValorpeca = Convert.ToDecimal(txtValorPeca.Text);
                            mo.OsValorservico = Convert.ToDecimal(txtValorServ.Text);
                            mo.OsDesconto = Convert.ToDecimal(txtValorDesconto.Text);
                            mo.OSValorEntrada = Convert.ToDecimal(txtValEntrada.Text);
                            mo.OsTipoPagamento = lblTipoPagamento.Text;
                            mo.AnotInt = txtAnotacoesInternas.Text;
                            mo.OsValortotal = Convert.ToDecimal(txtValorTotal.Text);
                            mo.OsDataprevisao = dtPrevisao.Value;
                            mo.OsDatasaida = mData.Text;
                            mo.OsNf = txtNf.Text;
                            mo.OsGarantia = txtGarantia.Text;
                            // An empty warranty box is stored as "0" instead of an empty string.
                            if (txtGarantia.Text == "")
                            {
                                mo.OsGarantia = "0";
                            }
                            mo.OsEntregue_a = txtQuemRetirou.Text;
                            // A null SelectedValue converts to 0 and is kept. Only a negative
                            // value, for example -1, is replaced with code 1 below.
                            mo.FunCod = Convert.ToInt32(cbAtendente.SelectedValue);
                            mo.EmpresaCod = empresa;
                            #region Funcionario
                            // The shared attendant name is written whether or not the code was
                            // replaced, so the branch assignment and the one after it store the
                            // same text.
                            if (mo.FunCod < 0)
                            {
                                mo.FunCod = 1;
                                Ferramentas.VariaveisPublicas.strAtendente = (string)cbAtendente.Text;
                            }
                            Ferramentas.VariaveisPublicas.strAtendente = (string)cbAtendente.Text;
                            #endregion
                            mo.CliCod = Convert.ToInt32(txtCodCli.Text);
                            #region Equipamento
                            // Equipment, model and brand follow the same rule: a negative code
                            // becomes 1, and the shared name field is set from the text box either
                            // way.
                            mo.EquiCod = Convert.ToInt32(txtCodEqui.Text);
                            if (mo.EquiCod < 0)
                            {
                                mo.EquiCod = 1;
                                Ferramentas.VariaveisPublicas.Equipamento = txtEquipamento.Text;
                            }
                            Ferramentas.VariaveisPublicas.Equipamento = txtEquipamento.Text;
                            #endregion
                            mo.ModCod = Convert.ToInt32(txtCodModelo.Text);
                            #region Modelo
                            if (mo.ModCod < 0)
                            {
                                mo.ModCod = 1;
                                Ferramentas.VariaveisPublicas.Modelo = txtModelo.Text;
                            }
                            Ferramentas.VariaveisPublicas.Modelo = txtModelo.Text;
                            #endregion
                            mo.MarCod = Convert.ToInt32(txtCodMarca.Text);
                            #region Marca
                            if (mo.MarCod < 0)
                            {
                                mo.MarCod = 1;
                                Ferramentas.VariaveisPublicas.Marca = txtMarca.Text;
                            }
                            Ferramentas.VariaveisPublicas.Marca = txtMarca.Text;
                            #endregion
                            // For the technician, the shared name is written only on the
                            // negative-code branch. The status name is written here and again once
                            // the status code is read.
                            mo.TecCod = Convert.ToInt32(cbTecnico.SelectedValue);
                            #region Técnico
                            if (mo.TecCod < 0)
                            {
                                mo.TecCod = 1;
                                Ferramentas.VariaveisPublicas.Tecnico = cbTecnico.Text;
                            }
                            Ferramentas.VariaveisPublicas.Status = cbStatusOS.Text;
                            #endregion
                            mo.StatusCod = Convert.ToInt32(cbStatusOS.SelectedValue);
                            #region Status
                            if (mo.StatusCod < 0)
                            {
                                mo.StatusCod = 1;
                                Ferramentas.VariaveisPublicas.Status = cbStatusOS.Text;
                            }
                            Ferramentas.VariaveisPublicas.Status = cbStatusOS.Text;
                            #endregion
                            // Each of the nine service slots supplies a code, a description, a
                            // quantity, a unit value and a line value, and the service total
                            // follows them. Empty slots must still hold parseable numbers such as
                            // "0".
                            mo.Osserv1Cod = Convert.ToInt32(txtCodS1.Text);
                            mo.Osserv1 = txtS1.Text;
                            mo.Osqtserv1 = Convert.ToDecimal(txtQtdS1.Text);
                            mo.Osvlinitserv1 = Convert.ToDecimal(txtValorSUni1.Text);
                            mo.Osvlserv1 = Convert.ToDecimal(txtSVal1.Text);
                            mo.Osserv2Cod = Convert.ToInt32(txtCodS2.Text);
                            mo.Osserv2 = txtS2.Text;
                            mo.Osqtserv2 = Convert.ToDecimal(txtQtdS2.Text);
                            mo.Osvlinitserv2 = Convert.ToDecimal(txtValorSUni2.Text);
                            mo.Osvlserv2 = Convert.ToDecimal(txtSVal2.Text);
                            mo.Osserv3Cod = Convert.ToInt32(txtCodS3.Text);
                            mo.Osserv3 = txtS3.Text;
                            mo.Osqtserv3 = Convert.ToDecimal(txtQtdS3.Text);
                            mo.Osvlinitserv3 = Convert.ToDecimal(txtValorSUni3.Text);
                            mo.Osvlserv3 = Convert.ToDecimal(txtSVal3.Text);
                            mo.Osserv4Cod = Convert.ToInt32(txtCodS4.Text);
                            mo.Osserv4 = txtS4.Text;
                            mo.Osqtserv4 = Convert.ToDecimal(txtQtdS4.Text);
                            mo.Osvlinitserv4 = Convert.ToDecimal(txtValorSUni4.Text);
                            mo.Osvlserv4 = Convert.ToDecimal(txtSVal4.Text);
                            mo.Osserv5Cod = Convert.ToInt32(txtCodS5.Text);
                            mo.Osserv5 = txtS5.Text;
                            mo.Osqtserv5 = Convert.ToDecimal(txtQtdS5.Text);
                            mo.Osvlinitserv5 = Convert.ToDecimal(txtValorSUni5.Text);
                            mo.Osvlserv5 = Convert.ToDecimal(txtSVal5.Text);
                            mo.Osserv6Cod = Convert.ToInt32(txtCodS6.Text);
                            mo.Osserv6 = txtS6.Text;
                            mo.Osqtserv6 = Convert.ToDecimal(txtQtdS6.Text);
                            mo.Osvlinitserv6 = Convert.ToDecimal(txtValorSUni6.Text);
                            mo.Osvlserv6 = Convert.ToDecimal(txtSVal6.Text);
                            mo.Osserv7Cod = Convert.ToInt32(txtCodS7.Text);
                            mo.Osserv7 = txtS7.Text;
                            mo.Osqtserv7 = Convert.ToDecimal(txtQtdS7.Text);
                            mo.Osvlinitserv7 = Convert.ToDecimal(txtValorSUni7.Text);
                            mo.Osvlserv7 = Convert.ToDecimal(txtSVal7.Text);
                            mo.Osserv8Cod = Convert.ToInt32(txtCodS8.Text);
                            mo.Osserv8 = txtS8.Text;
                            mo.Osqtserv8 = Convert.ToDecimal(txtQtdS8.Text);
                            mo.Osvlinitserv8 = Convert.ToDecimal(txtValorSUni8.Text);
                            mo.Osvlserv8 = Convert.ToDecimal(txtSVal8.Text);
                            mo.Osserv9Cod = Convert.ToInt32(txtCodS9.Text);
                            mo.Osserv9 = txtS9.Text;
                            mo.Osqtserv9 = Convert.ToDecimal(txtQtdS9.Text);
                            mo.Osvlinitserv9 = Convert.ToDecimal(txtValorSUni9.Text);
                            mo.Osvlserv9 = Convert.ToDecimal(txtSVal9.Text);
                            mo.Ostotserv = Convert.ToDecimal(txtSValTot.Text);
                            // The nine part slots are mapped the same way, including slot 8 filled
                            // above, and the part total follows them.
                            mo.Ospa1Cod = Convert.ToInt32(txtCodPA1.Text);
                            mo.Ospa1 = txtPA1.Text;
                            mo.Osqtpa1 = Convert.ToDecimal(txtQtdPA1.Text);
                            mo.Osvlinitpa1 = Convert.ToDecimal(txtValorPAUni1.Text);
                            mo.Osvlpa1 = Convert.ToDecimal(txtPAVal1.Text);
                            mo.Ospa2Cod = Convert.ToInt32(txtCodPA2.Text);
                            mo.Ospa2 = txtPA2.Text;
                            mo.Osqtpa2 = Convert.ToDecimal(txtQtdPA2.Text);
                            mo.Osvlinitpa2 = Convert.ToDecimal(txtValorPAUni2.Text);
                            mo.Osvlpa2 = Convert.ToDecimal(txtPAVal2.Text);
                            mo.Ospa3Cod = Convert.ToInt32(txtCodPA3.Text);
                            mo.Ospa3 = txtPA3.Text;
                            mo.Osqtpa3 = Convert.ToDecimal(txtQtdPA3.Text);
                            mo.Osvlinitpa3 = Convert.ToDecimal(txtValorPAUni3.Text);
                            mo.Osvlpa3 = Convert.ToDecimal(txtPAVal3.Text);
                            mo.Ospa4Cod = Convert.ToInt32(txtCodPA4.Text);
                            mo.Ospa4 = txtPA4.Text;
                            mo.Osqtpa4 = Convert.ToDecimal(txtQtdPA4.Text);
                            mo.Osvlinitpa4 = Convert.ToDecimal(txtValorPAUni4.Text);
                            mo.Osvlpa4 = Convert.ToDecimal(txtPAVal4.Text);
                            mo.Ospa5Cod = Convert.ToInt32(txtCodPA5.Text);
                            mo.Ospa5 = txtPA5.Text;
                            mo.Osqtpa5 = Convert.ToDecimal(txtQtdPA5.Text);
                            mo.Osvlinitpa5 = Convert.ToDecimal(txtValorPAUni5.Text);
                            mo.Osvlpa5 = Convert.ToDecimal(txtPAVal5.Text);
                            mo.Ospa6Cod = Convert.ToInt32(txtCodPA6.Text);
                            mo.Ospa6 = txtPA6.Text;
                            mo.Osqtpa6 = Convert.ToDecimal(txtQtdPA6.Text);
                            mo.Osvlinitpa6 = Convert.ToDecimal(txtValorPAUni6.Text);
                            mo.Osvlpa6 = Convert.ToDecimal(txtPAVal6.Text);
                            mo.Ospa7Cod = Convert.ToInt32(txtCodPA7.Text);
                            mo.Ospa7 = txtPA7.Text;
                            mo.Osqtpa7 = Convert.ToDecimal(txtQtdPA7.Text);
                            mo.Osvlinitpa7 = Convert.ToDecimal(txtValorPAUni7.Text);
                            mo.Osvlpa7 = Convert.ToDecimal(txtPAVal7.Text);
                            mo.Ospa8Cod = Convert.ToInt32(txtCodPA8.Text);
                            mo.Ospa8 = txtPA8.Text;
                            mo.Osqtpa8 = Convert.ToDecimal(txtQtdPA8.Text);
                            mo.Osvlinitpa8 = Convert.ToDecimal(txtValorPAUni8.Text);
                            mo.Osvlpa8 = Convert.ToDecimal(txtPAVal8.Text);
                            mo.Ospa9Cod = Convert.ToInt32(txtCodPA9.Text);
                            mo.Ospa9 = txtPA9.Text;
                            mo.Osqtpa9 = Convert.ToDecimal(txtQtdPA9.Text);
                            mo.Osvlinitpa9 = Convert.ToDecimal(txtValorPAUni9.Text);
                            mo.Osvlpa9 = Convert.ToDecimal(txtPAVal9.Text);
                            mo.Ostotpa = Convert.ToDecimal(txtPAValTot.Text);
                            // A new business object with a new connection is created for each
                            // save.
                            BLL.BLLOs bOS = new BLL.BLLOs(new DAL.DALConexao(DAL.StringConexao.StringDeConexao));
                            // In insert mode, the order number that Incluir leaves in mo.OsCodigo
                            // is copied to the shared CodigoOS and GuardaNumeroOs and shown in
                            // every number label. Stock is then adjusted for slots 1 to 9 in
                            // order, and the table is refilled.
                            if (operacao == "inserir")
                            {

                                bOS.Incluir(mo);
                                Ferramentas.VariaveisPublicas.CodigoOS = mo.OsCodigo;
                                Ferramentas.VariaveisPublicas.GuardaNumeroOs = mo.OsCodigo;
                                txtCodOS.Text = Ferramentas.VariaveisPublicas.CodigoOS.ToString();
                                lbl_nOS.Text = Ferramentas.VariaveisPublicas.CodigoOS.ToString();
                                lbl_nOS_PA.Text = Ferramentas.VariaveisPublicas.CodigoOS.ToString();
                                lblServico.Text = Ferramentas.VariaveisPublicas.CodigoOS.ToString();
                                lblNumeroOSAnotInt.Text = Ferramentas.VariaveisPublicas.CodigoOS.ToString();
                                lblNumeroOSFatur.Text = Ferramentas.VariaveisPublicas.CodigoOS.ToString();
                                urlPronta = mo.OsLinkwhatsApp;
                                // The WhatsApp link label becomes clickable only after a
                                // successful save has set urlPronta.
                                linkLabelWhatsapp.Enabled = true;
                                AlteraEstoqueInserir();
                                AlteraEstoqueInserir2();
                                AlteraEstoqueInserir3();
                                AlteraEstoqueInserir4();
                                AlteraEstoqueInserir5();
                                AlteraEstoqueInserir6();
                                AlteraEstoqueInserir7();
                                AlteraEstoqueInserir8();
                                AlteraEstoqueInserir9();
                                tblOSTableAdapter.Fill(dS_ControleDeEstoque.tblOS);
                            }
                            else
                            {
                                // In any other mode the existing number is parsed from txtCodOS.
                                // If the box still reads "<Aut.>", the parse throws and the catch
                                // below reports the error before Alterar is called.
                                mo.OsCodigo = Convert.ToInt32(txtCodOS.Text);
                                bOS.Alterar(mo);
                                Ferramentas.VariaveisPublicas.CodigoOS = mo.OsCodigo;
                                Ferramentas.VariaveisPublicas.GuardaNumeroOs = mo.OsCodigo;
                                txtCodOS.Text = Ferramentas.VariaveisPublicas.CodigoOS.ToString();
                                lbl_nOS.Text = Ferramentas.VariaveisPublicas.CodigoOS.ToString();
                                lbl_nOS_PA.Text = Ferramentas.VariaveisPublicas.CodigoOS.ToString();
                                lblServico.Text = Ferramentas.VariaveisPublicas.CodigoOS.ToString();
                                lblNumeroOSAnotInt.Text = Ferramentas.VariaveisPublicas.CodigoOS.ToString();
                                lblNumeroOSFatur.Text = Ferramentas.VariaveisPublicas.CodigoOS.ToString();
                                urlPronta = mo.OsLinkwhatsApp;
                                linkLabelWhatsapp.Enabled = true;
                                // After an update, the per-slot stock adjustment for changes runs
                                // for slots 1 to 9 in order, and the order table is refilled.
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
                            // On failure the handler returns with jasalvou still empty, so the
                            // next pick that sets MarcaData tries the whole save again.
                            MessageBox.Show("Erro ao salvar a O.S.: " + ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        // Totals are recalculated and jasalvou is set to "sim" only when the inner
                        // save succeeded. A later pick then skips the save block until something
                        // clears the flag again.
                        calculaTotalPeca();
                        calculaTotalServico();
                        jasalvou = "sim";
                        // The after-save refresh runs only once the flag is set. It is inside the
                        // outer try, so any error it throws is ignored.
                        AtualizaAposSalvar();
                    }
                    catch
                    {
                    }
                }
                try
                {
                    // Focus ends on the order-number label on every path that reaches here, and
                    // any error while setting it is ignored.
                    this.ActiveControl = this.lbl_nOS_PA;
                }
                catch
                {
                }
            }
        }
    }
}
