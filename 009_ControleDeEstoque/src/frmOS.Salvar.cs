/*
 * Builds a ModeloOS record from the service-order form's controls and saves it through a BLLOs
 * created for each call, in four variants. btnSalvar01 and btnSalvar02 have the same body: they
 * copy the header fields, replace negative lookup codes with 1, and write only when operacao is
 * "alterar". btnSalvarFinalizar2 always updates, takes the key from VariaveisPublicas.CodigoOS and
 * forces status code 9 for "Faturado". btnSalvarFaturar also copies nine service rows and nine
 * loose-part rows, inserts or updates, then runs the per-row stock routines and refreshes buttons,
 * totals and warranty. All four share the form fields urlConcatenada, urlPronta, operacao and
 * empresa and the static VariaveisPublicas values, which other screens and reports read.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.IO.Ports;
using System.IO.Compression;
using Microsoft.Reporting.WinForms;
using BLL;
using DAL;
using Modelo;
using Ferramentas;
using QRCoder;
using System.Data.SqlClient;
using System.Security.Policy;
using System.Runtime.InteropServices.ComTypes;

namespace ControleDeEstoque
{
    public partial class frmOS : Form
    {
        /// <summary>
        /// Saves header changes to an existing order. It builds the record from the controls, but
        /// the database call only runs when operacao is "alterar". For any other value the record
        /// is built and then discarded, while urlConcatenada and the VariaveisPublicas fields still
        /// change. Service and part rows are not copied here, so whatever Alterar does with those
        /// columns depends on the BLL.
        /// </summary>
        private void btnSalvar01()
        {
            try
            {
                // The WhatsApp link is the text of the API-prefix label followed by the text of
                // the number label, joined with nothing between them. For example, "prefix/" +
                // "5511999990000" gives "prefix/5511999990000". The result is stored on the record
                // and later copied to urlPronta.
                urlConcatenada = lblQueRecebeApi_Banco.Text + lblRecebeWhats.Text;

                // A fresh model is filled for every save. Properties not set below keep their
                // default values when Alterar receives the record.
                ModeloOS objOs = new ModeloOS();

                // Both dates come from DateTimePicker.Value, which is always a valid DateTime. The
                // exit date further down is taken as raw masked text instead, so it can be blank
                // or partly filled.
                objOs.OsDataentrada = dtEntrada.Value;
                objOs.OsCelularcli = txtCelularCli.Text;

                objOs.OsCelularcli = txtCelularCli.Text;

                objOs.OsLinkwhatsApp = urlConcatenada;
                objOs.OsAcessorio = txtAcessorio.Text;
                objOs.OsVoltagem = cbVoltagem.Text;
                objOs.OsSerie = txtSerie.Text;
                objOs.OsDescricao = txtDescriDefeito.Text;
                objOs.OsAvarias = txtAvarias.Text;
                objOs.OsLaudo = txtLaudo.Text;
                objOs.OsObservacao = txtObs.Text;
                // Convert.ToDecimal(string) parses with the current culture. Under a comma-decimal
                // culture, "12,50" becomes 12.50. Empty or non-numeric text throws a
                // FormatException, which jumps to the catch, so nothing is saved. These money
                // boxes must therefore hold a number, even "0", before saving.
                objOs.OsValorpeca = Convert.ToDecimal(txtValorPeca.Text);
                objOs.OsValorservico = Convert.ToDecimal(txtValorServ.Text);
                objOs.OsDesconto = Convert.ToDecimal(txtValorDesconto.Text);
                objOs.OSValorEntrada = Convert.ToDecimal(txtValEntrada.Text);
                objOs.OsTipoPagamento = lblTipoPagamento.Text;
                objOs.AnotInt = txtAnotacoesInternas.Text;
                objOs.OsValortotal = Convert.ToDecimal(txtValorTotal.Text);
                objOs.OsDataprevisao = dtPrevisao.Value;
                objOs.OsDatasaida = mData.Text;

                objOs.OsNf = txtNf.Text;
                objOs.OsGarantia = txtGarantia.Text;
                objOs.OsEntregue_a = txtQuemRetirou.Text;

                // SelectedValue is an object. Convert.ToInt32 returns 0 when it is null, so a
                // combo with no selection yields 0. The negative check below does not catch that
                // case.
                objOs.FunCod = Convert.ToInt32(cbAtendente.SelectedValue);
                objOs.EmpresaCod = empresa;

                // A negative code is replaced with 1, so -1 becomes 1. Zero and positive codes
                // pass unchanged. The same rule is repeated for equipment, model, brand,
                // technician and status.
                if (objOs.FunCod < 0)
                {
                    objOs.FunCod = 1;
                    VariaveisPublicas.strAtendente = cbAtendente.Text;
                }
                // The attendant's display text is published to VariaveisPublicas whether or not
                // the code was remapped. Other screens can then show the name even when the stored
                // code is 1.
                VariaveisPublicas.strAtendente = cbAtendente.Text;

                // The client code has no negative fallback. A blank or non-numeric txtCodCli
                // throws and aborts the whole save.
                objOs.CliCod = Convert.ToInt32(txtCodCli.Text);

                objOs.EquiCod = Convert.ToInt32(txtCodEqui.Text);
                if (objOs.EquiCod < 0)
                {
                    objOs.EquiCod = 1;
                    VariaveisPublicas.Equipamento = txtEquipamento.Text;
                }
                VariaveisPublicas.Equipamento = txtEquipamento.Text;

                objOs.ModCod = Convert.ToInt32(txtCodModelo.Text);

                if (objOs.ModCod < 0)
                {
                    objOs.ModCod = 1;
                    VariaveisPublicas.Modelo = txtModelo.Text;
                }
                VariaveisPublicas.Modelo = txtModelo.Text;

                objOs.MarCod = Convert.ToInt32(txtCodMarca.Text);
                if (objOs.MarCod < 0)
                {
                    objOs.MarCod = 1;
                    VariaveisPublicas.Marca = txtMarca.Text;
                }
                VariaveisPublicas.Marca = txtMarca.Text;

                // Unlike the other lookups, VariaveisPublicas.Tecnico is only written inside the
                // negative branch. When the code is valid, the static keeps whatever value it
                // already had.
                objOs.TecCod = Convert.ToInt32(cbTecnico.SelectedValue);
                if (objOs.TecCod < 0)
                {
                    objOs.TecCod = 1;
                    VariaveisPublicas.Tecnico = cbTecnico.Text;
                }
                // The status text is published both before and after the code check. Either way it
                // ends up equal to cbStatusOS.Text.
                VariaveisPublicas.Status = cbStatusOS.Text;
                objOs.StatusCod = Convert.ToInt32(cbStatusOS.SelectedValue);
                if (objOs.StatusCod < 0)
                {
                    objOs.StatusCod = 1;
                    VariaveisPublicas.Status = cbStatusOS.Text;
                }
                VariaveisPublicas.Status = cbStatusOS.Text;

                // A new BLL and DAL connection object is built for each save from the shared
                // connection string. No connection is kept between calls.
                BLLOs ctrl = new BLLOs(new DALConexao(StringConexao.StringDeConexao));

                // The comparison is exact and case-sensitive. An "inserir" operation does nothing
                // here; new orders are created by btnSalvarFaturar.
                if (operacao == "alterar")
                {
                    // The key is parsed from the visible OS number box, which must already hold
                    // the number of a saved order.
                    objOs.OsCodigo = Convert.ToInt32(txtCodOS.Text);
                    ctrl.Alterar(objOs);

                    // After the update, the same OS number is mirrored into the static and into
                    // the number label on each tab: parts, services, internal notes and billing.
                    VariaveisPublicas.CodigoOS = objOs.OsCodigo;
                    txtCodOS.Text = VariaveisPublicas.CodigoOS.ToString();
                    lbl_nOS.Text = VariaveisPublicas.CodigoOS.ToString();
                    lbl_nOS_PA.Text = VariaveisPublicas.CodigoOS.ToString();
                    lblServico.Text = VariaveisPublicas.CodigoOS.ToString();
                    lblNumeroOSAnotInt.Text = VariaveisPublicas.CodigoOS.ToString();
                    lblNumeroOSFatur.Text = VariaveisPublicas.CodigoOS.ToString();
                    // urlPronta receives the saved link, and the WhatsApp link label is enabled so
                    // the user can open it.
                    urlPronta = objOs.OsLinkwhatsApp;
                    linkLabelWhatsapp.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                // Any parse or database error is shown as a plain message. Assignments made before
                // the failure, such as urlConcatenada and the VariaveisPublicas fields, are not
                // rolled back.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Has the same body as btnSalvar01: the same header mapping, the same negative-to-1 rule
        /// and the same update only when operacao is "alterar". A change made to one needs to be
        /// made to the other to keep them in step.
        /// </summary>
        private void btnSalvar02()
        {
            try
            {
                urlConcatenada = lblQueRecebeApi_Banco.Text + lblRecebeWhats.Text;

                ModeloOS objOs = new ModeloOS();

                objOs.OsDataentrada = dtEntrada.Value;
                objOs.OsCelularcli = txtCelularCli.Text;

                objOs.OsCelularcli = txtCelularCli.Text;

                objOs.OsLinkwhatsApp = urlConcatenada;
                objOs.OsAcessorio = txtAcessorio.Text;
                objOs.OsVoltagem = cbVoltagem.Text;
                objOs.OsSerie = txtSerie.Text;
                objOs.OsDescricao = txtDescriDefeito.Text;
                objOs.OsAvarias = txtAvarias.Text;
                objOs.OsLaudo = txtLaudo.Text;
                objOs.OsObservacao = txtObs.Text;
                objOs.OsValorpeca = Convert.ToDecimal(txtValorPeca.Text);
                objOs.OsValorservico = Convert.ToDecimal(txtValorServ.Text);
                objOs.OsDesconto = Convert.ToDecimal(txtValorDesconto.Text);
                objOs.OSValorEntrada = Convert.ToDecimal(txtValEntrada.Text);
                objOs.OsTipoPagamento = lblTipoPagamento.Text;
                objOs.AnotInt = txtAnotacoesInternas.Text;
                objOs.OsValortotal = Convert.ToDecimal(txtValorTotal.Text);
                objOs.OsDataprevisao = dtPrevisao.Value;
                objOs.OsDatasaida = mData.Text;

                objOs.OsNf = txtNf.Text;
                objOs.OsGarantia = txtGarantia.Text;
                objOs.OsEntregue_a = txtQuemRetirou.Text;

                objOs.FunCod = Convert.ToInt32(cbAtendente.SelectedValue);
                objOs.EmpresaCod = empresa;

                if (objOs.FunCod < 0)
                {
                    objOs.FunCod = 1;
                    VariaveisPublicas.strAtendente = cbAtendente.Text;
                }
                VariaveisPublicas.strAtendente = cbAtendente.Text;

                objOs.CliCod = Convert.ToInt32(txtCodCli.Text);

                objOs.EquiCod = Convert.ToInt32(txtCodEqui.Text);
                if (objOs.EquiCod < 0)
                {
                    objOs.EquiCod = 1;
                    VariaveisPublicas.Equipamento = txtEquipamento.Text;
                }
                VariaveisPublicas.Equipamento = txtEquipamento.Text;

                objOs.ModCod = Convert.ToInt32(txtCodModelo.Text);

                if (objOs.ModCod < 0)
                {
                    objOs.ModCod = 1;
                    VariaveisPublicas.Modelo = txtModelo.Text;
                }
                VariaveisPublicas.Modelo = txtModelo.Text;

                objOs.MarCod = Convert.ToInt32(txtCodMarca.Text);
                if (objOs.MarCod < 0)
                {
                    objOs.MarCod = 1;
                    VariaveisPublicas.Marca = txtMarca.Text;
                }
                VariaveisPublicas.Marca = txtMarca.Text;

                objOs.TecCod = Convert.ToInt32(cbTecnico.SelectedValue);
                if (objOs.TecCod < 0)
                {
                    objOs.TecCod = 1;
                    VariaveisPublicas.Tecnico = cbTecnico.Text;
                }
                VariaveisPublicas.Status = cbStatusOS.Text;
                objOs.StatusCod = Convert.ToInt32(cbStatusOS.SelectedValue);
                if (objOs.StatusCod < 0)
                {
                    objOs.StatusCod = 1;
                    VariaveisPublicas.Status = cbStatusOS.Text;
                }
                VariaveisPublicas.Status = cbStatusOS.Text;

                BLLOs ctrl = new BLLOs(new DALConexao(StringConexao.StringDeConexao));

                // As in btnSalvar01, any operacao other than "alterar" ends the method without
                // writing.
                if (operacao == "alterar")
                {
                    objOs.OsCodigo = Convert.ToInt32(txtCodOS.Text);
                    ctrl.Alterar(objOs);

                    VariaveisPublicas.CodigoOS = objOs.OsCodigo;
                    txtCodOS.Text = VariaveisPublicas.CodigoOS.ToString();
                    lbl_nOS.Text = VariaveisPublicas.CodigoOS.ToString();
                    lbl_nOS_PA.Text = VariaveisPublicas.CodigoOS.ToString();
                    lblServico.Text = VariaveisPublicas.CodigoOS.ToString();
                    lblNumeroOSAnotInt.Text = VariaveisPublicas.CodigoOS.ToString();
                    lblNumeroOSFatur.Text = VariaveisPublicas.CodigoOS.ToString();
                    urlPronta = objOs.OsLinkwhatsApp;
                    linkLabelWhatsapp.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Update path used when finishing an order. Unlike btnSalvar01, it does not check operacao
        /// and always calls Alterar. It takes the key from VariaveisPublicas.CodigoOS rather than
        /// txtCodOS, and it leaves urlPronta and the link label untouched.
        /// </summary>
        private void btnSalvarFinalizar2()
        {
            try
            {
                urlConcatenada = lblQueRecebeApi_Banco.Text + lblRecebeWhats.Text;

                ModeloOS objOs = new ModeloOS();

                objOs.OsDataentrada = dtEntrada.Value;
                objOs.OsCelularcli = txtCelularCli.Text;

                objOs.OsCelularcli = txtCelularCli.Text;

                objOs.OsLinkwhatsApp = urlConcatenada;
                objOs.OsAcessorio = txtAcessorio.Text;
                objOs.OsVoltagem = cbVoltagem.Text;
                objOs.OsSerie = txtSerie.Text;
                objOs.OsDescricao = txtDescriDefeito.Text;
                objOs.OsAvarias = txtAvarias.Text;
                objOs.OsLaudo = txtLaudo.Text;
                objOs.OsObservacao = txtObs.Text;
                objOs.OsValorpeca = Convert.ToDecimal(txtValorPeca.Text);
                objOs.OsValorservico = Convert.ToDecimal(txtValorServ.Text);
                objOs.OsDesconto = Convert.ToDecimal(txtValorDesconto.Text);
                objOs.OSValorEntrada = Convert.ToDecimal(txtValEntrada.Text);
                objOs.OsTipoPagamento = lblTipoPagamento.Text;
                objOs.AnotInt = txtAnotacoesInternas.Text;
                objOs.OsValortotal = Convert.ToDecimal(txtValorTotal.Text);
                objOs.OsDataprevisao = dtPrevisao.Value;
                objOs.OsDatasaida = mData.Text;

                objOs.OsNf = txtNf.Text;
                objOs.OsGarantia = txtGarantia.Text;
                objOs.OsEntregue_a = txtQuemRetirou.Text;

                objOs.FunCod = Convert.ToInt32(cbAtendente.SelectedValue);
                objOs.EmpresaCod = empresa;

                if (objOs.FunCod < 0)
                {
                    objOs.FunCod = 1;
                    VariaveisPublicas.strAtendente = cbAtendente.Text;
                }
                VariaveisPublicas.strAtendente = cbAtendente.Text;

                objOs.CliCod = Convert.ToInt32(txtCodCli.Text);

                objOs.EquiCod = Convert.ToInt32(txtCodEqui.Text);
                if (objOs.EquiCod < 0)
                {
                    objOs.EquiCod = 1;
                    VariaveisPublicas.Equipamento = txtEquipamento.Text;
                }
                VariaveisPublicas.Equipamento = txtEquipamento.Text;

                objOs.ModCod = Convert.ToInt32(txtCodModelo.Text);

                if (objOs.ModCod < 0)
                {
                    objOs.ModCod = 1;
                    VariaveisPublicas.Modelo = txtModelo.Text;
                }
                VariaveisPublicas.Modelo = txtModelo.Text;

                objOs.MarCod = Convert.ToInt32(txtCodMarca.Text);
                if (objOs.MarCod < 0)
                {
                    objOs.MarCod = 1;
                    VariaveisPublicas.Marca = txtMarca.Text;
                }
                VariaveisPublicas.Marca = txtMarca.Text;

                objOs.TecCod = Convert.ToInt32(cbTecnico.SelectedValue);
                if (objOs.TecCod < 0)
                {
                    objOs.TecCod = 1;
                    VariaveisPublicas.Tecnico = cbTecnico.Text;
                }
                VariaveisPublicas.Status = cbStatusOS.Text;
                objOs.StatusCod = Convert.ToInt32(cbStatusOS.SelectedValue);
                // When the status text is exactly "Faturado", the code is forced to 9 whatever the
                // combo's SelectedValue is. The negative-to-1 fallback is then skipped. The
                // comparison is case-sensitive.
                if (VariaveisPublicas.Status == "Faturado")
                {
                    objOs.StatusCod = 9;
                }
                else if (objOs.StatusCod < 0)
                {
                    objOs.StatusCod = 1;
                    VariaveisPublicas.Status = cbStatusOS.Text;
                }
                // This runs even after the "Faturado" branch, so Status always ends up as the
                // combo text before the save.
                VariaveisPublicas.Status = cbStatusOS.Text;

                BLLOs ctrl = new BLLOs(new DALConexao(StringConexao.StringDeConexao));

                // Which order is updated depends on CodigoOS having been set by an earlier save or
                // load. Whatever txtCodOS shows is ignored, and then overwritten just below.
                objOs.OsCodigo = VariaveisPublicas.CodigoOS;
                ctrl.Alterar(objOs);

                // The labels are refreshed from the static rather than from the record, although
                // both hold the same number at this point.
                txtCodOS.Text = VariaveisPublicas.CodigoOS.ToString();
                lbl_nOS.Text = VariaveisPublicas.CodigoOS.ToString();
                lbl_nOS_PA.Text = VariaveisPublicas.CodigoOS.ToString();
                lblServico.Text = VariaveisPublicas.CodigoOS.ToString();
                lblNumeroOSAnotInt.Text = VariaveisPublicas.CodigoOS.ToString();
                lblNumeroOSFatur.Text = VariaveisPublicas.CodigoOS.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            // Runs after the try/catch, including when the save failed. It clears a "Faturado"
            // status so that later code reading VariaveisPublicas.Status does not keep seeing it.
            if (VariaveisPublicas.Status == "Faturado")
            {
                VariaveisPublicas.Status = "";
            }
        }

        /// <summary>
        /// Full save used when billing. It is the only variant that can insert a new order and the
        /// only one that carries service and part rows and adjusts stock. Discount, payment type
        /// and total are read from VariaveisPublicas instead of the form boxes, so the billing step
        /// must fill those statics before this is called.
        /// </summary>
        public void btnSalvarFaturar()
        {
            try
            {
                urlConcatenada = lblQueRecebeApi_Banco.Text + lblRecebeWhats.Text;

                ModeloOS objOs = new ModeloOS();

                objOs.OsDataentrada = dtEntrada.Value;
                objOs.OsCelularcli = txtCelularCli.Text;
                objOs.OsLinkwhatsApp = urlConcatenada;
                objOs.OsAcessorio = txtAcessorio.Text;
                objOs.OsVoltagem = cbVoltagem.Text;
                objOs.OsSerie = txtSerie.Text;
                objOs.OsDescricao = txtDescriDefeito.Text;
                objOs.OsAvarias = txtAvarias.Text;
                objOs.OsLaudo = txtLaudo.Text;
                objOs.OsObservacao = txtObs.Text;
                objOs.OsValorpeca = Convert.ToDecimal(txtValorPeca.Text);
                objOs.OsValorservico = Convert.ToDecimal(txtValorServ.Text);
                // These three values bypass the form. If the statics were never set, the record
                // gets their defaults, such as 0 for the decimals, instead of what the text boxes
                // show.
                objOs.OsDesconto = VariaveisPublicas.ValorDesconto;
                objOs.OSValorEntrada = Convert.ToDecimal(txtValEntrada.Text);
                objOs.OsTipoPagamento = VariaveisPublicas.StrTipoPagto;
                objOs.OsValortotal = VariaveisPublicas.ValorTotalOs;
                objOs.AnotInt = txtAnotacoesInternas.Text;
                objOs.OsDataprevisao = dtPrevisao.Value;
                objOs.OsDatasaida = mData.Text;

                objOs.OsNf = txtNf.Text;
                objOs.OsGarantia = txtGarantia.Text;
                // A blank warranty is stored as "0". Text made only of spaces is not blank by this
                // test and is stored as typed.
                if (txtGarantia.Text == "")
                {
                    objOs.OsGarantia = "0";
                }
                objOs.OsEntregue_a = txtQuemRetirou.Text;

                objOs.FunCod = Convert.ToInt32(cbAtendente.SelectedValue);
                objOs.EmpresaCod = empresa;

                if (objOs.FunCod < 0)
                {
                    objOs.FunCod = 1;
                    VariaveisPublicas.strAtendente = cbAtendente.Text;
                }
                VariaveisPublicas.strAtendente = cbAtendente.Text;

                objOs.CliCod = Convert.ToInt32(txtCodCli.Text);

                objOs.EquiCod = Convert.ToInt32(txtCodEqui.Text);
                if (objOs.EquiCod < 0)
                {
                    objOs.EquiCod = 1;
                    VariaveisPublicas.Equipamento = txtEquipamento.Text;
                }
                VariaveisPublicas.Equipamento = txtEquipamento.Text;

                objOs.ModCod = Convert.ToInt32(txtCodModelo.Text);

                if (objOs.ModCod < 0)
                {
                    objOs.ModCod = 1;
                    VariaveisPublicas.Modelo = txtModelo.Text;
                }
                VariaveisPublicas.Modelo = txtModelo.Text;

                objOs.MarCod = Convert.ToInt32(txtCodMarca.Text);
                if (objOs.MarCod < 0)
                {
                    objOs.MarCod = 1;
                    VariaveisPublicas.Marca = txtMarca.Text;
                }
                VariaveisPublicas.Marca = txtMarca.Text;

                objOs.TecCod = Convert.ToInt32(cbTecnico.SelectedValue);
                if (objOs.TecCod < 0)
                {
                    objOs.TecCod = 1;
                    VariaveisPublicas.Tecnico = cbTecnico.Text;
                }
                VariaveisPublicas.Status = cbStatusOS.Text;
                objOs.StatusCod = Convert.ToInt32(cbStatusOS.SelectedValue);
                if (objOs.StatusCod < 0)
                {
                    objOs.StatusCod = 1;
                    VariaveisPublicas.Status = cbStatusOS.Text;
                }
                VariaveisPublicas.Status = cbStatusOS.Text;

                //============================SERVICOS=============
                //serv1

                objOs.Osserv1Cod = Convert.ToInt32(txtCodS1.Text);
                // Each service row contributes a code, a description, a quantity, a unit price and
                // a line value, all copied as shown and not recomputed here. All nine rows are
                // parsed, including unused ones, so any empty code, quantity or value box throws
                // and cancels the save before the database is touched.
                objOs.Osserv1 = txtS1.Text;
                objOs.Osqtserv1 = Convert.ToDecimal(txtQtdS1.Text);
                objOs.Osvlinitserv1 = Convert.ToDecimal(txtValorSUni1.Text);
                objOs.Osvlserv1 = Convert.ToDecimal(txtSVal1.Text);
                //serv2
                objOs.Osserv2Cod = Convert.ToInt32(txtCodS2.Text);
                objOs.Osserv2 = txtS2.Text;
                objOs.Osqtserv2 = Convert.ToDecimal(txtQtdS2.Text);
                objOs.Osvlinitserv2 = Convert.ToDecimal(txtValorSUni2.Text);
                objOs.Osvlserv2 = Convert.ToDecimal(txtSVal2.Text);
                //serv3
                objOs.Osserv3Cod = Convert.ToInt32(txtCodS3.Text);
                objOs.Osserv3 = txtS3.Text;
                objOs.Osqtserv3 = Convert.ToDecimal(txtQtdS3.Text);
                objOs.Osvlinitserv3 = Convert.ToDecimal(txtValorSUni3.Text);
                objOs.Osvlserv3 = Convert.ToDecimal(txtSVal3.Text);
                //serv4
                objOs.Osserv4Cod = Convert.ToInt32(txtCodS4.Text);
                objOs.Osserv4 = txtS4.Text;
                objOs.Osqtserv4 = Convert.ToDecimal(txtQtdS4.Text);
                objOs.Osvlinitserv4 = Convert.ToDecimal(txtValorSUni4.Text);
                objOs.Osvlserv4 = Convert.ToDecimal(txtSVal4.Text);
                //serv5
                objOs.Osserv5Cod = Convert.ToInt32(txtCodS5.Text);
                objOs.Osserv5 = txtS5.Text;
                objOs.Osqtserv5 = Convert.ToDecimal(txtQtdS5.Text);
                objOs.Osvlinitserv5 = Convert.ToDecimal(txtValorSUni5.Text);
                objOs.Osvlserv5 = Convert.ToDecimal(txtSVal5.Text);
                //serv6
                objOs.Osserv6Cod = Convert.ToInt32(txtCodS6.Text);
                objOs.Osserv6 = txtS6.Text;
                objOs.Osqtserv6 = Convert.ToDecimal(txtQtdS6.Text);
                objOs.Osvlinitserv6 = Convert.ToDecimal(txtValorSUni6.Text);
                objOs.Osvlserv6 = Convert.ToDecimal(txtSVal6.Text);
                //serv7
                objOs.Osserv7Cod = Convert.ToInt32(txtCodS7.Text);
                objOs.Osserv7 = txtS7.Text;
                objOs.Osqtserv7 = Convert.ToDecimal(txtQtdS7.Text);
                objOs.Osvlinitserv7 = Convert.ToDecimal(txtValorSUni7.Text);
                objOs.Osvlserv7 = Convert.ToDecimal(txtSVal7.Text);
                //serv8
                objOs.Osserv8Cod = Convert.ToInt32(txtCodS8.Text);
                objOs.Osserv8 = txtS8.Text;
                objOs.Osqtserv8 = Convert.ToDecimal(txtQtdS8.Text);
                objOs.Osvlinitserv8 = Convert.ToDecimal(txtValorSUni8.Text);
                objOs.Osvlserv8 = Convert.ToDecimal(txtSVal8.Text);
                //serv9
                objOs.Osserv9Cod = Convert.ToInt32(txtCodS9.Text);
                objOs.Osserv9 = txtS9.Text;
                objOs.Osqtserv9 = Convert.ToDecimal(txtQtdS9.Text);
                objOs.Osvlinitserv9 = Convert.ToDecimal(txtValorSUni9.Text);
                objOs.Osvlserv9 = Convert.ToDecimal(txtSVal9.Text);
                //total serv
                objOs.Ostotserv = Convert.ToDecimal(txtSValTot.Text);


                //============================PEÇAS AVULSAS==================

                //pa1

                objOs.Ospa1Cod = Convert.ToInt32(txtCodPA1.Text);
                // Loose-part rows follow the same five-value layout as the service rows. Every one
                // of the nine must hold parseable numbers, typically "0" for unused rows, or the
                // save is cancelled.
                objOs.Ospa1 = txtPA1.Text;
                objOs.Osqtpa1 = Convert.ToDecimal(txtQtdPA1.Text);
                objOs.Osvlinitpa1 = Convert.ToDecimal(txtValorPAUni1.Text);
                objOs.Osvlpa1 = Convert.ToDecimal(txtPAVal1.Text);
                //pa2
                objOs.Ospa2Cod = Convert.ToInt32(txtCodPA2.Text);
                objOs.Ospa2 = txtPA2.Text;
                objOs.Osqtpa2 = Convert.ToDecimal(txtQtdPA2.Text);
                objOs.Osvlinitpa2 = Convert.ToDecimal(txtValorPAUni2.Text);
                objOs.Osvlpa2 = Convert.ToDecimal(txtPAVal2.Text);
                //pa3
                objOs.Ospa3Cod = Convert.ToInt32(txtCodPA3.Text);
                objOs.Ospa3 = txtPA3.Text;
                objOs.Osqtpa3 = Convert.ToDecimal(txtQtdPA3.Text);
                objOs.Osvlinitpa3 = Convert.ToDecimal(txtValorPAUni3.Text);
                objOs.Osvlpa3 = Convert.ToDecimal(txtPAVal3.Text);
                //pa4
                objOs.Ospa4Cod = Convert.ToInt32(txtCodPA4.Text);
                objOs.Ospa4 = txtPA4.Text;
                objOs.Osqtpa4 = Convert.ToDecimal(txtQtdPA4.Text);
                objOs.Osvlinitpa4 = Convert.ToDecimal(txtValorPAUni4.Text);
                objOs.Osvlpa4 = Convert.ToDecimal(txtPAVal4.Text);
                //pa5
                objOs.Ospa5Cod = Convert.ToInt32(txtCodPA5.Text);
                objOs.Ospa5 = txtPA5.Text;
                objOs.Osqtpa5 = Convert.ToDecimal(txtQtdPA5.Text);
                objOs.Osvlinitpa5 = Convert.ToDecimal(txtValorPAUni5.Text);
                objOs.Osvlpa5 = Convert.ToDecimal(txtPAVal5.Text);
                //pa6
                objOs.Ospa6Cod = Convert.ToInt32(txtCodPA6.Text);
                objOs.Ospa6 = txtPA6.Text;
                objOs.Osqtpa6 = Convert.ToDecimal(txtQtdPA6.Text);
                objOs.Osvlinitpa6 = Convert.ToDecimal(txtValorPAUni6.Text);
                objOs.Osvlpa6 = Convert.ToDecimal(txtPAVal6.Text);
                //pa7
                objOs.Ospa7Cod = Convert.ToInt32(txtCodPA7.Text);
                objOs.Ospa7 = txtPA7.Text;
                objOs.Osqtpa7 = Convert.ToDecimal(txtQtdPA7.Text);
                objOs.Osvlinitpa7 = Convert.ToDecimal(txtValorPAUni7.Text);
                objOs.Osvlpa7 = Convert.ToDecimal(txtPAVal7.Text);
                //pa8
                objOs.Ospa8Cod = Convert.ToInt32(txtCodPA8.Text);
                objOs.Ospa8 = txtPA8.Text;
                objOs.Osqtpa8 = Convert.ToDecimal(txtQtdPA8.Text);
                objOs.Osvlinitpa8 = Convert.ToDecimal(txtValorPAUni8.Text);
                objOs.Osvlpa8 = Convert.ToDecimal(txtPAVal8.Text);
                //pa9                
                objOs.Ospa9Cod = Convert.ToInt32(txtCodPA9.Text);
                objOs.Ospa9 = txtPA9.Text;
                objOs.Osqtpa9 = Convert.ToDecimal(txtQtdPA9.Text);
                objOs.Osvlinitpa9 = Convert.ToDecimal(txtValorPAUni9.Text);
                objOs.Osvlpa9 = Convert.ToDecimal(txtPAVal9.Text);
                //total pa
                objOs.Ostotpa = Convert.ToDecimal(txtPAValTot.Text);

                // The BLL is created only after every field has parsed. A bad value therefore
                // never reaches the database halfway through.
                BLLOs ctrl = new BLLOs(new DALConexao(StringConexao.StringDeConexao));


                // "inserir" creates the order. Any other operacao value, not only "alterar", falls
                // to the update branch.
                if (operacao == "inserir")
                {
                    // Incluir receives the filled record. The OS number shown afterwards is read
                    // back from objOs.OsCodigo, so it reflects whatever value Incluir left on the
                    // object.
                    ctrl.Incluir(objOs);

                    // The new number is published to the static and to every tab's number label,
                    // making later finish and print steps target this order.
                    VariaveisPublicas.CodigoOS = objOs.OsCodigo;
                    txtCodOS.Text = VariaveisPublicas.CodigoOS.ToString();
                    lbl_nOS.Text = VariaveisPublicas.CodigoOS.ToString();
                    lbl_nOS_PA.Text = VariaveisPublicas.CodigoOS.ToString();
                    lblServico.Text = VariaveisPublicas.CodigoOS.ToString();
                    lblNumeroOSAnotInt.Text = VariaveisPublicas.CodigoOS.ToString();
                    lblNumeroOSFatur.Text = VariaveisPublicas.CodigoOS.ToString();
                    urlPronta = objOs.OsLinkwhatsApp;
                    linkLabelWhatsapp.Enabled = true;

                    // The nine stock routines run in fixed order, one per part row, only after the
                    // order itself is saved. If one throws, the remaining rows are skipped and the
                    // outer catch shows the error, while the order row stays saved.
                    AlteraEstoqueInserir();
                    AlteraEstoqueInserir2();
                    AlteraEstoqueInserir3();
                    AlteraEstoqueInserir4();
                    AlteraEstoqueInserir5();
                    AlteraEstoqueInserir6();
                    AlteraEstoqueInserir7();
                    AlteraEstoqueInserir8();
                    AlteraEstoqueInserir9();


                }
                else
                {
                    // On update, the key comes from txtCodOS, which must hold the number of an
                    // existing order.
                    objOs.OsCodigo = Convert.ToInt32(txtCodOS.Text);
                    ctrl.Alterar(objOs);

                    VariaveisPublicas.CodigoOS = objOs.OsCodigo;
                    txtCodOS.Text = VariaveisPublicas.CodigoOS.ToString();
                    lbl_nOS.Text = VariaveisPublicas.CodigoOS.ToString();
                    lbl_nOS_PA.Text = VariaveisPublicas.CodigoOS.ToString();
                    lblServico.Text = VariaveisPublicas.CodigoOS.ToString();
                    lblNumeroOSAnotInt.Text = VariaveisPublicas.CodigoOS.ToString();
                    lblNumeroOSFatur.Text = VariaveisPublicas.CodigoOS.ToString();
                    urlPronta = objOs.OsLinkwhatsApp;
                    linkLabelWhatsapp.Enabled = true;

                    // Update-side stock routines, one per part row, in the same order and under
                    // the same partial-failure behavior as the insert side.
                    AlteraEstoqueAlterar();
                    AlteraEstoqueAlterar2();
                    AlteraEstoqueAlterar3();
                    AlteraEstoqueAlterar4();
                    AlteraEstoqueAlterar5();
                    AlteraEstoqueAlterar6();
                    AlteraEstoqueAlterar7();
                    AlteraEstoqueAlterar8();
                    AlteraEstoqueAlterar9();
                }
                // The screen is refreshed only after a successful save: the button state is set to
                // mode 1, the finish-tab buttons are updated and the part and service totals are
                // recalculated.
                alteraBotoes(1);
                ControlaBotoesAbaFinalizar();
                calculaTotalPeca();
                calculaTotalServico();
                // The invoiced-order button is greyed out, disabled and hidden after this save.
                btnOSFaturada.BackColor = System.Drawing.Color.DimGray;
                btnOSFaturada.Enabled = false;
                btnOSFaturada.Visible = false;
                lblStatus.Text = "Último Status";

                // Errors from the warranty calculation are swallowed. A failure there leaves the
                // order saved without showing any message.
                try
                {
                    CalculaGarantia();
                }
                catch
                {

                }


            }
            catch (Exception ex)
            {
                // Any parse, database or stock error ends here as a message box. Nothing written
                // before the failure is undone.
                MessageBox.Show(ex.Message);
            }
        }
    }
}
