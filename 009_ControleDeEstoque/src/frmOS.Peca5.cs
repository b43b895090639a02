/*
 * Adds a part or product to the fifth parts slot of the service order form and, when the shared
 * flags allow it, saves the whole order right away. A click first requires a client name, then
 * opens the part search dialog modally and copies the chosen code, name and price into the slot-5
 * text boxes. It then compares the quantity with the stock on hand and lets the user drop the
 * item. If VariaveisPublicas.MarcaData reads "clicou" and the form field jasalvou is empty, it
 * saves the client, equipment, brand and model, builds a ModeloOS from every field and either
 * inserts or updates it through BLLOs according to operacao. After that it runs the nine per-slot
 * stock adjustments and refreshes the tblOS table adapter. State passes through VariaveisPublicas
 * static fields, the dialog's public fields and the form fields jasalvou, operacao, empresa,
 * urlConcatenada and urlPronta.
 */
using BLL;
using DAL;
using Ferramentas;
using font_log;
using Microsoft.Reporting.WinForms;
using Modelo;
using Newtonsoft.Json;
using QRCoder;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Imaging;
using System.Net.Http;
using System.Web;
using System.Windows.Forms;
using System.IO.Compression;

namespace ControleDeEstoque
{
    public partial class frmOS : Form
    {
        /// <summary>
        /// Click handler for the slot-5 add button; every path returns with focus moved to
        /// lbl_nOS_PA, or to the client name when that is missing.
        /// </summary>
        private void btnPAadd5_Click(object sender, EventArgs e)
        {

            // The shared question flag is reset on every click, before the client-name check, so a
            // value left by earlier code never carries into this flow.
            VariaveisPublicas.intPergunta = "";

            // Only an empty name stops the flow; a name made only of spaces passes this test.
            if (txtNomeCli.Text == "" || txtNomeCli.Text == string.Empty || txtNomeCli.Text == null)
            {
                MessageBox.Show("Para continuar, por favor, me informe o nome do cliente", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // Switches to the first tab so the client name box is visible before it receives
                // focus.
                this.tabControl1.SelectedIndex = 0;
                this.txtNomeCli.Select();
            }
            else

            {
                // Cleared before the dialog opens, so the save block further down runs only if
                // MarcaData is set to "clicou" again by code that runs during or after the dialog.
                VariaveisPublicas.MarcaData = "";
                // The name and unit price of slot 5 are locked against typing; they are filled
                // only from the search dialog.
                this.txtPA5.ReadOnly = true;
                this.txtValorPAUni5.ReadOnly = true;
                frmPesquisarPeca frmPesquisarPeca = new frmPesquisarPeca();
                // ShowDialog blocks until the search form closes, so the flag and the codigo,
                // servico and valor fields read below already hold the user's choice.
                frmPesquisarPeca.ShowDialog();

                // "fechou" in FechaSemCodigo marks a dialog closed without a selection; the flag
                // is reset at once so a later click starts clean, and nothing in slot 5 changes.
                if (VariaveisPublicas.FechaSemCodigo == "fechou")
                {
                    frmPesquisarPeca.Dispose();
                    VariaveisPublicas.FechaSemCodigo = "";
                    try
                    {
                        // Focus is parked on the order number label inside try/catch, so an
                        // exception from setting ActiveControl does not end the handler.
                        ActiveControl = lbl_nOS_PA;
                    }
                    catch { }
                }
                else
                {
                    // A codigo of 0 means nothing was picked; the slot is left as it was, but the
                    // discount recalculation and the save block below still run.
                    if (frmPesquisarPeca.codigo != 0)
                    {
                        this.txtPA5.BackColor = Color.NavajoWhite;
                        this.txtValorPAUni5.BackColor = Color.NavajoWhite;
                        // The dialog's fields are read here, before the Dispose call further down.
                        txtCodPA5.Text = frmPesquisarPeca.codigo.ToString();
                        txtPA5.Text = frmPesquisarPeca.servico;
                        // Runs before the unit price is written; the stock check below reads
                        // txtQtdPA5 after this call.
                        QtdPA5_digite();
                        // The same price goes into the unit value and the line value, so they
                        // match until quantity changes recalculate the line; ToString follows the
                        // current culture, so 25.5 shows as "25,5" under a comma-decimal culture.
                        txtValorPAUni5.Text = frmPesquisarPeca.valor.ToString();
                        txtPAVal5.Text = frmPesquisarPeca.valor.ToString();
                        // The tab and unit-price handlers are invoked directly with this click's
                        // sender and arguments, so their recalculations run now instead of waiting
                        // for a UI event.
                        tabControl1_SelectedIndexChanged(sender, e);
                        txtValorPAUni5_TextChanged(sender, e);

                        //Verifica se o usuário pesquisou peça pra uma OS existente, ou se está inserindo OS nova.
                        if (int.TryParse(txtCodPA5.Text, out int codigoparadecrementar) && codigoparadecrementar > 0 && txtCodOS.Text != "<Aut.>")
                        {

                            // Both branches enable the avulso controls for slot 5 and lock the
                            // quantity box, so an existing order and a new "<Aut.>" order end in
                            // the same state.
                            HabilitaAvulso5();
                            txtQtdPA5.Enabled = false;
                        }
                        else
                        {
                            HabilitaAvulso5();
                            txtQtdPA5.Enabled = false;
                        }

                        decimal qtdaEstoque = 0;

                        try
                        {
                            // The code text is parsed again here; a non-numeric value throws and
                            // lands in the catch below.
                            qtdaEstoque = VerificaQuantidadeEstoque(Convert.ToInt32(txtCodPA5.Text));

                            // The prompt appears only when the requested quantity is strictly
                            // greater than the stock; with 3 requested and 2 in stock it shows,
                            // with 3 requested and 3 in stock it does not.
                            if (System.Convert.ToDecimal(txtQtdPA5.Text) > qtdaEstoque)
                            {
                                String mensagem = "Atenção: Este produto ficará com estoque zerado ou negativo após salvar esta O.S.\n\nDeseja inseri-lo mesmo assim?";
                                // The title carries the stock count, for example "Alerta de
                                // Estoque Baixo: -->  2 em estoque!" when 2 units remain.
                                String titulo = "Alerta de Estoque Baixo: -->  " + qtdaEstoque + " em estoque!";
                                // Choosing No empties slot 5 back to code 0, empty name, zero
                                // values and zero quantity, so the later Convert calls still parse
                                // it and it counts as an empty slot.
                                if (MessageBox.Show(mensagem, titulo, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                                {
                                    //Não registra no banco
                                    txtCodPA5.Text = "0";
                                    // Monetary fields are reset to "0,00", the comma-decimal form
                                    // the Convert.ToDecimal calls in the save block expect under
                                    // the current culture.
                                    txtPA5.Clear();
                                    txtPAVal5.Text = "0,00";
                                    txtValorPAUni5.Text = "0,00";
                                    txtQtdPA5.Text = "0";

                                    txtPA5.BackColor = Color.NavajoWhite;
                                    txtValorPAUni5.BackColor = Color.NavajoWhite;

                                    // The slot's buttons and read-only state are restored so the
                                    // user can search again.
                                    HabilitaDoisBotoes5();
                                    this.txtValorPAUni5.ReadOnly = true;
                                    this.txtQtdPA5.ReadOnly = true;
                                    this.txtQtdPA5.Enabled = false;
                                    ActiveControl = lbl_nOS_PA;
                                    // Returning here skips the discount recalculation and the save
                                    // block, so the rejected item is never stored.
                                    return;
                                }
                            }
                        }
                        catch
                        {
                            // Covers failures from the code and quantity conversions and from the
                            // stock lookup; after the message the chosen item stays in slot 5 and
                            // the flow goes on.
                            MessageBox.Show("Informe apenas números nos campos quantidade e valor!");
                        }

                        // Cleared only when an item was kept, which lets the save block below run
                        // for this selection; when codigo was 0, jasalvou keeps whatever value it
                        // had before.
                        jasalvou = "";
                    }

                    // The dialog is disposed only after all of its fields have been copied into
                    // the form.
                    frmPesquisarPeca.Dispose();
                    // Calling the discount handler recomputes the order totals with the new slot-5
                    // values before anything is saved.
                    txtValorDesconto_TextChanged(sender, e);
                    try
                    {
                        ActiveControl = lbl_nOS_PA;
                    }
                    catch { }


                    //////////////INICIO DO SALVAR///////////////////////
                    if (VariaveisPublicas.MarcaData == "clicou")
                    {

                        // jasalvou is set to "sim" after a successful save and cleared by each new
                        // selection, so one chosen item triggers at most one save.
                        if (jasalvou == "")
                        {
                            // Blank equipment, brand or model falls back to code "1", so the
                            // Convert.ToInt32 calls on these code boxes below have a number to
                            // parse.
                            if (txtEquipamento.Text == "" || txtEquipamento.Text == string.Empty || txtEquipamento.Text == null)
                                txtCodEqui.Text = "1";
                            if (txtMarca.Text == "" || txtMarca.Text == string.Empty || txtMarca.Text == null)
                                txtCodMarca.Text = "1";
                            if (txtModelo.Text == "" || txtModelo.Text == string.Empty || txtModelo.Text == null)
                                txtCodModelo.Text = "1";

                            // These saves come before the order is built, because the model below
                            // reads txtCodCli, txtCodEqui, txtCodMarca and txtCodModelo after they
                            // finish.
                            SalvarCliente();
                            SalvarEquipamento();
                            SalvarMarca();
                            SalvarModelo();

                            // There are two nested catches. The inner one reports failures while
                            // building or storing the order, such as a field Convert cannot parse,
                            // and leaves the handler. When that happens the totals are not
                            // recalculated and jasalvou is not set to "sim".
                            try
                            {
                                try
                                {
                                    // The WhatsApp link is the text of two labels joined with no
                                    // separator; it is stored in the order and copied to urlPronta
                                    // after the save.
                                    urlConcatenada = lblQueRecebeApi_Banco.Text + lblRecebeWhats.Text;
                                    ModeloOS x = new ModeloOS();

                                    // The entry and forecast dates come straight from the date
                                    // pickers, with no conversion that could fail.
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
                                    x.OsValorpeca = System.Convert.ToDecimal(txtValorPeca.Text);
                                    x.OsValorservico = System.Convert.ToDecimal(txtValorServ.Text);
                                    // Every monetary field is parsed with Convert.ToDecimal under
                                    // the current culture; one unparsable box throws and is
                                    // reported by the inner catch, so nothing is stored.
                                    x.OsDesconto = System.Convert.ToDecimal(txtValorDesconto.Text);
                                    x.OSValorEntrada = System.Convert.ToDecimal(txtValEntrada.Text);
                                    x.OsTipoPagamento = lblTipoPagamento.Text;
                                    x.AnotInt = txtAnotacoesInternas.Text;
                                    x.OsValortotal = System.Convert.ToDecimal(txtValorTotal.Text);
                                    x.OsDataprevisao = dtPrevisao.Value;
                                    // The exit date is stored as the raw text of mData, with no
                                    // date parsing.
                                    x.OsDatasaida = mData.Text;
                                    x.OsNf = txtNf.Text;
                                    x.OsGarantia = txtGarantia.Text;
                                    // An empty warranty is stored as "0".
                                    if (txtGarantia.Text == "")
                                    {
                                        x.OsGarantia = "0";
                                    }
                                    x.OsEntregue_a = txtQuemRetirou.Text;

                                    // A code below zero from a combo box or code field is replaced
                                    // with 1 in the model; the matching VariaveisPublicas text is
                                    // set from the control either way.
                                    x.FunCod = System.Convert.ToInt32(cbAtendente.SelectedValue);
                                    x.EmpresaCod = empresa;
                                    if (x.FunCod < 0)
                                    {
                                        x.FunCod = 1;
                                        VariaveisPublicas.strAtendente = cbAtendente.Text;
                                    }
                                    // The attendant name is copied to the shared variable whether
                                    // or not the code was replaced.
                                    VariaveisPublicas.strAtendente = cbAtendente.Text;
                                    x.CliCod = System.Convert.ToInt32(txtCodCli.Text);
                                    x.EquiCod = System.Convert.ToInt32(txtCodEqui.Text);
                                    if (x.EquiCod < 0)
                                    {
                                        x.EquiCod = 1;
                                        VariaveisPublicas.Equipamento = txtEquipamento.Text;
                                    }
                                    VariaveisPublicas.Equipamento = txtEquipamento.Text;
                                    x.ModCod = System.Convert.ToInt32(txtCodModelo.Text);
                                    if (x.ModCod < 0)
                                    {
                                        x.ModCod = 1;
                                        VariaveisPublicas.Modelo = txtModelo.Text;
                                    }
                                    VariaveisPublicas.Modelo = txtModelo.Text;
                                    x.MarCod = System.Convert.ToInt32(txtCodMarca.Text);
                                    if (x.MarCod < 0)
                                    {
                                        x.MarCod = 1;
                                        VariaveisPublicas.Marca = txtMarca.Text;
                                    }
                                    VariaveisPublicas.Marca = txtMarca.Text;
                                    // For the technician the shared name is set only when the code
                                    // is negative.
                                    x.TecCod = System.Convert.ToInt32(cbTecnico.SelectedValue);
                                    if (x.TecCod < 0)
                                    {
                                        x.TecCod = 1;
                                        VariaveisPublicas.Tecnico = cbTecnico.Text;
                                    }
                                    VariaveisPublicas.Status = cbStatusOS.Text;
                                    // The status name is written to VariaveisPublicas.Status both
                                    // before and after the code is read, so it always ends as the
                                    // combo text.
                                    x.StatusCod = System.Convert.ToInt32(cbStatusOS.SelectedValue);
                                    if (x.StatusCod < 0)
                                    {
                                        x.StatusCod = 1;
                                        VariaveisPublicas.Status = cbStatusOS.Text;
                                    }
                                    VariaveisPublicas.Status = cbStatusOS.Text;

                                    // Nine service slots follow, each with code, description,
                                    // quantity, unit value and line value; an unused slot must
                                    // still hold parsable zeros.
                                    x.Osserv1Cod = Convert.ToInt32(this.txtCodS1.Text);
                                    x.Osserv1 = this.txtS1.Text;
                                    x.Osqtserv1 = Convert.ToDecimal(this.txtQtdS1.Text);
                                    x.Osvlinitserv1 = Convert.ToDecimal(this.txtValorSUni1.Text);
                                    x.Osvlserv1 = Convert.ToDecimal(this.txtSVal1.Text);

                                    x.Osserv2Cod = Convert.ToInt32(this.txtCodS2.Text);
                                    x.Osserv2 = this.txtS2.Text;
                                    x.Osqtserv2 = Convert.ToDecimal(this.txtQtdS2.Text);
                                    x.Osvlinitserv2 = Convert.ToDecimal(this.txtValorSUni2.Text);
                                    x.Osvlserv2 = Convert.ToDecimal(this.txtSVal2.Text);

                                    x.Osserv3Cod = Convert.ToInt32(this.txtCodS3.Text);
                                    x.Osserv3 = this.txtS3.Text;
                                    x.Osqtserv3 = Convert.ToDecimal(this.txtQtdS3.Text);
                                    x.Osvlinitserv3 = Convert.ToDecimal(this.txtValorSUni3.Text);
                                    x.Osvlserv3 = Convert.ToDecimal(this.txtSVal3.Text);

                                    x.Osserv4Cod = Convert.ToInt32(this.txtCodS4.Text);
                                    x.Osserv4 = this.txtS4.Text;
                                    x.Osqtserv4 = Convert.ToDecimal(this.txtQtdS4.Text);
                                    x.Osvlinitserv4 = Convert.ToDecimal(this.txtValorSUni4.Text);
                                    x.Osvlserv4 = Convert.ToDecimal(this.txtSVal4.Text);

                                    x.Osserv5Cod = Convert.ToInt32(this.txtCodS5.Text);
                                    x.Osserv5 = this.txtS5.Text;
                                    x.Osqtserv5 = Convert.ToDecimal(this.txtQtdS5.Text);
                                    x.Osvlinitserv5 = Convert.ToDecimal(this.txtValorSUni5.Text);
                                    x.Osvlserv5 = Convert.ToDecimal(this.txtSVal5.Text);

                                    x.Osserv6Cod = Convert.ToInt32(this.txtCodS6.Text);
                                    x.Osserv6 = this.txtS6.Text;
                                    x.Osqtserv6 = Convert.ToDecimal(this.txtQtdS6.Text);
                                    x.Osvlinitserv6 = Convert.ToDecimal(this.txtValorSUni6.Text);
                                    x.Osvlserv6 = Convert.ToDecimal(this.txtSVal6.Text);

                                    x.Osserv7Cod = Convert.ToInt32(this.txtCodS7.Text);
                                    x.Osserv7 = this.txtS7.Text;
                                    x.Osqtserv7 = Convert.ToDecimal(this.txtQtdS7.Text);
                                    x.Osvlinitserv7 = Convert.ToDecimal(this.txtValorSUni7.Text);
                                    x.Osvlserv7 = Convert.ToDecimal(this.txtSVal7.Text);

                                    x.Osserv8Cod = Convert.ToInt32(this.txtCodS8.Text);
                                    x.Osserv8 = this.txtS8.Text;
                                    x.Osqtserv8 = Convert.ToDecimal(this.txtQtdS8.Text);
                                    x.Osvlinitserv8 = Convert.ToDecimal(this.txtValorSUni8.Text);
                                    x.Osvlserv8 = Convert.ToDecimal(this.txtSVal8.Text);

                                    x.Osserv9Cod = Convert.ToInt32(this.txtCodS9.Text);
                                    x.Osserv9 = this.txtS9.Text;
                                    x.Osqtserv9 = Convert.ToDecimal(this.txtQtdS9.Text);
                                    x.Osvlinitserv9 = Convert.ToDecimal(this.txtValorSUni9.Text);
                                    x.Osvlserv9 = Convert.ToDecimal(this.txtSVal9.Text);
                                    // The services total is read from its own text box, not summed
                                    // from the nine slots.
                                    x.Ostotserv = Convert.ToDecimal(this.txtSValTot.Text);

                                    // Nine parts slots follow in the same five-field layout, slot
                                    // 5 holding the item just chosen.
                                    x.Ospa1Cod = Convert.ToInt32(this.txtCodPA1.Text);
                                    x.Ospa1 = this.txtPA1.Text;
                                    x.Osqtpa1 = Convert.ToDecimal(this.txtQtdPA1.Text);
                                    x.Osvlinitpa1 = Convert.ToDecimal(this.txtValorPAUni1.Text);
                                    x.Osvlpa1 = Convert.ToDecimal(this.txtPAVal1.Text);

                                    x.Ospa2Cod = Convert.ToInt32(this.txtCodPA2.Text);
                                    x.Ospa2 = this.txtPA2.Text;
                                    x.Osqtpa2 = Convert.ToDecimal(this.txtQtdPA2.Text);
                                    x.Osvlinitpa2 = Convert.ToDecimal(this.txtValorPAUni2.Text);
                                    x.Osvlpa2 = Convert.ToDecimal(this.txtPAVal2.Text);

                                    x.Ospa3Cod = Convert.ToInt32(this.txtCodPA3.Text);
                                    x.Ospa3 = this.txtPA3.Text;
                                    x.Osqtpa3 = Convert.ToDecimal(this.txtQtdPA3.Text);
                                    x.Osvlinitpa3 = Convert.ToDecimal(this.txtValorPAUni3.Text);
                                    x.Osvlpa3 = Convert.ToDecimal(this.txtPAVal3.Text);

                                    x.Ospa4Cod = Convert.ToInt32(this.txtCodPA4.Text);
                                    x.Ospa4 = this.txtPA4.Text;
                                    x.Osqtpa4 = Convert.ToDecimal(this.txtQtdPA4.Text);
                                    x.Osvlinitpa4 = Convert.ToDecimal(this.txtValorPAUni4.Text);
                                    x.Osvlpa4 = Convert.ToDecimal(this.txtPAVal4.Text);

                                    x.Ospa5Cod = Convert.ToInt32(this.txtCodPA5.Text);
                                    x.Ospa5 = this.txtPA5.Text;
                                    x.Osqtpa5 = Convert.ToDecimal(this.txtQtdPA5.Text);
                                    x.Osvlinitpa5 = Convert.ToDecimal(this.txtValorPAUni5.Text);
                                    x.Osvlpa5 = Convert.ToDecimal(this.txtPAVal5.Text);

                                    x.Ospa6Cod = Convert.ToInt32(this.txtCodPA6.Text);
                                    x.Ospa6 = this.txtPA6.Text;
                                    x.Osqtpa6 = Convert.ToDecimal(this.txtQtdPA6.Text);
                                    x.Osvlinitpa6 = Convert.ToDecimal(this.txtValorPAUni6.Text);
                                    x.Osvlpa6 = Convert.ToDecimal(this.txtPAVal6.Text);

                                    x.Ospa7Cod = Convert.ToInt32(this.txtCodPA7.Text);
                                    x.Ospa7 = this.txtPA7.Text;
                                    x.Osqtpa7 = Convert.ToDecimal(this.txtQtdPA7.Text);
                                    x.Osvlinitpa7 = Convert.ToDecimal(this.txtValorPAUni7.Text);
                                    x.Osvlpa7 = Convert.ToDecimal(this.txtPAVal7.Text);

                                    x.Ospa8Cod = Convert.ToInt32(this.txtCodPA8.Text);
                                    x.Ospa8 = this.txtPA8.Text;
                                    x.Osqtpa8 = Convert.ToDecimal(this.txtQtdPA8.Text);
                                    x.Osvlinitpa8 = Convert.ToDecimal(this.txtValorPAUni8.Text);
                                    x.Osvlpa8 = Convert.ToDecimal(this.txtPAVal8.Text);

                                    x.Ospa9Cod = Convert.ToInt32(this.txtCodPA9.Text);
                                    x.Ospa9 = this.txtPA9.Text;
                                    x.Osqtpa9 = Convert.ToDecimal(this.txtQtdPA9.Text);
                                    x.Osvlinitpa9 = Convert.ToDecimal(this.txtValorPAUni9.Text);
                                    x.Osvlpa9 = Convert.ToDecimal(this.txtPAVal9.Text);
                                    // The parts total also comes from its text box, which the
                                    // calls above have already recalculated.
                                    x.Ostotpa = Convert.ToDecimal(this.txtPAValTot.Text);

                                    // A new connection wrapper and business object are created on
                                    // each save.
                                    BLLOs bLLOs = new BLLOs(new DALConexao(StringConexao.StringDeConexao));
                                    // operacao chooses between inserting a new order and updating
                                    // the one numbered in txtCodOS.
                                    if (operacao == "inserir")
                                    {
                                        // x.OsCodigo is read right after Incluir to get the new
                                        // order's number.
                                        bLLOs.Incluir(x);
                                        VariaveisPublicas.CodigoOS = x.OsCodigo;
                                        VariaveisPublicas.GuardaNumeroOs = x.OsCodigo;
                                        // The number is copied to every label that shows it on the
                                        // form's tabs, so all tabs show the same order.
                                        txtCodOS.Text = VariaveisPublicas.CodigoOS.ToString();
                                        lbl_nOS.Text = VariaveisPublicas.CodigoOS.ToString();
                                        lbl_nOS_PA.Text = VariaveisPublicas.CodigoOS.ToString();
                                        lblServico.Text = VariaveisPublicas.CodigoOS.ToString();
                                        lblNumeroOSAnotInt.Text = VariaveisPublicas.CodigoOS.ToString();
                                        lblNumeroOSFatur.Text = VariaveisPublicas.CodigoOS.ToString();
                                        // Saving sets urlPronta and enables the WhatsApp link
                                        // label.
                                        urlPronta = x.OsLinkwhatsApp;
                                        linkLabelWhatsapp.Enabled = true;

                                        //ALTERAR ESTOQUE INSERIR
                                        AlteraEstoqueInserir();
                                        // The nine insert-mode stock adjustments run only after
                                        // Incluir returned without throwing, in slot order; an
                                        // exception in one skips the rest and reaches the inner
                                        // catch.
                                        AlteraEstoqueInserir2();
                                        AlteraEstoqueInserir3();
                                        AlteraEstoqueInserir4();
                                        AlteraEstoqueInserir5();
                                        AlteraEstoqueInserir6();
                                        AlteraEstoqueInserir7();
                                        AlteraEstoqueInserir8();
                                        AlteraEstoqueInserir9();

                                        //Atualiza as OS na tabela tblOS
                                        this.tblOSTableAdapter.Fill(this.dS_ControleDeEstoque.tblOS);

                                    }
                                    else
                                    {

                                        // On update the order number is parsed from txtCodOS, so a
                                        // non-numeric value such as "<Aut.>" throws before Alterar
                                        // runs.
                                        x.OsCodigo = System.Convert.ToInt32(this.txtCodOS.Text);
                                        // After the update the same number is written back to the
                                        // labels, keeping them in step with txtCodOS.
                                        bLLOs.Alterar(x);
                                        VariaveisPublicas.CodigoOS = x.OsCodigo;
                                        VariaveisPublicas.GuardaNumeroOs = x.OsCodigo;
                                        txtCodOS.Text = VariaveisPublicas.CodigoOS.ToString();
                                        lbl_nOS.Text = VariaveisPublicas.CodigoOS.ToString();
                                        lbl_nOS_PA.Text = VariaveisPublicas.CodigoOS.ToString();
                                        lblServico.Text = VariaveisPublicas.CodigoOS.ToString();
                                        lblNumeroOSAnotInt.Text = VariaveisPublicas.CodigoOS.ToString();
                                        lblNumeroOSFatur.Text = VariaveisPublicas.CodigoOS.ToString();
                                        urlPronta = x.OsLinkwhatsApp;
                                        linkLabelWhatsapp.Enabled = true;

                                        //ALTERAR ESTOQUE ALTERAR
                                        AlteraEstoqueAlterar();
                                        // The nine update-mode stock adjustments follow the same
                                        // order and failure behaviour as the insert path.
                                        AlteraEstoqueAlterar2();
                                        AlteraEstoqueAlterar3();
                                        AlteraEstoqueAlterar4();
                                        AlteraEstoqueAlterar5();
                                        AlteraEstoqueAlterar6();
                                        AlteraEstoqueAlterar7();
                                        AlteraEstoqueAlterar8();
                                        AlteraEstoqueAlterar9();

                                        //Atualiza as OS na tabela tblOS
                                        this.tblOSTableAdapter.Fill(this.dS_ControleDeEstoque.tblOS);

                                    }
                                }
                                catch (Exception ex)
                                {
                                    // The message shows the exception text, and returning here
                                    // leaves jasalvou unchanged.
                                    MessageBox.Show("Erro ao salvar a O.S.: " + ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }
                                // Totals are recalculated and the order is marked as saved only
                                // when the inner block succeeded.
                                calculaTotalPeca();
                                // Any exception from these totals or from AtualizaAposSalvar is
                                // caught by the empty outer catch, so the handler continues to the
                                // focus step without a message.
                                calculaTotalServico();
                                // Setting "sim" blocks another save until a new item is chosen and
                                // clears jasalvou.
                                jasalvou = "sim";
                                // Runs after jasalvou is set, so its work sees the order as
                                // already saved.
                                AtualizaAposSalvar();
                            }
                            catch
                            {
                            }
                        }
                    }
                    ////////////////FIM DO SALVAR/////////////////////

                    try
                    {
                        // Final focus move, reached after the save block or when no save happened,
                        // guarded like the earlier ones.
                        ActiveControl = lbl_nOS_PA;
                    }
                    catch { }
                }
            }


        }
    }
}
