/*
 * Saves a service order from the frmOS form in two ways: as a cancelled order, or as an invoiced
 * order with its service and part rows. Both methods read every value straight from the form's
 * controls into a new ModeloOS. They then call Incluir or Alterar on BLLOs, chosen by the shared
 * operacao field, and copy the resulting order number into VariaveisPublicas and into each
 * order-number label. They share form fields such as urlConcatenada, urlPronta, empresa and
 * operacao. The invoiced path also adjusts stock for nine rows after the save and, on an update,
 * resets the whole screen.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Net.Http;
using Ferramentas;
using DAL;
using BLL;
using Modelo;
namespace ControleDeEstoque
{
    public partial class frmOS : Form
    {
        /// <summary>
        /// Saves the order with a fixed status code, after checking that client, equipment, brand
        /// and model codes are filled in; it stores no service or part rows.
        /// </summary>
        private void CancelarOS()
        {
            // Runs before the checks, so the finalize-tab buttons are refreshed even when a check
            // below returns early.
            ControlaBotoesAbaFinalizar();
            
            // These checks only test for empty text; a code that is present but not numeric passes
            // here and fails later in Convert.ToInt32, landing in the catch block.
            if (txtCodCli.Text == "")
            {
                MessageBox.Show("O código de um Cliente é obrigatório!");
                // Only the client check also switches to the first tab and puts focus on the
                // field; the other checks just show the message and return.
                tabControl1.SelectedIndex = 0;
                txtCodCli.Focus();
                return;
            }
            if (txtCodEqui.Text == "")
            {
                // The message takes the equipment label's current text, so its wording follows
                // whatever that label shows.
                MessageBox.Show("O código de um " + lblEquipamento.Text + " é obrigatório!");
                return;
            }
            if (txtCodMarca.Text == "")
            {
                MessageBox.Show("O código de uma Marca é obrigatório!");
                return;
            }
            if (txtCodModelo.Text == "")
            {
                MessageBox.Show("O código de um Modelo é obrigatório!");
                return;
            }
            try
            {
                // The link is the two label texts joined as they are, with no separator or
                // encoding; after the save the same value is copied to urlPronta.
                urlConcatenada = lblQueRecebeApi_Banco.Text + lblRecebeWhats.Text;
                
                ModeloOS modOs = new ModeloOS();
                modOs.OsDataentrada = dtEntrada.Value;
                modOs.OsCelularcli = txtCelularCli.Text.ToString();
                modOs.OsCelularcli = txtCelularCli.Text.ToString();
                modOs.OsLinkwhatsApp = urlConcatenada;
                modOs.OsAcessorio = txtAcessorio.Text.ToString();
                modOs.OsVoltagem = cbVoltagem.Text.ToString();
                modOs.OsSerie = txtSerie.Text.ToString();                                
                modOs.OsDescricao = txtDescriDefeito.Text.ToString();
                modOs.OsAvarias = txtAvarias.Text.ToString();                
                modOs.OsLaudo = txtLaudo.Text.ToString();
                modOs.OsObservacao = txtObs.Text.ToString();
                // Convert.ToDecimal parses with the current culture, so "10,50" gives 10.50 only
                // where the comma is the decimal separator; empty or non-numeric text throws
                // FormatException before anything is saved.
                modOs.OsValorpeca = Convert.ToDecimal(txtValorPeca.Text);
                modOs.OsValorservico = Convert.ToDecimal(txtValorServ.Text);
                modOs.OsDesconto = Convert.ToDecimal(txtValorDesconto.Text);
                modOs.OSValorEntrada = Convert.ToDecimal(txtValEntrada.Text);
                modOs.OsTipoPagamento = lblTipoPagamento.Text;
                modOs.AnotInt = txtAnotacoesInternas.Text.ToString();
                modOs.OsValortotal = Convert.ToDecimal(txtValorTotal.Text);
                modOs.OsDataprevisao = dtPrevisao.Value;
                modOs.OsDatasaida = mData.Text;
                modOs.OsNf = txtNf.Text.ToString();                
                modOs.OsGarantia = txtGarantia.Text.ToString();
                // An empty warranty box is stored as "0" instead of an empty string.
                if (txtGarantia.Text.ToString() == "")
                {
                    modOs.OsGarantia = "0";
                }
                modOs.OsEntregue_a = txtQuemRetirou.Text.ToString();
                // A null SelectedValue converts to 0, which passes the check below; only a
                // negative code is replaced. Example: SelectedValue -1 gives FunCod 1, with the
                // combo's text kept in strAtendente.
                modOs.FunCod = Convert.ToInt32(cbAtendente.SelectedValue);
                modOs.EmpresaCod = empresa;
                if (modOs.FunCod < 0)
                {
                    modOs.FunCod = 1;
                    VariaveisPublicas.strAtendente = cbAtendente.Text;
                }
                // strAtendente takes the combo text whether or not the code was replaced, so it
                // always matches the screen.
                VariaveisPublicas.strAtendente = cbAtendente.Text;
                // The client code is converted without the negative-value replacement that the
                // other codes get.
                modOs.CliCod = Convert.ToInt32(txtCodCli.Text);
                modOs.EquiCod = Convert.ToInt32(txtCodEqui.Text);
                // Same rule for equipment, model, brand and technician codes: a negative code
                // becomes 1, and the display name is kept in VariaveisPublicas.
                if (modOs.EquiCod < 0)
                {
                    modOs.EquiCod = 1;
                    VariaveisPublicas.Equipamento = txtEquipamento.Text;
                }
                VariaveisPublicas.Equipamento = txtEquipamento.Text;
                modOs.ModCod = Convert.ToInt32(txtCodModelo.Text);
                if (modOs.ModCod < 0)
                {
                    modOs.ModCod = 1;
                    VariaveisPublicas.Modelo = txtModelo.Text;
                }
                VariaveisPublicas.Modelo = txtModelo.Text;
                modOs.MarCod = Convert.ToInt32(txtCodMarca.Text);
                if (modOs.MarCod < 0)
                {
                    modOs.MarCod = 1;
                    VariaveisPublicas.Marca = txtMarca.Text;
                }
                VariaveisPublicas.Marca = txtMarca.Text;
                // Unlike the other lookups, VariaveisPublicas.Tecnico is only written when the
                // technician code is negative.
                modOs.TecCod = Convert.ToInt32(cbTecnico.SelectedValue);
                if (modOs.TecCod < 0)
                {
                    modOs.TecCod = 1;
                    VariaveisPublicas.Tecnico = cbTecnico.Text;
                }
                VariaveisPublicas.Status = cbStatusOS.Text;
                // The status code here is fixed at 12 instead of being read from cbStatusOS, so
                // the check below cannot change it; VariaveisPublicas.Status still takes the
                // combo's text.
                modOs.StatusCod = 12;
                if (modOs.StatusCod < 0)
                {
                    modOs.StatusCod = 1;
                    VariaveisPublicas.Status = cbStatusOS.Text;
                }
                VariaveisPublicas.Status = cbStatusOS.Text;
                // Each save builds a new BLLOs over a new DALConexao from the shared connection
                // string.
                BLLOs metodo = new BLLOs(new DALConexao(StringConexao.StringDeConexao));
                // Only the exact text "inserir" creates a new order; any other value, including
                // empty, takes the update path, which needs a numeric order number in txtCodOS.
                if (operacao == "inserir")
                {
                    metodo.Incluir(modOs);
                    // The order number is read back from modOs right after Incluir and copied to
                    // every order-number label on the tabs.
                    VariaveisPublicas.CodigoOS = modOs.OsCodigo;
                    txtCodOS.Text = (VariaveisPublicas.CodigoOS).ToString();
                    lbl_nOS.Text = (VariaveisPublicas.CodigoOS).ToString();
                    lbl_nOS_PA.Text = (VariaveisPublicas.CodigoOS).ToString();
                    lblServico.Text = (VariaveisPublicas.CodigoOS).ToString();                    
                    lblNumeroOSAnotInt.Text = (VariaveisPublicas.CodigoOS).ToString();
                    lblNumeroOSFatur.Text = (VariaveisPublicas.CodigoOS).ToString();
                    urlPronta = modOs.OsLinkwhatsApp;
                    // The WhatsApp link is enabled only after a successful save, pointing at the
                    // URL stored with the order.
                    linkLabelWhatsapp.Enabled = true;
                }
                else
                {
                    // The update targets the order number shown in txtCodOS; non-numeric text
                    // throws here, before Alterar runs.
                    modOs.OsCodigo = Convert.ToInt32(txtCodOS.Text);
                    metodo.Alterar(modOs);
                    VariaveisPublicas.CodigoOS = modOs.OsCodigo;
                    txtCodOS.Text = (VariaveisPublicas.CodigoOS).ToString();                    
                    lbl_nOS.Text = (VariaveisPublicas.CodigoOS).ToString();
                    lbl_nOS_PA.Text = (VariaveisPublicas.CodigoOS).ToString();
                    lblServico.Text = (VariaveisPublicas.CodigoOS).ToString();
                    lblNumeroOSAnotInt.Text = (VariaveisPublicas.CodigoOS).ToString();
                    lblNumeroOSFatur.Text = (VariaveisPublicas.CodigoOS).ToString();
                    urlPronta = modOs.OsLinkwhatsApp;
                    linkLabelWhatsapp.Enabled = true;
                }
                // Whichever path ran, the buttons are set to mode 1, the first tab is shown and
                // the finalize-tab buttons are refreshed again for the saved state.
                alteraBotoes(1);
                tabControl1.SelectedIndex = 0;
                ControlaBotoesAbaFinalizar();
            }
            catch (Exception erro)
            {
                // Parse errors and any exception from BLLOs are only shown as a message; the form
                // keeps the values as typed, so the user can correct them and save again.
                MessageBox.Show(erro.Message);
            }
        }



        
        /// <summary>
        /// Saves the order with its chosen status plus nine service rows and nine part rows, then
        /// updates stock. Unlike CancelarOS it makes no empty-code checks first, so a missing code
        /// only surfaces as a conversion error in the catch.
        /// </summary>
        private void SalvarOSFaturada()
        {
            try
            {
                urlConcatenada = lblQueRecebeApi_Banco.Text + lblRecebeWhats.Text;
                
                ModeloOS modOs = new ModeloOS();
                
                modOs.OsDataentrada = dtEntrada.Value;
                modOs.OsCelularcli = txtCelularCli.Text.ToString();
                modOs.OsLinkwhatsApp = urlConcatenada;
                modOs.OsAcessorio = txtAcessorio.Text.ToString();
                modOs.OsVoltagem = cbVoltagem.Text.ToString();
                modOs.OsSerie = txtSerie.Text.ToString();
                modOs.OsDescricao = txtDescriDefeito.Text.ToString();
                modOs.OsAvarias = txtAvarias.Text.ToString();
                modOs.OsLaudo = txtLaudo.Text.ToString();
                modOs.OsObservacao = txtObs.Text.ToString();
                modOs.OsValorpeca = Convert.ToDecimal(txtValorPeca.Text);
                modOs.OsValorservico = Convert.ToDecimal(txtValorServ.Text);
                modOs.OsDesconto = Convert.ToDecimal(txtValorDesconto.Text);
                modOs.OSValorEntrada = Convert.ToDecimal(txtValEntrada.Text);
                modOs.OsTipoPagamento = lblTipoPagamento.Text;
                modOs.AnotInt = txtAnotacoesInternas.Text.ToString();
                modOs.OsValortotal = Convert.ToDecimal(txtValorTotal.Text);
                modOs.OsDataprevisao = dtPrevisao.Value;
                modOs.OsDatasaida = mData.Text;
                modOs.OsNf = txtNf.Text.ToString();
                modOs.OsGarantia = txtGarantia.Text.ToString();
                // An empty warranty is saved as "0", as in CancelarOS.
                if (txtGarantia.Text.ToString() == "")
                {
                    modOs.OsGarantia = "0";
                }
                modOs.OsEntregue_a = txtQuemRetirou.Text.ToString();
                modOs.FunCod = Convert.ToInt32(cbAtendente.SelectedValue);
                modOs.EmpresaCod = empresa;
                // Negative lookup codes are replaced by 1, with the display text kept in
                // VariaveisPublicas, following the same rules as CancelarOS.
                if (modOs.FunCod < 0)
                {
                    modOs.FunCod = 1;
                    VariaveisPublicas.strAtendente = cbAtendente.Text;
                }
                VariaveisPublicas.strAtendente = cbAtendente.Text;
                modOs.CliCod = Convert.ToInt32(txtCodCli.Text);
                modOs.EquiCod = Convert.ToInt32(txtCodEqui.Text);
                if (modOs.EquiCod < 0)
                {
                    modOs.EquiCod = 1;
                    VariaveisPublicas.Equipamento = txtEquipamento.Text;
                }
                VariaveisPublicas.Equipamento = txtEquipamento.Text;
                modOs.ModCod = Convert.ToInt32(txtCodModelo.Text);
                if (modOs.ModCod < 0)
                {
                    modOs.ModCod = 1;
                    VariaveisPublicas.Modelo = txtModelo.Text;
                }
                VariaveisPublicas.Modelo = txtModelo.Text;
                modOs.MarCod = Convert.ToInt32(txtCodMarca.Text);
                if (modOs.MarCod < 0)
                {
                    modOs.MarCod = 1;
                    VariaveisPublicas.Marca = txtMarca.Text;
                }
                VariaveisPublicas.Marca = txtMarca.Text;
                modOs.TecCod = Convert.ToInt32(cbTecnico.SelectedValue);
                if (modOs.TecCod < 0)
                {
                    modOs.TecCod = 1;
                    VariaveisPublicas.Tecnico = cbTecnico.Text;
                }
                VariaveisPublicas.Status = cbStatusOS.Text;
                // Here the status comes from the combo's SelectedValue; a null value converts to 0
                // and a negative one becomes 1.
                modOs.StatusCod = Convert.ToInt32(cbStatusOS.SelectedValue);
                if (modOs.StatusCod < 0)
                {
                    modOs.StatusCod = 1;
                    VariaveisPublicas.Status = cbStatusOS.Text;
                }
                VariaveisPublicas.Status = cbStatusOS.Text;
                // Every service row is converted, used or not, so each code, quantity and value
                // box must hold a number such as "0" or the whole save stops. Line values are
                // taken as shown and not recomputed: quantity 2 at unit 15 with 25 in the line box
                // saves 25.
                modOs.Osserv1Cod = Convert.ToInt32(txtCodS1.Text);
                modOs.Osserv1 = txtS1.Text;
                modOs.Osqtserv1 = Convert.ToDecimal(txtQtdS1.Text);
                modOs.Osvlinitserv1 = Convert.ToDecimal(txtValorSUni1.Text);
                modOs.Osvlserv1 = Convert.ToDecimal(txtSVal1.Text);
                modOs.Osserv2Cod = Convert.ToInt32(txtCodS2.Text);
                modOs.Osserv2 = txtS2.Text;
                modOs.Osqtserv2 = Convert.ToDecimal(txtQtdS2.Text);
                modOs.Osvlinitserv2 = Convert.ToDecimal(txtValorSUni2.Text);
                modOs.Osvlserv2 = Convert.ToDecimal(txtSVal2.Text);
                modOs.Osserv3Cod = Convert.ToInt32(txtCodS3.Text);
                modOs.Osserv3 = txtS3.Text;
                modOs.Osqtserv3 = Convert.ToDecimal(txtQtdS3.Text);
                modOs.Osvlinitserv3 = Convert.ToDecimal(txtValorSUni3.Text);
                modOs.Osvlserv3 = Convert.ToDecimal(txtSVal3.Text);
                modOs.Osserv4Cod = Convert.ToInt32(txtCodS4.Text);
                modOs.Osserv4 = txtS4.Text;
                modOs.Osqtserv4 = Convert.ToDecimal(txtQtdS4.Text);
                modOs.Osvlinitserv4 = Convert.ToDecimal(txtValorSUni4.Text);
                modOs.Osvlserv4 = Convert.ToDecimal(txtSVal4.Text);
                modOs.Osserv5Cod = Convert.ToInt32(txtCodS5.Text);
                modOs.Osserv5 = txtS5.Text;
                modOs.Osqtserv5 = Convert.ToDecimal(txtQtdS5.Text);
                modOs.Osvlinitserv5 = Convert.ToDecimal(txtValorSUni5.Text);
                modOs.Osvlserv5 = Convert.ToDecimal(txtSVal5.Text);
                modOs.Osserv6Cod = Convert.ToInt32(txtCodS6.Text);
                modOs.Osserv6 = txtS6.Text;
                modOs.Osqtserv6 = Convert.ToDecimal(txtQtdS6.Text);
                modOs.Osvlinitserv6 = Convert.ToDecimal(txtValorSUni6.Text);
                modOs.Osvlserv6 = Convert.ToDecimal(txtSVal6.Text);
                modOs.Osserv7Cod = Convert.ToInt32(txtCodS7.Text);
                modOs.Osserv7 = txtS7.Text;
                modOs.Osqtserv7 = Convert.ToDecimal(txtQtdS7.Text);
                modOs.Osvlinitserv7 = Convert.ToDecimal(txtValorSUni7.Text);
                modOs.Osvlserv7 = Convert.ToDecimal(txtSVal7.Text);
                modOs.Osserv8Cod = Convert.ToInt32(txtCodS8.Text);
                modOs.Osserv8 = txtS8.Text;
                modOs.Osqtserv8 = Convert.ToDecimal(txtQtdS8.Text);
                modOs.Osvlinitserv8 = Convert.ToDecimal(txtValorSUni8.Text);
                modOs.Osvlserv8 = Convert.ToDecimal(txtSVal8.Text);
                modOs.Osserv9Cod = Convert.ToInt32(txtCodS9.Text);
                modOs.Osserv9 = txtS9.Text;
                modOs.Osqtserv9 = Convert.ToDecimal(txtQtdS9.Text);
                modOs.Osvlinitserv9 = Convert.ToDecimal(txtValorSUni9.Text);
                modOs.Osvlserv9 = Convert.ToDecimal(txtSVal9.Text);
                // The service total is read from its box as displayed, not summed from the nine
                // rows.
                modOs.Ostotserv = Convert.ToDecimal(txtSValTot.Text);
                // The nine part rows follow the same five-field layout and the same rule that
                // every box must parse.
                modOs.Ospa1Cod = Convert.ToInt32(txtCodPA1.Text);
                modOs.Ospa1 = txtPA1.Text;
                modOs.Osqtpa1 = Convert.ToDecimal(txtQtdPA1.Text);
                modOs.Osvlinitpa1 = Convert.ToDecimal(txtValorPAUni1.Text);
                modOs.Osvlpa1 = Convert.ToDecimal(txtPAVal1.Text);
                modOs.Ospa2Cod = Convert.ToInt32(txtCodPA2.Text);
                modOs.Ospa2 = txtPA2.Text;
                modOs.Osqtpa2 = Convert.ToDecimal(txtQtdPA2.Text);
                modOs.Osvlinitpa2 = Convert.ToDecimal(txtValorPAUni2.Text);
                modOs.Osvlpa2 = Convert.ToDecimal(txtPAVal2.Text);
                modOs.Ospa3Cod = Convert.ToInt32(txtCodPA3.Text);
                modOs.Ospa3 = txtPA3.Text;
                modOs.Osqtpa3 = Convert.ToDecimal(txtQtdPA3.Text);
                modOs.Osvlinitpa3 = Convert.ToDecimal(txtValorPAUni3.Text);
                modOs.Osvlpa3 = Convert.ToDecimal(txtPAVal3.Text);
                modOs.Ospa4Cod = Convert.ToInt32(txtCodPA4.Text);
                modOs.Ospa4 = txtPA4.Text;
                modOs.Osqtpa4 = Convert.ToDecimal(txtQtdPA4.Text);
                modOs.Osvlinitpa4 = Convert.ToDecimal(txtValorPAUni4.Text);
                modOs.Osvlpa4 = Convert.ToDecimal(txtPAVal4.Text);
                modOs.Ospa5Cod = Convert.ToInt32(txtCodPA5.Text);
                modOs.Ospa5 = txtPA5.Text;
                modOs.Osqtpa5 = Convert.ToDecimal(txtQtdPA5.Text);
                modOs.Osvlinitpa5 = Convert.ToDecimal(txtValorPAUni5.Text);
                modOs.Osvlpa5 = Convert.ToDecimal(txtPAVal5.Text);
                modOs.Ospa6Cod = Convert.ToInt32(txtCodPA6.Text);
                modOs.Ospa6 = txtPA6.Text;
                modOs.Osqtpa6 = Convert.ToDecimal(txtQtdPA6.Text);
                modOs.Osvlinitpa6 = Convert.ToDecimal(txtValorPAUni6.Text);
                modOs.Osvlpa6 = Convert.ToDecimal(txtPAVal6.Text);
                modOs.Ospa7Cod = Convert.ToInt32(txtCodPA7.Text);
                modOs.Ospa7 = txtPA7.Text;
                modOs.Osqtpa7 = Convert.ToDecimal(txtQtdPA7.Text);
                modOs.Osvlinitpa7 = Convert.ToDecimal(txtValorPAUni7.Text);
                modOs.Osvlpa7 = Convert.ToDecimal(txtPAVal7.Text);
                modOs.Ospa8Cod = Convert.ToInt32(txtCodPA8.Text);
                modOs.Ospa8 = txtPA8.Text;
                modOs.Osqtpa8 = Convert.ToDecimal(txtQtdPA8.Text);
                modOs.Osvlinitpa8 = Convert.ToDecimal(txtValorPAUni8.Text);
                modOs.Osvlpa8 = Convert.ToDecimal(txtPAVal8.Text);
                modOs.Ospa9Cod = Convert.ToInt32(txtCodPA9.Text);
                modOs.Ospa9 = txtPA9.Text;
                modOs.Osqtpa9 = Convert.ToDecimal(txtQtdPA9.Text);
                modOs.Osvlinitpa9 = Convert.ToDecimal(txtValorPAUni9.Text);
                modOs.Osvlpa9 = Convert.ToDecimal(txtPAVal9.Text);
                // The parts total is likewise taken from its box, not summed here.
                modOs.Ostotpa = Convert.ToDecimal(txtPAValTot.Text);
                BLLOs metodo = new BLLOs(new DALConexao(StringConexao.StringDeConexao));
                if (operacao == "inserir")
                {
                    metodo.Incluir(modOs);
                    VariaveisPublicas.CodigoOS = modOs.OsCodigo;
                    // GuardaNumeroOs is set only on this invoiced path, in addition to CodigoOS.
                    VariaveisPublicas.GuardaNumeroOs = modOs.OsCodigo;
                    txtCodOS.Text = (VariaveisPublicas.CodigoOS).ToString();
                    lbl_nOS.Text = (VariaveisPublicas.CodigoOS).ToString();
                    lbl_nOS_PA.Text = (VariaveisPublicas.CodigoOS).ToString();
                    lblServico.Text = (VariaveisPublicas.CodigoOS).ToString();
                    lblNumeroOSAnotInt.Text = (VariaveisPublicas.CodigoOS).ToString();
                    lblNumeroOSFatur.Text = (VariaveisPublicas.CodigoOS).ToString();
                    urlPronta = modOs.OsLinkwhatsApp;
                    linkLabelWhatsapp.Enabled = true;

                    // Stock is adjusted after Incluir, one call per row. If one of these calls
                    // throws, the order is already saved and the earlier calls have already run;
                    // the catch only shows the message.
                    AlteraEstoqueInserir();
                    AlteraEstoqueInserir2();
                    AlteraEstoqueInserir3();
                    AlteraEstoqueInserir4();
                    AlteraEstoqueInserir5();
                    AlteraEstoqueInserir6();
                    AlteraEstoqueInserir7();
                    AlteraEstoqueInserir8();
                    // The insert path ends here without a confirmation message or screen reset,
                    // unlike the update path below.
                    AlteraEstoqueInserir9();
                }
                else
                {                    
                    modOs.OsCodigo = Convert.ToInt32(txtCodOS.Text);
                    metodo.Alterar(modOs);
                    VariaveisPublicas.CodigoOS = modOs.OsCodigo;
                    VariaveisPublicas.GuardaNumeroOs = modOs.OsCodigo;
                    txtCodOS.Text = (VariaveisPublicas.CodigoOS).ToString();
                    lbl_nOS.Text = (VariaveisPublicas.CodigoOS).ToString();
                    lbl_nOS_PA.Text = (VariaveisPublicas.CodigoOS).ToString();
                    lblServico.Text = (VariaveisPublicas.CodigoOS).ToString();
                    lblNumeroOSAnotInt.Text = (VariaveisPublicas.CodigoOS).ToString();
                    lblNumeroOSFatur.Text = (VariaveisPublicas.CodigoOS).ToString();
                    urlPronta = modOs.OsLinkwhatsApp;
                    linkLabelWhatsapp.Enabled = true;
                    // On update the stock calls use the Alterar variants, one per row, again after
                    // the order itself is saved.
                    AlteraEstoqueAlterar();
                    AlteraEstoqueAlterar2();
                    AlteraEstoqueAlterar3();
                    AlteraEstoqueAlterar4();
                    AlteraEstoqueAlterar5();
                    AlteraEstoqueAlterar6();
                    AlteraEstoqueAlterar7();
                    AlteraEstoqueAlterar8();
                    AlteraEstoqueAlterar9();
                    // The message is shown before the reset, so it can still quote the saved order
                    // number from modOs.
                    MessageBox.Show("Ordem de Serviço Nº " + modOs.OsCodigo + " Alterada com sucesso!");
                    // The link enabled a few lines up is turned off again, because the screen is
                    // cleared for a new order.
                    linkLabelWhatsapp.Enabled = false;
                    // Clearing operacaoExcluirLinha stops a row-delete mode left pending from the
                    // edited order from carrying over to the next one.
                    operacaoExcluirLinha = "";
                    ControlaBotoesAbaFinalizar();
                    LimpaTela();
                    // The running totals held in form fields are zeroed after LimpaTela, so the
                    // next order's totals start from 0.
                    TotalLocal = 0;
                    totalServico = 0;
                    txtCodCli.Focus();
                    tabControl1.SelectedIndex = 0;
                    DesabilitaTresBotoes();
                    // The invoiced-order button is greyed, disabled and hidden, and estorno is
                    // disabled, until a later step enables them.
                    btnOSFaturada.BackColor = System.Drawing.Color.DimGray; 
                    btnOSFaturada.Enabled = false;
                    btnOSFaturada.Visible = false;
                    btnEstorno.Enabled = false;
                    // Fields and lookup buttons that were locked while editing the invoiced order
                    // are unlocked so a new order can be entered.
                    dtEntrada.Enabled = true;
                    btnBuscaCliente.Enabled = true;
                    btnBuscaEquipamento.Enabled = true;
                    btnBuscaMarca.Enabled = true;
                    btnBuscaModelo.Enabled = true;
                    cbStatusOS.Enabled = true;
                    btnBuscaStatus.Enabled = true;
                    tabPage3.Enabled = true;
                    tabPage5.Enabled = true;
                    dtPrevisao.Enabled = true;
                    btnDataSaida.Enabled = true;
                    cbAtendente.Enabled = true;
                    btnBuscaFuncionario.Enabled = true;
                    cbTecnico.Enabled = true;
                    btnBuscaTec.Enabled = true;                    
                    // Button mode 1 is applied last, after the individual enables above.
                    alteraBotoes(1);
                }

            }
            catch (Exception erro)
            {
                // Any failure, from parsing one of the row boxes through the stock calls, is only
                // reported here; on the update path the reset above does not happen.
                MessageBox.Show(erro.Message);
            }
        }
    }
}
