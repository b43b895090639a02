/*
 * Adds a product to the second product row of a service order and can then save the whole order.
 * The handler first requires a client name. It then opens a product search dialog and reads the
 * chosen code, name and price from the dialog's public fields into row 2. It warns when the row's
 * quantity exceeds the stock on hand and reapplies the discount. State is shared through static
 * fields of Ferramentas.VariaveisPublicas, such as FechaSemCodigo, MarcaData and CodigoOS, and
 * through the form fields jasalvou and operacao. Saving runs only when MarcaData equals "clicou"
 * and jasalvou is empty. It builds one ModeloOS from every field, inserts or updates it, and then
 * adjusts stock for all nine product rows.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Ferramentas;
using Microsoft.Reporting.WinForms;
using System.IO.Compression;
using QRCoder;
using System.Linq;


namespace ControleDeEstoque
{
    public partial class frmOS : Form
    {
        #region Botão Adiciona Peça 2
        #region Botão Adiciona Peça 2_ Usado Na Parte Produtos
        /// <summary>
        /// Click handler for the row 2 add button. It fills row 2 from the search dialog and, when
        /// the save conditions hold, persists the whole order. Every early return leaves the order
        /// unsaved, so the user can click again.
        /// </summary>
        private void btnPAadd2_Click(object sender, EventArgs e)
        {
            // Clears this shared flag at the start of each click, so a value left over from an
            // earlier action does not carry into this one.
            Ferramentas.VariaveisPublicas.intPergunta = "";
            // An empty client name stops the handler before the dialog opens. The form switches to
            // tab 0 and puts the caret in the name box so the user can fill it in first.
            if (txtNomeCli.Text == "" || txtNomeCli.Text == string.Empty || txtNomeCli.Text == null)
            {
                System.Windows.Forms.MessageBox.Show("Para continuar, por favor, me informe o nome do cliente","", MessageBoxButtons.OK,MessageBoxIcon.Information);
                tabControl1.SelectedIndex = 0;
                this.txtNomeCli.Select();
                return;
            }
            //zera a verificação do data
            VariaveisPublicas.MarcaData = "";
            //desabilita campos 
            txtPA2.ReadOnly = true;
            // Name and unit price are made read-only here, so row 2 can only take these values
            // from the search dialog.
            txtValorPAUni2.ReadOnly = true;
            // ShowDialog blocks until the dialog closes. Its results are then read from f.codigo,
            // f.servico and f.valor, which is why the dialog is disposed only after those reads.
            frmPesquisarPeca f = new frmPesquisarPeca();
            f.ShowDialog();
            #region Fechou sem Codigo
            //proteção caso feche o frmPesquisarPeca sem selecionar
            //se for o caso executa o fechar do form e tira o foco do campo codigo PA 
            if (VariaveisPublicas.FechaSemCodigo == "fechou")  
            {
                // The dialog marks a close with no selection by setting FechaSemCodigo to
                // "fechou". Row 2 stays untouched and nothing is saved.
                f.Dispose();
                // Cleared right away, or the next open of the dialog would be read as another
                // close with no selection.
                VariaveisPublicas.FechaSemCodigo = ""; //limpa para outros usos do form
                try
                {
                    // Focus moves to the order-number label so no edit box keeps the caret. Any
                    // failure to set focus is ignored.
                    this.ActiveControl = (Control)lbl_nOS_PA;
                }
                catch
                {
                    
                }
                // This return skips the discount recalculation and the save block entirely.
                return;
            }
            #endregion
            // A code of 0 means nothing was picked. The fill and stock check are skipped, but the
            // discount and save steps below still run.
            if (f.codigo != 0)
            {
                // The NavajoWhite background marks row 2 as filled from the catalogue.
                txtPA2.BackColor= System.Drawing.Color.NavajoWhite;
                txtValorPAUni2.BackColor = System.Drawing.Color.NavajoWhite; 
                // The code, name and unit price come from the dialog. The row total is set to the
                // unit price before the handlers below recompute anything.
                txtCodPA2.Text = f.codigo.ToString();
                txtPA2.Text = f.servico;
                // Runs between the name and the value assignments, so any quantity handling it
                // does happens before the price fields change.
                QtdPA2_digite();
                txtValorPAUni2.Text = f.valor.ToString();
                txtPAVal2.Text = f.valor.ToString();
                // Both handlers are called directly with the click's sender and args. This
                // refreshes the values that depend on the new row 2 price, as if the user had
                // switched tabs and then edited the unit price.
                tabControl1_SelectedIndexChanged(sender, e);
                txtValorPAUni2_TextChanged(sender, e);
                #region codigo origianal desabilita campos
                int novocod;
               
                // The test passes only when the code parses to a positive number and the order
                // already has a number, that is, txtCodOS no longer shows "<Aut.>".
                if (int.TryParse(txtCodPA2.Text, out novocod)&& novocod > 0 && txtCodOS.Text != "<Aut.>")
                {
                    HabilitaAvulso2();
                    // The quantity box stays disabled after HabilitaAvulso2 runs on either path.
                    txtQtdPA2.Enabled = false;
                    
                }
                else
                {
                    HabilitaAvulso2();
                    txtQtdPA2.Enabled = false;
                }
               #endregion
                #region ferir o estoque
                // Stock defaults to 0 until VerificaQuantidadeEstoque returns the quantity on hand
                // for the row 2 code.
                Decimal totestoque = 0;
                try
                {
                    totestoque = VerificaQuantidadeEstoque(Convert.ToInt32(txtCodPA2.Text));
                    // Only a quantity strictly greater than the stock warns. With 3 ordered and 2
                    // in stock the alert reads "2 em estoque". With 2 ordered and 2 in stock there
                    // is no prompt.
                    if (Convert.ToDecimal(txtQtdPA2.Text) > totestoque)
                    {
                        string pergunta = "Atenção: " +
                            "Este produto ficará com estoque zerado ou negativo após salvar esta O.S.\n" +
                            "\nDeseja inseri-lo mesmo assim?";
                        string mensagem = "Alerta de Estoque Baixo: -->  " + totestoque + " em estoque!";
                        // Answering Yes keeps the row as filled. Answering No clears row 2 and
                        // leaves the handler.
                        if (System.Windows.Forms.MessageBox.Show(pergunta, mensagem, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning) == DialogResult.No)
                        {
                            // Row 2 is reset to code 0, an empty name, zero amounts written with a
                            // comma decimal separator, and quantity 0. The quantity and unit price
                            // are locked again.
                            this.txtCodPA2.Text = "0";
                            txtPA2.Clear();
                            this.txtPAVal2.Text = "0,00";
                            this.txtValorPAUni2.Text = "0,00";
                            this.txtQtdPA2.Text = "0";
                            this.txtPA2.BackColor = System.Drawing.Color.NavajoWhite;
                            this.txtValorPAUni2.BackColor = System.Drawing.Color.NavajoWhite;
                            HabilitaDoisBotoes2();
                            this.txtValorPAUni2.ReadOnly = true;
                            this.txtQtdPA2.ReadOnly = true;
                            this.txtQtdPA2.Enabled = false;
                            this.ActiveControl = (Control)lbl_nOS_PA;
                            // This return comes before the discount and save steps, so refusing
                            // the low-stock product never saves the order.
                            return;
                        }
                    }
                }
                catch
                {
                    // A code or quantity that does not convert lands here. The message is shown,
                    // but row 2 keeps its new values and the handler goes on.
                    System.Windows.Forms.MessageBox.Show("Informe apenas números nos campos quantidade e valor!");
                }
                #endregion
                // Clearing jasalvou marks the order as changed, so the save block below may run
                // for this new product.
                jasalvou = "";
            }
            // Disposed here for both the selected and the not-selected paths. The early close path
            // already disposed it before returning.
            f.Dispose();
            #region desconto
            //aplica desconto
          txtValorDesconto_TextChanged(sender, e);
            #endregion
            try
            {
                // The focus move is repeated after the discount is applied. Any failure is again
                // ignored.
                this.ActiveControl = (Control)lbl_nOS_PA;
            }
            catch
            {
                
            }

            #region Salvar
            // MarcaData is cleared before the dialog opens and checked here. The save happens only
            // if something that ran in between set it to "clicou". Otherwise row 2 is filled but
            // not persisted.
            if (Ferramentas.VariaveisPublicas.MarcaData != "clicou")
            {
                return;
            }
            // jasalvou is "sim" after a successful save, so repeated clicks do not save again
            // until it is cleared, as at the end of the product fill above.
            if (jasalvou == "")
            {
                #region Aqui vai todos os dados da O.S - campos em cadastro
                // An empty equipment, brand or model name falls back to code 1 before the related
                // records are saved and the codes are read.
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
                // These calls run before the model is built. The model then reads txtCodCli,
                // txtCodEqui, txtCodMarca and txtCodModelo, so they must come first.
                SalvarCliente();
                SalvarEquipamento();
                SalvarMarca();
                SalvarModelo();
                #endregion
                #region Inserir
                try
                {
                    try
                    {
                        #region OPCAO DE ADD URL WHATSAPP RETORNA PARA O FORM COM URL CONCATENADA
                        // The stored WhatsApp link is the text of the API label followed by the
                        // text of the WhatsApp label. This value becomes urlPronta after a
                        // successful save.
                        urlConcatenada = lblQueRecebeApi_Banco.Text + lblRecebeWhats.Text;
                        #endregion
                        // One model carries the header, the nine service rows and the nine product
                        // rows. A failed conversion anywhere throws to the catch below, and
                        // nothing is saved.
                        Modelo.ModeloOS modelo = new Modelo.ModeloOS();
                        modelo.OsDataentrada = dtEntrada.Value; //ok
                        modelo.OsCelularcli = txtCelularCli.Text;
                        modelo.OsCelularcli = txtCelularCli.Text;
                        modelo.OsLinkwhatsApp = urlConcatenada;
                        modelo.OsAcessorio = txtAcessorio.Text; //ok
                        modelo.OsVoltagem = cbVoltagem.Text; //ok
                        modelo.OsSerie = txtSerie.Text; //ok
                        modelo.OsDescricao = txtDescriDefeito.Text;//ok
                        modelo.OsAvarias = txtAvarias.Text; //ok
                        modelo.OsLaudo = txtLaudo.Text; //ok
                        modelo.OsObservacao = txtObs.Text;//ok
                        // Convert.ToDecimal parses with the current culture. Amounts written with
                        // a comma separator, as "0,00" above, depend on a culture that reads the
                        // comma as the decimal mark.
                        modelo.OsValorpeca = Convert.ToDecimal(txtValorPeca.Text); //ok
                        modelo.OsValorservico = Convert.ToDecimal(txtValorServ.Text); //ok
                        modelo.OsDesconto = Convert.ToDecimal(txtValorDesconto.Text); //ok
                        modelo.OSValorEntrada = Convert.ToDecimal(txtValEntrada.Text); //ok
                        modelo.OsTipoPagamento = lblTipoPagamento.Text; //ok
                        modelo.AnotInt = txtAnotacoesInternas.Text; //ok
                        modelo.OsValortotal = Convert.ToDecimal(txtValorTotal.Text);
                        modelo.OsDataprevisao = dtPrevisao.Value;
                        modelo.OsDatasaida = mData.Text;
                        modelo.OsNf = txtNf.Text;
                        modelo.OsGarantia = txtGarantia.Text; //ok
                        // An empty warranty is stored as "0" rather than as an empty string.
                        if (txtGarantia.Text == "")
                        {
                            modelo.OsGarantia = "0";
                        }
                        modelo.OsEntregue_a = txtQuemRetirou.Text; //ok
                        // Convert.ToInt32 on a null SelectedValue gives 0. Only a negative value
                        // is replaced by code 1.
                        modelo.FunCod = Convert.ToInt32(cbAtendente.SelectedValue);
                        modelo.EmpresaCod = empresa; //ok
                        if (modelo.FunCod < 0)
                        {
                            modelo.FunCod = 1;
                            VariaveisPublicas.strAtendente = cbAtendente.Text;
                        }
                        // The attendant name is copied to the shared field whether or not the code
                        // was replaced.
                        VariaveisPublicas.strAtendente = cbAtendente.Text;
                        // The client code must already be numeric here. SalvarCliente ran just
                        // before.
                        modelo.CliCod = Convert.ToInt32(txtCodCli.Text);
                        modelo.EquiCod = Convert.ToInt32(txtCodEqui.Text);
                        // Equipment, model, brand, technician and status codes follow the same
                        // rule: a negative code becomes 1, while 0 and positive codes are kept as
                        // read.
                        if (modelo.EquiCod < 0)
                        {
                            modelo.EquiCod = 1;
                            VariaveisPublicas.Equipamento = txtEquipamento.Text;
                        }
                        VariaveisPublicas.Equipamento = txtEquipamento.Text;
                        modelo.ModCod = Convert.ToInt32(txtCodModelo.Text);
                        if (modelo.ModCod < 0)
                        {
                            modelo.ModCod = 1;
                            VariaveisPublicas.Modelo = txtModelo.Text;
                        }
                        VariaveisPublicas.Modelo = txtModelo.Text;
                        modelo.MarCod = Convert.ToInt32(txtCodMarca.Text);
                        if (modelo.MarCod < 0)
                        {
                            modelo.MarCod = 1;
                            VariaveisPublicas.Marca = txtMarca.Text;
                        }
                        VariaveisPublicas.Marca = txtMarca.Text;
                        // The technician code comes from the combo's SelectedValue, like the
                        // attendant. VariaveisPublicas.Tecnico is assigned only inside the
                        // negative branch.
                        modelo.TecCod = Convert.ToInt32(cbTecnico.SelectedValue);
                        if (modelo.TecCod < 0)
                        {
                            modelo.TecCod = 1;
                            VariaveisPublicas.Tecnico = cbTecnico.Text;
                        }
                        // The status text is stored before and after the code check, so it holds
                        // the combo text on every path.
                        VariaveisPublicas.Status = cbStatusOS.Text;
                        modelo.StatusCod = Convert.ToInt32(cbStatusOS.SelectedValue);
                        if (modelo.StatusCod < 0)
                        {
                            modelo.StatusCod = 1;
                            VariaveisPublicas.Status = cbStatusOS.Text;
                        }
                        VariaveisPublicas.Status = cbStatusOS.Text;

                        #region Serviços OK
                        #region  OK
                        // Every one of the nine service and nine product rows is converted; one
                        // empty or non-numeric field throws and the inner catch skips the whole
                        // save and shows a message.
                        modelo.Osserv1Cod = Convert.ToInt32(txtCodS1.Text);
                        modelo.Osserv1 = txtS1.Text;
                        modelo.Osqtserv1 = Convert.ToDecimal(txtQtdS1.Text);
                        modelo.Osvlinitserv1 = Convert.ToDecimal(txtValorSUni1.Text);
                        modelo.Osvlserv1 = Convert.ToDecimal(txtSVal1.Text);
                        modelo.Osserv2Cod = Convert.ToInt32(txtCodS2.Text);
                        modelo.Osserv2 = txtS2.Text;
                        modelo.Osqtserv2 = Convert.ToDecimal(txtQtdS2.Text);
                        modelo.Osvlinitserv2 = Convert.ToDecimal(txtValorSUni2.Text);
                        modelo.Osvlserv2 = Convert.ToDecimal(txtSVal2.Text);
                        modelo.Osserv3Cod = Convert.ToInt32(txtCodS3.Text);
                        modelo.Osserv3 = txtS3.Text;
                        modelo.Osqtserv3 = Convert.ToDecimal(txtQtdS3.Text);
                        modelo.Osvlinitserv3 = Convert.ToDecimal(txtValorSUni3.Text);
                        modelo.Osvlserv3 = Convert.ToDecimal(txtSVal3.Text);
                        modelo.Osserv4Cod = Convert.ToInt32(txtCodS4.Text);
                        modelo.Osserv4 = txtS4.Text;
                        modelo.Osqtserv4 = Convert.ToDecimal(txtQtdS4.Text);
                        modelo.Osvlinitserv4 = Convert.ToDecimal(txtValorSUni4.Text);
                        modelo.Osvlserv4 = Convert.ToDecimal(txtSVal4.Text);
                        modelo.Osserv5Cod = Convert.ToInt32(txtCodS5.Text);
                        modelo.Osserv5 = txtS5.Text;
                        modelo.Osqtserv5 = Convert.ToDecimal(txtQtdS5.Text);
                        modelo.Osvlinitserv5 = Convert.ToDecimal(txtValorSUni5.Text);
                        modelo.Osvlserv5 = Convert.ToDecimal(txtSVal5.Text);
                        modelo.Osserv6Cod = Convert.ToInt32(txtCodS6.Text);
                        modelo.Osserv6 = txtS6.Text;
                        modelo.Osqtserv6 = Convert.ToDecimal(txtQtdS6.Text);
                        modelo.Osvlinitserv6 = Convert.ToDecimal(txtValorSUni6.Text);
                        modelo.Osvlserv6 = Convert.ToDecimal(txtSVal6.Text);
                        modelo.Osserv7Cod = Convert.ToInt32(txtCodS7.Text);
                        modelo.Osserv7 = txtS7.Text;
                        modelo.Osqtserv7 = Convert.ToDecimal(txtQtdS7.Text);
                        modelo.Osvlinitserv7 = Convert.ToDecimal(txtValorSUni7.Text);
                        modelo.Osvlserv7 = Convert.ToDecimal(txtSVal7.Text);
                        modelo.Osserv8Cod = Convert.ToInt32(txtCodS8.Text);
                        modelo.Osserv8 = txtS8.Text;
                        modelo.Osqtserv8 = Convert.ToDecimal(txtQtdS8.Text);
                        modelo.Osvlinitserv8 = Convert.ToDecimal(txtValorSUni8.Text);
                        modelo.Osvlserv8 = Convert.ToDecimal(txtSVal8.Text);
                        modelo.Osserv9Cod = Convert.ToInt32(txtCodS9.Text);
                        modelo.Osserv9 = txtS9.Text;
                        modelo.Osqtserv9 = Convert.ToDecimal(txtQtdS9.Text);
                        modelo.Osvlinitserv9 = Convert.ToDecimal(txtValorSUni9.Text);
                        modelo.Osvlserv9 = Convert.ToDecimal(txtSVal9.Text);
                        modelo.Ostotserv = Convert.ToDecimal(txtSValTot.Text);
                        #endregion
                        #endregion
                        #region Produtos
                        #region 1
                        // Product rows 1 to 9 are read exactly as they appear on the form. Empty
                        // rows must hold numeric placeholders such as "0" and "0,00" for these
                        // conversions to succeed.
                        modelo.Ospa1Cod = Convert.ToInt32(txtCodPA1.Text);
                        modelo.Ospa1 = txtPA1.Text;
                        modelo.Osqtpa1 = Convert.ToDecimal(txtQtdPA1.Text);
                        modelo.Osvlinitpa1 = Convert.ToDecimal(txtValorPAUni1.Text);
                        modelo.Osvlpa1 = Convert.ToDecimal(txtPAVal1.Text);
                        // Row 2 holds the values just filled from the search dialog, or the reset
                        // values if the low-stock prompt was refused.
                        modelo.Ospa2Cod = Convert.ToInt32(txtCodPA2.Text);
                        modelo.Ospa2 = txtPA2.Text;
                        modelo.Osqtpa2 = Convert.ToDecimal(txtQtdPA2.Text);
                        modelo.Osvlinitpa2 = Convert.ToDecimal(txtValorPAUni2.Text);
                        modelo.Osvlpa2 = Convert.ToDecimal(txtPAVal2.Text);
                        modelo.Ospa3Cod = Convert.ToInt32(txtCodPA3.Text);
                        modelo.Ospa3 = txtPA3.Text;
                        modelo.Osqtpa3 = Convert.ToDecimal(txtQtdPA3.Text);
                        modelo.Osvlinitpa3 = Convert.ToDecimal(txtValorPAUni3.Text);
                        modelo.Osvlpa3 = Convert.ToDecimal(txtPAVal3.Text);
                        modelo.Ospa4Cod = Convert.ToInt32(txtCodPA4.Text);
                        modelo.Ospa4 = txtPA4.Text;
                        modelo.Osqtpa4 = Convert.ToDecimal(txtQtdPA4.Text);
                        modelo.Osvlinitpa4 = Convert.ToDecimal(txtValorPAUni4.Text);
                        modelo.Osvlpa4 = Convert.ToDecimal(txtPAVal4.Text);
                        modelo.Ospa5Cod = Convert.ToInt32(txtCodPA5.Text);
                        modelo.Ospa5 = txtPA5.Text;
                        modelo.Osqtpa5 = Convert.ToDecimal(txtQtdPA5.Text);
                        modelo.Osvlinitpa5 = Convert.ToDecimal(txtValorPAUni5.Text);
                        modelo.Osvlpa5 = Convert.ToDecimal(txtPAVal5.Text);
                        modelo.Ospa6Cod = Convert.ToInt32(txtCodPA6.Text);
                        modelo.Ospa6 = txtPA6.Text;
                        modelo.Osqtpa6 = Convert.ToDecimal(txtQtdPA6.Text);
                        modelo.Osvlinitpa6 = Convert.ToDecimal(txtValorPAUni6.Text);
                        modelo.Osvlpa6 = Convert.ToDecimal(txtPAVal6.Text);
                        modelo.Ospa7Cod = Convert.ToInt32(txtCodPA7.Text);
                        modelo.Ospa7 = txtPA7.Text;
                        modelo.Osqtpa7 = Convert.ToDecimal(txtQtdPA7.Text);
                        modelo.Osvlinitpa7 = Convert.ToDecimal(txtValorPAUni7.Text);
                        modelo.Osvlpa7 = Convert.ToDecimal(txtPAVal7.Text);
                        modelo.Ospa8Cod = Convert.ToInt32(txtCodPA8.Text);
                        modelo.Ospa8 = txtPA8.Text;
                        modelo.Osqtpa8 = Convert.ToDecimal(txtQtdPA8.Text);
                        modelo.Osvlinitpa8 = Convert.ToDecimal(txtValorPAUni8.Text);
                        modelo.Osvlpa8 = Convert.ToDecimal(txtPAVal8.Text);
                        modelo.Ospa9Cod = Convert.ToInt32(txtCodPA9.Text);
                        modelo.Ospa9 = txtPA9.Text;
                        modelo.Osqtpa9 = Convert.ToDecimal(txtQtdPA9.Text);
                        modelo.Osvlinitpa9 = Convert.ToDecimal(txtValorPAUni9.Text);
                        modelo.Osvlpa9 = Convert.ToDecimal(txtPAVal9.Text);
                        // The products total is read from its box rather than summed here.
                        // calculaTotalPeca runs only after the save.
                        modelo.Ostotpa = Convert.ToDecimal(txtPAValTot.Text);
                        #endregion

                        #endregion
                        // A new business-layer object and connection are created for each save,
                        // using the shared connection string.
                        BLL.BLLOs os = new BLL.BLLOs(new DAL.DALConexao(DAL.StringConexao.StringDeConexao));
                        // Only operacao equal to "inserir" creates a new order. Any other value
                        // updates the order whose number is in txtCodOS.
                        if (operacao == "inserir")
                        {
                            // After Incluir, the new order number is read back from
                            // modelo.OsCodigo.
                            os.Incluir(modelo);
                            // The number is stored in both shared fields and copied to every label
                            // that shows it, so all tabs display the same order.
                            VariaveisPublicas.CodigoOS = modelo.OsCodigo;
                            VariaveisPublicas.GuardaNumeroOs = modelo.OsCodigo;
                            this.txtCodOS.Text = VariaveisPublicas.CodigoOS.ToString();
                            this.lbl_nOS.Text = VariaveisPublicas.CodigoOS.ToString();
                            this.lbl_nOS_PA.Text = VariaveisPublicas.CodigoOS.ToString();
                            this.lblServico.Text = VariaveisPublicas.CodigoOS.ToString();
                            lblNumeroOSAnotInt.Text = VariaveisPublicas.CodigoOS.ToString();
                            lblNumeroOSFatur.Text = VariaveisPublicas.CodigoOS.ToString();
                            urlPronta = modelo.OsLinkwhatsApp;
                            // The WhatsApp link becomes usable only after a successful save.
                            linkLabelWhatsapp.Enabled = true;
                            //ajusta o estoque apos a inserção
                            AlteraEstoqueInserir();
                            // Stock for the nine product rows is adjusted only after the insert
                            // succeeds. An exception in Incluir skips all nine adjustments.
                            AlteraEstoqueInserir2();
                            AlteraEstoqueInserir3();
                            AlteraEstoqueInserir4();
                            AlteraEstoqueInserir5();
                            AlteraEstoqueInserir6();
                            AlteraEstoqueInserir7();
                            AlteraEstoqueInserir8();
                            AlteraEstoqueInserir9();
                            // The bound order table is reloaded so the grid shows the saved row.
                            tblOSTableAdapter.Fill(dS_ControleDeEstoque.tblOS);
                        }
                        else //alterar
                        {
                            // The update path parses the number in txtCodOS. If the box still
                            // holds "<Aut.>", the parse throws and the catch below reports that
                            // the order could not be saved.
                            modelo.OsCodigo = Convert.ToInt32(txtCodOS.Text);
                            os.Alterar(modelo);
                            VariaveisPublicas.CodigoOS = modelo.OsCodigo;
                            VariaveisPublicas.GuardaNumeroOs = modelo.OsCodigo;
                            this.txtCodOS.Text = VariaveisPublicas.CodigoOS.ToString();
                            this.lbl_nOS.Text = VariaveisPublicas.CodigoOS.ToString();
                            this.lbl_nOS_PA.Text = VariaveisPublicas.CodigoOS.ToString();
                            this.lblServico.Text = VariaveisPublicas.CodigoOS.ToString();
                            lblNumeroOSAnotInt.Text = VariaveisPublicas.CodigoOS.ToString();
                            lblNumeroOSFatur.Text = VariaveisPublicas.CodigoOS.ToString();
                            urlPronta = modelo.OsLinkwhatsApp;
                            linkLabelWhatsapp.Enabled = true;
                            // The update path uses the Alterar variants of the stock adjustments,
                            // one per product row, after os.Alterar returns.
                            AlteraEstoqueAlterar();
                            AlteraEstoqueAlterar2();
                            AlteraEstoqueAlterar3();
                            AlteraEstoqueAlterar4();
                            AlteraEstoqueAlterar5();
                            AlteraEstoqueAlterar6();
                            AlteraEstoqueAlterar7();
                            AlteraEstoqueAlterar8();
                            AlteraEstoqueAlterar9();
                            // Reloads the order table after the update, as the insert path does.
                            tblOSTableAdapter.Fill(dS_ControleDeEstoque.tblOS);
                        }
                    }
                    catch (Exception ex)
                    {
                        // The error message includes the exception text. The return skips the
                        // total recalculation and leaves jasalvou empty, so a later click can try
                        // the save again.
                        System.Windows.Forms.MessageBox.Show("Não foi possível salvar a O.S.: " + ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    #endregion
                    #region OK
                    // Totals are recomputed after the save and not before it. The model holds the
                    // totals as they stood in the text boxes at save time.
                    calculaTotalPeca();
                    calculaTotalServico();
                    // Marks the order as saved so that further clicks skip the save block until a
                    // new product clears the flag.
                    this.jasalvou = "sim";
                    #endregion
                    #region Recarrega Form com os dados da O.S
                    //recarrega form  --> veja preenche os comboxes (senão fica com o campo vazio ao recarregar o form),rapidinho..
                    AtualizaAposSalvar();
                    #endregion
                }
                catch
                {

                }
            }
            #endregion

            try
            {
                 // Focus is moved to the order-number label once more on every path that reaches
                 // the end, with any failure ignored.
                 this.ActiveControl = (Control)lbl_nOS_PA;
            }
            catch
            {
                
            }

        }

        #endregion
        #endregion
    }
}
