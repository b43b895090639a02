/*
 * Handles the add button for part slot 6 of a service order: it checks that a customer name is
 * given, opens the part search dialog, copies the chosen part's code, name and price into the
 * slot-6 boxes and warns when the quantity exceeds stock. Shared flags in VariaveisPublicas carry
 * state between this form and the dialog: FechaSemCodigo marks a dialog closed without a choice,
 * and MarcaData must read "clicou" for the order to be saved. When saving, the customer,
 * equipment, brand and model are stored first. Every field of the form, including all nine service
 * and nine part slots, is then copied into one ModeloOS and inserted or updated through BLLOs
 * depending on operacao. After that the stock routines for the nine part slots run, the OS table
 * is refilled and the jasalvou field is set to "sim", so the save is not repeated until another
 * part is picked.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BLL;
using DAL;
using Modelo;
using System.Net.Http;
using ControleDeEstoque;
using Newtonsoft.Json;
using Ferramentas;
using System.Data.SqlClient;
using ControleDeEstoque.Properties;
using System.Media;

namespace ControleDeEstoque
{
    public partial class frmOS : Form
    {
        /// <summary>
        /// Fills part slot 6 from the search dialog and, when the flags allow it, saves the whole
        /// order in the same click. It returns early on a missing customer name, on a dialog closed
        /// without a choice, or on a stock warning answered No.
        /// </summary>
        private void btnPAadd6_Click(object sender, EventArgs e)
        {
            VariaveisPublicas.intPergunta = "";

            // Only an exactly empty name is rejected, so a name made of spaces passes. On
            // rejection the user is sent back to the first tab with the name box focused.
            if (txtNomeCli.Text == "" || txtNomeCli.Text == string.Empty || txtNomeCli.Text == null)
            {
                MessageBox.Show("Para continuar, por favor, me informe o nome do cliente", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                tabControl1.SelectedIndex = 0;
                txtNomeCli.Select();
                return;
            }

            // MarcaData is reset before the dialog opens. The save block near the end runs only if
            // something sets it to "clicou" between here and that check.
            VariaveisPublicas.MarcaData = "";

            // The part name and unit price stay read-only on the early returns below, including
            // when the dialog is closed without a choice.
            txtPA6.ReadOnly = true;
            txtValorPAUni6.ReadOnly = true;

            // The dialog is modal. Its result is read afterwards from its codigo, servico and
            // valor fields and from the shared FechaSemCodigo flag.
            frmPesquisarPeca f = new frmPesquisarPeca();
            f.ShowDialog();

            // FechaSemCodigo is cleared here so the next search does not see a leftover "fechou".
            // Focus moves to the order number label, and nothing else on the form changes.
            if (VariaveisPublicas.FechaSemCodigo == "fechou")
            {
                f.Dispose();

                VariaveisPublicas.FechaSemCodigo = "";
                try
                {
                    // Setting ActiveControl sits in a try whose catch ignores any error, so a
                    // focus failure never stops the handler; the same pattern is used further
                    // down.
                    this.ActiveControl = lbl_nOS_PA;
                }
                catch 
                {

                }                
                
                return;
            }

            // A code of 0 means no part came back. In that case the slot is left as it is, and the
            // method goes straight on to the discount recalculation and the save check.
            if (f.codigo != 0)
            {
                txtPA6.BackColor = System.Drawing.Color.NavajoWhite;
                txtValorPAUni6.BackColor = System.Drawing.Color.NavajoWhite;

                // The unit price box and the line value box both receive the part's price. For a
                // part priced 25, both show 25.
                txtCodPA6.Text = f.codigo.ToString();
                txtPA6.Text = f.servico;
                QtdPA6_digite();
                txtValorPAUni6.Text = f.valor.ToString();
                txtPAVal6.Text = f.valor.ToString();

                // These two handlers are called directly, so the form refreshes as if the tab had
                // changed and the unit price had been typed.
                tabControl1_SelectedIndexChanged(sender, e);
                txtValorPAUni6_TextChanged(sender, e);

                int result1;
                if (int.TryParse(txtCodPA6.Text, out result1) && result1 > 0 && txtCodOS.Text != "<Aut.>")
                {
                    HabilitaAvulso6();
                    txtQtdPA6.Enabled = false;
                }
                else
                {
                    HabilitaAvulso6();
                    txtQtdPA6.Enabled = false;
                }

                // estoque stays 0 if the lookup throws, and the catch below then only shows a
                // message.
                decimal estoque = 0;

                try
                {
                    // Compares the slot's quantity with the stock for the part code. With stock 2
                    // and quantity 3 the warning appears; a quantity equal to the stock, such as 3
                    // and 3, does not trigger it.
                    estoque = VerificaQuantidadeEstoque(Convert.ToInt32(txtCodPA6.Text));

                    if (Convert.ToDecimal(txtQtdPA6.Text) > estoque)
                    {
                        string mensagem = "Atenção: Este produto ficará com estoque zerado ou negativo após salvar esta O.S.\n" +
                                          "\n" +
                                          "Deseja inseri-lo mesmo assim?";
                        // The title shows the current stock figure next to the warning text.
                        string titulo = "Alerta de Estoque Baixo: -->  " + estoque + " em estoque!";

                        if (MessageBox.Show(mensagem, titulo, MessageBoxButtons.YesNo,
                                     MessageBoxIcon.Warning) == DialogResult.No)
                        {
                            // Answering No resets slot 6 to code 0, an empty name, values "0,00"
                            // and quantity 0. The method then returns before jasalvou is reset and
                            // before the MarcaData check, so nothing is saved on this click.
                            txtCodPA6.Text = "0";
                            txtPA6.Clear();
                            txtPAVal6.Text = "0,00";
                            txtValorPAUni6.Text = "0,00";
                            txtQtdPA6.Text = "0";
                            txtPA6.BackColor = System.Drawing.Color.NavajoWhite;
                            txtValorPAUni6.BackColor = System.Drawing.Color.NavajoWhite;
                            HabilitaDoisBotoes6();
                            txtValorPAUni6.ReadOnly = true;
                            txtQtdPA6.ReadOnly = true;
                            txtQtdPA6.Enabled = false;
                            this.ActiveControl = lbl_nOS_PA;
                            return;
                        }

                    }

                }
                catch 
                {
                    // Any failure in the stock lookup or in parsing the quantity is reported with
                    // this single message. The handler then carries on as though the stock check
                    // had passed.
                    MessageBox.Show("Informe apenas números nos campos quantidade e valor!");
                }
                
                // Clearing jasalvou after a part is picked lets the save block run again, even
                // when the order was already saved on an earlier click.
                jasalvou = "";
            }

            f.Dispose();

            // The discount handler runs whether or not a part was chosen.
            txtValorDesconto_TextChanged(sender, e);
            try
            {
                this.ActiveControl = lbl_nOS_PA;
            }
            catch 
            {
                                
            }
            

            ////////////////////////////////////////////////////////////ADICIONA PEÇA 6/////////////////////////////////
            if (VariaveisPublicas.MarcaData != "clicou")
            {
                // Without "clicou" the click ends here, having only filled the slot.
                return;
            }

            // jasalvou is "sim" after a successful save and empty after a new pick. So a click
            // that picks nothing after a save does not save the order again.
            if (jasalvou == "")
            {
                // verifica se os campos estão vazios
                if (txtEquipamento.Text == "" || txtEquipamento.Text == string.Empty || txtEquipamento.Text == null)
                {
                    // An empty equipment, brand or model name falls back to code 1. This happens
                    // before the related records are saved and before their codes are read into
                    // the order.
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

                //1. INSERIR O CLIENTE NA TABELA-CLIENTE (COM VALIDAÇÃO) - tem que ser antes de adicionar a OS e recolher o último id de cliente cadastrado 
                SalvarCliente();

                //2. INSERIR O EQUIPAMENTO NA TABELA-EQUIPAMENTO (COM VALIDAÇÃO) - tem que ser antes de adicionar a OS e recolher o último id de equipamento cadastrado 
                SalvarEquipamento();

                //3. INSERIR A MARCA NA TABELA-MARCA (COM VALIDAÇÃO) - tem que ser antes de adicionar a OS e recolher o último id de marca cadastrada 
                SalvarMarca();

                //4. INSERIR O MODELO NA TABELA-MODELO (COM VALIDAÇÃO) - tem que ser antes de adicionar a OS e recolher o último id de modelo cadastrado 
                SalvarModelo();
                // The outer try silently swallows errors from the totals, the saved flag and
                // AtualizaAposSalvar. Errors while building or saving the order are caught by the
                // inner catch, which shows a message.
                try
                {
                    try
                    {
                        // The WhatsApp link stored with the order is the text of two labels joined
                        // with nothing between them. After saving, it is also copied into
                        // urlPronta.
                        urlConcatenada = lblQueRecebeApi_Banco.Text + lblRecebeWhats.Text;

                        // Every form field is copied into this one model, so all nine service
                        // slots and nine part slots are written on each save, not only slot 6.
                        ModeloOS mOS = new ModeloOS();

                        mOS.OsDataentrada = dtEntrada.Value;
                        mOS.OsCelularcli = txtCelularCli.Text;
                        mOS.OsCelularcli = txtCelularCli.Text;
                        mOS.OsLinkwhatsApp = urlConcatenada;
                        mOS.OsAcessorio = txtAcessorio.Text;
                        mOS.OsVoltagem = cbVoltagem.Text;
                        mOS.OsSerie = txtSerie.Text;
                        mOS.OsDescricao = txtDescriDefeito.Text;
                        mOS.OsAvarias = txtAvarias.Text;
                        mOS.OsLaudo = txtLaudo.Text;
                        mOS.OsObservacao = txtObs.Text;
                        // Every numeric box is parsed with Convert.ToDecimal or Convert.ToInt32.
                        // An empty or non-numeric value in any slot throws, and the catch below
                        // then tells the user and skips the save, the stock changes and the
                        // screen refresh.
                        mOS.OsValorpeca = Convert.ToDecimal(txtValorPeca.Text);
                        mOS.OsValorservico = Convert.ToDecimal(txtValorServ.Text);
                        mOS.OsDesconto = Convert.ToDecimal(txtValorDesconto.Text);
                        mOS.OSValorEntrada = Convert.ToDecimal(txtValEntrada.Text);
                        mOS.OsTipoPagamento = lblTipoPagamento.Text;
                        mOS.AnotInt = txtAnotacoesInternas.Text;
                        mOS.OsValortotal = Convert.ToDecimal(txtValorTotal.Text);
                        mOS.OsDataprevisao = dtPrevisao.Value;
                        mOS.OsDatasaida = mData.Text;
                        mOS.OsNf = txtNf.Text;
                        mOS.OsGarantia = txtGarantia.Text;
                        // An empty warranty is saved as "0".
                        if (txtGarantia.Text == "")
                        {
                            mOS.OsGarantia = "0";
                        }
                        mOS.OsEntregue_a = txtQuemRetirou.Text;

                        // Convert.ToInt32 turns a null SelectedValue into 0, which is not below
                        // zero and is kept. Only a negative value falls back to 1, and the same
                        // fallback applies to equipment, model, brand, technician and status.
                        mOS.FunCod = Convert.ToInt32(cbAtendente.SelectedValue);

                        mOS.EmpresaCod = empresa;
                        //TEM QUE SER AQUI PRA PEGAR O ULTIMO CODIGO ID GERADO  

                        if (mOS.FunCod < 0)
                        {
                            mOS.FunCod = 1;
                            VariaveisPublicas.strAtendente = cbAtendente.Text;
                        }
                        VariaveisPublicas.strAtendente = cbAtendente.Text;

                        // The customer code has no fallback, so a non-numeric txtCodCli fails the
                        // save through the catch below.
                        mOS.CliCod = Convert.ToInt32(txtCodCli.Text);
                        mOS.EquiCod = Convert.ToInt32(txtCodEqui.Text);
                        if (mOS.EquiCod < 0)
                        {
                            mOS.EquiCod = 1;
                            VariaveisPublicas.Equipamento = txtEquipamento.Text;
                        }
                        VariaveisPublicas.Equipamento = txtEquipamento.Text;

                        mOS.ModCod = Convert.ToInt32(txtCodModelo.Text);
                        if (mOS.ModCod < 0)
                        {
                            mOS.ModCod = 1;
                            VariaveisPublicas.Modelo = txtModelo.Text;
                        }
                        VariaveisPublicas.Modelo = txtModelo.Text;

                        mOS.MarCod = Convert.ToInt32(txtCodMarca.Text);
                        if (mOS.MarCod < 0)
                        {
                            mOS.MarCod = 1;
                            VariaveisPublicas.Marca = txtMarca.Text;
                        }
                        VariaveisPublicas.Marca = txtMarca.Text;

                        mOS.TecCod = Convert.ToInt32(cbTecnico.SelectedValue);
                        if (mOS.TecCod < 0)
                        {
                            mOS.TecCod = 1;
                            VariaveisPublicas.Tecnico = cbTecnico.Text;
                        }

                        // The status text is copied to the shared variable both before and after
                        // the fallback, so it holds the combo's text in every case.
                        VariaveisPublicas.Status = cbStatusOS.Text;
                        mOS.StatusCod = Convert.ToInt32(cbStatusOS.SelectedValue);
                        if (mOS.StatusCod < 0)
                        {
                            mOS.StatusCod = 1;
                            VariaveisPublicas.Status = cbStatusOS.Text;
                        }
                        VariaveisPublicas.Status = cbStatusOS.Text;

                        mOS.Osserv1Cod = Convert.ToInt32(txtCodS1.Text);
                        mOS.Osserv1 = txtS1.Text;
                        mOS.Osqtserv1 = Convert.ToDecimal(txtQtdS1.Text);
                        mOS.Osvlinitserv1 = Convert.ToDecimal(txtValorSUni1.Text);
                        mOS.Osvlserv1 = Convert.ToDecimal(txtSVal1.Text);

                        mOS.Osserv2Cod = Convert.ToInt32(txtCodS2.Text);
                        mOS.Osserv2 = txtS2.Text;
                        mOS.Osqtserv2 = Convert.ToDecimal(txtQtdS2.Text);
                        mOS.Osvlinitserv2 = Convert.ToDecimal(txtValorSUni2.Text);
                        mOS.Osvlserv2 = Convert.ToDecimal(txtSVal2.Text);

                        mOS.Osserv3Cod = Convert.ToInt32(txtCodS3.Text);
                        mOS.Osserv3 = txtS3.Text;
                        mOS.Osqtserv3 = Convert.ToDecimal(txtQtdS3.Text);
                        mOS.Osvlinitserv3 = Convert.ToDecimal(txtValorSUni3.Text);
                        mOS.Osvlserv3 = Convert.ToDecimal(txtSVal3.Text);

                        mOS.Osserv4Cod = Convert.ToInt32(txtCodS4.Text);
                        mOS.Osserv4 = txtS4.Text;
                        mOS.Osqtserv4 = Convert.ToDecimal(txtQtdS4.Text);
                        mOS.Osvlinitserv4 = Convert.ToDecimal(txtValorSUni4.Text);
                        mOS.Osvlserv4 = Convert.ToDecimal(txtSVal4.Text);

                        mOS.Osserv5Cod = Convert.ToInt32(txtCodS5.Text);
                        mOS.Osserv5 = txtS5.Text;
                        mOS.Osqtserv5 = Convert.ToDecimal(txtQtdS5.Text);
                        mOS.Osvlinitserv5 = Convert.ToDecimal(txtValorSUni5.Text);
                        mOS.Osvlserv5 = Convert.ToDecimal(txtSVal5.Text);

                        mOS.Osserv6Cod = Convert.ToInt32(txtCodS6.Text);
                        mOS.Osserv6 = txtS6.Text;
                        mOS.Osqtserv6 = Convert.ToDecimal(txtQtdS6.Text);
                        mOS.Osvlinitserv6 = Convert.ToDecimal(txtValorSUni6.Text);
                        mOS.Osvlserv6 = Convert.ToDecimal(txtSVal6.Text);

                        mOS.Osserv7Cod = Convert.ToInt32(txtCodS7.Text);
                        mOS.Osserv7 = txtS7.Text;
                        mOS.Osqtserv7 = Convert.ToDecimal(txtQtdS7.Text);
                        mOS.Osvlinitserv7 = Convert.ToDecimal(txtValorSUni7.Text);
                        mOS.Osvlserv7 = Convert.ToDecimal(txtSVal7.Text);

                        mOS.Osserv8Cod = Convert.ToInt32(txtCodS8.Text);
                        mOS.Osserv8 = txtS8.Text;
                        mOS.Osqtserv8 = Convert.ToDecimal(txtQtdS8.Text);
                        mOS.Osvlinitserv8 = Convert.ToDecimal(txtValorSUni8.Text);
                        mOS.Osvlserv8 = Convert.ToDecimal(txtSVal8.Text);

                        mOS.Osserv9Cod = Convert.ToInt32(txtCodS9.Text);
                        mOS.Osserv9 = txtS9.Text;
                        mOS.Osqtserv9 = Convert.ToDecimal(txtQtdS9.Text);
                        mOS.Osvlinitserv9 = Convert.ToDecimal(txtValorSUni9.Text);
                        mOS.Osvlserv9 = Convert.ToDecimal(txtSVal9.Text);

                        // The service total and the part total are taken from their own boxes as
                        // shown, not summed here from the slots.
                        mOS.Ostotserv = Convert.ToDecimal(txtSValTot.Text);

                        mOS.Ospa1Cod = Convert.ToInt32(txtCodPA1.Text);
                        mOS.Ospa1 = txtPA1.Text;
                        mOS.Osqtpa1 = Convert.ToDecimal(txtQtdPA1.Text);
                        mOS.Osvlinitpa1 = Convert.ToDecimal(txtValorPAUni1.Text);
                        mOS.Osvlpa1 = Convert.ToDecimal(txtPAVal1.Text);

                        mOS.Ospa2Cod = Convert.ToInt32(txtCodPA2.Text);
                        mOS.Ospa2 = txtPA2.Text;
                        mOS.Osqtpa2 = Convert.ToDecimal(txtQtdPA2.Text);
                        mOS.Osvlinitpa2 = Convert.ToDecimal(txtValorPAUni2.Text);
                        mOS.Osvlpa2 = Convert.ToDecimal(txtPAVal2.Text);

                        mOS.Ospa3Cod = Convert.ToInt32(txtCodPA3.Text);
                        mOS.Ospa3 = txtPA3.Text;
                        mOS.Osqtpa3 = Convert.ToDecimal(txtQtdPA3.Text);
                        mOS.Osvlinitpa3 = Convert.ToDecimal(txtValorPAUni3.Text);
                        mOS.Osvlpa3 = Convert.ToDecimal(txtPAVal3.Text);

                        mOS.Ospa4Cod = Convert.ToInt32(txtCodPA4.Text);
                        mOS.Ospa4 = txtPA4.Text;
                        mOS.Osqtpa4 = Convert.ToDecimal(txtQtdPA4.Text);
                        mOS.Osvlinitpa4 = Convert.ToDecimal(txtValorPAUni4.Text);
                        mOS.Osvlpa4 = Convert.ToDecimal(txtPAVal4.Text);

                        mOS.Ospa5Cod = Convert.ToInt32(txtCodPA5.Text);
                        mOS.Ospa5 = txtPA5.Text;
                        mOS.Osqtpa5 = Convert.ToDecimal(txtQtdPA5.Text);
                        mOS.Osvlinitpa5 = Convert.ToDecimal(txtValorPAUni5.Text);
                        mOS.Osvlpa5 = Convert.ToDecimal(txtPAVal5.Text);

                        mOS.Ospa6Cod = Convert.ToInt32(txtCodPA6.Text);
                        mOS.Ospa6 = txtPA6.Text;
                        mOS.Osqtpa6 = Convert.ToDecimal(txtQtdPA6.Text);
                        mOS.Osvlinitpa6 = Convert.ToDecimal(txtValorPAUni6.Text);
                        mOS.Osvlpa6 = Convert.ToDecimal(txtPAVal6.Text);

                        mOS.Ospa7Cod = Convert.ToInt32(txtCodPA7.Text);
                        mOS.Ospa7 = txtPA7.Text;
                        mOS.Osqtpa7 = Convert.ToDecimal(txtQtdPA7.Text);
                        mOS.Osvlinitpa7 = Convert.ToDecimal(txtValorPAUni7.Text);
                        mOS.Osvlpa7 = Convert.ToDecimal(txtPAVal7.Text);

                        mOS.Ospa8Cod = Convert.ToInt32(txtCodPA8.Text);
                        mOS.Ospa8 = txtPA8.Text;
                        mOS.Osqtpa8 = Convert.ToDecimal(txtQtdPA8.Text);
                        mOS.Osvlinitpa8 = Convert.ToDecimal(txtValorPAUni8.Text);
                        mOS.Osvlpa8 = Convert.ToDecimal(txtPAVal8.Text);

                        mOS.Ospa9Cod = Convert.ToInt32(txtCodPA9.Text);
                        mOS.Ospa9 = txtPA9.Text;
                        mOS.Osqtpa9 = Convert.ToDecimal(txtQtdPA9.Text);
                        mOS.Osvlinitpa9 = Convert.ToDecimal(txtValorPAUni9.Text);
                        mOS.Osvlpa9 = Convert.ToDecimal(txtPAVal9.Text);

                        mOS.Ostotpa = Convert.ToDecimal(txtPAValTot.Text);

                        // A new connection object is built from the shared connection string on
                        // every save.
                        BLLOs cOs = new BLLOs(new DALConexao(StringConexao.StringDeConexao));

                        // operacao decides between inserting a new order and updating the order
                        // whose number is in txtCodOS.
                        if (operacao == "inserir")
                        {
                            // After Incluir, mOS.OsCodigo is read as the order number. It is
                            // copied into the shared CodigoOS and GuardaNumeroOs and into every
                            // label that displays the number.
                            cOs.Incluir(mOS);

                            Ferramentas.VariaveisPublicas.CodigoOS = mOS.OsCodigo;
                            Ferramentas.VariaveisPublicas.GuardaNumeroOs = mOS.OsCodigo;

                            txtCodOS.Text = Ferramentas.VariaveisPublicas.CodigoOS.ToString();

                            lbl_nOS.Text = Ferramentas.VariaveisPublicas.CodigoOS.ToString();
                            lbl_nOS_PA.Text = Ferramentas.VariaveisPublicas.CodigoOS.ToString();
                            lblServico.Text = Ferramentas.VariaveisPublicas.CodigoOS.ToString();

                            lblNumeroOSAnotInt.Text = Ferramentas.VariaveisPublicas.CodigoOS.ToString();
                            lblNumeroOSFatur.Text = Ferramentas.VariaveisPublicas.CodigoOS.ToString();
                            urlPronta = mOS.OsLinkwhatsApp;
                            linkLabelWhatsapp.Enabled = true;

                            //ALTERA ESTOQUE DE PRODUTO
                            AlteraEstoqueInserir();
                            // Stock is adjusted for all nine part slots in turn (the routine for
                            // the first slot has no suffix). These routines run only after the
                            // insert call returned without throwing.
                            AlteraEstoqueInserir2();
                            AlteraEstoqueInserir3();
                            AlteraEstoqueInserir4();
                            AlteraEstoqueInserir5();
                            AlteraEstoqueInserir6();
                            AlteraEstoqueInserir7();
                            AlteraEstoqueInserir8();
                            AlteraEstoqueInserir9();

                            // The tblOS table of the dataset is refilled from the database after
                            // the stock changes.
                            this.tblOSTableAdapter.Fill(this.dS_ControleDeEstoque.tblOS);

                        }
                        else
                        {
                            // On update the number comes from txtCodOS, so its text must be
                            // numeric. "<Aut.>" or any other text throws, and the catch below
                            // reports it.
                            mOS.OsCodigo = Convert.ToInt32(txtCodOS.Text);
                            cOs.Alterar(mOS);
                            Ferramentas.VariaveisPublicas.CodigoOS = mOS.OsCodigo;
                            Ferramentas.VariaveisPublicas.GuardaNumeroOs = mOS.OsCodigo;
                            txtCodOS.Text = Ferramentas.VariaveisPublicas.CodigoOS.ToString();
                            lbl_nOS.Text = Ferramentas.VariaveisPublicas.CodigoOS.ToString();
                            lbl_nOS_PA.Text = Ferramentas.VariaveisPublicas.CodigoOS.ToString();
                            lblServico.Text = Ferramentas.VariaveisPublicas.CodigoOS.ToString();
                            lblNumeroOSAnotInt.Text = Ferramentas.VariaveisPublicas.CodigoOS.ToString();
                            lblNumeroOSFatur.Text = Ferramentas.VariaveisPublicas.CodigoOS.ToString();
                            urlPronta = mOS.OsLinkwhatsApp;
                            linkLabelWhatsapp.Enabled = true;

                            //ALTERA ESTOQUE DE PRODUTO
                            AlteraEstoqueAlterar();
                            // The update path runs the matching Alterar stock routines for the
                            // same nine slots, again after the save call.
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
                    catch (Exception ex)
                    {
                        // A failed save shows the error text and returns. jasalvou keeps its empty
                        // value, so the next click that reaches the save check tries again.
                        MessageBox.Show("Não foi possível salvar a O.S.: " + ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // The totals are recalculated and the order is marked saved only after the
                    // save above succeeded.
                    calculaTotalPeca();
                    calculaTotalServico();
                    // Setting "sim" here blocks a repeat save until another part is picked, since
                    // a pick clears it.
                    jasalvou = "sim";
                    AtualizaAposSalvar();

                }
                catch 
                {                    
                }           

            }

            try
            {
                // Focus returns to the order number label at the end, whether or not a save took
                // place.
                this.ActiveControl = lbl_nOS_PA;
            }
            catch 
            {
                
            }
        }

    }
}
