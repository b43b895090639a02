/*
 * Loads a service order from the database into the order form, or resets the form when the order
 * number box does not hold an integer. AtualizaFormOS copies every field of the loaded order model
 * into the controls, including nine service slots and nine part slots. It then loads the linked
 * client, locks or unlocks controls by status, and recomputes the totals, remaining balance and
 * warranty. The parcel link opens a modal instalments dialog and re-runs AtualizaFormOS when that
 * dialog returns OK. RecarregaDesconto reloads only the discount of the current order.
 */
using BLL;
using Ferramentas;
using Modelo;
using System;
using DAL;
using System.Windows.Forms;
using System.Drawing;
using ControleDeEstoque.ParcelamentoOS;


namespace ControleDeEstoque
{
    public partial class frmOS : Form
    {
        #region[Parte 1.5 Atualizar Principal - Criar Novo Objeto OS Laudo - Ler,Gravar,Atualizar]      

        /// <summary>
        /// Atualiza a tela da OS com os dados do banco, tanto para ver (consulta) quanto para alterar
        /// </summary>
        private void AtualizaFormOS()
        {
            //limpar a url para evitar erros
            urlPronta = "";
            //linkLabel para true para confimar se houve ou nao o preencimento dele
            linkLabelWhatsapp.Enabled = false;
            //Colocar o botão Imprimir para true por padrão
            btnImprimir.Enabled = true;

            //pega o numero da os no sistema
            int os;
            //Buscar os dados da OS
            if (int.TryParse(txtCodOS.Text, out os))
            {
                //Cria um modelo OS para receber os dados da OS
                var conexaoBDDA = new DALConexao(StringConexao.StringDeConexao);
                // A fresh connection object is built on every call; the BLL loads the whole order
                // model for the number typed in txtCodOS.
                var m = new BLLOs(conexaoBDDA).CarregaModeloOS(os);
                //
                txtCodOS.Text = m.OsCodigo.ToString();
                //
                dtEntrada.Value = m.OsDataentrada;
                // This phone number comes from the order record. The client block below replaces
                // it with the client's own mobile when a client code is present.
                txtCelularCli.Text = m.OsCelularcli;
                //
                urlPronta = m.OsLinkwhatsApp;
                //
                txtAcessorio.Text = m.OsAcessorio;
                // The voltage is shown through the combo box's Text rather than selected by value,
                // so any text from the record is accepted.
                cbVoltagem.Text = m.OsVoltagem.ToString();
                txtSerie.Text = m.OsSerie;
                txtDescriDefeito.Text = m.OsDescricao;
                txtAvarias.Text = m.OsAvarias;
                txtLaudo.Text = m.OsLaudo;
                txtObs.Text = m.OsObservacao;
                // Money values are written with the current culture's default format. They are
                // parsed back below with Convert.ToDecimal under the same culture, which lets the
                // text round-trip.
                txtValorPeca.Text = m.OsValorpeca.ToString();
                txtValorServ.Text = m.OsValorservico.ToString();
                txtValorDesconto.Text = m.OsDesconto.ToString();
                txtValEntrada.Text = m.OSValorEntrada.ToString();
                lblTipoPagamento.Text = m.OsTipoPagamento;
                txtAnotacoesInternas.Text = m.AnotInt;

                // This stored total is only shown until the end of the method, where txtValorTotal
                // is overwritten with the recomputed value.
                txtValorTotal.Text = m.OsValortotal.ToString();
                dtPrevisao.Value = m.OsDataprevisao;
                // mData holds the exit date as text. The parcel link handler later parses this
                // text as a DateTime, so a blank or malformed value blocks that dialog.
                mData.Text = m.OsDatasaida;
                txtNf.Text = m.OsNf;
                txtGarantia.Text = m.OsGarantia;

                txtQuemRetirou.Text = m.OsEntregue_a;
                //
                //
                txtCodCli.Text = m.CliCod.ToString();
                // The attendant, technician and status combos are matched by their bound value
                // (the code), not by their displayed text.
                cbAtendente.SelectedValue = m.FunCod;
                txtCodEqui.Text = m.EquiCod.ToString();
                txtCodModelo.Text = m.ModCod.ToString();
                txtCodMarca.Text = m.MarCod.ToString();
                cbTecnico.SelectedValue = m.TecCod;
                cbStatusOS.SelectedValue = m.StatusCod;
                // The same order number is mirrored into labels on several tabs so that each tab
                // shows which order it belongs to.
                lbl_nOS.Text = m.OsCodigo.ToString();
                lbl_nOS_PA.Text = m.OsCodigo.ToString();
                lblServico.Text = m.OsCodigo.ToString();
                lblNumeroOSAnotInt.Text = m.OsCodigo.ToString();
                lblNumeroOSFatur.Text = m.OsCodigo.ToString();

                //Guarda os valores na variavel pública
                VariaveisPublicas.strAtendente = cbAtendente.Text;
                // txtEquipamento, txtModelo and txtMarca are not written in this method, so these
                // copies take whatever text those boxes already hold at this point.
                VariaveisPublicas.Equipamento = txtEquipamento.Text;
                VariaveisPublicas.Modelo = txtModelo.Text;
                VariaveisPublicas.Marca = txtMarca.Text;
                VariaveisPublicas.Tecnico = cbTecnico.Text;
                VariaveisPublicas.Status = cbStatusOS.Text; ;


                //SERVIÇO
                txtCodS1.Text = m.Osserv1Cod.ToString();
                txtS1.Text = m.Osserv1;
                txtQtdS1.Text = m.Osqtserv1.ToString("0");
                txtValorSUni1.Text = m.Osvlinitserv1.ToString();
                txtSVal1.Text = m.Osvlserv1.ToString();
                //
                txtCodS2.Text = m.Osserv2Cod.ToString();
                txtS2.Text = m.Osserv2;
                txtQtdS2.Text = m.Osqtserv2.ToString("0");
                txtValorSUni2.Text = m.Osvlinitserv2.ToString();
                txtSVal2.Text = m.Osvlserv2.ToString();
                //
                txtCodS3.Text = m.Osserv3Cod.ToString();
                txtS3.Text = m.Osserv3;
                txtQtdS3.Text = m.Osqtserv3.ToString("0");
                txtValorSUni3.Text = m.Osvlinitserv3.ToString();
                txtSVal3.Text = m.Osvlserv3.ToString();
                //
                txtCodS4.Text = m.Osserv4Cod.ToString();
                txtS4.Text = m.Osserv4;
                txtQtdS4.Text = m.Osqtserv4.ToString("0");
                txtValorSUni4.Text = m.Osvlinitserv4.ToString();
                txtSVal4.Text = m.Osvlserv4.ToString();
                //
                txtCodS5.Text = m.Osserv5Cod.ToString();
                txtS5.Text = m.Osserv5;
                txtQtdS5.Text = m.Osqtserv5.ToString("0");
                txtValorSUni5.Text = m.Osvlinitserv5.ToString();
                txtSVal5.Text = m.Osvlserv5.ToString();
                //
                txtCodS6.Text = m.Osserv6Cod.ToString();
                txtS6.Text = m.Osserv6;
                txtQtdS6.Text = m.Osqtserv6.ToString("0");
                txtValorSUni6.Text = m.Osvlinitserv6.ToString();
                txtSVal6.Text = m.Osvlserv6.ToString();
                //
                txtCodS7.Text = m.Osserv7Cod.ToString();
                txtS7.Text = m.Osserv7;
                txtQtdS7.Text = m.Osqtserv7.ToString("0");
                txtValorSUni7.Text = m.Osvlinitserv7.ToString();
                txtSVal7.Text = m.Osvlserv7.ToString();
                //
                txtCodS8.Text = m.Osserv8Cod.ToString();
                txtS8.Text = m.Osserv8;
                txtQtdS8.Text = m.Osqtserv8.ToString("0");
                txtValorSUni8.Text = m.Osvlinitserv8.ToString();
                txtSVal8.Text = m.Osvlserv8.ToString();
                //
                txtCodS9.Text = m.Osserv9Cod.ToString();
                txtS9.Text = m.Osserv9;
                txtQtdS9.Text = m.Osqtserv9.ToString("0");
                txtValorSUni9.Text = m.Osvlinitserv9.ToString();
                txtSVal9.Text = m.Osvlserv9.ToString();
                //
                txtSValTot.Text = m.Ostotserv.ToString("N2");
                //
                //PEÇA
                txtCodPA1.Text = m.Ospa1Cod.ToString();
                txtPA1.Text = m.Ospa1;
                txtQtdPA1.Text = m.Osqtpa1.ToString("0");
                txtValorPAUni1.Text = m.Osvlinitpa1.ToString();
                txtPAVal1.Text = m.Osvlpa1.ToString();
                //
                txtCodPA2.Text = m.Ospa2Cod.ToString();
                txtPA2.Text = m.Ospa2;
                txtQtdPA2.Text = m.Osqtpa2.ToString("0");
                txtValorPAUni2.Text = m.Osvlinitpa2.ToString();
                txtPAVal2.Text = m.Osvlpa2.ToString();
                //
                txtCodPA3.Text = m.Ospa3Cod.ToString();
                txtPA3.Text = m.Ospa3;
                txtQtdPA3.Text = m.Osqtpa3.ToString("0");
                txtValorPAUni3.Text = m.Osvlinitpa3.ToString();
                txtPAVal3.Text = m.Osvlpa3.ToString();
                //
                txtCodPA4.Text = m.Ospa4Cod.ToString();
                txtPA4.Text = m.Ospa4;
                txtQtdPA4.Text = m.Osqtpa4.ToString("0");
                txtValorPAUni4.Text = m.Osvlinitpa4.ToString();
                txtPAVal4.Text = m.Osvlpa4.ToString();
                //
                txtCodPA5.Text = m.Ospa5Cod.ToString();
                txtPA5.Text = m.Ospa5;
                txtQtdPA5.Text = m.Osqtpa5.ToString("0");
                txtValorPAUni5.Text = m.Osvlinitpa5.ToString();
                txtPAVal5.Text = m.Osvlpa5.ToString();
                //
                txtCodPA6.Text = m.Ospa6Cod.ToString();
                txtPA6.Text = m.Ospa6;
                txtQtdPA6.Text = m.Osqtpa6.ToString("0");
                txtValorPAUni6.Text = m.Osvlinitpa6.ToString();
                txtPAVal6.Text = m.Osvlpa6.ToString();
                //
                txtCodPA7.Text = m.Ospa7Cod.ToString();
                txtPA7.Text = m.Ospa7;
                txtQtdPA7.Text = m.Osqtpa7.ToString("0");
                txtValorPAUni7.Text = m.Osvlinitpa7.ToString();
                txtPAVal7.Text = m.Osvlpa7.ToString();
                //
                txtCodPA8.Text = m.Ospa8Cod.ToString();
                txtPA8.Text = m.Ospa8;
                txtQtdPA8.Text = m.Osqtpa8.ToString("0");
                txtValorPAUni8.Text = m.Osvlinitpa8.ToString();
                txtPAVal8.Text = m.Osvlpa8.ToString();
                //
                txtCodPA9.Text = m.Ospa9Cod.ToString();
                txtPA9.Text = m.Ospa9;
                txtQtdPA9.Text = m.Osqtpa9.ToString("0");
                txtValorPAUni9.Text = m.Osvlinitpa9.ToString();
                txtPAVal9.Text = m.Osvlpa9.ToString();
                //
                txtPAValTot.Text = m.Ostotpa.ToString("N2");

                // The WhatsApp link is enabled only after every order field has been filled.
                linkLabelWhatsapp.Enabled = true; //link true para informar que ja foi preenchido o lingLabel

                //CLIENTE
            
                try
                {
                    // The client code is parsed from the text just written from m.CliCod. Any
                    // failure in parsing or loading falls through to the catch, which blanks the
                    // client fields.
                    var modelocli = new BLLCliente(conexaoBDDA).CarregaModeloCliente(Convert.ToInt32(txtCodCli.Text));
                    // The branch depends on the order's client code, not on the loaded client
                    // model. A code of zero or less clears the client fields whatever the BLL
                    // returned.
                    if (m.CliCod <= 0)
                    {
                        txtCodCli.Clear();
                        txtNomeCli.Text = "";
                        txtCelularCli.Text = "";
                        lblRecebeWhats.Text = "";
                        linkLabelWhatsapp.Text = "Link-WhatsApp";
                    }
                    else
                    {
                        // These values overwrite the mobile number taken from the order record
                        // above.
                        txtNomeCli.Text = modelocli.CliNome; //CLIENTE / CELULAR
                        lblRecebeWhats.Text = modelocli.CliWhats; // <CONDIÇÃO DE WHATSAPP
                        txtCelularCli.Text = modelocli.CliCel;
                        // The link text becomes the client's WhatsApp number. A blank number is
                        // replaced by the default caption right after this block.
                        linkLabelWhatsapp.Text = modelocli.CliWhats;  // <TEXTO DO LINKLABEL WHATSAAP =  NUMERO DE WHATS>
                    }
                }
                catch
                {
                    // Every exception from the client lookup ends here and leaves the same blank
                    // state as a client code of zero.
                    txtCodCli.Clear();
                    txtNomeCli.Text = "";
                    txtCelularCli.Text = "";
                    lblRecebeWhats.Text = "";
                    linkLabelWhatsapp.Text = "Link-WhatsApp";
                }

                //Caso a linkLabel ja estiver em branco somente preenche o texto
                if (lblRecebeWhats.Text == "")
                {
                    // This keeps the link from showing empty text when the client has no WhatsApp
                    // number.
                    linkLabelWhatsapp.Text = "Link-WhatsApp";
                }

                // This raises the Alterar button's Click as if the user had pressed it.
                // PerformClick does nothing when the button cannot be selected, for example when
                // it is disabled or hidden. Because it runs before the status checks, the locking
                // below decides the final state of the controls it sets.
                btnAlterar.PerformClick(); // Perfoma o click no botão  .btnAlterar  


                // A billed order is frozen: the data fields become read-only, the lookup buttons
                // are disabled, and the billed-order button is shown and enabled.
                if (cbStatusOS.Text == "Faturado")
                {
                    dtEntrada.Enabled = false;
                    txtSerie.ReadOnly = true;
                    txtNomeCli.ReadOnly = true;
                    txtCelularCli.ReadOnly = true;
                    txtEquipamento.ReadOnly = true;
                    txtMarca.ReadOnly = true;
                    txtModelo.ReadOnly = true;
                    // The payment type button is disabled only for the billed status. The Estorno
                    // block below leaves it as it is.
                    btnTipoPagamento.Enabled = false;
                    txtNf.ReadOnly = true;
                    cbVoltagem.Enabled = false;
                    txtAcessorio.ReadOnly = true;
                    txtDescriDefeito.ReadOnly = true;
                    txtAvarias.ReadOnly = true;
                    txtObs.ReadOnly = true;
                    cbAtendente.Enabled = false;
                    txtLaudo.ReadOnly = true;
                    txtGarantia.ReadOnly = true;
                    cbTecnico.Enabled = false;
                    txtQuemRetirou.ReadOnly = true;
                    BuscaRapida.Enabled = false;
                    dtPrevisao.Enabled = false;
                    btnFalicilarPrenchimento.Enabled = false;
                    btnBuscaStatus.Enabled = false;
                    btnBuscaFuncionario.Enabled = false;
                    cbStatusOS.Enabled = false;
                    btnBuscaTec.Enabled = false;
                    btnCancelarOS2.Enabled = false;
                    DesabilitaTresBotoes();
                    DesabilitaTresBotoesServico();
                    btnConsultar.Enabled = true;
                    // The Consultar and billed-order buttons get the dark colour used for active
                    // buttons here. The non-billed branch below resets the billed-order button to
                    // DimGray.
                    btnConsultar.BackColor = Color.FromArgb(40, 40, 60);
                    btnOSFaturada.Enabled = true;
                    btnOSFaturada.Visible = true;
                    btnOSFaturada.BackColor = Color.FromArgb(40, 40, 60);
                    btnBuscaCliente.Enabled = false;
                    btnBuscaEquipamento.Enabled = false;
                    btnBuscaMarca.Enabled = false;
                    btnBuscaModelo.Enabled = false;
                  

                    int nos;
                    // The number is parsed again so that debts are checked only for a stored order
                    // with a positive number. Otherwise the instalment alert is hidden.
                    if (int.TryParse(txtCodOS.Text, out nos) && nos > 0)
                    {
                        VerificarDebitosDaOS(nos);  // Passa o número da OS como argumento

                    }
                    else
                    {
                        lblAlertaParcelas.Visible = false;
                    }
                }

                // An Estorno order gets nearly the same lock as a billed one, but without
                // disabling the payment type button and without the debt check.
                if (cbStatusOS.Text == "Estorno")
                {
                    dtEntrada.Enabled = false;
                    txtSerie.ReadOnly = true;
                    txtNomeCli.ReadOnly = true;
                    txtCelularCli.ReadOnly = true;
                    txtEquipamento.ReadOnly = true;
                    txtMarca.ReadOnly = true;
                    txtModelo.ReadOnly = true;
                    txtNf.ReadOnly = true;
                    cbVoltagem.Enabled = false;
                    txtAcessorio.ReadOnly = true;
                    txtDescriDefeito.ReadOnly = true;
                    txtAvarias.ReadOnly = true;
                    txtObs.ReadOnly = true;
                    cbAtendente.Enabled = false;
                    txtLaudo.ReadOnly = true;
                    txtGarantia.ReadOnly = true;
                    cbTecnico.Enabled = false;
                    txtQuemRetirou.ReadOnly = true;
                    BuscaRapida.Enabled = false;
                    dtPrevisao.Enabled = false;
                    btnFalicilarPrenchimento.Enabled = false;
                    btnBuscaStatus.Enabled = false;
                    btnBuscaFuncionario.Enabled = false;
                    cbStatusOS.Enabled = false;
                    btnCancelarOS2.Enabled = false;
                    DesabilitaTresBotoes();
                    DesabilitaTresBotoesServico();
                    btnConsultar.Enabled = true;
                    btnConsultar.BackColor = Color.FromArgb(40, 40, 60);
                    btnOSFaturada.Enabled = true;
                    btnOSFaturada.Visible = true;
                    btnOSFaturada.BackColor = Color.FromArgb(40, 40, 60);
                    btnBuscaTec.Enabled = false;
                    btnBuscaCliente.Enabled = false;
                    btnBuscaEquipamento.Enabled = false;
                    btnBuscaMarca.Enabled = false;
                    btnBuscaModelo.Enabled = false;
                }


                // Every status other than Faturado ends with the billed-order button hidden and
                // disabled, so only billed orders keep it visible after this point.
                if (cbStatusOS.Text != "Faturado")
                {
                    btnOSFaturada.BackColor = Color.DimGray;
                    btnOSFaturada.Enabled = false;
                    btnOSFaturada.Visible = false;
                    
                    lblAlertaParcelas.Text = ""; // Limpa o texto
                }

                // A cancelled order only loses its slot buttons; its text fields are not made
                // read-only here.
                if (cbStatusOS.Text == "Cancelado")
                {
                    DesabilitaTresBotoes();
                    DesabilitaTresBotoesServico();

                }

                // This runs after the status checks so that it sees the final Enabled state of the
                // controls.
                ControlaBotoesAbaFinalizar(); // Controla os botões do sistema, traz um maior controle para a parte de Serviço e peça

                // The part and service totals are recomputed from the slot boxes rather than
                // trusted from the record.
                calculaTotalPeca();   // Calcula o valor total da peça
                calculaTotalServico(); // Calcula o valor total do serviço                         
            }
            else
            {
                //Limpar o form caso não exista a OS

                LimpaTela();
                // This branch runs for any text that is not an integer, such as "<Aut.>". The form
                // is reset to a new-order state with the status and all nine slot pairs editable
                // again.
                alteraBotoes(1);


                btnBuscaStatus.Enabled = true;
                cbStatusOS.Enabled = true;

                HabilitaDoisBotoes();
                HabilitaDoisBotoes2();
                HabilitaDoisBotoes3();
                HabilitaDoisBotoes4();
                HabilitaDoisBotoes5();
                HabilitaDoisBotoes6();
                HabilitaDoisBotoes7();
                HabilitaDoisBotoes8();
                HabilitaDoisBotoes9();

                calculaTotalPeca();   // Calcula o valor total da peça
                calculaTotalServico(); // Calcula o valor total do serviço                         
            }

            // This runs on both paths, so a loaded order passes through ControlaBotoesAbaFinalizar
            // twice.
            ControlaBotoesAbaFinalizar(); // Controla os botões do sistema, traz um maior controle para a parte de Serviço e peça

            // The discount is formatted as currency before it is parsed on the next lines.
            Moeda(ref txtValorDesconto);

            // Convert.ToDecimal throws on empty or non-numeric text, and nothing in this method
            // catches that error.
            decValorPeca = Convert.ToDecimal(txtValorPeca.Text);

            // The net total is parts plus services minus discount, using decValorServ as it stands
            // in the field. For example, 150 + 80 − 30 = 200.
            decValorArmazenado = decValorPeca + decValorServ - (Convert.ToDecimal(txtValorDesconto.Text));

            txtValorTotal.Text = decValorArmazenado.ToString();

            // txtTotOS is read before it is rewritten below, so this stores the total the box held
            // beforehand. Moving this line changes which total is kept.
            VariaveisPublicas.ValorTotalOs = Convert.ToDecimal(txtTotOS.Text);
            VariaveisPublicas.ValorEntradaOs = Convert.ToDecimal(txtValEntrada.Text);

            // The amount still to pay is the net total minus the down payment. For example, 200 −
            // 50 = 150, shown as "150,00" with N2.
            VariaveisPublicas.FaltaPagarOs = decValorArmazenado - VariaveisPublicas.ValorEntradaOs;

            txtValorRestante.Text = VariaveisPublicas.FaltaPagarOs.ToString("N2");

            //Vejo meu total da OS, E joga no campo, mais um total
            // Cálculo dos valores
            decimal valorPeca = decValorPeca;
            decimal valorServico = decValorServ;

            // This total leaves out the discount. With the numbers above, txtTotOS shows 230 while
            // txtValorTotal shows 200.
            decimal novoTotalOS = valorPeca + valorServico;

            // Atualização do campo
            txtTotOS.Text = novoTotalOS.ToString("N2");


            // The down-payment handler is called directly so that its logic runs even when the
            // text did not change.
            txtValEntrada_TextChanged(txtValEntrada, EventArgs.Empty);
            try
            {
                // A bad exit date or warranty day count makes CalculaGarantia throw. The catch
                // shows a red message in the status label instead of failing the whole reload.
                CalculaGarantia();
            }
            catch
            {
                lblMostrarStatusGarantia.Text = "A Data de Saída ou a Qtd. de Dia(s) de Garantia, está em um formato Errado!";
                lblMostrarStatusGarantia.ForeColor = System.Drawing.Color.Red;
            }

            //Certificar que não aparece a tag quando a os é 0 (orçamento sem a existência no banco)
            if (txtCodOS.Text != "<Aut.>")
            {
                // "<Aut.>" marks an order not yet saved, so the client edit icon is shown only for
                // other values.
                picEditarCli.Visible = true;
            }

            // Any error while moving focus back to the order number box is ignored.
            try
            {
                //Seta o foco no caixa de texto do Número da OS (código)
                this.ActiveControl = txtCodOS;
            }
            catch
            {
            }

        }

