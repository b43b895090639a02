/*
 * Loads one service order by its code and fills every control of the order form with it: header
 * fields, nine service rows, nine part rows, totals and the related codes. The data comes from a
 * single CarregaModeloOS call. The method then reuses the form's own handlers to finish the job:
 * the client code's Leave handler, a simulated click on the change button, the Finalizar tab
 * button logic, the total and discount handlers and the warranty calculation. The order's status
 * decides which fields and buttons stay usable. During the load, the shared
 * VariaveisPublicas.StatusPesquisa flag is set to "BuscaRapida" and cleared at the end, and shared
 * values such as CodigoOS are updated for other code to read.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Ferramentas;
using BLL;
using Modelo;
using DAL;
using font_log;
using System.Data.SqlClient;

namespace ControleDeEstoque
{
    public partial class frmOS : Form
    {
        /// <summary>
        /// Fills the form from the stored order whose code is cod. The order of steps matters:
        /// handlers that read the text boxes are called only after every box has been filled, and
        /// the status rules run after the change-button click so they decide the final state of the
        /// controls they set.
        /// </summary>
        private void BuscaRapidaOSsemForm(int cod)
        {
            // Marks the form as being in a quick search for the whole load, so that any handler
            // fired by the Text and SelectedValue assignments below can detect it. The flag is
            // reset to an empty string as the last step.
            VariaveisPublicas.StatusPesquisa = "BuscaRapida";
            urlPronta = "";
            // The WhatsApp link stays disabled while urlPronta and the fields are half loaded. It
            // is enabled again only after every row has been filled.
            linkLabelWhatsapp.Enabled = false;
            btnImprimir.Enabled = true;

            // A new DALConexao is built on each call, and all order data comes from this one model
            // object. Every later line reads from os.
            ModeloOS os = new BLLOs(new DALConexao(StringConexao.StringDeConexao)).CarregaModeloOS(cod);
            txtCodOS.Text = os.OsCodigo.ToString();
            VariaveisPublicas.CodigoOS = os.OsCodigo;
            dtEntrada.Value = os.OsDataentrada;
            txtCelularCli.Text = os.OsCelularcli;
            urlPronta = os.OsLinkwhatsApp;
            txtAcessorio.Text = os.OsAcessorio;
            cbVoltagem.Text = os.OsVoltagem.ToString();
            txtSerie.Text = os.OsSerie;
            txtDescriDefeito.Text = os.OsDescricao;
            txtAvarias.Text = os.OsAvarias;
            txtLaudo.Text = os.OsLaudo;
            txtObs.Text = os.OsObservacao;
            txtValorPeca.Text = os.OsValorpeca.ToString();
            txtValorServ.Text = os.OsValorservico.ToString();
            txtValorDesconto.Text = os.OsDesconto.ToString();
            txtValEntrada.Text = os.OSValorEntrada.ToString();
            lblTipoPagamento.Text = os.OsTipoPagamento;
            txtAnotacoesInternas.Text = os.AnotInt;
            txtValorTotal.Text = os.OsValortotal.ToString();
            dtPrevisao.Value = os.OsDataprevisao;
            mData.Text = os.OsDatasaida;
            txtNf.Text = os.OsNf;
            txtGarantia.Text = os.OsGarantia;
            txtQuemRetirou.Text = os.OsEntregue_a;
            txtCodCli.Text = os.CliCod.ToString();
            // Attendant, technician and status are chosen by SelectedValue, so the combo boxes
            // show whichever bound item carries that code. Their Text, read below, is that item's
            // display text.
            cbAtendente.SelectedValue = os.FunCod;
            txtCodEqui.Text = os.EquiCod.ToString();
            txtCodModelo.Text = os.ModCod.ToString();
            txtCodMarca.Text = os.MarCod.ToString();
            cbTecnico.SelectedValue = os.TecCod;
            cbStatusOS.SelectedValue = os.StatusCod;

            lbl_nOS.Text = os.OsCodigo.ToString();   // rotulo dafatura
            lbl_nOS_PA.Text = os.OsCodigo.ToString();    // rotulo dafatura
            lblServico.Text = os.OsCodigo.ToString();
            lblNumeroOSAnotInt.Text = os.OsCodigo.ToString();
            lblNumeroOSFatur.Text = os.OsCodigo.ToString();

            // These shared values are read back from the controls rather than from os. Equipment,
            // model and brand names come from whatever those boxes hold at this moment, because
            // this method sets only their code boxes.
            VariaveisPublicas.strAtendente = cbAtendente.Text;
            VariaveisPublicas.Equipamento = txtEquipamento.Text;
            VariaveisPublicas.Modelo = txtModelo.Text;
            VariaveisPublicas.Marca = txtMarca.Text;
            VariaveisPublicas.Tecnico = cbTecnico.Text;
            VariaveisPublicas.Status = cbStatusOS.Text;



            // Parte dos Servicos
            txtCodS1.Text = os.Osserv1Cod.ToString();
            // Each of the nine service rows copies code, description, quantity, unit value and
            // line value. A quantity formatted with "0" shows no decimals, for example 2.0 becomes
            // "2".
            txtS1.Text = os.Osserv1;
            txtQtdS1.Text = os.Osqtserv1.ToString("0");
            txtValorSUni1.Text = os.Osvlinitserv1.ToString();
            txtSVal1.Text = os.Osvlserv1.ToString();
            txtCodS2.Text = os.Osserv2Cod.ToString();
            txtS2.Text = os.Osserv2;
            txtQtdS2.Text = os.Osqtserv2.ToString("0");
            txtValorSUni2.Text = os.Osvlinitserv2.ToString();
            txtSVal2.Text = os.Osvlserv2.ToString();
            txtCodS3.Text = os.Osserv3Cod.ToString();
            txtS3.Text = os.Osserv3;
            txtQtdS3.Text = os.Osqtserv3.ToString("0");
            txtValorSUni3.Text = os.Osvlinitserv3.ToString();
            txtSVal3.Text = os.Osvlserv3.ToString();
            txtCodS4.Text = os.Osserv4Cod.ToString();
            txtS4.Text = os.Osserv4;
            txtQtdS4.Text = os.Osqtserv4.ToString("0");
            txtValorSUni4.Text = os.Osvlinitserv4.ToString();
            txtSVal4.Text = os.Osvlserv4.ToString();
            txtCodS5.Text = os.Osserv5Cod.ToString();
            txtS5.Text = os.Osserv5;
            txtQtdS5.Text = os.Osqtserv5.ToString("0");
            txtValorSUni5.Text = os.Osvlinitserv5.ToString();
            txtSVal5.Text = os.Osvlserv5.ToString();
            txtCodS6.Text = os.Osserv6Cod.ToString();
            txtS6.Text = os.Osserv6;
            txtQtdS6.Text = os.Osqtserv6.ToString("0");
            txtValorSUni6.Text = os.Osvlinitserv6.ToString();
            txtSVal6.Text = os.Osvlserv6.ToString();
            txtCodS7.Text = os.Osserv7Cod.ToString();
            txtS7.Text = os.Osserv7;
            txtQtdS7.Text = os.Osqtserv7.ToString("0");
            txtValorSUni7.Text = os.Osvlinitserv7.ToString();
            txtSVal7.Text = os.Osvlserv7.ToString();
            txtCodS8.Text = os.Osserv8Cod.ToString();
            txtS8.Text = os.Osserv8;
            txtQtdS8.Text = os.Osqtserv8.ToString("0");
            txtValorSUni8.Text = os.Osvlinitserv8.ToString();
            txtSVal8.Text = os.Osvlserv8.ToString();
            txtCodS9.Text = os.Osserv9Cod.ToString();
            txtS9.Text = os.Osserv9;
            txtQtdS9.Text = os.Osqtserv9.ToString("0");
            txtValorSUni9.Text = os.Osvlinitserv9.ToString();
            txtSVal9.Text = os.Osvlserv9.ToString();
            // "N2" uses the current culture with two decimals and group separators, for example
            // 1234.5 shows as "1.234,50" under pt-BR.
            txtSValTot.Text = os.Ostotserv.ToString("N2");


            // Parte das Pecas
            txtCodPA1.Text = os.Ospa1Cod.ToString();
            // The nine part rows follow the same pattern as the service rows.
            txtPA1.Text = os.Ospa1;
            txtQtdPA1.Text = os.Osqtpa1.ToString("0");
            txtValorPAUni1.Text = os.Osvlinitpa1.ToString();
            txtPAVal1.Text = os.Osvlpa1.ToString();
            txtCodPA2.Text = os.Ospa2Cod.ToString();
            txtPA2.Text = os.Ospa2;
            txtQtdPA2.Text = os.Osqtpa2.ToString("0");
            txtValorPAUni2.Text = os.Osvlinitpa2.ToString();
            txtPAVal2.Text = os.Osvlpa2.ToString();
            txtCodPA3.Text = os.Ospa3Cod.ToString();
            txtPA3.Text = os.Ospa3;
            txtQtdPA3.Text = os.Osqtpa3.ToString("0");
            txtValorPAUni3.Text = os.Osvlinitpa3.ToString();
            txtPAVal3.Text = os.Osvlpa3.ToString();
            txtCodPA4.Text = os.Ospa4Cod.ToString();
            txtPA4.Text = os.Ospa4;
            txtQtdPA4.Text = os.Osqtpa4.ToString("0");
            txtValorPAUni4.Text = os.Osvlinitpa4.ToString();
            txtPAVal4.Text = os.Osvlpa4.ToString();
            txtCodPA5.Text = os.Ospa5Cod.ToString();
            txtPA5.Text = os.Ospa5;
            txtQtdPA5.Text = os.Osqtpa5.ToString("0");
            txtValorPAUni5.Text = os.Osvlinitpa5.ToString();
            txtPAVal5.Text = os.Osvlpa5.ToString();
            txtCodPA6.Text = os.Ospa6Cod.ToString();
            txtPA6.Text = os.Ospa6;
            txtQtdPA6.Text = os.Osqtpa6.ToString("0");
            txtValorPAUni6.Text = os.Osvlinitpa6.ToString();
            txtPAVal6.Text = os.Osvlpa6.ToString();
            txtCodPA7.Text = os.Ospa7Cod.ToString();
            txtPA7.Text = os.Ospa7;
            txtQtdPA7.Text = os.Osqtpa7.ToString("0");
            txtValorPAUni7.Text = os.Osvlinitpa7.ToString();
            txtPAVal7.Text = os.Osvlpa7.ToString();
            txtCodPA8.Text = os.Ospa8Cod.ToString();
            txtPA8.Text = os.Ospa8;
            txtQtdPA8.Text = os.Osqtpa8.ToString("0");
            txtValorPAUni8.Text = os.Osvlinitpa8.ToString();
            txtPAVal8.Text = os.Osvlpa8.ToString();
            txtCodPA9.Text = os.Ospa9Cod.ToString();
            txtPA9.Text = os.Ospa9;
            txtQtdPA9.Text = os.Osqtpa9.ToString("0");
            txtValorPAUni9.Text = os.Osvlinitpa9.ToString();
            txtPAVal9.Text = os.Osvlpa9.ToString();
            txtPAValTot.Text = os.Ostotpa.ToString("N2");


            // All fields are set at this point, so the link can be used with the loaded urlPronta.
            linkLabelWhatsapp.Enabled = true;

            // The Leave handler is called directly with null sender and args. It runs after
            // txtCodCli was filled, so it works on this order's client code. It must tolerate null
            // arguments.
            txtCodCli_Leave(null, null);
            // PerformClick raises btnAlterar's Click as if it were pressed, putting the form into
            // its change mode before the status checks below adjust the controls.
            btnAlterar.PerformClick();

            // The status is matched by the combo's display text, so these literals must equal the
            // status names exactly. A billed order locks every header field, the payment-type
            // button and the search buttons, leaving only consultation and the billed-order
            // button.
            if (cbStatusOS.Text == "Faturado")
            {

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
                BuscaRapida.Enabled = false;
                dtPrevisao.Enabled = false;
                btnFalicilarPrenchimento.Enabled = false;
                btnBuscaStatus.Enabled = false;
                btnBuscaFuncionario.Enabled = false;
                cbStatusOS.Enabled = false;
                btnBuscaTec.Enabled = false;
                btnCancelarOS2.Enabled = false;

                // Disables the add and remove button groups of both the part grid and the service
                // grid.
                DesabilitaTresBotoes();
                DesabilitaTresBotoesServico();
                btnConsultar.Enabled = true;
                btnConsultar.BackColor = Color.FromArgb(40, 40, 60);
                btnOSFaturada.Enabled = true;
                btnOSFaturada.Visible = true;
                btnOSFaturada.BackColor = Color.FromArgb(40, 40, 60);

                // DESABILITA OS BOTÕES DE BUSCAO CLIENTE E EQUIPAMENTO, MARCA E MODELO (adiciona seguranca evitando que seja feito troca de parametros)
                btnBuscaCliente.Enabled = false;
                btnBuscaEquipamento.Enabled = false;
                btnBuscaMarca.Enabled = false;
                btnBuscaModelo.Enabled = false;

                // Mostra o aviso dos débitos quando a OS é faturada
                int v;
                // Debts are looked up only for a positive numeric code, for example "57" gives 57.
                // Text that does not parse, or 0, hides the installment alert instead.
                if (int.TryParse(txtCodOS.Text, out v) && v > 0)
                {
                    VerificarDebitosDaOS(v);
                }
                else
                {
                    lblAlertaParcelas.Visible = false;
                }
            }

            // Estorno applies the same locks as Faturado, except for the payment-type button and
            // the debt check.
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
                // Because Estorno is not Faturado, the next block hides and disables btnOSFaturada
                // again, so for this status the button ends hidden and disabled.
                btnOSFaturada.Enabled = true;
                btnOSFaturada.Visible = true;
                btnOSFaturada.BackColor = Color.FromArgb(40, 40, 60);
                btnBuscaTec.Enabled = false;

                // DESABILITA OS BOTÕES DE BUSCAO CLIENTE E EQUIPAMENTO, MARCA E MODELO (adiciona seguranca evitando que seja feito troca de parametros)
                btnBuscaCliente.Enabled = false;
                btnBuscaEquipamento.Enabled = false;
                btnBuscaMarca.Enabled = false;
                btnBuscaModelo.Enabled = false;
            }

            if (cbStatusOS.Text !=  "Faturado")
            {
                // Applies to every status other than Faturado, and also clears any installment
                // alert text left from a previously loaded order.
                btnOSFaturada.BackColor = Color.DimGray;
                btnOSFaturada.Enabled = false;
                btnOSFaturada.Visible = false;

                // Limpa o aviso de parcelas se não for faturada
                lblAlertaParcelas.Text = "";
            }

            // A cancelled order disables only the part and service button groups. The header
            // fields keep whatever state earlier steps gave them.
            if (cbStatusOS.Text == "Cancelado")
            {
                // Desativa botões
                DesabilitaTresBotoes();
                DesabilitaTresBotoesServico();
            }

            // Controles de botões aba Finalizar
            ControlaBotoesAbaFinalizar();

            // Calcula Total Peca
            calculaTotalPeca();

            // Calcula Total Serico
            calculaTotalServico();
            // Runs the Finalizar button logic a second time, now after both totals have been
            // recalculated from the filled rows.
            ControlaBotoesAbaFinalizar();

            // Calls the discount handler directly with nulls so that the value fields derived from
            // the discount are brought up to date for the loaded values.
            txtValorDesconto_TextChanged(null, null);
            try
            {
                // Any exception from the warranty calculation is caught here. It does not stop the
                // load; instead it shows a red message saying that the exit date or the warranty
                // days are in a wrong format.
                CalculaGarantia();
            }
            catch
            {
                lblMostrarStatusGarantia.Text = "A Data de Saída ou a Qtd. de Dia(s) de Garantia, está em um formato Errado!";
                lblMostrarStatusGarantia.ForeColor = Color.Red;
            }

            // The pencil icon is shown only when the code box does not hold the "<Aut.>"
            // placeholder.
            if (txtCodOS.Text != "<Aut.>") // Adicionado para não mostrar o lapis antes de salva e criar uma ID
            {
                picEditarCli.Visible = true; // Icone Lapis
            }
            // Ends the quick-search mode set at the start.
            VariaveisPublicas.StatusPesquisa = "";


        }

        /// <summary>
        /// When called with disposing true, disposes the designer's component container if it
        /// exists. The base Form is disposed in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
