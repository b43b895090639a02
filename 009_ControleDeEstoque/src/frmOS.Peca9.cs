#region using
using BLL;
using DAL;
using Ferramentas;
using iTextSharp.text;
using iTextSharp.text.pdf;
using Microsoft.VisualBasic;
using Modelo;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ConfigPix;
using System.Net.Http;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Microsoft.Reporting.WinForms;

//API Pix
using System.Drawing.Imaging;
using Newtonsoft.Json.Serialization;

#endregion using

namespace ControleDeEstoque
{
    public partial class frmOS : Form
    {
        #region eventos



        /// <summary>
        /// Each step reads or writes form fields and static values that the other handlers also
        /// use. The save half runs only when VariaveisPublicas.MarcaData equals "clicou" after the
        /// search. Because this method clears that value before the dialog opens, only code that
        /// runs during the dialog or in the handlers called after it can set it. An unsaved order
        /// also needs jasalvou to be empty.
        /// </summary>
        private void btnPAadd9_Click(object sender, EventArgs e)
        {
            VariaveisPublicas.intPergunta = "";

            // A missing client name stops the add before the search dialog opens. The user is sent
            // to the first tab with the name box focused, and slot 9 is left as it was.
            if (txtNomeCli.Text == "" || txtNomeCli.Text == string.Empty || txtNomeCli.Text == null)
            {
                MessageBox.Show("Para continuar, por favor, me informe o nome do cliente", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.tabControl1.SelectedIndex = 0;
                this.txtNomeCli.Select();
                return;
            }

            // Cleared here so that a "clicou" left over from an earlier click cannot start a save;
            // see the check near the end of the method.
            VariaveisPublicas.MarcaData = "";

            // These two boxes are set read-only before the search, so they stay read-only whether
            // or not a part is picked.
            this.txtPA9.ReadOnly = true;
            this.txtValorPAUni9.ReadOnly = true;

            frmPesquisarPeca f = new frmPesquisarPeca();

            f.ShowDialog();

            // When the search form leaves "fechou" in this value, the dialog is disposed and the
            // value is reset so the next search starts without it. The method then returns before
            // slot 9, the totals or the save are touched.
            if (VariaveisPublicas.FechaSemCodigo == "fechou")
            {
                f.Dispose();
                VariaveisPublicas.FechaSemCodigo = "";

                // A focus failure here is ignored, so it cannot block the early return.
                try
                {
                    this.ActiveControl = lbl_nOS_PA;
                }
                catch
                { }

                return;
            }

            // A code of 0 means no part came back. Slot 9 is then skipped, but the discount
            // refresh and the save check below still run.
            if (f.codigo != 0)
            {
                // Abilita campos
                this.txtPA9.BackColor = Color.NavajoWhite;
                this.txtValorPAUni9.BackColor = Color.NavajoWhite;

                this.txtCodPA9.Text = f.codigo.ToString();
                this.txtPA9.Text = f.servico;
                QtdPA9_digite(); //Insere a quantidade contida no banco de equipado
                this.txtValorPAUni9.Text = f.valor.ToString();
                this.txtPAVal9.Text = f.valor.ToString();

                // These handlers are called directly with this button's sender and arguments,
                // after slot 9 already holds its code, name, unit price and line value.
                tabControl1_SelectedIndexChanged(sender, e);

                txtValorPAUni9_TextChanged(sender, e);

                int i = 0;



                // i holds the parsed part code, and "<Aut.>" in txtCodOS marks an order with no
                // number yet. Both branches enable slot 9 through HabilitaAvulso9 and disable its
                // quantity box, so the outcome is the same.
                if (int.TryParse(txtCodPA9.Text, out i) && i > 0 && txtCodOS.Text != "<Aut.>")
                {
                    this.HabilitaAvulso9();

                    this.txtQtdPA9.Enabled = false;

                }
                else
                {
                    this.HabilitaAvulso9();
                    this.txtQtdPA9.Enabled = false;
                }


                // Starts at 0, so if the stock lookup throws, the catch below runs and no stock
                // prompt is shown.
                decimal _qtdaux;
                _qtdaux = 0;

                try
                {
                    // The prompt appears only when the slot quantity is strictly greater than the
                    // stock. For example, with 2 in stock, a quantity of 3 gives the prompt and
                    // the title reads "2 em estoque", while a quantity of 2 adds the part without
                    // asking.
                    _qtdaux = VerificaQuantidadeEstoque(Convert.ToInt32(this.txtCodPA9.Text)); //Verifica a quantidade atual no estoque
                    if (Convert.ToDecimal(this.txtQtdPA9.Text) > _qtdaux)
                    {

                        String Message = "Atenção: Este produto ficará com estoque zerado ou negativo após salvar esta O.S.\n\nDeseja inseri-lo mesmo assim?";
                        String Title = "Alerta de Estoque Baixo: -->  " + _qtdaux + " em estoque!";

                        // Answering No resets slot 9 to code "0", an empty name and zero values.
                        // It also restores the two buttons, makes the quantity and price boxes
                        // read-only and returns. jasalvou keeps its old value, so no save is
                        // attempted.
                        if (MessageBox.Show(Message, Title, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                        {

                            //Zera os campos//
                            this.txtCodPA9.Text = "0";
                            this.txtPA9.Clear();
                            this.txtPAVal9.Text = "0,00";

                            this.txtValorPAUni9.Text = "0,00";
                            this.txtQtdPA9.Text = "0";


                            this.txtPA1.BackColor = Color.NavajoWhite; //Abilita caixa de valor

                            this.txtValorPAUni9.BackColor = Color.NavajoWhite; //Abilita caixa de valor
                                                                               //Volta o dois botões...

                            this.HabilitaDoisBotoes9();

                            this.txtValorPAUni9.ReadOnly = true;
                            this.txtQtdPA9.ReadOnly = true;
                            this.txtQtdPA9.Enabled = false;

                            this.ActiveControl = lbl_nOS_PA;

                            return;
                        }

                    }




                }
                catch
                {

                    // A non-numeric code or quantity only shows this message. The part stays in
                    // slot 9 and the flow goes on to clear jasalvou.
                    MessageBox.Show("Informe apenas números nos campos quantidade e valor!");
                }

                jasalvou = ""; //Força a salvar no caso de acrescentar item após salvar

            }

            f.Dispose();

            // This runs whether or not a part was picked, so the discount-based totals see the
            // current state of slot 9.
            txtValorDesconto_TextChanged(sender, e);


            try
            {
                this.ActiveControl = lbl_nOS_PA;
            }
            catch
            { }




            // Without the "clicou" marker the click ends here, after the slot is filled and the
            // totals are refreshed, and nothing is written to the database.
            if (VariaveisPublicas.MarcaData != "clicou")
            {
                return;
            }

            // jasalvou is empty until a save succeeds, when it becomes "sim". Adding a part clears
            // it again, so a later click with the marker saves once more.
            if (jasalvou == "")
            {
                // An empty equipment, brand or model name gets code "1" before the saves, so the
                // Convert.ToInt32 calls below have a number to read.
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

                // These saves run before the order object is built, because the order reads
                // txtCodCli, txtCodEqui, txtCodMarca and txtCodModelo from the form.
                SalvarCliente();
                SalvarEquipamento();
                SalvarMarca();
                SalvarModelo();


                // The inner catch handles errors while building and writing the order. This outer
                // catch silently swallows anything thrown after it, by the totals, the flag or
                // AtualizaAposSalvar.
                try
                {

                    try
                    {
                        //Variável que recebe: link principal do webhook (em url) + Concatena com o número do celular para enviar mensagem
                        urlConcatenada = lblQueRecebeApi_Banco.Text + lblRecebeWhats.Text;

                        // Any conversion error from here to the end of the order build is
                        // caught below, a message is shown and the order and stock then stay
                        // unsaved.
                        ModeloOS os = new ModeloOS();

                        // Both dates come from the pickers' Value properties. The exit date is
                        // stored as the raw text of mData.
                        os.OsDataentrada = dtEntrada.Value;
                        os.OsCelularcli = txtCelularCli.Text;

                        os.OsCelularcli = txtCelularCli.Text;
                        os.OsLinkwhatsApp = urlConcatenada;


                        os.OsAcessorio = txtAcessorio.Text;
                        os.OsVoltagem = cbVoltagem.Text;
                        os.OsSerie = txtSerie.Text;
                        os.OsDescricao = txtDescriDefeito.Text;
                        os.OsAvarias = txtAvarias.Text;
                        os.OsLaudo = txtLaudo.Text;
                        os.OsObservacao = txtObs.Text;
                        // Convert.ToDecimal parses with the current culture. The form writes
                        // values such as "0,00", so the text is expected to use the comma as its
                        // decimal mark.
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

                        // An empty guarantee field is stored as "0" rather than as an empty
                        // string.
                        if (txtGarantia.Text == "")
                        {
                            os.OsGarantia = "0";
                        }

                        os.OsEntregue_a = txtQuemRetirou.Text; ;

                        // Convert.ToInt32 of a null SelectedValue gives 0, and only negative codes
                        // fall back to 1. For example, -1 becomes 1 but 0 is kept.
                        os.FunCod = Convert.ToInt32(cbAtendente.SelectedValue);
                        os.EmpresaCod = empresa;

                        if (os.FunCod < 0)
                        {
                            os.FunCod = 1;
                            VariaveisPublicas.strAtendente = cbAtendente.Text;

                        }

                        // The attendant's display text is copied to the public value whether or
                        // not the fallback ran. The same applies to the equipment, model, brand
                        // and status copies below.
                        VariaveisPublicas.strAtendente = cbAtendente.Text;

                        // The client code is taken as written by the earlier client save. Text
                        // that is not a number throws here and ends in the error message below.
                        os.CliCod = Convert.ToInt32(txtCodCli.Text);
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

                        // For the technician, the public text copy is set only inside the
                        // negative-code branch, unlike the other lookups.
                        os.TecCod = Convert.ToInt32(cbTecnico.SelectedValue);
                        if (os.TecCod < 0)
                        {
                            os.TecCod = 1;
                            VariaveisPublicas.Tecnico = cbTecnico.Text;

                        }

                        VariaveisPublicas.Status = cbStatusOS.Text;
                        // Status follows the same rule: 0 is kept and negative values become 1.
                        os.StatusCod = Convert.ToInt32(cbStatusOS.SelectedValue);
                        if (os.StatusCod < 0)
                        {
                            os.StatusCod = 1;
                            VariaveisPublicas.Status = cbStatusOS.Text;
                        }


                        VariaveisPublicas.Status = cbStatusOS.Text;

                        // Each of the nine service lines carries an integer code, a name, a
                        // quantity, a unit price and a line value. All of them are read as typed,
                        // with no recalculation here.
                        os.Osserv1Cod = Convert.ToInt32(txtCodS1.Text);
                        os.Osserv1 = txtS1.Text;

                        os.Osqtserv1 = Convert.ToDecimal(txtQtdS1.Text);
                        os.Osvlinitserv1 = Convert.ToDecimal(txtValorSUni1.Text);
                        os.Osvlserv1 = Convert.ToDecimal(txtSVal1.Text);

                        os.Osserv2Cod = Convert.ToInt32(txtCodS2.Text);
                        os.Osserv2 = txtS2.Text;

                        os.Osqtserv2 = Convert.ToDecimal(txtQtdS2.Text);
                        os.Osvlinitserv2 = Convert.ToDecimal(txtValorSUni2.Text);
                        os.Osvlserv2 = Convert.ToDecimal(txtSVal2.Text);

                        os.Osserv3Cod = Convert.ToInt32(txtCodS3.Text);
                        os.Osserv3 = txtS3.Text;

                        os.Osqtserv3 = Convert.ToDecimal(txtQtdS3.Text);
                        os.Osvlinitserv3 = Convert.ToDecimal(txtValorSUni3.Text);
                        os.Osvlserv3 = Convert.ToDecimal(txtSVal3.Text);

                        os.Osserv4Cod = Convert.ToInt32(txtCodS4.Text);
                        os.Osserv4 = txtS4.Text;

                        os.Osqtserv4 = Convert.ToDecimal(txtQtdS4.Text);
                        os.Osvlinitserv4 = Convert.ToDecimal(txtValorSUni4.Text);
                        os.Osvlserv4 = Convert.ToDecimal(txtSVal4.Text);

                        os.Osserv5Cod = Convert.ToInt32(txtCodS5.Text);
                        os.Osserv5 = txtS5.Text;

                        os.Osqtserv5 = Convert.ToDecimal(txtQtdS5.Text);
                        os.Osvlinitserv5 = Convert.ToDecimal(txtValorSUni5.Text);
                        os.Osvlserv5 = Convert.ToDecimal(txtSVal5.Text);

                        os.Osserv6Cod = Convert.ToInt32(txtCodS6.Text);
                        os.Osserv6 = txtS6.Text;

                        os.Osqtserv6 = Convert.ToDecimal(txtQtdS6.Text);
                        os.Osvlinitserv6 = Convert.ToDecimal(txtValorSUni6.Text);
                        os.Osvlserv6 = Convert.ToDecimal(txtSVal6.Text);

                        os.Osserv7Cod = Convert.ToInt32(txtCodS7.Text);
                        os.Osserv7 = txtS7.Text;

                        os.Osqtserv7 = Convert.ToDecimal(txtQtdS7.Text);
                        os.Osvlinitserv7 = Convert.ToDecimal(txtValorSUni7.Text);
                        os.Osvlserv7 = Convert.ToDecimal(txtSVal7.Text);

                        os.Osserv8Cod = Convert.ToInt32(txtCodS8.Text);
                        os.Osserv8 = txtS8.Text;

                        os.Osqtserv8 = Convert.ToDecimal(txtQtdS8.Text);
                        os.Osvlinitserv8 = Convert.ToDecimal(txtValorSUni8.Text);
                        os.Osvlserv8 = Convert.ToDecimal(txtSVal8.Text);

                        os.Osserv9Cod = Convert.ToInt32(txtCodS9.Text);
                        os.Osserv9 = txtS9.Text;

                        os.Osqtserv9 = Convert.ToDecimal(txtQtdS9.Text);
                        os.Osvlinitserv9 = Convert.ToDecimal(txtValorSUni9.Text);
                        os.Osvlserv9 = Convert.ToDecimal(txtSVal9.Text);

                        // The stored service total is the text of txtSValTot, not a sum of the
                        // nine lines computed at this point.
                        os.Ostotserv = Convert.ToDecimal(txtSValTot.Text);

                        //Pecas

                        os.Ospa1Cod = Convert.ToInt32(txtCodPA1.Text);
                        // The nine part lines follow the same five-field pattern as the service
                        // lines. Slot 9 now holds the part picked above.
                        os.Ospa1 = txtPA1.Text;
                        os.Osqtpa1 = Convert.ToDecimal(txtQtdPA1.Text);
                        os.Osvlinitpa1 = Convert.ToDecimal(txtValorPAUni1.Text);
                        os.Osvlpa1 = Convert.ToDecimal(txtPAVal1.Text);

                        os.Ospa2Cod = Convert.ToInt32(txtCodPA2.Text);
                        os.Ospa2 = txtPA2.Text;
                        os.Osqtpa2 = Convert.ToDecimal(txtQtdPA2.Text);
                        os.Osvlinitpa2 = Convert.ToDecimal(txtValorPAUni2.Text);
                        os.Osvlpa2 = Convert.ToDecimal(txtPAVal2.Text);

                        os.Ospa3Cod = Convert.ToInt32(txtCodPA3.Text);
                        os.Ospa3 = txtPA3.Text;
                        os.Osqtpa3 = Convert.ToDecimal(txtQtdPA3.Text);
                        os.Osvlinitpa3 = Convert.ToDecimal(txtValorPAUni3.Text);
                        os.Osvlpa3 = Convert.ToDecimal(txtPAVal3.Text);

                        os.Ospa4Cod = Convert.ToInt32(txtCodPA4.Text);
                        os.Ospa4 = txtPA4.Text;
                        os.Osqtpa4 = Convert.ToDecimal(txtQtdPA4.Text);
                        os.Osvlinitpa4 = Convert.ToDecimal(txtValorPAUni4.Text);
                        os.Osvlpa4 = Convert.ToDecimal(txtPAVal4.Text);

                        os.Ospa5Cod = Convert.ToInt32(txtCodPA5.Text);
                        os.Ospa5 = txtPA5.Text;
                        os.Osqtpa5 = Convert.ToDecimal(txtQtdPA5.Text);
                        os.Osvlinitpa5 = Convert.ToDecimal(txtValorPAUni5.Text);
                        os.Osvlpa5 = Convert.ToDecimal(txtPAVal5.Text);

                        os.Ospa6Cod = Convert.ToInt32(txtCodPA6.Text);
                        os.Ospa6 = txtPA6.Text;
                        os.Osqtpa6 = Convert.ToDecimal(txtQtdPA6.Text);
                        os.Osvlinitpa6 = Convert.ToDecimal(txtValorPAUni6.Text);
                        os.Osvlpa6 = Convert.ToDecimal(txtPAVal6.Text);

                        os.Ospa7Cod = Convert.ToInt32(txtCodPA7.Text);
                        os.Ospa7 = txtPA7.Text;
                        os.Osqtpa7 = Convert.ToDecimal(txtQtdPA7.Text);
                        os.Osvlinitpa7 = Convert.ToDecimal(txtValorPAUni7.Text);
                        os.Osvlpa7 = Convert.ToDecimal(txtPAVal7.Text);

                        os.Ospa8Cod = Convert.ToInt32(txtCodPA8.Text);
                        os.Ospa8 = txtPA8.Text;
                        os.Osqtpa8 = Convert.ToDecimal(txtQtdPA8.Text);
                        os.Osvlinitpa8 = Convert.ToDecimal(txtValorPAUni8.Text);
                        os.Osvlpa8 = Convert.ToDecimal(txtPAVal8.Text);

                        os.Ospa9Cod = Convert.ToInt32(txtCodPA9.Text);
                        os.Ospa9 = txtPA9.Text;
                        os.Osqtpa9 = Convert.ToDecimal(txtQtdPA9.Text);
                        os.Osvlinitpa9 = Convert.ToDecimal(txtValorPAUni9.Text);
                        os.Osvlpa9 = Convert.ToDecimal(txtPAVal9.Text);

                        // The stored parts total is the text of txtPAValTot, which
                        // calculaTotalPeca writes in N2 format.
                        os.Ostotpa = Convert.ToDecimal(txtPAValTot.Text);

                        // A new business object and connection are made for each save, using the
                        // shared connection string.
                        BLLOs blloss = new BLLOs(new DALConexao(StringConexao.StringDeConexao));

                        // operacao chooses the path. "inserir" creates the order, and any other
                        // value updates the order whose number is in txtCodOS.
                        if (operacao == "inserir")
                        {
                            blloss.Incluir(os);
                            // The new order number is read back from os.OsCodigo after Incluir. It
                            // is stored in both public values and copied to the number labels on
                            // every tab.
                            VariaveisPublicas.CodigoOS = os.OsCodigo;
                            VariaveisPublicas.GuardaNumeroOs = os.OsCodigo;

                            txtCodOS.Text = VariaveisPublicas.CodigoOS.ToString();
                            lbl_nOS.Text = VariaveisPublicas.CodigoOS.ToString();

                            lbl_nOS_PA.Text = VariaveisPublicas.CodigoOS.ToString();
                            lblServico.Text = VariaveisPublicas.CodigoOS.ToString();
                            lblNumeroOSAnotInt.Text = VariaveisPublicas.CodigoOS.ToString();
                            lblNumeroOSFatur.Text = VariaveisPublicas.CodigoOS.ToString();


                            // The WhatsApp link saved with the order is kept in urlPronta, and its
                            // link label is enabled.
                            urlPronta = os.OsLinkwhatsApp;
                            linkLabelWhatsapp.Enabled = true;

                            // Stock is adjusted for all nine part slots after the order row is
                            // written. If any of these calls throws, the catch below shows the
                            // error while the order itself is already saved, and jasalvou stays
                            // empty.
                            AlteraEstoqueInserir();
                            AlteraEstoqueInserir2();
                            AlteraEstoqueInserir3();
                            AlteraEstoqueInserir4();
                            AlteraEstoqueInserir5();
                            AlteraEstoqueInserir6();
                            AlteraEstoqueInserir7();
                            AlteraEstoqueInserir8();
                            AlteraEstoqueInserir9();


                            // The tblOS table in the dataset is refilled, so grids bound to it
                            // show the saved row.
                            tblOSTableAdapter.Fill(dS_ControleDeEstoque.tblOS);

                        }
                        else
                        {
                            // The update path needs a number in txtCodOS. "<Aut.>" or other
                            // non-numeric text throws here, and the message below is shown.
                            os.OsCodigo = Convert.ToInt32(txtCodOS.Text);

                            blloss.Alterar(os);
                            VariaveisPublicas.CodigoOS = os.OsCodigo;
                            VariaveisPublicas.GuardaNumeroOs = os.OsCodigo;

                            txtCodOS.Text = VariaveisPublicas.CodigoOS.ToString();


                            lbl_nOS.Text = VariaveisPublicas.CodigoOS.ToString();

                            lbl_nOS_PA.Text = VariaveisPublicas.CodigoOS.ToString();
                            lblServico.Text = VariaveisPublicas.CodigoOS.ToString();
                            lblNumeroOSAnotInt.Text = VariaveisPublicas.CodigoOS.ToString();
                            lblNumeroOSFatur.Text = VariaveisPublicas.CodigoOS.ToString();


                            urlPronta = os.OsLinkwhatsApp;
                            linkLabelWhatsapp.Enabled = true;

                            // On update, the stock adjustments use the Alterar set of methods for
                            // the nine slots.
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
                        // An error shows its message and returns, so the totals are not recomputed
                        // and jasalvou is not set to "sim".
                        MessageBox.Show("Erro ao salvar a O.S.: " + ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    calculaTotalPeca();          //Soma todas as peças de saída e entrada depois de salvo ou alterado
                    calculaTotalServico();

                    // With "sim", a later click with the marker skips the save until adding a part
                    // clears the flag again.
                    jasalvou = "sim";

                    AtualizaAposSalvar(); //Deixa preparado a tela para uma próxima O.S.
                }
                catch
                { }
            }

            try
            {
                // Focus always ends on the order-number label, whatever path the click took.
                // Failures are ignored.
                this.ActiveControl = lbl_nOS_PA;
            }
            catch
            { }
        }

        #endregion eventos

        #region Funções baixo

        /// <summary>
        /// Nine passes each format one part line through Moeda, then resum all nine lines and
        /// rewrite the three total boxes. The last pass gives the final result. decValorServ is
        /// used as it stands, and on the save path this runs before calculaTotalServico. Example:
        /// lines of 10,00 and 5,50, a service value of 20 and a discount of 3 give decValorPeca
        /// 15.50 and decValorArmazenado 32.50. A non-numeric box stops the passes at that point,
        /// keeps what earlier passes wrote, and skips ValorTotalOs and
        /// AtualizaDescontoAdiantamento.
        /// </summary>
        private void calculaTotalPeca()
        {
            try
            {

                //Vai somando-os a porrada!..
                Moeda(ref txtPAVal1);
                decValorPeca = Convert.ToDecimal(txtPAVal1.Text) + Convert.ToDecimal(txtPAVal2.Text) + Convert.ToDecimal(txtPAVal3.Text) + Convert.ToDecimal(txtPAVal4.Text) + Convert.ToDecimal(txtPAVal5.Text) + Convert.ToDecimal(txtPAVal6.Text) + Convert.ToDecimal(txtPAVal7.Text) + Convert.ToDecimal(txtPAVal8.Text) + Convert.ToDecimal(txtPAVal9.Text);

                // The stored total is parts plus services minus the discount. A discount larger
                // than the sum gives a negative total.
                decValorArmazenado = decValorPeca + decValorServ - Convert.ToDecimal(txtValorDesconto.Text); //Para subtrair descontos

                //Apenas colocando visualmente
                txtPAValTot.Text = decValorPeca.ToString("N2");
                // N2 is used only for txtPAValTot. txtValorPeca and txtValorTotal get the default
                // decimal text, which keeps whatever scale the sum has.
                txtValorPeca.Text = decValorPeca.ToString();

                txtValorTotal.Text = decValorArmazenado.ToString();


                Moeda(ref txtPAVal2);
                decValorPeca = Convert.ToDecimal(txtPAVal1.Text) + Convert.ToDecimal(txtPAVal2.Text) + Convert.ToDecimal(txtPAVal3.Text) + Convert.ToDecimal(txtPAVal4.Text) + Convert.ToDecimal(txtPAVal5.Text) + Convert.ToDecimal(txtPAVal6.Text) + Convert.ToDecimal(txtPAVal7.Text) + Convert.ToDecimal(txtPAVal8.Text) + Convert.ToDecimal(txtPAVal9.Text);

                decValorArmazenado = decValorPeca + decValorServ - Convert.ToDecimal(txtValorDesconto.Text); //Para subtrair descontos

                //Apenas colocando visualmente
                txtPAValTot.Text = decValorPeca.ToString("N2");
                txtValorPeca.Text = decValorPeca.ToString();

                txtValorTotal.Text = decValorArmazenado.ToString();


                Moeda(ref txtPAVal3);
                decValorPeca = Convert.ToDecimal(txtPAVal1.Text) + Convert.ToDecimal(txtPAVal2.Text) + Convert.ToDecimal(txtPAVal3.Text) + Convert.ToDecimal(txtPAVal4.Text) + Convert.ToDecimal(txtPAVal5.Text) + Convert.ToDecimal(txtPAVal6.Text) + Convert.ToDecimal(txtPAVal7.Text) + Convert.ToDecimal(txtPAVal8.Text) + Convert.ToDecimal(txtPAVal9.Text);

                decValorArmazenado = decValorPeca + decValorServ - Convert.ToDecimal(txtValorDesconto.Text); //Para subtrair descontos

                //Apenas colocando visualmente
                txtPAValTot.Text = decValorPeca.ToString("N2");
                txtValorPeca.Text = decValorPeca.ToString();

                txtValorTotal.Text = decValorArmazenado.ToString();


                Moeda(ref txtPAVal4);
                decValorPeca = Convert.ToDecimal(txtPAVal1.Text) + Convert.ToDecimal(txtPAVal2.Text) + Convert.ToDecimal(txtPAVal3.Text) + Convert.ToDecimal(txtPAVal4.Text) + Convert.ToDecimal(txtPAVal5.Text) + Convert.ToDecimal(txtPAVal6.Text) + Convert.ToDecimal(txtPAVal7.Text) + Convert.ToDecimal(txtPAVal8.Text) + Convert.ToDecimal(txtPAVal9.Text);

                decValorArmazenado = decValorPeca + decValorServ - Convert.ToDecimal(txtValorDesconto.Text); //Para subtrair descontos

                //Apenas colocando visualmente
                txtPAValTot.Text = decValorPeca.ToString("N2");
                txtValorPeca.Text = decValorPeca.ToString();

                txtValorTotal.Text = decValorArmazenado.ToString();


                Moeda(ref txtPAVal5);
                decValorPeca = Convert.ToDecimal(txtPAVal1.Text) + Convert.ToDecimal(txtPAVal2.Text) + Convert.ToDecimal(txtPAVal3.Text) + Convert.ToDecimal(txtPAVal4.Text) + Convert.ToDecimal(txtPAVal5.Text) + Convert.ToDecimal(txtPAVal6.Text) + Convert.ToDecimal(txtPAVal7.Text) + Convert.ToDecimal(txtPAVal8.Text) + Convert.ToDecimal(txtPAVal9.Text);

                decValorArmazenado = decValorPeca + decValorServ - Convert.ToDecimal(txtValorDesconto.Text); //Para subtrair descontos

                //Apenas colocando visualmente
                txtPAValTot.Text = decValorPeca.ToString("N2");
                txtValorPeca.Text = decValorPeca.ToString();

                txtValorTotal.Text = decValorArmazenado.ToString();


                Moeda(ref txtPAVal6);
                decValorPeca = Convert.ToDecimal(txtPAVal1.Text) + Convert.ToDecimal(txtPAVal2.Text) + Convert.ToDecimal(txtPAVal3.Text) + Convert.ToDecimal(txtPAVal4.Text) + Convert.ToDecimal(txtPAVal5.Text) + Convert.ToDecimal(txtPAVal6.Text) + Convert.ToDecimal(txtPAVal7.Text) + Convert.ToDecimal(txtPAVal8.Text) + Convert.ToDecimal(txtPAVal9.Text);

                decValorArmazenado = decValorPeca + decValorServ - Convert.ToDecimal(txtValorDesconto.Text); //Para subtrair descontos

                //Apenas colocando visualmente
                txtPAValTot.Text = decValorPeca.ToString("N2");
                txtValorPeca.Text = decValorPeca.ToString();

                txtValorTotal.Text = decValorArmazenado.ToString();


                Moeda(ref txtPAVal7);
                decValorPeca = Convert.ToDecimal(txtPAVal1.Text) + Convert.ToDecimal(txtPAVal2.Text) + Convert.ToDecimal(txtPAVal3.Text) + Convert.ToDecimal(txtPAVal4.Text) + Convert.ToDecimal(txtPAVal5.Text) + Convert.ToDecimal(txtPAVal6.Text) + Convert.ToDecimal(txtPAVal7.Text) + Convert.ToDecimal(txtPAVal8.Text) + Convert.ToDecimal(txtPAVal9.Text);

                decValorArmazenado = decValorPeca + decValorServ - Convert.ToDecimal(txtValorDesconto.Text); //Para subtrair descontos

                //Apenas colocando visualmente
                txtPAValTot.Text = decValorPeca.ToString("N2");
                txtValorPeca.Text = decValorPeca.ToString();

                txtValorTotal.Text = decValorArmazenado.ToString();


                Moeda(ref txtPAVal8);
                decValorPeca = Convert.ToDecimal(txtPAVal1.Text) + Convert.ToDecimal(txtPAVal2.Text) + Convert.ToDecimal(txtPAVal3.Text) + Convert.ToDecimal(txtPAVal4.Text) + Convert.ToDecimal(txtPAVal5.Text) + Convert.ToDecimal(txtPAVal6.Text) + Convert.ToDecimal(txtPAVal7.Text) + Convert.ToDecimal(txtPAVal8.Text) + Convert.ToDecimal(txtPAVal9.Text);

                decValorArmazenado = decValorPeca + decValorServ - Convert.ToDecimal(txtValorDesconto.Text); //Para subtrair descontos

                //Apenas colocando visualmente
                txtPAValTot.Text = decValorPeca.ToString("N2");
                txtValorPeca.Text = decValorPeca.ToString();

                txtValorTotal.Text = decValorArmazenado.ToString();


                Moeda(ref txtPAVal9);
                decValorPeca = Convert.ToDecimal(txtPAVal1.Text) + Convert.ToDecimal(txtPAVal2.Text) + Convert.ToDecimal(txtPAVal3.Text) + Convert.ToDecimal(txtPAVal4.Text) + Convert.ToDecimal(txtPAVal5.Text) + Convert.ToDecimal(txtPAVal6.Text) + Convert.ToDecimal(txtPAVal7.Text) + Convert.ToDecimal(txtPAVal8.Text) + Convert.ToDecimal(txtPAVal9.Text);

                decValorArmazenado = decValorPeca + decValorServ - Convert.ToDecimal(txtValorDesconto.Text); //Para subtrair descontos

                //Apenas colocando visualmente
                txtPAValTot.Text = decValorPeca.ToString("N2");
                txtValorPeca.Text = decValorPeca.ToString();

                txtValorTotal.Text = decValorArmazenado.ToString();

                // ValorTotalOs is taken from txtTotOS, a different box from the txtValorTotal
                // written above.
                VariaveisPublicas.ValorTotalOs = Convert.ToDecimal(txtTotOS.Text);

                // This runs only when all nine passes parse; an exception skips it.
                AtualizaDescontoAdiantamento();
            }
            catch
            { }
        }

        /// <summary>
        /// Line value is quantity times unit price, for example 2 × 15,50 = 31,00. The check
        /// compares text exactly, so a unit price written "0,00" skips the update, but "0" still
        /// computes. There is no try block, so a non-numeric quantity, price or current line value
        /// throws from the handler.
        /// </summary>
        private void txtQtdS1_TextChanged(object sender, EventArgs e)
        {
            if (txtValorSUni1.Text != "0,00")
            {
                decimal j = Convert.ToDecimal(txtQtdS1.Text);
                decimal i = Convert.ToDecimal(txtValorSUni1.Text);
                // The current line value is parsed only to give g a starting value, and g is
                // overwritten on the next step.
                decimal g = Convert.ToDecimal(txtSVal1.Text);

                g = i * j;

                txtSVal1.Text = g.ToString();
            }
        }

        #endregion Funções baixo

        /// <summary>
        /// The current quantity is passed to the entry dialog through IntQuantidade3. Both public
        /// values are zeroed first so that no older value is carried in. The result is read from
        /// the static frmImpuBoxQuantidade.VALOR after the dialog closes.
        /// </summary>
        private void txtQtdS1_Click(object sender, EventArgs e)
        {
            VariaveisPublicas.IntQuantidade3 = "0";
            VariaveisPublicas.IntQuantidade = "0";

            VariaveisPublicas.IntQuantidade3 = txtQtdS1.Text;
            frmImpuBoxQuantidade f = new frmImpuBoxQuantidade();
            f.ShowDialog();
            // VALOR is static, so it is read before Dispose and is not tied to the form instance.
            // Writing the text box can trigger that box's TextChanged handling.
            txtQtdS1.Text = frmImpuBoxQuantidade.VALOR.ToString();
            f.Dispose();

            // The totals depending on discount and advance payment are refreshed after every
            // quantity entry, even if the value did not change.
            AtualizaDescontoAdiantamento();
        }

        private void txtQtdS2_Click(object sender, EventArgs e)
        {
            VariaveisPublicas.IntQuantidade3 = "0";
            VariaveisPublicas.IntQuantidade = "0";

            VariaveisPublicas.IntQuantidade3 = txtQtdS2.Text;
            frmImpuBoxQuantidade f = new frmImpuBoxQuantidade();
            f.ShowDialog();
            txtQtdS2.Text = frmImpuBoxQuantidade.VALOR.ToString();
            f.Dispose();

            AtualizaDescontoAdiantamento();
        }

        private void txtQtdS3_Click(object sender, EventArgs e)
        {
            VariaveisPublicas.IntQuantidade3 = "0";
            VariaveisPublicas.IntQuantidade = "0";

            VariaveisPublicas.IntQuantidade3 = txtQtdS3.Text;
            frmImpuBoxQuantidade f = new frmImpuBoxQuantidade();
            f.ShowDialog();
            txtQtdS3.Text = frmImpuBoxQuantidade.VALOR.ToString();
            f.Dispose();

            AtualizaDescontoAdiantamento();
        }

        private void txtQtdS4_Click(object sender, EventArgs e)
        {
            VariaveisPublicas.IntQuantidade3 = "0";
            VariaveisPublicas.IntQuantidade = "0";

            VariaveisPublicas.IntQuantidade3 = txtQtdS4.Text;
            frmImpuBoxQuantidade f = new frmImpuBoxQuantidade();
            f.ShowDialog();
            txtQtdS4.Text = frmImpuBoxQuantidade.VALOR.ToString();
            f.Dispose();

            AtualizaDescontoAdiantamento();
        }

        private void txtQtdS5_Click(object sender, EventArgs e)
        {
            VariaveisPublicas.IntQuantidade3 = "0";
            VariaveisPublicas.IntQuantidade = "0";

            VariaveisPublicas.IntQuantidade3 = txtQtdS5.Text;
            frmImpuBoxQuantidade f = new frmImpuBoxQuantidade();
            f.ShowDialog();
            txtQtdS5.Text = frmImpuBoxQuantidade.VALOR.ToString();
            f.Dispose();

            AtualizaDescontoAdiantamento();
        }

        private void txtQtdS6_Click(object sender, EventArgs e)
        {
            VariaveisPublicas.IntQuantidade3 = "0";
            VariaveisPublicas.IntQuantidade = "0";

            VariaveisPublicas.IntQuantidade3 = txtQtdS6.Text;
            frmImpuBoxQuantidade f = new frmImpuBoxQuantidade();
            f.ShowDialog();
            txtQtdS6.Text = frmImpuBoxQuantidade.VALOR.ToString();
            f.Dispose();

            AtualizaDescontoAdiantamento();
        }
    }
}
