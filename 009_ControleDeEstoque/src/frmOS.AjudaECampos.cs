/*
 * Implements part of the service-order window: help messages, cloning an order into a new one,
 * unlocking a billed order for limited edits, dragging and resizing the borderless form, field
 * highlighting, and the entry-payment arithmetic. Most handlers only flip Enabled, ReadOnly and
 * BackColor on controls. They coordinate with the rest of the form through shared fields such as
 * operacao, EditaOS, urlPronta and the running totals, and through the static VariaveisPublicas
 * values. The clone handler fills the form from a stored order and reuses other handlers of this
 * form before switching the form into insert mode.
 */
using System;
using System.IO.Compression;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Runtime;
using Ferramentas;
using System.Data.SqlTypes;
using System.Web;
using Newtonsoft.Json;
using QRCoder;

namespace ControleDeEstoque
{
    public partial class frmOS : Form
    {
        /// <summary>
        /// Stores "cupom58" in the strLocalBackupBancoDeDados setting and calls Save so the choice
        /// survives a restart. The handler does not test Checked, so it writes the same value
        /// whenever the radio button's state changes in either direction.
        /// </summary>
        private void rbFormatoCupom58_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            Properties.Settings.Default.strLocalBackupBancoDeDados = "cupom58";
            Properties.Settings.Default.Save();
        }     

