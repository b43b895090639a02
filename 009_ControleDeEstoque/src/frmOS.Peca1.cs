/*
 * Keeps the parts and services totals on the service-order form up to date, and handles adding a
 * part to the first part slot. The two total routines each sum nine value boxes into decValorServ
 * or decValorPeca. Both share decValorArmazenado and write their results back to the total boxes,
 * then copy txtTotOS into VariaveisPublicas.ValorTotalOs before calling
 * AtualizaDescontoAdiantamento. btnPAadd1_Click opens the part search dialog, fills slot 1 and
 * checks the quantity against stock read through VerificaQuantidadeEstoque. When MarcaData reads
 * "clicou" and the order has not yet been saved from this form, it saves client, equipment, brand
 * and model, builds a ModeloOS from every box, inserts or updates it, and adjusts stock slot by
 * slot. The btnPAdel1Cancela methods undo a part slot on an order that already has a number,
 * returning its stock and resetting its boxes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Modelo;
using BLL;
using DAL;
using ControleDeEstoque.Properties;
using Ferramentas;
using System.ComponentModel.DataAnnotations;
using System.Data.SqlClient;
using VariaveisPublicas = Ferramentas.VariaveisPublicas;
using System.Net.Http;
using Newtonsoft.Json;
using Microsoft.VisualBasic;


namespace ControleDeEstoque
{
    public partial class frmOS : Form
    {
        #region Botoes Calcular Adiantamentos

        /// <summary>
        /// Recomputes the services total and the grand total from the nine service value boxes. It
        /// reads decValorPeca, which the parts routine keeps, and subtracts txtValorDesconto. It
        /// ends by pushing the order total into VariaveisPublicas.ValorTotalOs and refreshing the
        /// advance/discount display through AtualizaDescontoAdiantamento.
        /// </summary>
        private void calculaTotalServico()
        {
           
            // The empty catch means one box whose text Convert.ToDecimal cannot read ends the
            // routine silently. Totals stay as written by the last block that finished, and
            // neither ValorTotalOs nor AtualizaDescontoAdiantamento is updated.
            try
            {
                // Each service value box goes through Moeda in turn, and the full nine-box sum is
                // recomputed after every call. What the screen finally shows is therefore the
                // result of the block after txtSVal9.
                Moeda(ref txtSVal1);

                // Example: slots 1 and 2 hold 10,00 and 20,00 and the rest 0,00, so decValorServ
                // is 30. With decValorPeca at 50 and a discount of 5, decValorArmazenado becomes
                // 50 + 30 - 5 = 75.
                decValorServ = Convert.ToDecimal(txtSVal1.Text) + Convert.ToDecimal(txtSVal2.Text) + Convert.ToDecimal(txtSVal3.Text) + Convert.ToDecimal(txtSVal4.Text) + Convert.ToDecimal(txtSVal5.Text) + Convert.ToDecimal(txtSVal6.Text) + Convert.ToDecimal(txtSVal7.Text) + Convert.ToDecimal(txtSVal8.Text) + Convert.ToDecimal(txtSVal9.Text);
                decValorArmazenado = decValorPeca + decValorServ - Convert.ToDecimal(txtValorDesconto.Text);
                // The services total box gets N2 formatting (two decimals plus group separators),
                // while txtValorServ and txtValorTotal get plain ToString. The save path parses
                // txtValorServ and txtValorTotal back with Convert.ToDecimal.
                txtSValTot.Text = decValorServ.ToString("N2");
                txtValorServ.Text = decValorServ.ToString();
                txtValorTotal.Text = decValorArmazenado.ToString();
                Moeda(ref txtSVal2);

                decValorServ = Convert.ToDecimal(txtSVal1.Text) + Convert.ToDecimal(txtSVal2.Text) + Convert.ToDecimal(txtSVal3.Text) + Convert.ToDecimal(txtSVal4.Text) + Convert.ToDecimal(txtSVal5.Text) + Convert.ToDecimal(txtSVal6.Text) + Convert.ToDecimal(txtSVal7.Text) + Convert.ToDecimal(txtSVal8.Text) + Convert.ToDecimal(txtSVal9.Text);
                decValorArmazenado = decValorPeca + decValorServ - Convert.ToDecimal(txtValorDesconto.Text);
                txtSValTot.Text = decValorServ.ToString("N2");
                txtValorServ.Text = decValorServ.ToString();
                txtValorTotal.Text = decValorArmazenado.ToString();
                Moeda(ref txtSVal3);

                decValorServ = Convert.ToDecimal(txtSVal1.Text) + Convert.ToDecimal(txtSVal2.Text) + Convert.ToDecimal(txtSVal3.Text) + Convert.ToDecimal(txtSVal4.Text) + Convert.ToDecimal(txtSVal5.Text) + Convert.ToDecimal(txtSVal6.Text) + Convert.ToDecimal(txtSVal7.Text) + Convert.ToDecimal(txtSVal8.Text) + Convert.ToDecimal(txtSVal9.Text);
                decValorArmazenado = decValorPeca + decValorServ - Convert.ToDecimal(txtValorDesconto.Text);
                txtSValTot.Text = decValorServ.ToString("N2");
                txtValorServ.Text = decValorServ.ToString();
                txtValorTotal.Text = decValorArmazenado.ToString();
                Moeda(ref txtSVal4);

                decValorServ = Convert.ToDecimal(txtSVal1.Text) + Convert.ToDecimal(txtSVal2.Text) + Convert.ToDecimal(txtSVal3.Text) + Convert.ToDecimal(txtSVal4.Text) + Convert.ToDecimal(txtSVal5.Text) + Convert.ToDecimal(txtSVal6.Text) + Convert.ToDecimal(txtSVal7.Text) + Convert.ToDecimal(txtSVal8.Text) + Convert.ToDecimal(txtSVal9.Text);
                decValorArmazenado = decValorPeca + decValorServ - Convert.ToDecimal(txtValorDesconto.Text);
                txtSValTot.Text = decValorServ.ToString("N2");
                txtValorServ.Text = decValorServ.ToString();
                txtValorTotal.Text = decValorArmazenado.ToString();
                Moeda(ref txtSVal5);

                decValorServ = Convert.ToDecimal(txtSVal1.Text) + Convert.ToDecimal(txtSVal2.Text) + Convert.ToDecimal(txtSVal3.Text) + Convert.ToDecimal(txtSVal4.Text) + Convert.ToDecimal(txtSVal5.Text) + Convert.ToDecimal(txtSVal6.Text) + Convert.ToDecimal(txtSVal7.Text) + Convert.ToDecimal(txtSVal8.Text) + Convert.ToDecimal(txtSVal9.Text); 
                decValorArmazenado = decValorPeca + decValorServ - Convert.ToDecimal(txtValorDesconto.Text);
                txtSValTot.Text = decValorServ.ToString("N2");
                txtValorServ.Text = decValorServ.ToString();
                txtValorTotal.Text = decValorArmazenado.ToString();
                Moeda(ref txtSVal6);

                decValorServ = Convert.ToDecimal(txtSVal1.Text) + Convert.ToDecimal(txtSVal2.Text) + Convert.ToDecimal(txtSVal3.Text) + Convert.ToDecimal(txtSVal4.Text) + Convert.ToDecimal(txtSVal5.Text) + Convert.ToDecimal(txtSVal6.Text) + Convert.ToDecimal(txtSVal7.Text) + Convert.ToDecimal(txtSVal8.Text) + Convert.ToDecimal(txtSVal9.Text);
                decValorArmazenado = decValorPeca + decValorServ - Convert.ToDecimal(txtValorDesconto.Text);
                txtSValTot.Text = decValorServ.ToString("N2");
                txtValorServ.Text = decValorServ.ToString();
                txtValorTotal.Text = decValorArmazenado.ToString();
                Moeda(ref txtSVal7);

                decValorServ = Convert.ToDecimal(txtSVal1.Text) + Convert.ToDecimal(txtSVal2.Text) + Convert.ToDecimal(txtSVal3.Text) + Convert.ToDecimal(txtSVal4.Text) + Convert.ToDecimal(txtSVal5.Text) + Convert.ToDecimal(txtSVal6.Text) + Convert.ToDecimal(txtSVal7.Text) + Convert.ToDecimal(txtSVal8.Text) + Convert.ToDecimal(txtSVal9.Text);
                decValorArmazenado = decValorPeca + decValorServ - Convert.ToDecimal(txtValorDesconto.Text);
                txtSValTot.Text = decValorServ.ToString("N2");
                txtValorServ.Text = decValorServ.ToString();
                txtValorTotal.Text = decValorArmazenado.ToString();
                Moeda(ref txtSVal8);

                decValorServ = Convert.ToDecimal(txtSVal1.Text) + Convert.ToDecimal(txtSVal2.Text) + Convert.ToDecimal(txtSVal3.Text) + Convert.ToDecimal(txtSVal4.Text) + Convert.ToDecimal(txtSVal5.Text) + Convert.ToDecimal(txtSVal6.Text) + Convert.ToDecimal(txtSVal7.Text) + Convert.ToDecimal(txtSVal8.Text) + Convert.ToDecimal(txtSVal9.Text);
                decValorArmazenado = decValorPeca + decValorServ - Convert.ToDecimal(txtValorDesconto.Text);
                txtSValTot.Text = decValorServ.ToString("N2");
                txtValorServ.Text = decValorServ.ToString();
                txtValorTotal.Text = decValorArmazenado.ToString();
                Moeda(ref txtSVal9);

                // Last recomputation; its values are the ones left on screen and later copied into
                // the ModeloOS on save.
                decValorServ = Convert.ToDecimal(txtSVal1.Text) + Convert.ToDecimal(txtSVal2.Text) + Convert.ToDecimal(txtSVal3.Text) + Convert.ToDecimal(txtSVal4.Text) + Convert.ToDecimal(txtSVal5.Text) + Convert.ToDecimal(txtSVal6.Text) + Convert.ToDecimal(txtSVal7.Text) + Convert.ToDecimal(txtSVal8.Text) + Convert.ToDecimal(txtSVal9.Text);
                decValorArmazenado = decValorPeca + decValorServ - Convert.ToDecimal(txtValorDesconto.Text);
                txtSValTot.Text = decValorServ.ToString("N2");
                txtValorServ.Text = decValorServ.ToString();
                txtValorTotal.Text = decValorArmazenado.ToString();
                //quando inserir uma peça tem que atualizar o valor do adiantamento
                VariaveisPublicas.ValorTotalOs = Convert.ToDecimal(txtTotOS.Text);
                // Runs only after ValorTotalOs has been set from txtTotOS, so the advance
                // calculation sees the current order total rather than the previous one.
                AtualizaDescontoAdiantamento();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Text-changed handler for the first part value. It passes only txtPAVal1 through Moeda,
        /// then sums all nine part value boxes into decValorPeca, the field calculaTotalServico
        /// reads. Unlike calculaTotalServico it has no try/catch, so a part box that
        /// Convert.ToDecimal cannot read raises the exception to the caller.
        /// </summary>
        private void txtPAVal1_TextChanged(object sender, EventArgs e)
        {
            Moeda(ref txtPAVal1);

            // Example: txtPAVal1 = 40,00 and txtPAVal2 = 15,00 with the others at 0,00 give
            // decValorPeca = 55.
            decValorPeca = Convert.ToDecimal(txtPAVal1.Text) + Convert.ToDecimal(txtPAVal2.Text) + Convert.ToDecimal(txtPAVal3.Text) + Convert.ToDecimal(txtPAVal4.Text) + Convert.ToDecimal(txtPAVal5.Text) + Convert.ToDecimal(txtPAVal6.Text) + Convert.ToDecimal(txtPAVal7.Text) + Convert.ToDecimal(txtPAVal8.Text) + Convert.ToDecimal(txtPAVal9.Text);
            // Grand total here is parts plus services only, with no discount term. With
            // decValorServ at 30 and decValorPeca at 55, txtValorTotal shows 85.
            decValorArmazenado = decValorPeca + decValorServ;
            txtPAValTot.Text = decValorPeca.ToString("N2");
            txtValorPeca.Text = decValorPeca.ToString();
            txtValorTotal.Text = decValorArmazenado.ToString();
            //quando inserir uma peça tem que atualizar o valor do adiantamento
            VariaveisPublicas.ValorTotalOs = Convert.ToDecimal(txtTotOS.Text);
            // Same order as in calculaTotalServico: ValorTotalOs is set first, then the advance
            // display is refreshed.
            AtualizaDescontoAdiantamento();
        }
        #endregion

        #region Peças
        //Criado para verificar estoque
        private decimal VerificaQuantidadeEstoque(int ProCod)
        {
            // A new decimal is zero, which is the value returned when the product lookup fails.
            decimal estoque = new decimal();
            try
            {
            // Loads the product model for ProCod through BLLProduto on a fresh DALConexao and
            // converts its ProQtde to decimal.
            estoque = Convert.ToDecimal(new BLLProduto(new DALConexao(StringConexao.StringDeConexao)).CarregaModeloProduto(ProCod).ProQtde);
            }
            catch
            { }
            // Any exception in the lookup or conversion leaves the value at 0. The caller then
            // treats any positive quantity as above stock and shows the warning.
            return estoque;
        }

        /// <summary>
        /// Adds a part to slot 1. A client name is required first. The user then picks a part in
        /// frmPesquisarPeca, the slot is filled from the dialog's codigo, servico and valor, and
        /// the quantity is compared with stock. If the order has not been saved from this form yet
        /// (jasalvou empty), the whole order is saved and stock is adjusted.
        /// </summary>
        private void btnPAadd1_Click(object sender, EventArgs e)
        {
            // Cleared at the start of every click.
            VariaveisPublicas.intPergunta = "";

            // Without a client name nothing is changed: the first tab is shown, the name box gets
            // focus and the method returns before the dialog opens.
            if (txtNomeCli.Text == "" || txtNomeCli.Text == string.Empty || txtNomeCli.Text == null)
            {
                MessageBox.Show("Para continuar, por favor, me informe o nome do cliente", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                tabControl1.SelectedIndex = 0;
                txtNomeCli.Select();
                return;
            }
            // Reset before the dialog. The save section further down runs only if MarcaData reads
            // "clicou" by then, so it must be set by code that runs in between.
            VariaveisPublicas.MarcaData = "";
            // Description and unit price of slot 1 are locked before the search; the values come
            // from the chosen part.
            txtPA1.ReadOnly = true;
            txtValorPAUni1.ReadOnly = true;

            //Chama a tela de pesquisa de peças
            frmPesquisarPeca f = new frmPesquisarPeca();
            // Modal; the dialog's codigo, servico and valor fields are read only after it closes.
            f.ShowDialog();

            // A codigo of 0 means no part was chosen. In that case the slot is left as it was and
            // the method goes on to dispose the dialog and recompute the discount.
            if (f.codigo != 0)
            {
                // The two filled boxes are tinted to mark a part taken from the search.
                txtPA1.BackColor = Color.NavajoWhite;
                txtValorPAUni1.BackColor = Color.NavajoWhite;

                //Insere o código da Peça
                txtCodPA1.Text = Convert.ToString(f.codigo);

                //Insere a descrição da peça na caixa de descrição
                txtPA1.Text = f.servico;

                //Altera a quantidade
                QtdPA1_digite();
                
                //Informa o valor unitario da peça
                txtValorPAUni1.Text = Convert.ToString(f.valor);

                //Informa o valor total da peça
                txtPAVal1.Text = Convert.ToString(f.valor);

                //Calcula Total
                tabControl1_SelectedIndexChanged(sender, e);

                //Chama o eventro para Recalcular o Valor da Peça
                txtValorPAUni1_TextChanged(sender, e);

                //Verifica se ja existe numero da OS..caso não exista ele apenas insere a peça na OS
                int i;
                // In both branches of this test HabilitaAvulso runs and the quantity box is
                // disabled, so the slot's quantity cannot be typed after a pick.
                if (int.TryParse(txtCodPA1.Text, out i) && i > 0 && txtCodOS.Text != "<Aut.>")
                {
                    HabilitaAvulso();
                    txtQtdPA1.Enabled = false;
                }
                else
                {
                    HabilitaAvulso();
                    txtQtdPA1.Enabled = false;
                }

                // Stock check for the chosen part. A quantity or code that cannot be converted
                // lands in the catch below, which shows the "numbers only" message and lets the
                // method continue.
                decimal estoque = 0;
                try
                {
                    
                    estoque = VerificaQuantidadeEstoque(Convert.ToInt32(txtCodPA1.Text));

                    // Example: quantity 3 against 2 in stock shows the warning; quantity 2 against
                    // 2 does not, since only a strictly greater quantity triggers it.
                    if (Convert.ToDecimal(txtQtdPA1.Text) > estoque)
                    {
                        string msg = "Atenção: Este produto ficará com estoque zerado ou negativo após salvar esta O.S.\n\nDeseja inseri-lo mesmo assim?";
                        // The caption shows the stock figure as read, so the user sees how many
                        // units remain before deciding.
                        string caption = "Alerta de Estoque Baixo: -->  " + estoque + " em estoque!";
                        DialogResult dr = MessageBox.Show(msg, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                        // Answering No puts slot 1 back to its empty state: code "0", no
                        // description, "0,00" values and quantity "0". The method returns at once,
                        // so the rest, including the save, does not run.
                        if (dr == DialogResult.No)
                        {

                            //Limpa o campo secreto onde armazena o codigo da peça
                            txtCodPA1.Text = "0";

                        
                            //Limpa a descrição
                            txtPA1.Clear();

                            //Limpa o total
                            txtPAVal1.Text = "0,00";

                            //Limpa o valor unitario
                            txtValorPAUni1.Text = "0,00";

                            //Limpa a quantidade
                            txtQtdPA1.Text = "0";

                            //Altera a cor do campo
                            txtPA1.BackColor = Color.NavajoWhite;
                            // Colours are kept as after a pick, and HabilitaDoisBotoes below
                            // re-enables the slot buttons.
                            txtValorPAUni1.BackColor = Color.NavajoWhite;

                            //Habilitar Doi botões
                            HabilitaDoisBotoes();

                            //Bloqueia campos para digitação
                            txtValorPAUni1.ReadOnly = true;
                            // Quantity and unit price are locked and the quantity box disabled,
                            // matching the state before any part was chosen.
                            txtQtdPA1.ReadOnly = true;

                            //Bloqueia campo
                            txtQtdPA1.Enabled = false;
                            return;
                        }
                    }
                }
                catch
                {MessageBox.Show("Informe apenas números nos campos quantidade e valor!");}
                }

            // Reached after a pick that was kept or when no part was chosen.
            f.Dispose();
            // The discount handler runs whether or not a part was picked, so the totals reflect
            // the current slot values.
            txtValorDesconto_TextChanged(sender, e);
            // Without the "clicou" mark the order is not saved here and the form only shows the
            // new totals.
            if (VariaveisPublicas.MarcaData != "clicou")
            {
                return;
            }

            // jasalvou stays empty until a save from this method succeeds. After that, later
            // clicks skip the save block.
            if (jasalvou == "")
            {
                // 20-06-2021 Informa o valor 1 automatico quando não informado
                if (txtEquipamento.Text == "" || txtEquipamento.Text == string.Empty || txtEquipamento.Text == null)
                {
                    // An empty equipment name makes the stored code 1. The same rule applies to
                    // brand and model below, and these defaults are set before the Salvar methods
                    // run.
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
                    

                // These four calls come before the ModeloOS is built. The model reads txtCodCli,
                // txtCodEqui, txtCodMarca and txtCodModelo, which the existing comment further
                // down says these methods fill.
                SalvarCliente();
                SalvarEquipamento();
                SalvarMarca();
                SalvarModelo();

                // The outer catch is empty, so a failure in the post-save recomputation or in
                // AtualizaAposSalvar is not reported. The inner catch reports only failures while
                // building and storing the order.
                try
                {
                    try
                    {
                        // The link stored with the order is the plain concatenation of the two
                        // label texts; after the save it is copied into urlPronta and the WhatsApp
                        // link is enabled.
                        urlConcatenada = (lblQueRecebeApi_Banco.Text + lblRecebeWhats.Text);

                        ModeloOS modelo = new ModeloOS();
                        {
                            // Every Convert.ToDecimal and Convert.ToInt32 in this block throws on
                            // text it cannot read. The inner catch then shows the error and
                            // nothing is stored.
                            modelo.OsDataentrada = dtEntrada.Value;
                            modelo.OsCelularcli = txtCelularCli.Text;
                            modelo.OsCelularcli = txtCelularCli.Text;///// envio de whatsapp
                            modelo.OsLinkwhatsApp = urlConcatenada;
                            modelo.OsAcessorio = txtAcessorio.Text;
                            modelo.OsVoltagem = cbVoltagem.Text;
                            modelo.OsSerie = txtSerie.Text;
                            modelo.OsDescricao = txtDescriDefeito.Text;
                            modelo.OsAvarias = txtAvarias.Text;
                            modelo.OsLaudo = txtLaudo.Text;
                            modelo.OsObservacao = txtObs.Text;
                            modelo.OsValorpeca = Convert.ToDecimal(txtValorPeca.Text);
                            modelo.OsValorservico = Convert.ToDecimal(txtValorServ.Text);
                            modelo.OsDesconto = Convert.ToDecimal(txtValorDesconto.Text);
                            modelo.OSValorEntrada = Convert.ToDecimal(txtValEntrada.Text);
                            modelo.OsTipoPagamento = lblTipoPagamento.Text;
                            modelo.AnotInt = txtAnotacoesInternas.Text;
                            modelo.OsValortotal = Convert.ToDecimal(txtValorTotal.Text);
                            modelo.OsDataprevisao = dtPrevisao.Value;
                            modelo.OsDatasaida = mData.Text;
                            modelo.OsNf = txtNf.Text;
                            modelo.OsGarantia = txtGarantia.Text;

                            // An empty warranty box is stored as "0" instead of an empty string.
                            if (txtGarantia.Text == "")
                            {
                                modelo.OsGarantia = "0";
                            }

                            modelo.OsEntregue_a = txtQuemRetirou.Text;
                            // Attendant code comes from the combo's SelectedValue.
                            modelo.FunCod = Convert.ToInt32(cbAtendente.SelectedValue);
                            modelo.EmpresaCod = empresa;

                            // A negative attendant code is stored as 1; zero is kept as it is.
                            if (modelo.FunCod < 0)
                            {
                                modelo.FunCod = 1;

                                VariaveisPublicas.strAtendente = cbAtendente.Text;
                            }


                            // The attendant name is published to VariaveisPublicas whether or not
                            // the code was replaced. Equipment, model, brand and status names
                            // below follow the same pattern.
                            VariaveisPublicas.strAtendente = cbAtendente.Text;

                            //CAIXA DE TEXTO CODCLI ,CODATEND, ETC É RECEBIDOS PELOS METODOS SALVAR CLIENTE, SALVAR ATENDENTE, ETC.
                            modelo.CliCod = Convert.ToInt32(txtCodCli.Text);

                            // Equipment code from txtCodEqui, which holds "1" when the equipment
                            // name was empty (see the defaults above); a negative value is
                            // replaced by 1.
                            modelo.EquiCod = Convert.ToInt32(txtCodEqui.Text);

                            if (modelo.EquiCod < 0)
                            {
                              modelo.EquiCod = 1;

                              VariaveisPublicas.Equipamento = txtEquipamento.Text;
                            }


                            VariaveisPublicas.Equipamento = txtEquipamento.Text;
                            

                            // Model code, with the same negative-to-1 rule.
                            modelo.ModCod = Convert.ToInt32(txtCodModelo.Text);


                            if (modelo.ModCod < 0)
                            {
                              modelo.ModCod = 1;
                            
                              VariaveisPublicas.Modelo = txtModelo.Text;
                            }
                            VariaveisPublicas.Modelo = txtModelo.Text;
                            

                            // Brand code, with the same negative-to-1 rule.
                            modelo.MarCod = Convert.ToInt32(txtCodMarca.Text);
                            if (modelo.MarCod < 0)
                            {
                             modelo.MarCod = 1;

                             VariaveisPublicas.Marca = txtMarca.Text;
                            }


                            VariaveisPublicas.Marca = txtMarca.Text;


                             // Technician code comes from the combo; a negative value becomes 1.
                             modelo.TecCod = Convert.ToInt32(cbTecnico.SelectedValue);

                            

                            if (modelo.TecCod < 0)
                            {
                               modelo.TecCod = 1;
                             
                               VariaveisPublicas.Tecnico = cbTecnico.Text;
                            }
                        

                            VariaveisPublicas.Status = cbStatusOS.Text;


                            // Status code comes from the status combo; a negative value becomes 1,
                            // and the status name is published either way.
                            modelo.StatusCod = Convert.ToInt32(cbStatusOS.SelectedValue);

                            if (modelo.StatusCod < 0)
                            {
                                modelo.StatusCod = 1;
                            
                                VariaveisPublicas.Status = cbStatusOS.Text;
                            }


                            VariaveisPublicas.Status = cbStatusOS.Text;
                            //INFORMAÇÕES REFERENTE A SERVIÇO
                            modelo.Osserv1Cod = Convert.ToInt32(txtCodS1.Text);
                            // Each service slot n is stored as code, description, quantity, unit
                            // price and line value from txtCodSn, txtSn, txtQtdSn, txtValorSUnin
                            // and txtSValn. The nine slots follow the same layout.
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

                            // The services total is parsed from the N2-formatted box, not from
                            // decValorServ.
                            modelo.Ostotserv = Convert.ToDecimal(txtSValTot.Text);
                            //INFORMAÇÕES REFERENTE A PEÇA
                            modelo.Ospa1Cod = Convert.ToInt32(txtCodPA1.Text);
                            // The part slots use the same five-field layout, read from txtCodPAn,
                            // txtPAn, txtQtdPAn, txtValorPAUnin and txtPAValn.
                            modelo.Ospa1 = txtPA1.Text;
                            modelo.Osqtpa1 = Convert.ToDecimal(txtQtdPA1.Text);
                            modelo.Osvlinitpa1 = Convert.ToDecimal(txtValorPAUni1.Text);
                            modelo.Osvlpa1 = Convert.ToDecimal(txtPAVal1.Text);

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

                            // The parts total is parsed from txtPAValTot, which the parts handler
                            // writes with N2 formatting.
                            modelo.Ostotpa = Convert.ToDecimal(txtPAValTot.Text);

                            
                        };

                        //CHAMA A CLASSE ONDE AS REGRAS E CONDIÇÕES DE SALVAR, ALTERAR E DELETAR SÃO DEFINIDAS.
                        BLLOs bllOs = new BLLOs(new DALConexao(StringConexao.StringDeConexao));
                        //SE ESTA OPERAÇÃO SER DE INSERIR OU, CLICANDO NO BOTÃO OU AO ANEXAR FOTO E SEGUINDO OS TRAMITES NORMAIS DE INSERIR..
                        //---->
                        if (operacao == "inserir")
                        {
                            //FAZ O SALVAMENTO DO MODELO DA OS
                            bllOs.Incluir(modelo);

                            // The new order number is read back from modelo after Incluir, so this
                            // path relies on Incluir filling OsCodigo. Every number label and
                            // VariaveisPublicas.CodigoOS/GuardaNumeroOs are then set to it.
                            VariaveisPublicas.CodigoOS = modelo.OsCodigo;
                            VariaveisPublicas.GuardaNumeroOs = modelo.OsCodigo;
                            txtCodOS.Text = Convert.ToString(VariaveisPublicas.CodigoOS);
                            lbl_nOS.Text = Convert.ToString(VariaveisPublicas.CodigoOS);
                            lbl_nOS_PA.Text = Convert.ToString(VariaveisPublicas.CodigoOS);
                            lblServico.Text = Convert.ToString(VariaveisPublicas.CodigoOS);

                            // The link saved with the order becomes the one the WhatsApp link
                            // label uses.
                            urlPronta = modelo.OsLinkwhatsApp;
                            linkLabelWhatsapp.Enabled = true;

                            //ENVIA PARA OS METODOS ABAIXO, PARA SALVAR A QUANTIDADE
                            //DOS P.As e de acordo com quantidade disponivel no estoque, se configurado altera a quantidade presente do estoque
                            //--->
                            AlteraEstoqueInserir(); //metodo protected void AlteraEstoqueInserir()
                            //V1.6 *********/////////////
                            AlteraEstoqueInserir2();
                            // Stock is adjusted one part slot at a time, slots 1 to 9, each by its
                            // own method, after the order row exists.
                            AlteraEstoqueInserir3();
                            AlteraEstoqueInserir4();
                            AlteraEstoqueInserir5();
                            AlteraEstoqueInserir6();
                            //V1.7
                            AlteraEstoqueInserir7();
                            AlteraEstoqueInserir8();
                            AlteraEstoqueInserir9();
                            //------
                            //RECARREGA O TBLOS QUE CONTEM AS INFORMAÇÕES DA OS
                            tblOSTableAdapter.Fill(dS_ControleDeEstoque.tblOS);
                        }

                        //SE ESTA OPERAÇÃO NÃO FOR DE INSERIR E SIM DE ALTERAR A OS.
                        else
                        {
                            // The update path takes the order number from txtCodOS. If that box
                            // still holds "<Aut.>", Convert.ToInt32 throws and the inner catch
                            // reports the failure.
                            modelo.OsCodigo = Convert.ToInt32(txtCodOS.Text);
                            bllOs.Alterar(modelo);

                            VariaveisPublicas.CodigoOS = modelo.OsCodigo;
                            VariaveisPublicas.GuardaNumeroOs = modelo.OsCodigo;
                            txtCodOS.Text = Convert.ToString(VariaveisPublicas.CodigoOS);
                            lbl_nOS.Text = Convert.ToString(VariaveisPublicas.CodigoOS);
                            lbl_nOS_PA.Text = Convert.ToString(VariaveisPublicas.CodigoOS);
                            lblServico.Text = Convert.ToString(VariaveisPublicas.CodigoOS);

                            urlPronta = modelo.OsLinkwhatsApp;
                            linkLabelWhatsapp.Enabled = true;
                            //--------------------------------------
                            AlteraEstoqueAlterar();
                            // Update path counterpart of the per-slot stock adjustments, again
                            // slots 1 to 9 in order, followed by reloading tblOS into the dataset.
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
                        // Returning here skips the recomputation and leaves jasalvou empty, so the
                        // next marked click tries the save again.
                        MessageBox.Show("Não foi possível salvar a O.S.: " + ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // Totals are recomputed after the save so the screen matches the stored
                    // values. This is skipped when the save block fails.
                    calculaTotalPeca();
                    calculaTotalServico();

                    // Marks the order as saved so later clicks only fill slots and recompute
                    // totals instead of saving again.
                    jasalvou = "sim";
                    AtualizaAposSalvar();
                }
                catch
                {

                    
                }
            }
        }

        /// <summary>
        /// Cancels part slot 1 only when the slot holds a positive code and the order already has a
        /// number (txtCodOS is not "&lt;Aut.&gt;"). In any other case nothing changes, including
        /// the slot's boxes.
        /// </summary>
        private void btnPAdel1Cancela()
        {
            int i;
            if (int.TryParse(txtCodPA1.Text, out i) && i > 0 && txtCodOS.Text != "<Aut.>")
            {
                // Stock for the slot is restored through AlteraEstoqueDelete before the boxes are
                // cleared, while txtCodPA1 and txtQtdPA1 still hold the part's values.
                AlteraEstoqueDelete();

                //Limpa o campo secreto onde armazena o codigo da peça
                txtCodPA1.Text = "0";

                //Limpa a descrição
                txtPA1.Clear();

                //Limpa o total
                txtPAVal1.Text = "0,00";

                //Limpa o valor unitario
                txtValorPAUni1.Text = "0,00";

                //Limpa a quantidade
                txtQtdPA1.Text = "0";

                //Se os campos já tiverem sido desbloqueados, muda a cor para NavajoWhite.
                txtPA1.BackColor = Color.NavajoWhite;
                // After the reset the slot looks like an untouched one: code "0", values "0,00",
                // quantity "0" and the tint colour.
                txtValorPAUni1.BackColor = Color.NavajoWhite;
            }
        }

        /// <summary>
        /// Same cancel flow for part slot 2, guarded by a positive txtCodPA2 and a numbered order,
        /// with AlteraEstoqueDelete2 returning the stock.
        /// </summary>
        private void btnPAdel1Cancela2()
        {
            int i;
            if (int.TryParse(txtCodPA2.Text, out i) && i > 0 && txtCodOS.Text != "<Aut.>")
            {
                // Runs before the slot 2 boxes are cleared, while the slot still holds the part's
                // values.
                AlteraEstoqueDelete2();

                //Limpa o campo secreto onde armazena o codigo da peça
                txtCodPA2.Text = "0";

                //Limpa a descrição
                txtPA2.Clear();

                //Limpa o total
                txtPAVal2.Text = "0,00";

                //Limpa o valor unitario
                txtValorPAUni2.Text = "0,00";

                //Limpa a quantidade
                txtQtdPA2.Text = "0";

                //Se os campos já tiverem sido desbloqueados, muda a cor para NavajoWhite.
                txtPA2.BackColor = Color.NavajoWhite;
                txtValorPAUni2.BackColor = Color.NavajoWhite;
            }
        }

        /// <summary>
        /// Slot 3 version of the cancel: nothing happens unless txtCodPA3 parses to a positive
        /// number and the order has been numbered.
        /// </summary>
        private void btnPAdel1Cancela3()
        {
            int i;
            if (int.TryParse(txtCodPA3.Text, out i) && i > 0 && txtCodOS.Text != "<Aut.>")
            {
                // Stock is given back for slot 3 before its code, description, values and quantity
                // are reset.
                AlteraEstoqueDelete3();

                //Limpa o campo secreto onde armazena o codigo da peça
                txtCodPA3.Text = "0";

                //Limpa a descrição
                txtPA3.Clear();

                //Limpa o total
                txtPAVal3.Text = "0,00";

                //Limpa o valor unitario
                txtValorPAUni3.Text = "0,00";

                //Limpa a quantidade
                txtQtdPA3.Text = "0";

                //Se os campos já tiverem sido desbloqueados, muda a cor para NavajoWhite.
                txtPA3.BackColor = Color.NavajoWhite;
                txtValorPAUni3.BackColor = Color.NavajoWhite;
            }
        }

        /// <summary>
        /// Slot 4 version of the cancel, with AlteraEstoqueDelete4 for the stock.
        /// </summary>
        private void btnPAdel1Cancela4()
        {
            int i;
            if (int.TryParse(txtCodPA4.Text, out i) && i > 0 && txtCodOS.Text != "<Aut.>")
            {
                // As in the other slots, the stock call comes before the reset.
                AlteraEstoqueDelete4();

                //Limpa o campo secreto onde armazena o codigo da peça
                txtCodPA4.Text = "0";

                //Limpa a descrição
                txtPA4.Clear();

                //Limpa o total
                txtPAVal4.Text = "0,00";

                //Limpa o valor unitario
                txtValorPAUni4.Text = "0,00";

                //Limpa a quantidade
                txtQtdPA4.Text = "0";

                //Se os campos já tiverem sido desbloqueados, muda a cor para NavajoWhite.
                txtPA4.BackColor = Color.NavajoWhite;
                txtValorPAUni4.BackColor = Color.NavajoWhite;
            }
        }

        /// <summary>
        /// Slot 5 version of the cancel, guarded the same way.
        /// </summary>
        private void btnPAdel1Cancela5()
        {
            int i;
            if (int.TryParse(txtCodPA5.Text, out i) && i > 0 && txtCodOS.Text != "<Aut.>")
            {
                // Stock for slot 5 is returned first; the boxes are reset only after that.
                AlteraEstoqueDelete5();

                //Limpa o campo secreto onde armazena o codigo da peça
                txtCodPA5.Text = "0";

                //Limpa a descrição
                txtPA5.Clear();

                //Limpa o total
                txtPAVal5.Text = "0,00";

                //Limpa o valor unitario
                txtValorPAUni5.Text = "0,00";

                //Limpa a quantidade
                txtQtdPA5.Text = "0";

                //Se os campos já tiverem sido desbloqueados, muda a cor para NavajoWhite.
                txtPA5.BackColor = Color.NavajoWhite;
                txtValorPAUni5.BackColor = Color.NavajoWhite;
            }
        }

        /// <summary>
        /// Slot 6 version of the cancel; an unsaved order ("&lt;Aut.&gt;") or a zero code leaves
        /// the slot untouched.
        /// </summary>
        private void btnPAdel1Cancela6()
        {
            int i;
            if (int.TryParse(txtCodPA6.Text, out i) && i > 0 && txtCodOS.Text != "<Aut.>")
            {
                // Stock for slot 6 is returned before its boxes go back to "0" and "0,00".
                AlteraEstoqueDelete6();

                //Limpa o campo secreto onde armazena o codigo da peça
                txtCodPA6.Text = "0";

                //Limpa a descrição
                txtPA6.Clear();

                //Limpa o total
                txtPAVal6.Text = "0,00";

                //Limpa o valor unitario
                txtValorPAUni6.Text = "0,00";

                //Limpa a quantidade
                txtQtdPA6.Text = "0";

                //Se os campos já tiverem sido desbloqueados, muda a cor para NavajoWhite.
                txtPA6.BackColor = Color.NavajoWhite;
                txtValorPAUni6.BackColor = Color.NavajoWhite;
            }
        }
        #endregion
              
    }
}
