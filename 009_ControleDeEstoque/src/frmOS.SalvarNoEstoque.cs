/*
 * Both methods gather every field of the service-order form into a new Modelo.ModeloOS and pass it
 * to BLLOs, which is built on a DALConexao opened with StringConexao.StringDeConexao.
 * SalvarImprimir always updates the order whose number is in txtCodOS, writes that number back to
 * the labels on each tab, and then calls the nine AlteraEstoqueAlterar routines in order.
 * btnSalvarAcrecentaNoEstoque either inserts or updates, depending on the operacao field, and then
 * clears the screen and returns to the first tab. The two methods share the form fields
 * urlConcatenada, urlPronta and empresa and the static VariaveisPublicas values. Each wraps its
 * save in try/catch, and CalculaGarantia then runs in its own silent try block whether or not the
 * save succeeded.
 */
using System;
using System.Windows.Forms;
using BLL;
using DAL;
using QRCoder;
using AForge.Video.DirectShow;
using AForge.Video;
using System.Data.SqlClient;
using Ferramentas;
using QRCoder.Exceptions;

namespace ControleDeEstoque
{
    public partial class frmOS : Form
    {
        /// <summary>
        /// Saves changes to an existing order only, because it always calls Alterar and never
        /// Incluir. It reads all its input from the form controls and has no parameters or return
        /// value. Whether it succeeded can be seen in the relabelled controls and the enabled
        /// WhatsApp link. Any exception before or during Alterar leaves the database row, the
        /// labels and the stock routines untouched.
        /// </summary>
        void SalvarImprimir()
        {
            //foi inserido dentro de um try para que impeça o software de fechar caso haja erro do tipo Inserir uma data vazia ou qualquer outro erro. 
            try
            {
                // The link is the text of lblQueRecebeApi_Banco followed directly by the text of
                // lblRecebeWhats, with nothing added between them. For example, "A" and "B" give
                // "AB". The result is kept in the shared field urlConcatenada and stored in the
                // model.
                urlConcatenada = lblQueRecebeApi_Banco.Text + lblRecebeWhats.Text;

                // A fresh model is built on every call, so nothing from an earlier save carries
                // over into this one.
                Modelo.ModeloOS modelo = new Modelo.ModeloOS();

                modelo.OsDataentrada = dtEntrada.Value;
                modelo.OsCelularcli = txtCelularCli.Text;
                modelo.OsCelularcli = txtCelularCli.Text;
                modelo.OsLinkwhatsApp = urlConcatenada;
                modelo.OsAcessorio = txtAcessorio.Text;
                modelo.OsVoltagem = cbVoltagem.Text;
                modelo.OsSerie = txtSerie.Text;
                modelo.OsDescricao = txtDescriDefeito.Text;
                modelo.OsAvarias = txtAvarias.Text;
                modelo.OsLaudo = txtLaudo.Text;
                modelo.OsObservacao = txtObs.Text;
                // Convert.ToDecimal(string) parses with the current culture. Under a culture whose
                // decimal separator is a comma, "12,50" becomes 12.50. An empty box throws
                // FormatException, which jumps to the catch before anything reaches the database.
                modelo.OsValorpeca = Convert.ToDecimal(txtValorPeca.Text);
                modelo.OsValorservico = Convert.ToDecimal(txtValorServ.Text);
                modelo.OsDesconto = Convert.ToDecimal(txtValorDesconto.Text);
                modelo.OSValorEntrada = Convert.ToDecimal(txtValEntrada.Text);
                modelo.OsTipoPagamento = lblTipoPagamento.Text;
                modelo.AnotInt = txtAnotacoesInternas.Text;
 
                // The order total is taken exactly as shown in txtValorTotal and is not
                // recalculated here from parts, services, discount or down payment, so that box
                // must already hold the right figure.
                modelo.OsValortotal = Convert.ToDecimal(txtValorTotal.Text);
                modelo.OsDataprevisao = dtPrevisao.Value;
                // The exit date is stored as the raw text of mData, unlike the entry and forecast
                // dates, which come from DateTimePicker values.
                modelo.OsDatasaida = mData.Text;
                modelo.OsNf = txtNf.Text;
                modelo.OsGarantia = txtGarantia.Text;
                modelo.OsEntregue_a = txtQuemRetirou.Text;
                // Convert.ToInt32 turns a null SelectedValue into 0. It throws if the value is
                // text that is not a number.
                modelo.FunCod = Convert.ToInt32(cbAtendente.SelectedValue);
                modelo.EmpresaCod = empresa;


                //aqui pegar texto do cb, quando digitado incorretamente ele não pega pois o cb fica vazio.


                if (modelo.FunCod < 0)
                {
                    // Only a negative code is replaced, with 1. For example, a SelectedValue of -1
                    // gives FunCod -1, which becomes 1. A code of 0 is left as it is.
                    modelo.FunCod = 1;
                    VariaveisPublicas.strAtendente = cbAtendente.Text;
                }
                // The combo's typed text is copied to VariaveisPublicas.strAtendente whether or
                // not the code was replaced.
                VariaveisPublicas.strAtendente = cbAtendente.Text;



                // The client code has no fallback, so an empty or non-numeric txtCodCli aborts the
                // whole save.
                modelo.CliCod = Convert.ToInt32(txtCodCli.Text);
                modelo.EquiCod = Convert.ToInt32(txtCodEqui.Text);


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

                // Unlike the other lookups, VariaveisPublicas.Tecnico is written only inside the
                // negative-code branch below.
                modelo.TecCod = Convert.ToInt32(cbTecnico.SelectedValue);


                if (modelo.TecCod < 0)
                {
                    modelo.TecCod = 1;
                    VariaveisPublicas.Tecnico = cbTecnico.Text;
                }

                // Status text is stored before StatusCod is converted, so VariaveisPublicas.Status
                // already holds the combo text even if the conversion below throws.
                VariaveisPublicas.Status = cbStatusOS.Text;


                modelo.StatusCod = Convert.ToInt32(cbStatusOS.SelectedValue);


                if (modelo.StatusCod < 0)
                {
                    modelo.StatusCod = 1;
                    VariaveisPublicas.Status = cbStatusOS.Text;
                }
                VariaveisPublicas.Status = cbStatusOS.Text;



                // There are nine fixed service slots, each holding a code, a description, a
                // quantity, a unit value and a line value. All nine are converted on every save,
                // so an unused slot still needs numeric text such as "0" in its code and value
                // boxes, or the save fails.
                modelo.Osserv1Cod = Convert.ToInt32(txtCodS1.Text);
                modelo.Osserv1 = txtS1.Text;
                modelo.Osqtserv1 = Convert.ToDecimal(txtQtdS1.Text);
                modelo.Osvlinitserv1 = Convert.ToDecimal(txtValorSUni1.Text);
                // The line value is read from txtSVal1 as displayed and is not computed here from
                // quantity times unit value.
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

                // The services total is read as displayed and is not summed from the nine line
                // values here.
                modelo.Ostotserv = Convert.ToDecimal(txtSValTot.Text);

                //itens adds de peças
                modelo.Ospa1Cod = Convert.ToInt32(txtCodPA1.Text);
                modelo.Ospa1 = txtPA1.Text;
                // The nine part slots follow the same pattern and conversion rules as the service
                // slots above, so empty numeric boxes in any of them stop the save.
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


                // The parts total is also taken from its box without recomputation.
                modelo.Ostotpa = Convert.ToDecimal(txtPAValTot.Text);

                // A new BLLOs and a new connection object are created on each save. Nothing is
                // kept between calls.
                BLLOs objos = new BLLOs(new DALConexao(StringConexao.StringDeConexao));

                // The order number comes from txtCodOS, so this method assumes the order already
                // exists and the box holds its number. An empty box throws before Alterar runs.
                modelo.OsCodigo = Convert.ToInt32(txtCodOS.Text);
                // If Alterar throws, none of the lines below run. The labels keep their old
                // numbers, the link stays as it was, and no stock routine is called.
                objos.Alterar(modelo);

                //Pega o Código Inserido no Banco e Passa para as caixas de Texto para Possibilitar Até a Remoção, Assim podendo Cancelar tudo ou ao Remover o Item não afetará o Banco


                VariaveisPublicas.CodigoOS = modelo.OsCodigo;
                // The same number is copied to the order-number labels on each tab so that later
                // item removals and edits refer to this saved order.
                txtCodOS.Text = VariaveisPublicas.CodigoOS.ToString();
                lbl_nOS.Text = VariaveisPublicas.CodigoOS.ToString();
                lbl_nOS_PA.Text = VariaveisPublicas.CodigoOS.ToString();
                lblServico.Text = VariaveisPublicas.CodigoOS.ToString();
                lblNumeroOSAnotInt.Text = VariaveisPublicas.CodigoOS.ToString();
                lblNumeroOSFatur.Text = VariaveisPublicas.CodigoOS.ToString();

                // urlPronta receives the link that was just stored, ready for the WhatsApp link
                // label.
                urlPronta = modelo.OsLinkwhatsApp;

                // The WhatsApp link is enabled only after a save reaches this point.
                linkLabelWhatsapp.Enabled = true;

                // The nine stock routines run in fixed order, and only after the order row was
                // updated. If one throws, the ones after it are skipped and the message below is
                // shown, while the database update already made stays in place.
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
            //foi inserido dentro de um try para que impeça o software de fechar caso haja erro do tipo Inserir uma data vazia ou qualquer outro erro. 
            catch (Exception ex)
            {
                // The exception text is the only feedback. No rollback is attempted here.
                MessageBox.Show(ex.Message);
            }

            try
            {
                // CalculaGarantia runs after both success and failure of the save above. Any
                // exception it throws is swallowed without a message.
                CalculaGarantia();
            }
            catch
            {

            }
        }

        /// <summary>
        /// This method is the save path that can also create a new order. It calls no
        /// AlteraEstoqueAlterar routine, and on success it clears the form instead of leaving the
        /// saved order on screen.
        /// </summary>
        private void btnSalvarAcrecentaNoEstoque()
        {
            // ControlaBotoesAbaFinalizar is called once before the save and again at the end of a
            // successful save. If the save throws, only this first call has run.
            ControlaBotoesAbaFinalizar();

            //foi inserido dentro de um try para que impeça o software de fechar caso haja erro do tipo Inserir uma data vazia ou qualquer outro erro. 
            try
            {
                // The link is built the same way as in SalvarImprimir, by joining the two label
                // texts with nothing between them.
                urlConcatenada = lblQueRecebeApi_Banco.Text + lblRecebeWhats.Text;

                Modelo.ModeloOS modelo = new Modelo.ModeloOS();

                modelo.OsDataentrada = dtEntrada.Value;
                modelo.OsCelularcli = txtCelularCli.Text;
                modelo.OsCelularcli = txtCelularCli.Text;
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
                // An empty warranty box is stored as "0" here. SalvarImprimir has no such
                // substitution and passes the empty text through.
                if (txtGarantia.Text == "")
                {
                    modelo.OsGarantia = "0";
                }
                modelo.OsEntregue_a = txtQuemRetirou.Text;
                // A null SelectedValue gives 0 and only a negative value is replaced below, the
                // same rule as in SalvarImprimir.
                modelo.FunCod = Convert.ToInt32(cbAtendente.SelectedValue);
                modelo.EmpresaCod = empresa;


                //aqui pegar texto do cb, quando digitado incorretamente ele não pega pois o cb fica vazio.


                if (modelo.FunCod < 0)
                {
                    modelo.FunCod = 1;
                    VariaveisPublicas.strAtendente = cbAtendente.Text;
                }
                VariaveisPublicas.strAtendente = cbAtendente.Text;



                modelo.CliCod = Convert.ToInt32(txtCodCli.Text);
                modelo.EquiCod = Convert.ToInt32(txtCodEqui.Text);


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

                //fica vazio se digitar algo errado para o controle exato, vai pegar o texto do cb para gravar no banco

                modelo.TecCod = Convert.ToInt32(cbTecnico.SelectedValue);


                if (modelo.TecCod < 0)
                {
                    modelo.TecCod = 1;
                    VariaveisPublicas.Tecnico = cbTecnico.Text;
                }

                VariaveisPublicas.Status = cbStatusOS.Text;


                modelo.StatusCod = Convert.ToInt32(cbStatusOS.SelectedValue);


                if (modelo.StatusCod < 0)
                {
                    modelo.StatusCod = 1;
                    VariaveisPublicas.Status = cbStatusOS.Text;
                }
                VariaveisPublicas.Status = cbStatusOS.Text;



                // All nine service and nine part slots must contain convertible numbers here too,
                // or the catch below ends the save before BLLOs is created.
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

                //itens adds de peças
                modelo.Ospa1Cod = Convert.ToInt32(txtCodPA1.Text);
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


                modelo.Ostotpa = Convert.ToDecimal(txtPAValTot.Text);

                // The business object is created only after every field has converted
                // successfully.
                BLLOs objos = new BLLOs(new DALConexao(StringConexao.StringDeConexao));

                // The comparison is exact and case-sensitive. Any value other than "inserir" takes
                // the update path, which needs a numeric txtCodOS.
                if (operacao == "inserir")
                {
                    // After Incluir returns, the code reads modelo.OsCodigo from the same model
                    // object and shows that value as the order number.
                    objos.Incluir(modelo);

                    //Pega o Código Inserido no Banco e Passa para as caixas de Texto para Possibilitar Até a Remoção, Assim podendo Cancelar tudo ou ao Remover o Item não afetará o Banco

                    VariaveisPublicas.CodigoOS = modelo.OsCodigo;
                    txtCodOS.Text = VariaveisPublicas.CodigoOS.ToString();
                    lbl_nOS.Text = VariaveisPublicas.CodigoOS.ToString();
                    lbl_nOS_PA.Text = VariaveisPublicas.CodigoOS.ToString();
                    lblServico.Text = VariaveisPublicas.CodigoOS.ToString();
                    lblNumeroOSAnotInt.Text = VariaveisPublicas.CodigoOS.ToString();
                    lblNumeroOSFatur.Text = VariaveisPublicas.CodigoOS.ToString();

                    urlPronta = modelo.OsLinkwhatsApp;

                    linkLabelWhatsapp.Enabled = true;
                }
                else
                {
                    // The update path takes the number from txtCodOS and calls Alterar, just as
                    // SalvarImprimir does.
                    modelo.OsCodigo = Convert.ToInt32(txtCodOS.Text);
                    objos.Alterar(modelo);

                    VariaveisPublicas.CodigoOS = modelo.OsCodigo;
                    txtCodOS.Text = VariaveisPublicas.CodigoOS.ToString();
                    lbl_nOS.Text = VariaveisPublicas.CodigoOS.ToString();
                    lbl_nOS_PA.Text = VariaveisPublicas.CodigoOS.ToString();
                    lblServico.Text = VariaveisPublicas.CodigoOS.ToString();
                    lblNumeroOSAnotInt.Text = VariaveisPublicas.CodigoOS.ToString();
                    lblNumeroOSFatur.Text = VariaveisPublicas.CodigoOS.ToString();

                    urlPronta = modelo.OsLinkwhatsApp;

                    linkLabelWhatsapp.Enabled = true;

                    // This message appears after every successful update, whatever was changed.
                    // The insert path shows no message.
                    MessageBox.Show("Item excluido e Ordem de Serviço Alterada automáticamente! : OS Nº " + modelo.OsCodigo.ToString());
                    // codigoOS2 is set only on the update path, so after an insert it keeps its
                    // previous value.
                    codigoOS2 = modelo.OsCodigo;
                }

                    // This step is reached only when the insert or update did not throw. It clears
                    // the form, resets the buttons with mode 1 and returns to the first tab, in
                    // that order.
                    LimpaTela();
                    alteraBotoes(1);
                    // Tab index 0 is the first page of tabControl1.
                    tabControl1.SelectedIndex = 0;

                    // Running ControlaBotoesAbaFinalizar again after the reset lets it act on the
                    // cleared form and the new button state.
                    ControlaBotoesAbaFinalizar();
                

            }
            //foi inserido dentro de um try para que impeça o software de fechar caso haja erro do tipo Inserir uma data vazia ou qualquer outro erro. 
            catch (Exception ex)
            {
                // Any conversion or database error ends up here. LimpaTela is skipped, so the
                // user's input stays on screen.
                MessageBox.Show(ex.Message);
            }

            try
            {
                // As in SalvarImprimir, the warranty calculation runs whatever the outcome, here
                // after the form may already have been cleared, and its exceptions are ignored.
                CalculaGarantia();
            }
            catch
            {

            }

        }
    }
}
