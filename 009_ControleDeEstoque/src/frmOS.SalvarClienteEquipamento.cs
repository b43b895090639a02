/*
 * Handles the service-order form's help boxes, input filters and dialogs, the quick search that
 * fills every control from one stored order, and the quick saves of client and equipment. Child
 * dialogs exchange data through static fields on VariaveisPublicas and VariaveisPublicas2: the
 * form writes values before ShowDialog, reads results after it returns, then clears them, so that
 * order matters. The quick search loads a ModeloOS through BLLOs and copies each column into a
 * control. It then locks or unlocks controls by the status text ("Faturado", "Estorno",
 * "Cancelado") and recomputes totals. SalvarCliente and SalvarEquipamento reuse a record matched
 * by name, insert a new one, or update the one whose code is already in the form, and write the
 * resulting code back into the text box.
 */
using BLL;
using DAL;
using Ferramentas;
using Modelo;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace ControleDeEstoque
{
    public partial class frmOS : Form
    {

        /// <summary>
        /// button4, button3 and button2 show identical help text, so any wording change has to be
        /// repeated in all three handlers.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            MessageBox.Show("O PRIMEIRO BOTÃO ao seu lado direito com o simbolo de uma chave, serve para localizar um serviço cadastrado. Na tela que irá se abrir, você poderá localizar um serviço já cadastrado ou você poderá cadastrar um novo serviço." +
        "\n\nO SEGUNDO BOTÃO ao seu lado direito com o simbolo de um A é para inserir um serviço avulso que não está cadastrado, clicando nesse botão será habilitado os campos para escrever o serviço e valores." +
        "\n\nO TERCEIRO BOTÃO  ao seu lado direito com o simbolo de uma vassoura é para limpar os campos.  ", "AJUDA", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        private void button3_Click(object sender, EventArgs e)
        {
            MessageBox.Show("O PRIMEIRO BOTÃO ao seu lado direito com o simbolo de uma chave, serve para localizar um serviço cadastrado. Na tela que irá se abrir, você poderá localizar um serviço já cadastrado ou você poderá cadastrar um novo serviço." +
        "\n\nO SEGUNDO BOTÃO ao seu lado direito com o simbolo de um A é para inserir um serviço avulso que não está cadastrado, clicando nesse botão será habilitado os campos para escrever o serviço e valores." +
        "\n\nO TERCEIRO BOTÃO  ao seu lado direito com o simbolo de uma vassoura é para limpar os campos.  ", "AJUDA", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        private void button2_Click(object sender, EventArgs e)
        {
            MessageBox.Show("O PRIMEIRO BOTÃO ao seu lado direito com o simbolo de uma chave, serve para localizar um serviço cadastrado. Na tela que irá se abrir, você poderá localizar um serviço já cadastrado ou você poderá cadastrar um novo serviço." +
        "\n\nO SEGUNDO BOTÃO ao seu lado direito com o simbolo de um A é para inserir um serviço avulso que não está cadastrado, clicando nesse botão será habilitado os campos para escrever o serviço e valores." +
        "\n\nO TERCEIRO BOTÃO  ao seu lado direito com o simbolo de uma vassoura é para limpar os campos.  ", "AJUDA", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Each of the nine unit-price boxes calls AtualizaDescontoAdiantamento when it loses
        /// focus. Recalculation therefore follows an edit when the user leaves the field, not on
        /// every keystroke.
        /// </summary>
        private void txtValorSUni1_Leave(object sender, EventArgs e)
        {
            AtualizaDescontoAdiantamento();
        }
        private void txtValorSUni2_Leave(object sender, EventArgs e)
        {
            AtualizaDescontoAdiantamento();
        }
        private void txtValorSUni3_Leave(object sender, EventArgs e)
        {
            AtualizaDescontoAdiantamento();
        }
        private void txtValorSUni4_Leave(object sender, EventArgs e)
        {
            AtualizaDescontoAdiantamento();
        }
        private void txtValorSUni5_Leave(object sender, EventArgs e)
        {
            AtualizaDescontoAdiantamento();
        }
        private void txtValorSUni6_Leave(object sender, EventArgs e)
        {
            AtualizaDescontoAdiantamento();
        }

        private void txtValorSUni7_Leave(object sender, EventArgs e)
        {
            AtualizaDescontoAdiantamento();
        }

        private void txtValorSUni8_Leave(object sender, EventArgs e)
        {
            AtualizaDescontoAdiantamento();
        }

        private void txtValorSUni9_Leave(object sender, EventArgs e)
        {
            AtualizaDescontoAdiantamento();
        }


        /// <summary>
        /// Help box that points the user to the billing tab for receiving this order's values. It
        /// changes nothing on the form.
        /// </summary>
        private void pictureBox4_Click(object sender, EventArgs e)
        {
            MessageBox.Show("COMO RECEBER OS VALORES DESSA ORDEM DE SERVIÇO?" +

                "\n\nNessa tela, clique na aba de nome: 5 - Faturamento ( Saída )_Outros, na sequência clique em Faturar - O.S ..."

                , "AJUDA", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// SelectedIndex is zero-based, so 4 opens the fifth tab, where mData lives. Focus is set
        /// after the switch so the caret lands in the exit-date field.
        /// </summary>
        private void lblMostrarStatusGarantia_Click(object sender, EventArgs e)
        {


            tabControl1.SelectedIndex = 4;
            mData.Focus();
        }

        /// <summary>
        /// Clears the exit-date mask and returns focus there, so the user can retype a date that
        /// CalculaGarantia will read.
        /// </summary>
        private void label52_Click(object sender, EventArgs e)
        {

            mData.Text = "";
            mData.Focus();
        }

        private void txtGarantia_KeyPress(object sender, KeyPressEventArgs e)
        {
            /// Permite apenas números inteiros
            if (e.KeyChar != 8 && !Char.IsDigit(e.KeyChar))
            {
                // KeyChar 8 is backspace and stays allowed. Any other non-digit key is marked
                // handled and never reaches the text box. Example: typing "3a0" leaves "30".
                e.Handled = true;
            }
        }

        /// <summary>
        /// Opens the check list only for a saved order that has an equipment name. The order's and
        /// equipment's identifiers travel to frmCheckListOS through static fields.
        /// </summary>
        private void btnCheckList_Click(object sender, EventArgs e)
        {
            // "<Aut.>" is the placeholder shown before the order gets a code, so it counts the
            // same as an empty box.
            if (string.IsNullOrWhiteSpace(txtCodOS.Text) || txtCodOS.Text == "<Aut.>")
            {
                MessageBox.Show(
                    "Para fazer um Check List, você precisa salvar a ordem de serviço primeiro!",
                    "Aviso",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information
                );
                return;
            }

            // An empty equipment name stops the flow and puts focus on that field, before any
            // static field is written.
            if (txtEquipamento.Text == "")
            {
                MessageBox.Show(
                    "Selecione um Equipamento primeiro e salve a ordem de serviço novamente e na sequência clique novamente em Check List!...",
                    "",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information
                );
                txtEquipamento.Focus();
                return;
            }

            // Passa os dados para tela de Check List.
            Ferramentas.VariaveisPublicas2.NumeroOsCheck = txtCodOS.Text;
            Ferramentas.VariaveisPublicas.Equipamento = txtEquipamento.Text;
            Ferramentas.VariaveisPublicas.Modelo = txtModelo.Text;
            Ferramentas.VariaveisPublicas.Marca = txtMarca.Text;
            // Convert.ToInt32 throws FormatException when txtCodEqui does not hold an integer.
            Ferramentas.VariaveisPublicas2.CodigoEquiCheck = Convert.ToInt32(txtCodEqui.Text);

            // ShowDialog blocks until the check list closes, so the static fields stay set for the
            // dialog's whole life and are cleared only afterward.
            frmCheckListOS f = new frmCheckListOS();
            f.ShowDialog();
            f.Dispose();

            // Limpa as variáveis após o uso para evitar dados obsoletos em
            // chamadas futuras.
            Ferramentas.VariaveisPublicas2.NumeroOsCheck = "";
            Ferramentas.VariaveisPublicas.Equipamento = "";
            Ferramentas.VariaveisPublicas.Modelo = "";
            Ferramentas.VariaveisPublicas.Marca = "";
        }


        /// <summary>
        /// The labels can be renamed in frmMudarRotulos. VerificarRotulos runs only after that
        /// modal dialog closes, so the form reloads whatever was saved there. label11_Click reuses
        /// this handler.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            /// Abrir tela para edição dos rotulos...
            frmMudarRotulos f = new frmMudarRotulos();
            f.ShowDialog();
            f.Dispose();
            VerificarRotulos(); /// Carrega rotulos modificados.
        }

        /// <summary>
        /// The payment-type dialog reports through static fields: FechaSemCodigo set to "fechou"
        /// means it was closed without a choice, and TipopagamentoOS carries the chosen text.
        /// </summary>
        private void btnTipoPagamento_Click(object sender, EventArgs e)
        {
            frmPesquisarTipoPagamento f = new frmPesquisarTipoPagamento();
            f.ShowDialog();

            // On a closed-without-choice result, the flag is reset so the next opening starts
            // clean, and lblTipoPagamento keeps its old text. Any exception from moving focus to
            // lbl_nOS_PA is ignored.
            if (VariaveisPublicas.FechaSemCodigo == "fechou")
            {
                f.Dispose();
                VariaveisPublicas.FechaSemCodigo = "";
                try { ActiveControl = (Control)lbl_nOS_PA; } catch { }
                return;
            }


            f.Dispose(); /// Adicionado em 03/08/2023

            // Both placeholder entries count as no selection, so the label ends up empty instead
            // of showing prompt text.
            if (VariaveisPublicas2.TipopagamentoOS == "Selecione ..." ||
                VariaveisPublicas2.TipopagamentoOS == "Cadastre outras formas de recebimento")
            {
                VariaveisPublicas2.TipopagamentoOS = "";
            }

            lblTipoPagamento.Text = VariaveisPublicas2.TipopagamentoOS;
        }

        /// <summary>
        /// Any technician change sets MarcaData to "ar". That includes the programmatic
        /// SelectedValue assignment during the quick search, because WinForms raises
        /// SelectedIndexChanged whenever the index moves.
        /// </summary>
        private void cbTecnico_SelectedIndexChanged(object sender, EventArgs e)
        {
            VariaveisPublicas.MarcaData = "ar";
        }

        private void tabPage5_Click(object sender, EventArgs e)
        {

        }

        private void tabPage4_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Client editing needs a saved order, because the order code is sent along in EditaCli.
        /// </summary>
        private void picEditarCli_Click(object sender, EventArgs e)
        {
            if (txtCodOS.Text == "<Aut.>")
            {
                MessageBox.Show("Para editar os dados do cliente dessa ordem de serviço, você precisa salvar a ordem de serviço primeiro!...", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // MarcaEdite set to "editar" plus the client fields are what frmCadastroCliente gets
            // to read. Convert.ToInt32 throws if txtCodCli or txtCodOS is not numeric.
            VariaveisPublicas2.MarcaEdite = "editar";
            VariaveisPublicas2.CodCliEdite = Convert.ToInt32(txtCodCli.Text);
            VariaveisPublicas2.NomeCliE = txtNomeCli.Text;
            VariaveisPublicas2.CelCliE = txtCelularCli.Text;
            VariaveisPublicas2.WhatsCliE = linkLabelWhatsapp.Text;
            VariaveisPublicas2.EditaCli = Convert.ToInt32(txtCodOS.Text);
            frmCadastroCliente f = new frmCadastroCliente();
            f.ShowDialog();
            f.Dispose();

            /// Atualiza...
            txtNomeCli.Text = VariaveisPublicas2.NomeCliE;
            // Whatever the dialog left in NomeCliE, CelCliE and WhatsCliE is copied back. If the
            // dialog did not change them, the form simply shows the values it sent. The fields are
            // cleared afterward so a later screen does not see them.
            txtCelularCli.Text = VariaveisPublicas2.CelCliE;
            linkLabelWhatsapp.Text = VariaveisPublicas2.WhatsCliE;
            /// Limpa...
            VariaveisPublicas2.NomeCliE = "";
            VariaveisPublicas2.CelCliE = "";
            VariaveisPublicas2.WhatsCliE = "";
            VariaveisPublicas2.MarcaEdite = "";
        }


        /// <summary>
        /// WinForms raises FormClosing before FormClosed, so both handlers zero the same two
        /// fields. Only FormClosing also runs LimparVariaveisGlobais.
        /// </summary>
        private void frmOS_FormClosed(object sender, FormClosedEventArgs e)
        {
            /// Zera as váriaveis para não interferir em outras telas...
            VariaveisPublicas2.CodigoTelaCadastros = 0;
            VariaveisPublicas.CodigoOS = 0;
        }

        private void frmOS_FormClosing(object sender, FormClosingEventArgs e)
        {
            /// Zera as váriaveis para não interferir em outras telas...
            VariaveisPublicas2.CodigoTelaCadastros = 0;
            VariaveisPublicas.CodigoOS = 0;

            LimparVariaveisGlobais();
        }

        /// <summary>
        /// Shared by the label and the button. A modal search returns a code, and a nonzero code
        /// loads that order into every tab; a zero code resets the form to a blank new order.
        /// Either path then recomputes totals, discount and warranty.
        /// </summary>
        private void BuscaRapidaOS(object sender, EventArgs e)
        {
            // The WhatsApp link stays disabled and urlPronta empty until a matching order is
            // loaded.
            urlPronta = "";
            linkLabelWhatsapp.Enabled = false;
            btnImprimir.Enabled = true; /// ok

            ControleDeEstoque.OS.frmPesquisaRapidaOS f = new ControleDeEstoque.OS.frmPesquisaRapidaOS();
            f.ShowDialog();

            // An empty FechaSemCodigo2 after the dialog means nothing is loaded: the dialog is
            // disposed and the form is left as is. Both callers reset this flag to "" after each
            // search, so the dialog has to set it again each time.
            if (VariaveisPublicas.FechaSemCodigo2 == "") { f.Dispose(); return; }

            if (f.codigo != 0)
            {
                // A fresh DALConexao is built for this single load.
                ModeloOS p = new BLLOs(new DALConexao(StringConexao.StringDeConexao)).CarregaModeloOS(f.codigo);

                // CodigoOS also feeds the image screen, which works on the order currently loaded.
                txtCodOS.Text = p.OsCodigo.ToString(); VariaveisPublicas.CodigoOS = p.OsCodigo; /// Usar na alteração da Imagem

                dtEntrada.Value = p.OsDataentrada;

                txtCelularCli.Text = p.OsCelularcli;
                urlPronta = p.OsLinkwhatsApp; /// esse recebe o link do cliente.

                txtAcessorio.Text = p.OsAcessorio;
                cbVoltagem.Text = p.OsVoltagem.ToString();
                txtSerie.Text = p.OsSerie;

                txtDescriDefeito.Text = p.OsDescricao;
                txtAvarias.Text = p.OsAvarias;
                txtLaudo.Text = p.OsLaudo;
                txtObs.Text = p.OsObservacao;

                txtValorPeca.Text = p.OsValorpeca.ToString();
                txtValorServ.Text = p.OsValorservico.ToString();
                txtValorDesconto.Text = p.OsDesconto.ToString();
                txtValEntrada.Text = p.OSValorEntrada.ToString();
                lblTipoPagamento.Text = p.OsTipoPagamento;
                txtAnotacoesInternas.Text = p.AnotInt;
                txtValorTotal.Text = p.OsValortotal.ToString();

                dtPrevisao.Value = p.OsDataprevisao;
                mData.Text = p.OsDatasaida;

                txtNf.Text = p.OsNf;

                txtGarantia.Text = p.OsGarantia;
                txtQuemRetirou.Text = p.OsEntregue_a;

                txtCodCli.Text = p.CliCod.ToString();
                // Setting SelectedValue picks the combo item whose value matches the stored code.
                // This works only if the combo's value member holds those codes.
                cbAtendente.SelectedValue = p.FunCod;
                txtCodEqui.Text = p.EquiCod.ToString();
                txtCodModelo.Text = p.ModCod.ToString();
                txtCodMarca.Text = p.MarCod.ToString();
                cbTecnico.SelectedValue = p.TecCod;
                cbStatusOS.SelectedValue = p.StatusCod;

                lbl_nOS.Text = p.OsCodigo.ToString();
                lbl_nOS_PA.Text = p.OsCodigo.ToString();
                lblServico.Text = p.OsCodigo.ToString();
                lblNumeroOSAnotInt.Text = p.OsCodigo.ToString();
                lblNumeroOSFatur.Text = p.OsCodigo.ToString(); /// Faturamento-PrecoAvulso


                // These globals take the control text as it stands here, before txtCodCli_Leave
                // and btnAlterar_Click run further down.
                VariaveisPublicas.strAtendente = cbAtendente.Text; /// Atendente.
                VariaveisPublicas.Equipamento = txtEquipamento.Text; /// Equipamento.
                VariaveisPublicas.Modelo = txtModelo.Text;/// Modelo.
                VariaveisPublicas.Marca = txtMarca.Text; /// Marca.
                VariaveisPublicas.Tecnico = cbTecnico.Text; /// Tecnico.
                VariaveisPublicas.Status = cbStatusOS.Text; /// Status.

                txtCodS1.Text = p.Osserv1Cod.ToString();
                txtS1.Text = p.Osserv1;
                // The "0" format drops decimals, so a stored quantity of 2 shows as "2" and not
                // "2,00".
                txtQtdS1.Text = p.Osqtserv1.ToString("0");
                txtValorSUni1.Text = p.Osvlinitserv1.ToString();
                txtSVal1.Text = p.Osvlserv1.ToString();
                txtCodS2.Text = p.Osserv2Cod.ToString();
                txtS2.Text = p.Osserv2;
                txtQtdS2.Text = p.Osqtserv2.ToString("0");
                txtValorSUni2.Text = p.Osvlinitserv2.ToString();
                txtSVal2.Text = p.Osvlserv2.ToString();
                txtCodS3.Text = p.Osserv3Cod.ToString();
                txtS3.Text = p.Osserv3;
                txtQtdS3.Text = p.Osqtserv3.ToString("0");
                txtValorSUni3.Text = p.Osvlinitserv3.ToString();
                txtSVal3.Text = p.Osvlserv3.ToString();
                txtCodS4.Text = p.Osserv4Cod.ToString();
                txtS4.Text = p.Osserv4;
                txtQtdS4.Text = p.Osqtserv4.ToString("0");
                txtValorSUni4.Text = p.Osvlinitserv4.ToString();
                txtSVal4.Text = p.Osvlserv4.ToString();
                txtCodS5.Text = p.Osserv5Cod.ToString();
                txtS5.Text = p.Osserv5;
                txtQtdS5.Text = p.Osqtserv5.ToString("0");
                txtValorSUni5.Text = p.Osvlinitserv5.ToString();
                txtSVal5.Text = p.Osvlserv5.ToString();
                txtCodS6.Text = p.Osserv6Cod.ToString();
                txtS6.Text = p.Osserv6;
                txtQtdS6.Text = p.Osqtserv6.ToString("0");
                txtValorSUni6.Text = p.Osvlinitserv6.ToString();
                txtSVal6.Text = p.Osvlserv6.ToString();
                txtCodS7.Text = p.Osserv7Cod.ToString();
                txtS7.Text = p.Osserv7;
                txtQtdS7.Text = p.Osqtserv7.ToString("0");
                txtValorSUni7.Text = p.Osvlinitserv7.ToString();
                txtSVal7.Text = p.Osvlserv7.ToString();
                txtCodS8.Text = p.Osserv8Cod.ToString();
                txtS8.Text = p.Osserv8;
                txtQtdS8.Text = p.Osqtserv8.ToString("0");
                txtValorSUni8.Text = p.Osvlinitserv8.ToString();
                txtSVal8.Text = p.Osvlserv8.ToString();
                txtCodS9.Text = p.Osserv9Cod.ToString();
                txtS9.Text = p.Osserv9;
                txtQtdS9.Text = p.Osqtserv9.ToString("0");
                txtValorSUni9.Text = p.Osvlinitserv9.ToString();
                txtSVal9.Text = p.Osvlserv9.ToString();
                // "N2" uses the current culture with two decimals and group separators. Under
                // pt-BR, 1234.5 becomes "1.234,50".
                txtSValTot.Text = p.Ostotserv.ToString("N2");

                txtCodPA1.Text = p.Ospa1Cod.ToString();
                txtPA1.Text = p.Ospa1;
                txtQtdPA1.Text = p.Osqtpa1.ToString("0");
                txtValorPAUni1.Text = p.Osvlinitpa1.ToString();
                txtPAVal1.Text = p.Osvlpa1.ToString();
                txtCodPA2.Text = p.Ospa2Cod.ToString();
                txtPA2.Text = p.Ospa2;
                txtQtdPA2.Text = p.Osqtpa2.ToString("0");
                txtValorPAUni2.Text = p.Osvlinitpa2.ToString();
                txtPAVal2.Text = p.Osvlpa2.ToString();
                txtCodPA3.Text = p.Ospa3Cod.ToString();
                txtPA3.Text = p.Ospa3;
                txtQtdPA3.Text = p.Osqtpa3.ToString("0");
                txtValorPAUni3.Text = p.Osvlinitpa3.ToString();
                txtPAVal3.Text = p.Osvlpa3.ToString();
                txtCodPA4.Text = p.Ospa4Cod.ToString();
                txtPA4.Text = p.Ospa4;
                txtQtdPA4.Text = p.Osqtpa4.ToString("0");
                txtValorPAUni4.Text = p.Osvlinitpa4.ToString();
                txtPAVal4.Text = p.Osvlpa4.ToString();
                txtCodPA5.Text = p.Ospa5Cod.ToString();
                txtPA5.Text = p.Ospa5;
                txtQtdPA5.Text = p.Osqtpa5.ToString("0");
                txtValorPAUni5.Text = p.Osvlinitpa5.ToString();
                txtPAVal5.Text = p.Osvlpa5.ToString();
                txtCodPA6.Text = p.Ospa6Cod.ToString();
                txtPA6.Text = p.Ospa6;
                txtQtdPA6.Text = p.Osqtpa6.ToString("0");
                txtValorPAUni6.Text = p.Osvlinitpa6.ToString();
                txtPAVal6.Text = p.Osvlpa6.ToString();
                txtCodPA7.Text = p.Ospa7Cod.ToString();
                txtPA7.Text = p.Ospa7;
                txtQtdPA7.Text = p.Osqtpa7.ToString("0");
                txtValorPAUni7.Text = p.Osvlinitpa7.ToString();
                txtPAVal7.Text = p.Osvlpa7.ToString();
                txtCodPA8.Text = p.Ospa8Cod.ToString();
                txtPA8.Text = p.Ospa8;
                txtQtdPA8.Text = p.Osqtpa8.ToString("0");
                txtValorPAUni8.Text = p.Osvlinitpa8.ToString();
                txtPAVal8.Text = p.Osvlpa8.ToString();
                txtCodPA9.Text = p.Ospa9Cod.ToString();
                txtPA9.Text = p.Ospa9;
                txtQtdPA9.Text = p.Osqtpa9.ToString("0");
                txtValorPAUni9.Text = p.Osvlinitpa9.ToString();
                txtPAVal9.Text = p.Osvlpa9.ToString();

                txtPAValTot.Text = p.Ostotpa.ToString("N2");

                // txtCodCli_Leave is called directly to load the client data for the code just
                // set, and btnAlterar_Click to run the Alterar button's logic. Both run before the
                // status checks below, which then override the control states.
                linkLabelWhatsapp.Enabled = true;
                txtCodCli_Leave(sender, e);

                btnAlterar_Click(sender, e);

                // A billed order is locked: its fields turn read-only, searches and clear buttons
                // are disabled, and only the consult and billed-order buttons stay active.
                if (cbStatusOS.Text == "Faturado")
                {
                    /// Campos somente leitura...
                    dtEntrada.Enabled = false;
                    txtSerie.ReadOnly = true;
                    txtNomeCli.ReadOnly = true;
                    txtCelularCli.ReadOnly = true;
                    txtEquipamento.ReadOnly = true;
                    txtMarca.ReadOnly = true;
                    txtModelo.ReadOnly = true;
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

                    /// Desabilitar buscas...
                    BuscaRapida.Enabled = false;
                    dtPrevisao.Enabled = false;
                    btnFalicilarPrenchimento.Enabled = false;

                    btnBuscaStatus.Enabled = false;
                    btnBuscaFuncionario.Enabled = false;
                    cbStatusOS.Enabled = false;
                    btnBuscaTec.Enabled = false;

                    btnCancelarOS2.Enabled = false;
                    /// Desabilita todos os botões de limpeza para que não possa ser modificado a OS...
                    DesabilitaTresBotoes();
                    DesabilitaTresBotoesServico();


                    btnConsultar.Enabled = true;
                    btnConsultar.BackColor = Color.FromArgb(40, 40, 60);
                    btnOSFaturada.Enabled = true;
                    btnOSFaturada.Visible = true;
                    btnOSFaturada.BackColor = Color.FromArgb(40, 40, 60);

                    btnBuscaCliente.Enabled = false;
                    btnBuscaEquipamento.Enabled = false;
                    btnBuscaMarca.Enabled = false;
                    btnBuscaModelo.Enabled = false;

                    int osCodigo;
                    // Debts are checked only for a positive numeric code. For example, "<Aut.>"
                    // fails TryParse and simply hides the installments alert.
                    if (int.TryParse(txtCodOS.Text, out osCodigo) && osCodigo > 0)
                    {
                        VerificarDebitosDaOS(osCodigo);
                    }
                    else
                    {
                        lblAlertaParcelas.Visible = false;
                    }
                }

                // "Estorno" locks the same fields as "Faturado". Unlike that branch, it leaves
                // btnTipoPagamento enabled and runs no debt check.
                if (cbStatusOS.Text == "Estorno")
                {
                    /// Campos somente leitura...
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

                    /// Desabilitar buscas...
                    BuscaRapida.Enabled = false;
                    dtPrevisao.Enabled = false;
                    btnFalicilarPrenchimento.Enabled = false;
                    btnBuscaStatus.Enabled = false;
                    btnBuscaFuncionario.Enabled = false;
                    cbStatusOS.Enabled = false;
                    btnCancelarOS2.Enabled = false;
                    /// Desabilita todos os botões de limpeza para que não possa ser modificado a OS...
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

                // For every status other than "Faturado", the billed-order button is hidden and
                // disabled and the installments alert text is emptied.
                if (cbStatusOS.Text != "Faturado")
                {
                    /// Limpa os campos...
                    btnOSFaturada.BackColor = Color.DimGray;
                    btnOSFaturada.Enabled = false;
                    btnOSFaturada.Visible = false;
                    lblAlertaParcelas.Text = "";

                }

                // A cancelled order loses only its clear buttons. Its text fields keep whatever
                // state btnAlterar_Click left them in.
                if (cbStatusOS.Text == "Cancelado")
                {

                    DesabilitaTresBotoes();
                    DesabilitaTresBotoesServico();

                }

                ControlaBotoesAbaFinalizar();
                calculaTotalPeca();
                calculaTotalServico();
            }
            else
            {
                // A zero code means no order was picked. The screen is cleared, alteraBotoes(1)
                // sets the buttons, status selection is re-enabled, and the nine service-row
                // button pairs are switched back on.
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

                calculaTotalPeca();
                calculaTotalServico();
            }

            ControlaBotoesAbaFinalizar();
            f.Dispose();
            // The discount handler is called directly so the loaded discount is applied to the
            // totals even though the user typed nothing.
            txtValorDesconto_TextChanged(sender, e);
            // CalculaGarantia can throw on an unparsable exit date or day count. In that case the
            // warranty label shows a red format message instead of a status.
            try { CalculaGarantia(); }
            catch { lblMostrarStatusGarantia.Text = "A Data de Saída ou a Qtd. de Dia(s) de Garantia, está em um formato Errado!"; lblMostrarStatusGarantia.ForeColor = Color.Red; }

            // The client-edit icon appears only once a real order code is shown.
            if (txtCodOS.Text != "<Aut.>")
            {
                picEditarCli.Visible = true; /// Mostra a imagem de edição do cliente.
            }

        }

        private void label11_Click(object sender, EventArgs e)
        {
            /// Chama rotulos...
            button1_Click(sender, e);
        }

        /// <summary>
        /// FechaSemCodigo2 is reset after every search, so the next search needs a fresh value from
        /// the dialog.
        /// </summary>
        private void lblBuscaRapida_Click(object sender, EventArgs e)
        {
            BuscaRapidaOS(sender, e);
            VariaveisPublicas.FechaSemCodigo2 = "";
        }

        private void btnBuscaRapida_Click(object sender, EventArgs e)
        {
            BuscaRapidaOS(sender, e);
            VariaveisPublicas.FechaSemCodigo2 = "";
        }

        private void cbStatusOS_Click_1(object sender, EventArgs e)
        {
            // The index is captured when the combo is clicked, that is, before the user changes
            // the selection.
            indexStatus = cbStatusOS.SelectedIndex; /// Obtém o index ao clicar na ComboBox.
        }

        /// <summary>
        /// Only the date parts are compared, so a forecast on the same day as entry passes whatever
        /// the time. Resetting it to dtEntrada raises ValueChanged again, and that second pass
        /// succeeds because the two dates are equal.
        /// </summary>
        private void dtPrevisao_ValueChanged(object sender, EventArgs e)
        {
            /// Não permite previsão de saída anterior à data de entrada
            if (dtPrevisao.Value.Date < dtEntrada.Value.Date)
            {
                MessageBox.Show(
                    "Observação: A Previsão de Saída não pode ser menor que a Data de Entrada!\n\n( A Data de Entrada dessa O.S é: " +
                    dtEntrada.Value.Date.ToString("dd/MM/yyyy") + " )",
                    "",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning
                );
                dtPrevisao.Value = dtEntrada.Value;
                return;
            }
        }

        #region Imagens OS...
        private void btnCapturarImagens_Click(object sender, EventArgs e)
        {
            // Both folders are created before any checks, so they exist even when the order is not
            // saved yet.
            CriaPastaImagemOS();
            CriaPastaconf_sis();

            // An unsaved, blank or space-only code stops here, and the box is put back to "<Aut.>"
            // so it shows the placeholder again.
            if (txtCodOS.Text == "<Aut.>" || txtCodOS.Text.Replace(" ", "").Trim() == "" || txtCodOS.Text == string.Empty || txtCodOS.Text == null)
            {
                MessageBox.Show("Salve a ordem de serviço para que possa inserir as imagens!", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtCodOS.Text = "<Aut.>";
                txtCodOS.Focus();
                return;
            }

            // The image screen receives the order code as trimmed text.
            ControleDeEstoque.ImagensOS.frmImagensOrdemServico frm = new ControleDeEstoque.ImagensOS.frmImagensOrdemServico(txtCodOS.Text.Trim());
            frm.ShowDialog();
        }

        private void CriaPastaImagemOS()
        {
            try
            {
                // The folder lives under the program's startup directory. Any exception from the
                // existence check or from creating it is swallowed, so a failure shows no message
                // and leaves no folder.
                string pastaSalvar = Application.StartupPath + @"\ImagensOS";

                if (!Directory.Exists(pastaSalvar))
                {
                    Directory.CreateDirectory(pastaSalvar);
                }
            }
            catch { }
        }
        private void CriaPastaconf_sis()
        {
            try
            {
                // Same pattern as the images folder: created under the startup directory if
                // missing, with errors ignored.
                string pastaSalvar = Application.StartupPath + @"\conf_sis";

                if (!Directory.Exists(pastaSalvar))
                {
                    Directory.CreateDirectory(pastaSalvar);
                }
            }
            catch { }
        }

        #endregion

        private void txtAnotacoesInternas_Enter(object sender, EventArgs e)
        {
            // The internal-notes box is highlighted while it has focus, and the Leave handler
            // returns it to white.
            txtAnotacoesInternas.BackColor = Color.NavajoWhite;
        }

        private void txtAnotacoesInternas_Leave(object sender, EventArgs e)
        {
            txtAnotacoesInternas.BackColor = Color.White;
        }

        private void txtCelularCli_TextChanged(object sender, EventArgs e)
        {
            // Removes parentheses, spaces and hyphens from the phone number. For example, "(12)
            // 3456-7890" becomes "1234567890", the digits appended to the WhatsApp base link.
            linkLabelWhatsapp.Text = txtCelularCli.Text.Replace("(", "").Replace(")", "").Replace(" ", "").Replace("-", "").Trim();
        }

        /// <summary>
        /// The URL is the stored base link plus a number. While the link label still reads
        /// "Link-WhatsApp", lblRecebeWhats supplies the number instead.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            /// Monta a url do WhatsApp a partir do link base e do número do cliente,
            /// e depois abre a url no browser.

            if (linkLabelWhatsapp.Text != "Link-WhatsApp")
            {
                /// Satura o campo da url do link ao cliente.
                recebeurl4 = lblLinkdoBanco.Text + linkLabelWhatsapp.Text;
            }
            else
            {
                // Process.Start hands the URL to the shell's default handler. Any exception, such
                // as a bad URL, is ignored, and nothing opens.
                recebeurl4 = lblLinkdoBanco.Text + lblRecebeWhats.Text;
            }

            /// Tenta executar o link de whatssApp...
            try { System.Diagnostics.Process.Start(recebeurl4); } catch { }
        }

        /// <summary>
        /// Quick client save from the order screen. Only name, cellphone and WhatsApp are filled,
        /// the type is fixed to "Física", and every other field is an empty string.
        /// </summary>
        private void SalvarCliente()
        {
            try
            {
                ModeloCliente modelo_cliente = new ModeloCliente();

                modelo_cliente.CliNome = txtNomeCli.Text;
                modelo_cliente.CliNomeFantasia = "";

                modelo_cliente.CliCpfCnpj = "";
                modelo_cliente.CliRgIe = "";
                modelo_cliente.CliRsocial = "";
                modelo_cliente.CliTipo = "Física";
                modelo_cliente.CliCep = "";
                modelo_cliente.CliEndereco = "";
                modelo_cliente.CliBairro = "";
                modelo_cliente.CliFone = "";
                modelo_cliente.CliCel = txtCelularCli.Text;
                modelo_cliente.CliWhats = linkLabelWhatsapp.Text;
                modelo_cliente.CliEmail = "";
                modelo_cliente.CliEndNumero = "";
                modelo_cliente.CliCidade = "";
                modelo_cliente.CliEstado = "";
                modelo_cliente.ClidataAniv = "";
                modelo_cliente.CliMes = "";

                BLLCliente cli = new BLLCliente(new DALConexao(StringConexao.StringDeConexao));
                // With no client code, VerificaNomeClienteDTO is called with the typed name, and a
                // positive RetornoIDCli afterward is taken as an existing client with that name.
                // Its code goes into the box and nothing is inserted.
                if (txtCodCli.Text == "" || txtCodCli.Text == "0" || txtCodCli.Text == null)
                {
                    cli.VerificaNomeClienteDTO(txtNomeCli.Text);

                    if (VariaveisPublicas2.RetornoIDCli > 0)
                    {
                        txtCodCli.Text = VariaveisPublicas2.RetornoIDCli.ToString();
                        VariaveisPublicas2.RetornoIDCli = 0;
                        return;
                    }
                    else
                    {
                        // After Incluir the code is read back from modelo_cliente.CliCod, so the
                        // new id has to be present on the model once Incluir returns.
                        cli.Incluir(modelo_cliente);
                        txtCodCli.Text = Convert.ToString(modelo_cliente.CliCod);
                        VariaveisPublicas2.RetornoIDCli = 0;
                    }
                }
                else
                {
                    // With a code already present, only codes above 1 get updated through
                    // Alterarx. A code of 1 is parsed but left unchanged.
                    modelo_cliente.CliCod = Convert.ToInt32(txtCodCli.Text);

                    if (modelo_cliente.CliCod > 1)
                    {
                        // Any exception from building, checking or saving is swallowed. The form
                        // keeps its current client code, and no message is shown.
                        cli.Alterarx(modelo_cliente);
                    }
                    VariaveisPublicas2.RetornoIDCli = 0;
                }
            }
            catch
            {

            }

        }

        /// <summary>
        /// Works like SalvarCliente with only the equipment name: reuse the code that
        /// VerificaNomeEquipamentoDTO leaves in RetornoIDEqui, or insert and read EquiCodigo back.
        /// A present code above 1 is updated, and all errors are ignored.
        /// </summary>
        private void SalvarEquipamento()
        {
            try
            {
                ModeloEquipamentoOS modelo_equipamento = new ModeloEquipamentoOS();

                modelo_equipamento.EquiNome = txtEquipamento.Text;

                BLLEquipamentoOS equip = new BLLEquipamentoOS(new DALConexao(StringConexao.StringDeConexao));

                if (txtCodEqui.Text == "" || txtCodEqui.Text == "0" || txtCodEqui.Text == null)
                {
                    equip.VerificaNomeEquipamentoDTO(txtEquipamento.Text);

                    if (VariaveisPublicas2.RetornoIDEqui > 0)
                    {
                        txtCodEqui.Text = VariaveisPublicas2.RetornoIDEqui.ToString();
                        VariaveisPublicas2.RetornoIDEqui = 0;
                        return;
                    }
                    else
                    {
                        equip.Incluir(modelo_equipamento);
                        txtCodEqui.Text = Convert.ToString(modelo_equipamento.EquiCodigo);
                        VariaveisPublicas2.RetornoIDEqui = 0;
                    }
                }
                else
                {
                    modelo_equipamento.EquiCodigo = Convert.ToInt32(txtCodEqui.Text);

                    if (modelo_equipamento.EquiCodigo > 1)
                    {
                        equip.Alterar(modelo_equipamento);
                    }
                    VariaveisPublicas2.RetornoIDEqui = 0;
                }
            }
            catch
            {

            }
        }


    }
}