        /// <summary>
        /// Opens the instalments dialog for the current order, then reloads the form if the dialog
        /// closes with OK.
        /// </summary>
        private void linkReceberParcelas_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Verifica se o código da OS é válido
            if (string.IsNullOrWhiteSpace(txtCodOS.Text) || txtCodOS.Text == "<Aut.>")
            {
                // An empty number or "<Aut.>" means the order is not saved, so the handler returns
                // without a message.
                return; // Não exibe o form se o código da OS for inválido
            }

            // Converter o código da OS para inteiro
            if (!int.TryParse(txtCodOS.Text, out int codigoOS))
            {
                MessageBox.Show("O código da OS é inválido.", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Verificar se a data da OS é válida
            if (!DateTime.TryParse(mData.Text, out DateTime dataOS))
            {
                // The exit date in mData must parse as a DateTime before the dialog opens.
                MessageBox.Show("A data informada é inválida.", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Obter o nome do cliente
            string nomeCli = txtNomeCli.Text;

            // Criar e exibir o form
            using (var frm = new frmParcelasOSAReceber(codigoOS))
            {
                // The dialog is modal, and the using block disposes it once it closes.
                DialogResult resultado = frm.ShowDialog();

                // Caso o botão "Confirmar" tenha sido clicado
                if (resultado == DialogResult.OK)
                {
                                
                    // Reloading refreshes every field, the status locks and the remaining balance
                    // after the instalments change.
                    AtualizaFormOS();

                }
            }
        }



        /// <summary>
        /// Refreshes only the order number and discount from the database. Nothing happens when
        /// txtCodOS is not an integer.
        /// </summary>
        private void RecarregaDesconto()
        {
            int nos;
            if (int.TryParse(txtCodOS.Text, out nos))
            {
                var conexaobd = new DALConexao(StringConexao.StringDeConexao);
                // This uses a lighter BLL query that fills the discount model instead of the whole
                // order model.
                var m = new BLLOs(conexaobd).RecarregaModeloDesconto(nos);
                txtCodOS.Text = m.OsCodigo.ToString();
                // The discount is written without currency formatting. Callers that need
                // formatting must apply Moeda themselves, as AtualizaFormOS does.
                txtValorDesconto.Text = m.OsDesconto.ToString();
            }
        }
        #endregion    
    }

}
