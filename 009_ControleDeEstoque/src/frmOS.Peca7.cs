/*
 * Adds a part chosen from a search dialog to the seventh part slot of a service order, warns when
 * the quantity exceeds current stock, and may save the whole order. The click reads the search
 * form's public codigo, servico and valor fields after ShowDialog returns, then calls the form's
 * own handlers to recompute line, service and discount totals. Static VariaveisPublicas fields
 * carry flags between forms, and the form fields jasalvou and operacao decide whether the save
 * runs and whether it inserts or updates. The save runs only when MarcaData is "clicou" and
 * jasalvou is empty, and stock changes come after the order row is written.
 */
using BLL;
using DAL;
using Ferramentas;
using Modelo;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;

namespace ControleDeEstoque
{
    public partial class frmOS : Form
    {
        //método que inclui produtos na OS
        #region metodo to incluir produtos
        private void btnPAadd7_Click(object sender, EventArgs e)
        {
            VariaveisPublicas.intPergunta = "";

            // The three tests overlap, because "" and string.Empty are the same value and
            // TextBox.Text returns "" rather than null. The check therefore amounts to an empty
            // name, which switches to the first tab, focuses the name box and ends the click.
            if (txtNomeCli.Text == "" || txtNomeCli.Text == string.Empty || txtNomeCli.Text == null)
            {
                MessageBox.Show("Para continuar, por favor, me informe o nome do cliente", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.tabControl1.SelectedIndex = 0;
                txtNomeCli.Select();
                return;
            }

            // MarcaData is cleared here and tested again just before the save block. The save
            // therefore needs something run during this click, such as the search dialog or one of
            // the handlers called below, to set it to "clicou".
            VariaveisPublicas.MarcaData = "";
            // The description and unit price boxes are made read-only, so in this slot they are
            // filled from the search dialog rather than typed.
            txtPA7.ReadOnly = true;
            txtValorPAUni7.ReadOnly = true;

            //puxa codigo e vl unit
            frmPesquisarPeca f = new frmPesquisarPeca();
            // ShowDialog blocks until the search form closes, and its codigo, servico and valor
            // fields are read after that. f must not be disposed before those reads.
            f.ShowDialog();

            // "fechou" marks a dialog closed without a choice. The flag is reset so the next click
            // does not see it, and the click ends without recalculating or saving.
            if (VariaveisPublicas.FechaSemCodigo == "fechou")
            {
                f.Dispose();
                VariaveisPublicas.FechaSemCodigo = "";
                try { this.ActiveControl = this.lbl_nOS_PA; } catch { }
                return;
            }

            // A codigo of 0 leaves the slot untouched, but the discount recalculation and the
            // possible save below still run.
            if (f.codigo != 0)
            {
                txtPA7.BackColor = Color.NavajoWhite;
                txtValorPAUni7.BackColor = Color.NavajoWhite;
                txtCodPA7.Text = Convert.ToString(f.codigo);

                txtPA7.Text = f.servico;

                this.QtdPA7_digite();

                //pega o valor do produto cadastrado no estoque
                txtValorPAUni7.Text = f.valor.ToString();
                // The line total box starts equal to the unit price. txtValorPAUni7_TextChanged,
                // called below, is the step that can recompute it.
                this.txtPAVal7.Text = f.valor.ToString();

                //calcula total serviço
                tabControl1_SelectedIndexChanged(sender, e);

                // Handlers are called directly with this button's sender and arguments, so they
                // run as if their own events had fired.
                txtValorPAUni7_TextChanged(sender, e);

                int code;
                //se codigo da O.S. for maior que zero, é um servico autorizado
                if (Int32.TryParse(txtCodPA7.Text, out code) && code > 0 && txtCodOS.Text != "<Aut.>")
                {
                    HabilitaAvulso7();

                    // desabilitado pq não pode permitir que a qtd seja mudada para a O.S. não bugar
                    txtQtdPA7.Enabled = false;

                }
                else
                {
                    HabilitaAvulso7();

                    txtQtdPA7.Enabled = false;
                }


                //VERIFICA SE QUANTIDADE A SER ADICIONADA É MAIOR DO QUE NO ESTOQUE

                decimal qtdeEstoque;
                qtdeEstoque = 0;

                try
                {
                    // Convert.ToInt32 and Convert.ToDecimal throw on empty or non-numeric text.
                    // The catch only shows a message and does not return, so the part stays in the
                    // slot and the flow goes on to the discount and the save.
                    qtdeEstoque = VerificaQuantidadeEstoque(Convert.ToInt32(txtCodPA7.Text));


                    // Example: with 2 in stock and a quantity of 3, 3 > 2 brings up the warning
                    // captioned "2 em estoque". With a quantity of 2, 2 > 2 is false, so no
                    // warning appears even though stock would reach zero.
                    if (Convert.ToDecimal(txtQtdPA7.Text) > qtdeEstoque)
                    {
                        string mensagem = "Atenção: Este produto ficará com estoque zerado ou negativo após salvar esta O.S." + "\n\n" + "Deseja inseri-lo mesmo assim?";
                        string caption = "Alerta de Estoque Baixo: -->  " + qtdeEstoque + " em estoque!";
                        // Answering No empties the slot, setting code "0", values "0,00" and
                        // quantity "0". It then locks the boxes and returns before the discount
                        // recalculation and the save.
                        if (MessageBox.Show(mensagem, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                        {

                            txtCodPA7.Text = "0";
                            txtPA7.Clear();
                            this.txtPAVal7.Text = "0,00";
                            this.txtValorPAUni7.Text = "0,00";
                            this.txtQtdPA7.Text = "0";
                            txtPA7.BackColor = Color.NavajoWhite;
                            txtValorPAUni7.BackColor = Color.NavajoWhite;
                            HabilitaDoisBotoes7();
                            txtValorPAUni7.ReadOnly = true;
                            txtQtdPA7.ReadOnly = true;
                            this.txtQtdPA7.Enabled = false;
                            this.ActiveControl = this.lbl_nOS_PA;
                            return;
                        }
                    }


                }
                catch
                {
                    MessageBox.Show("Informe apenas números nos campos quantidade e valor!");
                }
                // jasalvou is cleared whenever a part is chosen and kept, so the save block below
                // can run again for this change.
                jasalvou = "";

            }
            // The dialog is disposed only after all its fields have been read.
            f.Dispose();

            //calcula o desconto
            txtValorDesconto_TextChanged(sender, e);

            //tira o foco da ultima caixinha
            try { this.ActiveControl = this.lbl_nOS_PA; } catch { }



            //calcula tudo e salva
            #region codigo antigo salvar antes de add avulso
            if (VariaveisPublicas.MarcaData == "clicou")
            {
                // jasalvou guards against saving twice. It becomes "sim" only after a save and the
                // totals both succeed.
                if (jasalvou == "")
                {
                    // An empty equipment, brand or model falls back to code 1, so the
                    // Convert.ToInt32 calls on these code boxes below get a number.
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

                    // These run before the order is built. The order then reads txtCodCli,
                    // txtCodEqui, txtCodMarca and txtCodModelo.
                    SalvarCliente();
                    SalvarEquipamento();
                    SalvarMarca();
                    SalvarModelo();

                    // The outer catch is empty, so an exception from the totals or
                    // AtualizaAposSalvar after a save is swallowed silently. The inner catch
                    // handles errors while building and writing the order.
                    try
                    {
                        try
                        {
                            // The WhatsApp link is the text of two labels joined together. It is
                            // stored on the order and, after a save, copied to urlPronta.
                            urlConcatenada = lblQueRecebeApi_Banco.Text + lblRecebeWhats.Text;


                            ModeloOS x = new ModeloOS();
                            x.OsDataentrada = dtEntrada.Value;
                            x.OsCelularcli = txtCelularCli.Text;
                            x.OsCelularcli = txtCelularCli.Text;
                            x.OsLinkwhatsApp = urlConcatenada;
                            x.OsAcessorio = txtAcessorio.Text;
                            x.OsVoltagem = cbVoltagem.Text;
                            x.OsSerie = txtSerie.Text;
                            x.OsDescricao = txtDescriDefeito.Text;
                            x.OsAvarias = txtAvarias.Text;
                            x.OsLaudo = txtLaudo.Text;
                            x.OsObservacao = txtObs.Text;
                            // Every Convert call in this block throws on empty or non-numeric
                            // text. The surrounding catch then shows the error and stops the save,
                            // and stock is not changed.
                            x.OsValorpeca = Convert.ToDecimal(txtValorPeca.Text);
                            x.OsValorservico = Convert.ToDecimal(txtValorServ.Text);
                            x.OsDesconto = Convert.ToDecimal(txtValorDesconto.Text);
                            x.OSValorEntrada = Convert.ToDecimal(txtValEntrada.Text);
                            x.OsTipoPagamento = lblTipoPagamento.Text;
                            x.AnotInt = txtAnotacoesInternas.Text;
                            x.OsValortotal = Convert.ToDecimal(txtValorTotal.Text);
                            x.OsDataprevisao = dtPrevisao.Value;
                            x.OsDatasaida = this.mData.Text;
                            x.OsNf = txtNf.Text;
                            x.OsGarantia = txtGarantia.Text;

                            // An empty warranty is stored as "0".
                            if (txtGarantia.Text == "")
                            {
                                x.OsGarantia = "0";
                            }

                            x.OsEntregue_a = txtQuemRetirou.Text;
                            // Convert.ToInt32 of a null SelectedValue returns 0, so a combo with
                            // no selection gives 0, not a negative code. The < 0 fallback below
                            // does not catch that case.
                            x.FunCod = Convert.ToInt32(cbAtendente.SelectedValue);
                            x.EmpresaCod = empresa;


                            // Negative codes are replaced by 1, and the same fallback is repeated
                            // for equipment, model, brand, technician and status. Each
                            // VariaveisPublicas text field is also set after its if, so it always
                            // ends up holding the displayed text.
                            if (x.FunCod < 0)
                            {
                                x.FunCod = 1;
                                VariaveisPublicas.strAtendente = cbAtendente.Text;
                            }

                            VariaveisPublicas.strAtendente = cbAtendente.Text;

                            //pega os codigos da caixa de texto
                            x.CliCod = Convert.ToInt32(txtCodCli.Text);
                            x.EquiCod = Convert.ToInt32(txtCodEqui.Text);

                            if (x.EquiCod < 0)
                            {
                                x.EquiCod = 1;
                                VariaveisPublicas.Equipamento = txtEquipamento.Text;
                            }

                            VariaveisPublicas.Equipamento = txtEquipamento.Text;

                            x.ModCod = Convert.ToInt32(txtCodModelo.Text);

                            if (x.ModCod < 0)
                            {
                                x.ModCod = 1;
                                VariaveisPublicas.Modelo = txtModelo.Text;
                            }

                            VariaveisPublicas.Modelo = txtModelo.Text;

                            x.MarCod = Convert.ToInt32(txtCodMarca.Text);

                            if (x.MarCod < 0)
                            {
                                x.MarCod = 1;
                                VariaveisPublicas.Marca = txtMarca.Text;
                            }

                            VariaveisPublicas.Marca = txtMarca.Text;

                            // Unlike the other lookups, VariaveisPublicas.Tecnico is set only
                            // inside the if, so it changes only when the technician code is
                            // negative.
                            x.TecCod = Convert.ToInt32(cbTecnico.SelectedValue);

                            if (x.TecCod < 0)
                            {

                                x.TecCod = 1;
                                VariaveisPublicas.Tecnico = cbTecnico.Text;
                            }


                            VariaveisPublicas.Status = cbStatusOS.Text;
                            x.StatusCod = Convert.ToInt32(cbStatusOS.SelectedValue);

                            if (x.StatusCod < 0)
                            {
                                x.StatusCod = 1;
                                VariaveisPublicas.Status = cbStatusOS.Text;
                            }

                            //pega os itens de servico
                            VariaveisPublicas.Status = cbStatusOS.Text;
                            // Each of the nine service slots copies a code, description, quantity,
                            // unit value and line value. Every box must hold parsable text even
                            // when its slot is empty, such as the "0" and "0,00" written when a
                            // slot is reset.
                            x.Osserv1Cod = Convert.ToInt32(txtCodS1.Text);
                            x.Osserv1 = txtS1.Text;
                            x.Osqtserv1 = Convert.ToDecimal(txtQtdS1.Text);
                            x.Osvlinitserv1 = Convert.ToDecimal(txtValorSUni1.Text);
                            x.Osvlserv1 = Convert.ToDecimal(txtSVal1.Text);

                            x.Osserv2Cod = Convert.ToInt32(txtCodS2.Text);
                            x.Osserv2 = txtS2.Text;
                            x.Osqtserv2 = Convert.ToDecimal(txtQtdS2.Text);
                            x.Osvlinitserv2 = Convert.ToDecimal(txtValorSUni2.Text);
                            x.Osvlserv2 = Convert.ToDecimal(txtSVal2.Text);

                            x.Osserv3Cod = Convert.ToInt32(txtCodS3.Text);
                            x.Osserv3 = txtS3.Text;
                            x.Osqtserv3 = Convert.ToDecimal(txtQtdS3.Text);
                            x.Osvlinitserv3 = Convert.ToDecimal(txtValorSUni3.Text);
                            x.Osvlserv3 = Convert.ToDecimal(txtSVal3.Text);

                            x.Osserv4Cod = Convert.ToInt32(txtCodS4.Text);
                            x.Osserv4 = txtS4.Text;
                            x.Osqtserv4 = Convert.ToDecimal(txtQtdS4.Text);
                            x.Osvlinitserv4 = Convert.ToDecimal(txtValorSUni4.Text);
                            x.Osvlserv4 = Convert.ToDecimal(txtSVal4.Text);

                            x.Osserv5Cod = Convert.ToInt32(txtCodS5.Text);
                            x.Osserv5 = txtS5.Text;
                            x.Osqtserv5 = Convert.ToDecimal(txtQtdS5.Text);
                            x.Osvlinitserv5 = Convert.ToDecimal(txtValorSUni5.Text);
                            x.Osvlserv5 = Convert.ToDecimal(txtSVal5.Text);

                            x.Osserv6Cod = Convert.ToInt32(txtCodS6.Text);
                            x.Osserv6 = txtS6.Text;
                            x.Osqtserv6 = Convert.ToDecimal(txtQtdS6.Text);
                            x.Osvlinitserv6 = Convert.ToDecimal(txtValorSUni6.Text);
                            x.Osvlserv6 = Convert.ToDecimal(txtSVal6.Text);

                            x.Osserv7Cod = Convert.ToInt32(txtCodS7.Text);
                            x.Osserv7 = txtS7.Text;
                            x.Osqtserv7 = Convert.ToDecimal(txtQtdS7.Text);
                            x.Osvlinitserv7 = Convert.ToDecimal(txtValorSUni7.Text);
                            x.Osvlserv7 = Convert.ToDecimal(txtSVal7.Text);

                            x.Osserv8Cod = Convert.ToInt32(txtCodS8.Text);
                            x.Osserv8 = txtS8.Text;
                            x.Osqtserv8 = Convert.ToDecimal(txtQtdS8.Text);
                            x.Osvlinitserv8 = Convert.ToDecimal(txtValorSUni8.Text);
                            x.Osvlserv8 = Convert.ToDecimal(txtSVal8.Text);

                            x.Osserv9Cod = Convert.ToInt32(txtCodS9.Text);
                            x.Osserv9 = txtS9.Text;
                            x.Osqtserv9 = Convert.ToDecimal(txtQtdS9.Text);
                            x.Osvlinitserv9 = Convert.ToDecimal(txtValorSUni9.Text);
                            x.Osvlserv9 = Convert.ToDecimal(txtSVal9.Text);
                            x.Ostotserv = Convert.ToDecimal(txtSValTot.Text);

                            //pega o codigo do produto na caixa de texto
                            //pega os itens de peça
                            x.Ospa1Cod = Convert.ToInt32(txtCodPA1.Text);
                            x.Ospa1 = txtPA1.Text;
                            x.Osqtpa1 = Convert.ToDecimal(txtQtdPA1.Text);
                            x.Osvlinitpa1 = Convert.ToDecimal(txtValorPAUni1.Text);
                            x.Osvlpa1 = Convert.ToDecimal(txtPAVal1.Text);

                            x.Ospa2Cod = Convert.ToInt32(txtCodPA2.Text);
                            x.Ospa2 = txtPA2.Text;
                            x.Osqtpa2 = Convert.ToDecimal(txtQtdPA2.Text);
                            x.Osvlinitpa2 = Convert.ToDecimal(txtValorPAUni2.Text);
                            x.Osvlpa2 = Convert.ToDecimal(txtPAVal2.Text);

                            x.Ospa3Cod = Convert.ToInt32(txtCodPA3.Text);
                            x.Ospa3 = txtPA3.Text;
                            x.Osqtpa3 = Convert.ToDecimal(txtQtdPA3.Text);
                            x.Osvlinitpa3 = Convert.ToDecimal(txtValorPAUni3.Text);
                            x.Osvlpa3 = Convert.ToDecimal(txtPAVal3.Text);

                            x.Ospa4Cod = Convert.ToInt32(txtCodPA4.Text);
                            x.Ospa4 = txtPA4.Text;
                            x.Osqtpa4 = Convert.ToDecimal(txtQtdPA4.Text);
                            x.Osvlinitpa4 = Convert.ToDecimal(txtValorPAUni4.Text);
                            x.Osvlpa4 = Convert.ToDecimal(txtPAVal4.Text);

                            x.Ospa5Cod = Convert.ToInt32(txtCodPA5.Text);
                            x.Ospa5 = txtPA5.Text;
                            x.Osqtpa5 = Convert.ToDecimal(txtQtdPA5.Text);
                            x.Osvlinitpa5 = Convert.ToDecimal(txtValorPAUni5.Text);
                            x.Osvlpa5 = Convert.ToDecimal(txtPAVal5.Text);

                            x.Ospa6Cod = Convert.ToInt32(txtCodPA6.Text);
                            x.Ospa6 = txtPA6.Text;
                            x.Osqtpa6 = Convert.ToDecimal(txtQtdPA6.Text);
                            x.Osvlinitpa6 = Convert.ToDecimal(txtValorPAUni6.Text);
                            x.Osvlpa6 = Convert.ToDecimal(txtPAVal6.Text);

                            x.Ospa7Cod = Convert.ToInt32(txtCodPA7.Text);
                            x.Ospa7 = txtPA7.Text;
                            x.Osqtpa7 = Convert.ToDecimal(txtQtdPA7.Text);
                            x.Osvlinitpa7 = Convert.ToDecimal(txtValorPAUni7.Text);
                            x.Osvlpa7 = Convert.ToDecimal(txtPAVal7.Text);

                            x.Ospa8Cod = Convert.ToInt32(txtCodPA8.Text);
                            x.Ospa8 = txtPA8.Text;
                            x.Osqtpa8 = Convert.ToDecimal(txtQtdPA8.Text);
                            x.Osvlinitpa8 = Convert.ToDecimal(txtValorPAUni8.Text);
                            x.Osvlpa8 = Convert.ToDecimal(txtPAVal8.Text);

                            x.Ospa9Cod = Convert.ToInt32(txtCodPA9.Text);
                            x.Ospa9 = txtPA9.Text;
                            x.Osqtpa9 = Convert.ToDecimal(txtQtdPA9.Text);
                            x.Osvlinitpa9 = Convert.ToDecimal(txtValorPAUni9.Text);
                            x.Osvlpa9 = Convert.ToDecimal(txtPAVal9.Text);
                            x.Ostotpa = Convert.ToDecimal(txtPAValTot.Text);

                            // A new BLLOs with its own DALConexao is created on each save, using
                            // the shared connection string.
                            BLLOs XBLLOs = new BLLOs(new DALConexao(StringConexao.StringDeConexao));

                            // Any operacao other than "inserir" takes the update path, which needs
                            // txtCodOS to hold a number.
                            if (operacao == "inserir")
                            {

                                // The new order number is read from x.OsCodigo after Incluir
                                // returns. It is then copied to every label that shows the number
                                // and kept in VariaveisPublicas for other forms.
                                XBLLOs.Incluir(x);
                                VariaveisPublicas.CodigoOS = x.OsCodigo;
                                VariaveisPublicas.GuardaNumeroOs = x.OsCodigo;
                                this.txtCodOS.Text = VariaveisPublicas.CodigoOS.ToString();
                                this.lbl_nOS.Text = VariaveisPublicas.CodigoOS.ToString();
                                this.lbl_nOS_PA.Text = VariaveisPublicas.CodigoOS.ToString();
                                this.lblServico.Text = VariaveisPublicas.CodigoOS.ToString();
                                this.lblNumeroOSAnotInt.Text = VariaveisPublicas.CodigoOS.ToString();
                                this.lblNumeroOSFatur.Text = VariaveisPublicas.CodigoOS.ToString();
                                urlPronta = x.OsLinkwhatsApp;

                                this.linkLabelWhatsapp.Enabled = true;

                                //altera estoque de produto
                                AlteraEstoqueInserir();
                                // Stock is adjusted for all nine part slots only after the order
                                // row is written. If Incluir throws, the catch returns before any
                                // stock change.
                                AlteraEstoqueInserir2();
                                AlteraEstoqueInserir3();
                                AlteraEstoqueInserir4();
                                AlteraEstoqueInserir5();
                                AlteraEstoqueInserir6();
                                AlteraEstoqueInserir7();
                                AlteraEstoqueInserir8();
                                AlteraEstoqueInserir9();

                                // The order grid's table is reloaded so it shows the saved row.
                                this.tblOSTableAdapter.Fill(this.dS_ControleDeEstoque.tblOS);


                            }
                            else
                            {

                                // A non-numeric order number throws here, and the catch reports it
                                // before Alterar or any stock change runs.
                                x.OsCodigo = Convert.ToInt32(txtCodOS.Text);

                                XBLLOs.Alterar(x);
                                VariaveisPublicas.CodigoOS = x.OsCodigo;
                                VariaveisPublicas.GuardaNumeroOs = x.OsCodigo;
                                this.txtCodOS.Text = VariaveisPublicas.CodigoOS.ToString();
                                this.lbl_nOS.Text = VariaveisPublicas.CodigoOS.ToString();
                                this.lbl_nOS_PA.Text = VariaveisPublicas.CodigoOS.ToString();
                                this.lblServico.Text = VariaveisPublicas.CodigoOS.ToString();
                                this.lblNumeroOSAnotInt.Text = VariaveisPublicas.CodigoOS.ToString();
                                this.lblNumeroOSFatur.Text = VariaveisPublicas.CodigoOS.ToString();
                                urlPronta = x.OsLinkwhatsApp;

                                this.linkLabelWhatsapp.Enabled = true;


                                //altera estoque de produto
                                AlteraEstoqueAlterar();
                                // The update path uses the Alterar stock variants instead of the
                                // Inserir ones, again for all nine slots.
                                AlteraEstoqueAlterar2();
                                AlteraEstoqueAlterar3();
                                AlteraEstoqueAlterar4();
                                AlteraEstoqueAlterar5();
                                AlteraEstoqueAlterar6();
                                AlteraEstoqueAlterar7();
                                AlteraEstoqueAlterar8();
                                AlteraEstoqueAlterar9();
                                this.tblOSTableAdapter.Fill(this.dS_ControleDeEstoque.tblOS);


                            }
                        }
                        catch (Exception erro)
                        {
                            // Returning here skips the totals, leaves jasalvou empty and leaves
                            // AtualizaAposSalvar uncalled. The next qualifying click therefore
                            // tries the whole save again.
                            MessageBox.Show("Erro ao salvar a O.S.: " + erro.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        //termino de salvar


                        //chama o totalizador de peças e serviços


                        calculaTotalPeca();
                        // The totals are recomputed from the saved slots. jasalvou is set only
                        // after both total calls succeed, and then the form is refreshed.
                        calculaTotalServico();
                        jasalvou = "sim";
                        AtualizaAposSalvar();

                    }
                    catch
                    {
                    }
                }
            }

            #endregion


            // Every path that reaches the end moves focus to the order-number label. The try/catch
            // ignores any failure to set focus.
            try { this.ActiveControl = this.lbl_nOS_PA; } catch { }



        }
        #endregion

    }

}