        /// <summary>
        /// Lets the user edit an order whose status is Faturado, but only some fields. The Yes/No
        /// answer is kept in the editaros field. Yes puts the form in "alterar" mode and sets
        /// EditaOS to "EditarOS" for code that reads it later; No clears EditaOS.
        /// </summary>
        private void btnOSFaturada_Click(System.Object sender, System.EventArgs e)
        {
            editaros = MessageBox.Show("OBS.: Em uma OS já faturada, somente alguns campos poderão serem editados! Deseja continuar? ", "...", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (editaros == DialogResult.Yes)
            {
                operacao = "alterar";

                // Consulting is blocked while the billed order is being edited, and the grey
                // colour marks the button as unavailable.
                btnConsultar.Enabled = false;
                btnConsultar.BackColor = Color.DimGray;

                EditaOS = "EditarOS";

                // Entry date, the client, equipment, brand and model lookups, and the status stay
                // locked, so the order's identity and billing state cannot change from here.
                dtEntrada.Enabled = false;

                btnBuscaCliente.Enabled = false;
                btnBuscaEquipamento.Enabled = false;
                btnBuscaMarca.Enabled = false;
                btnBuscaModelo.Enabled = false;
                cbStatusOS.Enabled = false;
                btnBuscaStatus.Enabled = false;

                // The service and part row buttons are also locked, so the billed amounts cannot
                // be changed from this mode.
                DesabilitaTresBotoesServico();
                DesabilitaTresBotoes();

                // These free-text and descriptive fields are the ones that can still be edited on
                // a billed order. Gold marks them as editable.
                txtSerie.ReadOnly = false;
                txtNomeCli.ReadOnly = false;
                txtCelularCli.ReadOnly = false;
                txtEquipamento.ReadOnly = false;
                txtMarca.ReadOnly = false;
                txtModelo.ReadOnly = false;
                txtNf.ReadOnly = false;
                cbVoltagem.Enabled = true;
                txtAcessorio.ReadOnly = false;
                txtDescriDefeito.ReadOnly = false;
                txtAvarias.ReadOnly = false;
                txtObs.ReadOnly = false;
                txtLaudo.ReadOnly = false;
                txtGarantia.ReadOnly = false;
                txtQuemRetirou.ReadOnly = false;

                txtSerie.BackColor = Color.Gold;
                txtNomeCli.BackColor = Color.Gold;
                txtCelularCli.BackColor = Color.Gold;
                txtEquipamento.BackColor = Color.Gold;
                txtMarca.BackColor = Color.Gold;
                txtModelo.BackColor = Color.Gold;
                txtNf.BackColor = Color.Gold;
                cbVoltagem.BackColor = Color.Gold;
                txtAcessorio.BackColor = Color.Gold;
                txtDescriDefeito.BackColor = Color.Gold;
                txtAvarias.BackColor = Color.Gold;
                txtObs.BackColor = Color.Gold;
                txtLaudo.BackColor = Color.Gold;
                txtGarantia.BackColor = Color.Gold;
                txtQuemRetirou.BackColor = Color.Gold;

                // Forecast and exit dates, the attendant and the technician stay locked, along
                // with their lookup buttons.
                dtPrevisao.Enabled = false;
                mData.Enabled = false;
                btnDataSaida.Enabled = false;
                cbAtendente.Enabled = false;
                btnBuscaFuncionario.Enabled = false;
                cbTecnico.Enabled = false;
                btnBuscaTec.Enabled = false;

                // Save and Cancel are switched on with the active dark colour, so the user can
                // commit or drop these edits.
                btnSalvar.Enabled = true;
                btnSalvar2.Enabled = true;
                btnSalvar.BackColor = Color.FromArgb(40, 40, 60);
                btnSalvar2.BackColor = Color.FromArgb(40, 40, 60);
                btnCancelar.Enabled = true;
                btnCancelar.BackColor = Color.FromArgb(40, 40, 60);

                // The button hides and disables itself so this mode cannot be entered twice. The
                // clone handler shows it again when the loaded status is Faturado.
                btnOSFaturada.BackColor = Color.DimGray;
                btnOSFaturada.Enabled = false;
                btnOSFaturada.Visible = false;
            }
            else
            {
                EditaOS = "";
            }
        }

        /// <summary>
        /// Help for the client lookup button. It also mentions the F1 shortcut.
        /// </summary>
        private void Ajuda01_Click(System.Object sender, System.EventArgs e)
        {
            MessageBox.Show("Clique no botão ou a tecla F1 do teclado para localizar um Cliente" + "\n\nNa tela que irá se abrir, você poderá localizar um Cliente já cadastrado ou você poderá cadastrar um novo Cliente." + "\n\nApós isso, basta somente dar dois cliques sobre o Cliente desejado.. ... ", "AJUDA", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        /// <summary>
        /// The equipment wording is taken from lblEquipamento.Text at click time, so the help
        /// follows whatever that label currently shows.
        /// </summary>
        private void Ajuda2_Click(System.Object sender, System.EventArgs e)
        {
            MessageBox.Show("Clique no botão para localizar um " + lblEquipamento.Text + ".\n\nNa tela que irá se abrir, você poderá localizar um  " + lblEquipamento.Text + " já cadastrado ou você poderá cadastrar um novo  " + lblEquipamento.Text + ".\n\nApós isso, basta somente dar dois cliques sobre o " + lblEquipamento.Text + " desejado.\n\nESSE PROCEDIMENTO TAMBÉM SE APLICA NOS CAMPOS DE MARCA E MODELO ... ", "AJUDA", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        private void Ajuda3_Click(System.Object sender, System.EventArgs e)
        {
            MessageBox.Show("Caso já tenha um Histórico de Defeitos e Soluções, clique no botão ao lado para localizar o Histórico.\n\nCaso queira aproveitar as informações, basta dar dois cliques sobre o Histórico desejado e as informações serão tranferidas para esse campo Defeito.\n\nESSE PROCEDIMENTO TAMBÉM SE APLICA NO CAMPO DE OBSERVAÇÕES QUE ESTÁ NA ABA LAUDO TÉCNICO... ", "AJUDA", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        private void Ajuda4_Click(System.Object sender, System.EventArgs e)
        {
            MessageBox.Show("Clique no botão ao lado para escolher um modelo de impressão.\n\nVocê poderá Salvar em PDF ou Imprimir.\n\nO padrão de visualização está em folha A4, você pode mudar para 58mm ou 80mm.\n\nATENÇÃO: Caso a visualização de impressão na folha A4 fique pequena, você precisa diminuir a Resolução de tela de seu computador, com certeza a resolução está muito alta quando isso acontece. ", "AJUDA", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        private void Ajuda5_Click(System.Object sender, System.EventArgs e)
        {
            MessageBox.Show("O PRIMEIRO BOTÃO com o simbolo de uma chave, serve para localizar um serviço cadastrado. Na tela que irá se abrir, você poderá localizar um serviço já cadastrado ou você poderá cadastrar um novo serviço.\n\nO SEGUNDO BOTÃO com o simbolo de um A é para inserir um serviço avulso que não está cadastrado, clicando nesse botão será habilitado os campos para escrever o serviço e valores.\n\nO TERCEIRO BOTÃO com o simbolo de uma vassoura é para limpar os campos.  ", "AJUDA", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        private void Ajuda6_Click(System.Object sender, System.EventArgs e)
        {
            MessageBox.Show("O PRIMEIRO BOTÃO com o simbolo de um +, serve para localizar uma peça cadastrada. Na tela que irá se abrir, você poderá localizar uma peça já cadastrada ou você poderá cadastrar uma nova peça.\n\nO SEGUNDO BOTÃO com o simbolo de um A é para inserir uma peça avulsa que não está cadastrada, clicando nesse botão será habilitado os campos para escrever a peça e valores.\n\nO TERCEIRO BOTÃO com o simbolo de um x é para excluir a peça do campo.  ", "AJUDA", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        private void Ajuda7_Click(System.Object sender, System.EventArgs e)
        {
            
            
        }
        /// <summary>
        /// Explains that some statuses are chosen automatically by their operations and are not
        /// picked by hand.
        /// </summary>
        private void Ajuda8_Click(System.Object sender, System.EventArgs e)
        {
            MessageBox.Show("Você poderá cadastrar novos status, clicando no botão a baixo ou através do menu de cadastros na tela principal.\n\nOBSERVAÇÃO: Os status Faturado, Reaberto, Cancelado e Estorno são selecionados automáticamente, conforme a operação de cada um deles.", "AJUDA", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        private void Ajuda10_Click(System.Object sender, System.EventArgs e)
        {
            MessageBox.Show("Nesse botão você pode estornar uma Ordem de Serviço já faturada, todo valor ou parte do valor.\n\nOBSERVAÇÃO: Só é permitido fazer estorno uma única vez em uma OS faturada.", "AJUDA", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        private void Ajuda11_Click(System.Object sender, System.EventArgs e)
        {
            MessageBox.Show("Nesse botão você poderá reabrir uma Ordem de Serviço que está com status Cancelado.\n\nApós reabrir a OS, Faça a alteração desejada, mude para o status desejado e clique em salvar.", "AJUDA", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        private void Ajuda12_Click(System.Object sender, System.EventArgs e)
        {
            MessageBox.Show("Nesse botão recebe uma Ordem de Serviço que geralmente está com status Aguardando Retirada ou Receber já na mesma hora da abertura da OS depois de salva.\n\nAo clicar no botão, uma tela de recebimento será aberta para faturar essa ordem de serviço\n\nOBSERVAÇÃO: O valor só vai para o Caixa após o faturamento de uma OS.", "AJUDA", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        private void Ajuda13_Click(System.Object sender, System.EventArgs e)
        {
            MessageBox.Show("Nesse botão você poderá cancelar uma Ordem de Serviço que ainda não foi faturada.\n\nApós cancelar a OS, você poderá reabrir ela novamente e edita-la conforme desejar.", "AJUDA", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Runs only when VariaveisPublicas.StatusPesquisa is "clone". It opens frmCloneOS as a
        /// modal dialog and reads its codigo once the dialog closes. A non-zero codigo loads that
        /// order, fills the form and turns it into a new unsaved order. Zero resets the screen to
        /// an empty new order. The dialog is disposed only after its codigo has been read.
        /// </summary>
        private void btnClone_Click(object sender, EventArgs e)
        {
            if (VariaveisPublicas.StatusPesquisa == "clone")
            {
                // The WhatsApp link is cleared and disabled before the dialog opens, so a
                // cancelled clone leaves no link from an earlier order.
                urlPronta = "";
                linkLabelWhatsapp.Enabled = false;
                btnImprimir.Enabled = true;
                frmCloneOS nome = new frmCloneOS();
                nome.ShowDialog();
                if (nome.codigo != 0)
                {
                    // Loads the full stored order through the business layer, using the shared
                    // connection string.
                    BLL.BLLOs carregarOS = new BLL.BLLOs(new DAL.DALConexao(DAL.StringConexao.StringDeConexao));
                    Modelo.ModeloOS alterarOS = carregarOS.CarregaModeloOS(nome.codigo);

                    txtCodOS.Text = alterarOS.OsCodigo.ToString();
                    dtEntrada.Value = alterarOS.OsDataentrada;
                    txtCelularCli.Text = alterarOS.OsCelularcli;

                    // Keeps the source order's WhatsApp link in urlPronta, although the link label
                    // is disabled again further down.
                    urlPronta = alterarOS.OsLinkwhatsApp;

                    txtAcessorio.Text = alterarOS.OsAcessorio;
                    cbVoltagem.Text = alterarOS.OsVoltagem.ToString();
                    txtSerie.Text = alterarOS.OsSerie;
                    txtDescriDefeito.Text = alterarOS.OsDescricao;
                    txtAvarias.Text = alterarOS.OsAvarias;
                    txtLaudo.Text = alterarOS.OsLaudo;
                    txtObs.Text = alterarOS.OsObservacao;

                    txtValorPeca.Text = alterarOS.OsValorpeca.ToString();
                    txtValorServ.Text = alterarOS.OsValorservico.ToString();
                    // Discount and down payment start at zero, so no payment from the source order
                    // carries into the clone.
                    txtValorDesconto.Text = "0,00";
                    txtValEntrada.Text = "0,00";
                    lblTipoPagamento.Text = alterarOS.OsTipoPagamento;
                    txtAnotacoesInternas.Text = alterarOS.AnotInt;
                    txtValorTotal.Text = alterarOS.OsValortotal.ToString();

                    dtPrevisao.Value = alterarOS.OsDataprevisao;
                    mData.Text = alterarOS.OsDatasaida;

                    txtNf.Text = alterarOS.OsNf;
                    txtGarantia.Text = alterarOS.OsGarantia;
                    txtQuemRetirou.Text = alterarOS.OsEntregue_a;

                    //PREENCHER OS CODIGOS
                    txtCodCli.Text = alterarOS.CliCod.ToString();

                    // Attendant, technician and status are set through SelectedValue, so each
                    // combo shows the entry whose key matches. The status is always set to key 1,
                    // whatever the source order had.
                    cbAtendente.SelectedValue = alterarOS.FunCod;
                    txtCodEqui.Text = alterarOS.EquiCod.ToString();
                    txtCodModelo.Text = alterarOS.ModCod.ToString();
                    txtCodMarca.Text = alterarOS.MarCod.ToString();
                    cbTecnico.SelectedValue = alterarOS.TecCod;
                    cbStatusOS.SelectedValue = 1;
                    lbl_nOS.Text = alterarOS.OsCodigo.ToString();
                    lbl_nOS_PA.Text = alterarOS.OsCodigo.ToString();
                    lblServico.Text = alterarOS.OsCodigo.ToString();
                    lblNumeroOSAnotInt.Text = alterarOS.OsCodigo.ToString();
                    lblNumeroOSFatur.Text = alterarOS.OsCodigo.ToString();

                    // Copies the combo texts and the current equipment, model and brand texts into
                    // the shared static values for other screens to read.
                    VariaveisPublicas.strAtendente = cbAtendente.Text;
                    VariaveisPublicas.Equipamento = txtEquipamento.Text;
                    VariaveisPublicas.Modelo = txtModelo.Text;
                    VariaveisPublicas.Marca = txtMarca.Text;
                    VariaveisPublicas.Tecnico = cbTecnico.Text;
                    VariaveisPublicas.Status = cbStatusOS.Text;

                    //Serviços
                    txtCodS1.Text = alterarOS.Osserv1Cod.ToString();
                    txtS1.Text = alterarOS.Osserv1;
                    // Quantity is formatted with "0", so a fractional quantity is rounded to a
                    // whole number for display.
                    txtQtdS1.Text = alterarOS.Osqtserv1.ToString("0");
                    txtValorSUni1.Text = alterarOS.Osvlinitserv1.ToString();
                    txtSVal1.Text = alterarOS.Osvlserv1.ToString();

                    txtCodS2.Text = alterarOS.Osserv2Cod.ToString();
                    txtS2.Text = alterarOS.Osserv2;
                    txtQtdS2.Text = alterarOS.Osqtserv2.ToString("0");
                    txtValorSUni2.Text = alterarOS.Osvlinitserv2.ToString();
                    txtSVal2.Text = alterarOS.Osvlserv2.ToString();

                    txtCodS3.Text = alterarOS.Osserv3Cod.ToString();
                    txtS3.Text = alterarOS.Osserv3;
                    txtQtdS3.Text = alterarOS.Osqtserv3.ToString("0");
                    txtValorSUni3.Text = alterarOS.Osvlinitserv3.ToString();
                    txtSVal3.Text = alterarOS.Osvlserv3.ToString();

                    txtCodS4.Text = alterarOS.Osserv4Cod.ToString();
                    txtS4.Text = alterarOS.Osserv4;
                    txtQtdS4.Text = alterarOS.Osqtserv4.ToString("0");
                    txtValorSUni4.Text = alterarOS.Osvlinitserv4.ToString();
                    txtSVal4.Text = alterarOS.Osvlserv4.ToString();

                    txtCodS5.Text = alterarOS.Osserv5Cod.ToString();
                    txtS5.Text = alterarOS.Osserv5;
                    txtQtdS5.Text = alterarOS.Osqtserv5.ToString("0");
                    txtValorSUni5.Text = alterarOS.Osvlinitserv5.ToString();
                    txtSVal5.Text = alterarOS.Osvlserv5.ToString();

                    txtCodS6.Text = alterarOS.Osserv6Cod.ToString();
                    txtS6.Text = alterarOS.Osserv6;
                    txtQtdS6.Text = alterarOS.Osqtserv6.ToString("0");
                    txtValorSUni6.Text = alterarOS.Osvlinitserv6.ToString();
                    txtSVal6.Text = alterarOS.Osvlserv6.ToString();

                    txtCodS7.Text = alterarOS.Osserv7Cod.ToString();
                    txtS7.Text = alterarOS.Osserv7;
                    txtQtdS7.Text = alterarOS.Osqtserv7.ToString("0");
                    txtValorSUni7.Text = alterarOS.Osvlinitserv7.ToString();
                    txtSVal7.Text = alterarOS.Osvlserv7.ToString();

                    txtCodS8.Text = alterarOS.Osserv8Cod.ToString();
                    txtS8.Text = alterarOS.Osserv8;
                    txtQtdS8.Text = alterarOS.Osqtserv8.ToString("0");
                    txtValorSUni8.Text = alterarOS.Osvlinitserv8.ToString();
                    txtSVal8.Text = alterarOS.Osvlserv8.ToString();

                    txtCodS9.Text = alterarOS.Osserv9Cod.ToString();
                    txtS9.Text = alterarOS.Osserv9;
                    txtQtdS9.Text = alterarOS.Osqtserv9.ToString("0");
                    txtValorSUni9.Text = alterarOS.Osvlinitserv9.ToString();
                    txtSVal9.Text = alterarOS.Osvlserv9.ToString();

                    // "N2" gives two decimals and group separators in the current culture. For
                    // example, 1234.5 shows as 1.234,50 in pt-BR.
                    txtSValTot.Text = alterarOS.Ostotserv.ToString("N2");
                    //FIM Serviços

                    //PEÇAS E ACESSORIOS

                    txtCodPA1.Text = alterarOS.Ospa1Cod.ToString();
                    txtPA1.Text = alterarOS.Ospa1;
                    // Part quantities use the same whole-number format as the service quantities
                    // above.
                    txtQtdPA1.Text = alterarOS.Osqtpa1.ToString("0");
                    txtValorPAUni1.Text = alterarOS.Osvlinitpa1.ToString();
                    txtPAVal1.Text = alterarOS.Osvlpa1.ToString();

                    txtCodPA2.Text = alterarOS.Ospa2Cod.ToString();
                    txtPA2.Text = alterarOS.Ospa2;
                    txtQtdPA2.Text = alterarOS.Osqtpa2.ToString("0");
                    txtValorPAUni2.Text = alterarOS.Osvlinitpa2.ToString();
                    txtPAVal2.Text = alterarOS.Osvlpa2.ToString();

                    txtCodPA3.Text = alterarOS.Ospa3Cod.ToString();
                    txtPA3.Text = alterarOS.Ospa3;
                    txtQtdPA3.Text = alterarOS.Osqtpa3.ToString("0");
                    txtValorPAUni3.Text = alterarOS.Osvlinitpa3.ToString();
                    txtPAVal3.Text = alterarOS.Osvlpa3.ToString();

                    txtCodPA4.Text = alterarOS.Ospa4Cod.ToString();
                    txtPA4.Text = alterarOS.Ospa4;
                    txtQtdPA4.Text = alterarOS.Osqtpa4.ToString("0");
                    txtValorPAUni4.Text = alterarOS.Osvlinitpa4.ToString();
                    txtPAVal4.Text = alterarOS.Osvlpa4.ToString();

                    txtCodPA5.Text = alterarOS.Ospa5Cod.ToString();
                    txtPA5.Text = alterarOS.Ospa5;
                    txtQtdPA5.Text = alterarOS.Osqtpa5.ToString("0");
                    txtValorPAUni5.Text = alterarOS.Osvlinitpa5.ToString();
                    txtPAVal5.Text = alterarOS.Osvlpa5.ToString();

                    txtCodPA6.Text = alterarOS.Ospa6Cod.ToString();
                    txtPA6.Text = alterarOS.Ospa6;
                    txtQtdPA6.Text = alterarOS.Osqtpa6.ToString("0");
                    txtValorPAUni6.Text = alterarOS.Osvlinitpa6.ToString();
                    txtPAVal6.Text = alterarOS.Osvlpa6.ToString();

                    txtCodPA7.Text = alterarOS.Ospa7Cod.ToString();
                    txtPA7.Text = alterarOS.Ospa7;
                    txtQtdPA7.Text = alterarOS.Osqtpa7.ToString("0");
                    txtValorPAUni7.Text = alterarOS.Osvlinitpa7.ToString();
                    txtPAVal7.Text = alterarOS.Osvlpa7.ToString();

                    txtCodPA8.Text = alterarOS.Ospa8Cod.ToString();
                    txtPA8.Text = alterarOS.Ospa8;
                    txtQtdPA8.Text = alterarOS.Osqtpa8.ToString("0");
                    txtValorPAUni8.Text = alterarOS.Osvlinitpa8.ToString();
                    txtPAVal8.Text = alterarOS.Osvlpa8.ToString();

                    txtCodPA9.Text = alterarOS.Ospa9Cod.ToString();
                    txtPA9.Text = alterarOS.Ospa9;
                    txtQtdPA9.Text = alterarOS.Osqtpa9.ToString("0");
                    txtValorPAUni9.Text = alterarOS.Osvlinitpa9.ToString();
                    txtPAVal9.Text = alterarOS.Osvlpa9.ToString();

                    txtPAValTot.Text = alterarOS.Ostotpa.ToString("N2");

                    //FIM PEÇAS E ACESSORIOS
                    // PEGAR O WHATSAPP
                    linkLabelWhatsapp.Enabled = true;

                    // Calls the client-code leave handler and then the Alter button handler, in
                    // that order, so their logic runs on the freshly filled fields before the
                    // status checks below.
                    txtCodCli_Leave(sender, e);
                    btnAlterar_Click(sender, e);

                    // When the shown status is Faturado, editing controls are locked and only
                    // consulting and the limited-edit button are offered.
                    if (cbStatusOS.Text == "Faturado")
                    {
                        btnBuscaStatus.Enabled = false;
                        cbStatusOS.Enabled = false;
                        btnTipoPagamento.Enabled = false;
                        btnCancelarOS2.Enabled = false;

                        DesabilitaTresBotoes();
                        btnConsultar.Enabled = true;
                        btnConsultar.BackColor = Color.FromArgb(40, 40, 60);

                        btnOSFaturada.Enabled = true;
                        btnOSFaturada.Visible = true;
                        btnOSFaturada.BackColor = Color.FromArgb(40, 40, 60);
                        int posicao;
                        bool isInt;

                        // txtCodOS still holds the source order's code here. Further down it is
                        // replaced with "<Aut.>", so the debt check must run before that. A code
                        // that is not a positive integer only hides the instalment alert.
                        isInt = int.TryParse(txtCodOS.Text, out posicao);
                        if (isInt == true && posicao > 0)
                        {
                            VerificarDebitosDaOS(posicao);
                        }
                        else
                        {
                            lblAlertaParcelas.Visible = false;
                        }

                    }

                    // Any status other than Faturado hides the limited-edit button and clears the
                    // instalment alert text.
                    if (cbStatusOS.Text != "Faturado")
                    {
                        btnOSFaturada.BackColor = Color.DimGray;
                        btnOSFaturada.Enabled = false;
                        btnOSFaturada.Visible = false;
                        lblAlertaParcelas.Text = "";
                    }

                    if (cbStatusOS.Text == "Cancelado")
                    {
                        DesabilitaTresBotoes();
                    }

                    // Recomputes button states and both totals from the filled rows. Any exception
                    // from CalculaGarantia is swallowed, so a bad warranty value does not stop the
                    // clone.
                    ControlaBotoesAbaFinalizar();
                    calculaTotalPeca(); calculaTotalServico();

                    try
                    {
                        CalculaGarantia();
                    }
                    catch { }

                    // PARA NÃO GERAR UM VALOR TOTAL ERRADO CASO O USUARIO APERTE O BOTÃO SALVAR NA MESMA HORA QUE ABRIR UM CLONE
                    VariaveisPublicas.ValorTotalOs = 0;



                    // From this point the form is a new record. Save will insert it, and the
                    // running totals restart at zero.
                    operacao = "inserir"; // Mudar operação para gravar novo registro
                    linkLabelWhatsapp.Enabled = false;
                    alteraBotoes(2);

                    TotalLocal = 0;
                    totalServico = 0;
                    totalPecaAcessorio = 0;

                    // "<Aut.>" replaces the source code to show that the new code is assigned on
                    // save.
                    txtCodOS.Text = "<Aut.>";
                    tabControl1.SelectedIndex = 0;
                    // Clearing StatusPesquisa means the clone button does nothing again until
                    // something sets it back to "clone".
                    VariaveisPublicas.StatusPesquisa = "";

                    // Delete is disabled because the cloned order does not exist in storage yet.
                    btnExcluir.Enabled = false;
                    btnExcluir.BackColor = Color.DimGray;

                    txtCodCli.Focus();

                    MessageBox.Show("Essa Ordem de Serviço é um Clone." + "\n\nFaça as alterações necessárias e Clique no Botão Salvar." + "\n\nCaso não queira proceguir com a alteração, basta Clicar no Botão Cancelar na tela de OS!...", "AJUDA", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    // No order was chosen. The screen is cleared and all nine service/part row
                    // button pairs are re-enabled for a fresh order.
                    LimpaTela();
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
                    calculaTotalPeca(); calculaTotalServico();

                    try
                    {
                        CalculaGarantia();
                    }
                    catch { }
                }
                nome.Dispose();
            }
        }

        /// <summary>
        /// Lets the user drag the borderless window by this panel. ReleaseCapture frees the mouse,
        /// then WM_SYSCOMMAND (0x112) is sent with 0xF012, which is SC_MOVE combined with the
        /// caption hit-test. Windows then runs its normal window-move loop.
        /// </summary>
        private void pnBotoes_MouseDown(Object sender, MouseEventArgs e)
        {
            ReleaseCapture();
            SendMessage(this.Handle, 0x112, 0xF012, 0);
        }

        /// <summary>
        /// Same window-drag technique as the button panel, applied to this panel.
        /// </summary>
        private void panel5_MouseDown(object sender, MouseEventArgs e)
        {
            ReleaseCapture();
            SendMessage(this.Handle, 0x112, 0xf012, 0);//just tap the top panel to drag
        }

        /// <summary>
        /// Toggles between two fixed sizes. Only an exact 1026×1026 window shrinks to 1026×673. Any
        /// other size, such as 1026×673 or a hand-resized 900×600, goes to 1026×1026. The state is
        /// set to Normal first so the explicit size applies to a restored window, and the form is
        /// recentred each time.
        /// </summary>
        private void btnMaximizar_Click(Object sender, System.EventArgs e)
        {
            if (this.Width != 1026 || this.Height != 1026)
            {
                WindowState = FormWindowState.Normal;
                Size = new Size(1026, 1026);
                StartPosition = FormStartPosition.Manual;
                CenterToScreen();
            }
            else
            {
                WindowState = FormWindowState.Normal;
                Size = new Size(1026, 673);
                StartPosition = FormStartPosition.Manual;
                CenterToScreen();
            }
        }

        /// <summary>
        /// Clicking another field clears the highlight left on the service and part value boxes.
        /// The laudo box is highlighted only when it is editable, so a read-only field never looks
        /// active.
        /// </summary>
        private void txtLaudo_Click(System.Object sender, System.EventArgs e)
        {
            txtValorServ.BackColor = System.Drawing.Color.White;
            txtValorPeca.BackColor = System.Drawing.Color.White;

            if (txtLaudo.ReadOnly == false)
            {
                txtLaudo.BackColor = System.Drawing.Color.NavajoWhite;
            }
        }
        /// <summary>
        /// Same highlight rule as the laudo box, applied to the warranty field.
        /// </summary>
        private void txtGarantia_Click(System.Object sender, System.EventArgs e)
        {
            txtValorServ.BackColor = System.Drawing.Color.White;
            txtValorPeca.BackColor = System.Drawing.Color.White;

            if (txtGarantia.ReadOnly == false)
            {
                txtGarantia.BackColor = System.Drawing.Color.NavajoWhite;
            }
        }

        private void txtLaudo_Leave(System.Object sender, System.EventArgs e)
        {
            txtLaudo.BackColor = System.Drawing.Color.White;
        }
        /// <summary>
        /// An empty warranty becomes "0" so CalculaGarantia gets a number. Errors from the
        /// calculation are swallowed, so leaving the field never shows an exception.
        /// </summary>
        private void txtGarantia_Leave(System.Object sender, System.EventArgs e)
        {
            txtGarantia.BackColor = System.Drawing.Color.White;

            if (txtGarantia.Text == "")
            {
                txtGarantia.Text = "0";
            }

            try
            {
                CalculaGarantia();
            }
            catch { }
        }

        /// <summary>
        /// Highlights the picked-up-by field only when it is editable.
        /// </summary>
        private void txtQuemRetirou_Click(System.Object sender, System.EventArgs e)
        {
            txtValorServ.BackColor = System.Drawing.Color.White;
            txtValorPeca.BackColor = System.Drawing.Color.White;

            if (txtQuemRetirou.ReadOnly == false)
            {
                txtQuemRetirou.BackColor = System.Drawing.Color.NavajoWhite;
            }
        }

        private void txtQuemRetirou_Leave(System.Object sender, System.EventArgs e)
        {
            txtQuemRetirou.BackColor = System.Drawing.Color.White;
        }

        /// <summary>
        /// The exit-date box is highlighted only when it is not read-only.
        /// </summary>
        private void mData_Click(object sender, EventArgs e)
        {
            txtValorServ.BackColor = System.Drawing.Color.White;
            txtValorPeca.BackColor = System.Drawing.Color.White;

            if (mData.ReadOnly == false)
            {
                mData.BackColor = System.Drawing.Color.NavajoWhite;
            }
        }
        private void mData_Leave(object sender, EventArgs e)
        {
            mData.BackColor = System.Drawing.Color.White;
        }

        private void txtValorPeca_Leave(object sender, EventArgs e)
        {
            txtValorPeca.BackColor = System.Drawing.Color.White;

        }

        /// <summary>
        /// Clicking the total only clears the highlight on the service and part value boxes.
        /// </summary>
        private void txtValorTotal_Click(object sender, EventArgs e)
        {
            txtValorServ.BackColor = System.Drawing.Color.White;
            txtValorPeca.BackColor = System.Drawing.Color.White;
        }

        private void cbAtendente_Click(System.Object sender, System.EventArgs e)
        {
            txtValorServ.BackColor = System.Drawing.Color.White;
            txtValorPeca.BackColor = System.Drawing.Color.White;
        }

        private void cbAtendente_Leave(System.Object sender, System.EventArgs e)
        {
            cbAtendente.BackColor = System.Drawing.Color.White;
        }

        private void cbStatusOS_Click(System.Object sender, System.EventArgs e)
        {
        }
        private void cbStatusOS_Leave(System.Object sender, System.EventArgs e)
        {
            cbStatusOS.BackColor = System.Drawing.Color.White;
        }

        private void cbTecnico_Leave(System.Object sender, System.EventArgs e)
        {
            cbTecnico.BackColor = System.Drawing.Color.White;
        }

        /// <summary>
        /// Moeda reformats the box as currency. The text is then parsed with Convert.ToDecimal
        /// under the current culture, so it must be a valid number by then. The remaining amount is
        /// the stored value minus the down payment: 150,00 stored minus 50,00 entered gives 100,00.
        /// The screen total is parts plus services, for example 80 + 70 = 150,00.
        /// </summary>
        private void txtValEntrada_TextChanged(object sender, EventArgs e)
        {
            Moeda(ref txtValEntrada);
            VariaveisPublicas.ValorEntradaOs = Convert.ToDecimal(txtValEntrada.Text);
            VariaveisPublicas.FaltaPagarOs = decValorArmazenado - VariaveisPublicas.ValorEntradaOs;
            txtValorRestante.Text = VariaveisPublicas.FaltaPagarOs.ToString("N2");

            decimal totalTela = decValorPeca + decValorServ;
            txtTotOS.Text = totalTela.ToString("N2");
        }

        /// <summary>
        /// Setting txtValorRestante from the entry handler lands here. It formats the value, then
        /// reruns the discount handler with txtValorDesconto as sender, so the discount
        /// recalculation follows every change of the remaining amount.
        /// </summary>
        private void txtValorRestante_TextChanged(object sender, EventArgs e)
        {
            Moeda(ref txtValorRestante);
            txtValorDesconto_TextChanged(txtValorDesconto, EventArgs.Empty);
        }

        /// <summary>
        /// SelectionStart 16 puts the caret at the end of any value up to 16 characters. TextBox
        /// clamps a larger start to the text length.
        /// </summary>
        private void txtValEntrada_Click(object sender, EventArgs e)
        {
            txtValEntrada.Focus();
            txtValEntrada.SelectionStart = 16;
            txtValEntrada.SelectionLength = 0;
        }

        /// <summary>
        /// Only digits, backspace (char 8), '.' and ',' get through. Either separator is turned
        /// into a comma the first time, and any further separator is dropped. For example, typing
        /// 12.5 gives "12,5", and typing 12,5, or 12,5. leaves "12,5".
        /// </summary>
        private void txtValEntrada_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != (char)8 && e.KeyChar != '.' && e.KeyChar != ',')
            {
                e.Handled = true;
            }
            if (e.KeyChar == '.' || e.KeyChar == ',')
            {
                if (!txtValEntrada.Text.Contains(","))
                {
                    e.KeyChar = (char)(',');
                }
                else
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Clicking the first part description shows the same part-button help as Ajuda6, worded
        /// for the buttons at its right.
        /// </summary>
        private void txtPA1_Click(object sender, EventArgs e)
        {
            MessageBox.Show("O PRIMEIRO BOTÃO ao seu lado direito com o simbolo de um +, serve para localizar uma peça cadastrada. Na tela que irá se abrir, você poderá localizar uma peça já cadastrada ou você poderá cadastrar uma nova peça.\n\nO SEGUNDO BOTÃO ao seu lado direito com o simbolo de um A é para inserir uma peça avulsa que não está cadastrada, clicando nesse botão será habilitado os campos para escrever a peça e valores.\n\nO TERCEIRO BOTÃO ao seu lado direito com o simbolo de um x é para excluir a peça do campo.  ", "AJUDA", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Shows the same part-button help text as the first part field.
        /// </summary>
        private void button10_Click(object sender, EventArgs e)
        {
            MessageBox.Show("O PRIMEIRO BOTÃO ao seu lado direito com o simbolo de um +, serve para localizar uma peça cadastrada. Na tela que irá se abrir, você poderá localizar uma peça já cadastrada ou você poderá cadastrar uma nova peça.\n\nO SEGUNDO BOTÃO ao seu lado direito com o simbolo de um A é para inserir uma peça avulsa que não está cadastrada, clicando nesse botão será habilitado os campos para escrever a peça e valores.\n\nO TERCEIRO BOTÃO ao seu lado direito com o simbolo de um x é para excluir a peça do campo.  ", "AJUDA", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void button11_Click(object sender, EventArgs e)
        {
            MessageBox.Show("O PRIMEIRO BOTÃO ao seu lado direito com o simbolo de um +, serve para localizar uma peça cadastrada. Na tela que irá se abrir, você poderá localizar uma peça já cadastrada ou você poderá cadastrar uma nova peça.\n\nO SEGUNDO BOTÃO ao seu lado direito com o simbolo de um A é para inserir uma peça avulsa que não está cadastrada, clicando nesse botão será habilitado os campos para escrever a peça e valores.\n\nO TERCEIRO BOTÃO ao seu lado direito com o simbolo de um x é para excluir a peça do campo.  ", "AJUDA", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void button12_Click(object sender, EventArgs e)
        {
            MessageBox.Show("O PRIMEIRO BOTÃO ao seu lado direito com o simbolo de um +, serve para localizar uma peça cadastrada. Na tela que irá se abrir, você poderá localizar uma peça já cadastrada ou você poderá cadastrar uma nova peça.\n\nO SEGUNDO BOTÃO ao seu lado direito com o simbolo de um A é para inserir uma peça avulsa que não está cadastrada, clicando nesse botão será habilitado os campos para escrever a peça e valores.\n\nO TERCEIRO BOTÃO ao seu lado direito com o simbolo de um x é para excluir a peça do campo.  ", "AJUDA", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
