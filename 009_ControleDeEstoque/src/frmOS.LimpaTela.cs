/*
 * Resets, formats and configures the service-order form frmOS. LimpaTela returns every field, the
 * nine service rows, the nine part rows and the shared VariaveisPublicas values to the state of a
 * new order, and the combo loaders fill the technician, attendant and status lists from the
 * database. Moeda rewrites a text box as an amount by treating its digits as cents, and the
 * Habilita/Desabilita helpers switch the add, Av and delete buttons of each row. btnFechar_Click
 * offers to save before closing, CalculaGarantia derives the warranty expiry from the billing
 * date, and VerificarRotulos swaps field captions for texts read from the database. LimpaTela sets
 * SelectedIndex on three combos, so those combos must already hold items when it runs.
 */
using BLL;
using DAL;
using Ferramentas;
using FormularioPersonalizado;
using Modelo;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ControleDeEstoque
{
    public partial class frmOS : Form
    {
        /// <summary>
        /// Brings the form back to a blank new order. The "&lt;Aut.&gt;" placeholder in txtCodOS is
        /// the marker btnFechar_Click compares against to tell an order with no code yet from one
        /// that has a code, so the exact text matters. Codes are reset to "0" and money boxes to
        /// "0,00", written with a comma as the decimal separator.
        /// </summary>
        public void LimpaTela()
        {
            this.txtCodOS.Text = "<Aut.>";
            this.lbl_nOS.Text = "<Aut.>";
            this.lbl_nOS_PA.Text = "<Aut.>";
            this.lblServico.Text= "<Aut.>";
            this.lblNumeroOSAnotInt.Text = "<Aut.>";
            this.lblNumeroOSFatur.Text = "<Aut.>";
            this.txtCodCli.Text = "0";
            this.txtCodEqui.Text = "0";
            this.txtCodMarca.Text = "0";
            this.txtCodModelo.Text = "0";
            this.dtEntrada.Value = DateTime.Now;
            this.txtNomeCli.Text = "";
            this.txtMarca.Text = "";
            this.txtEquipamento.Text = "";
            this.lblRecebeWhats.Text = "";
            this.linkLabelWhatsapp.Text = "Link-WhatsApp";
            this.txtCelularCli.Text = "";
            this.txtSerie.Clear();
            this.txtNf.Clear();
            this.cbVoltagem.Text = "";
            // Setting SelectedIndex to 0 throws ArgumentOutOfRangeException when a combo has no
            // items. The combo loaders below swallow their own errors, so a failed load shows up
            // here rather than in the loader.
            this.cbStatusOS.SelectedIndex = 0;
            this.cbAtendente.SelectedIndex = 0;
            this.cbTecnico.SelectedIndex = 0;
            this.txtAcessorio.Clear();
            this.txtDescriDefeito.Clear();
            this.txtAvarias.Clear();
            this.txtObs.Clear();
            this.txtLaudo.Clear();
            this.txtValorPeca.Text = "0,00";
            this.txtValorServ.Text = "0,00";
            this.txtValorDesconto.Text = "0,00";
            this.txtValEntrada.Text = "0,00";
            this.txtValorRestante.Text = "0,00";
            this.txtValorTotal.Text = "0,00";
            this.txtGarantia.Text = "0";
            this.dtPrevisao.Value = DateTime.Now;
            // An empty mData makes CalculaGarantia return at once, so after a reset the warranty
            // label keeps the placeholder text set further down.
            this.mData.Clear();
            this.txtQuemRetirou.Clear();
            //
            //SERVIÇO
            //
            this.TotalLocal = 0;
            // Running totals kept by the form. They are zeroed together with the row boxes so a
            // new order starts from zero instead of adding to the previous order's sums.
            this.totalServico = 0;
            this.totalPecaAcessorio = 0;
            // Each of the nine service rows has a code, description, line value, unit value and
            // quantity box. All nine are reset the same way, and the description and unit-value
            // boxes get the service row colour OldLace back.
            this.txtCodS1.Text = "0";
            this.txtS1.Clear();
            this.txtSVal1.Text = "0,00";
            this.txtValorSUni1.Text = "0,00";
            this.txtQtdS1.Text = "0";
            this.txtS1.BackColor = System.Drawing.Color.OldLace;
            this.txtValorSUni1.BackColor = System.Drawing.Color.OldLace;

            this.txtCodS2.Text = "0";
            this.txtS2.Clear();
            this.txtSVal2.Text = "0,00";
            this.txtValorSUni2.Text = "0,00";
            this.txtQtdS2.Text = "0";
            this.txtS2.BackColor = System.Drawing.Color.OldLace;
            this.txtValorSUni2.BackColor = System.Drawing.Color.OldLace;

            this.txtCodS3.Text = "0";
            this.txtS3.Clear();
            this.txtSVal3.Text = "0,00";
            this.txtValorSUni3.Text = "0,00";
            this.txtQtdS3.Text = "0";
            this.txtS3.BackColor = System.Drawing.Color.OldLace;
            this.txtValorSUni3.BackColor = System.Drawing.Color.OldLace;

            this.txtCodS4.Text = "0";
            this.txtS4.Clear();
            this.txtSVal4.Text = "0,00";
            this.txtValorSUni4.Text = "0,00";
            this.txtQtdS4.Text = "0";
            this.txtS4.BackColor = System.Drawing.Color.OldLace;
            this.txtValorSUni4.BackColor = System.Drawing.Color.OldLace;

            this.txtCodS5.Text = "0";
            this.txtS5.Clear();
            this.txtSVal5.Text = "0,00";
            this.txtValorSUni5.Text = "0,00";
            this.txtQtdS5.Text = "0";
            this.txtS5.BackColor = System.Drawing.Color.OldLace;
            this.txtValorSUni5.BackColor = System.Drawing.Color.OldLace;

            this.txtCodS6.Text = "0";
            this.txtS6.Clear();
            this.txtSVal6.Text = "0,00";
            this.txtValorSUni6.Text = "0,00";
            this.txtQtdS6.Text = "0";
            this.txtS6.BackColor = System.Drawing.Color.OldLace;
            this.txtValorSUni6.BackColor = System.Drawing.Color.OldLace;

            this.txtCodS7.Text = "0";
            this.txtS7.Clear();
            this.txtSVal7.Text = "0,00";
            this.txtValorSUni7.Text = "0,00";
            this.txtQtdS7.Text = "0";
            this.txtS7.BackColor = System.Drawing.Color.OldLace;
            this.txtValorSUni7.BackColor = System.Drawing.Color.OldLace;

            this.txtCodS8.Text = "0";
            this.txtS8.Clear();
            this.txtSVal8.Text = "0,00";
            this.txtValorSUni8.Text = "0,00";
            this.txtQtdS8.Text = "0";
            this.txtS8.BackColor = System.Drawing.Color.OldLace;
            this.txtValorSUni8.BackColor = System.Drawing.Color.OldLace;

            this.txtCodS9.Text = "0";
            this.txtS9.Clear();
            this.txtSVal9.Text = "0,00";
            this.txtValorSUni9.Text = "0,00";
            this.txtQtdS9.Text = "0";
            this.txtS9.BackColor = System.Drawing.Color.OldLace;
            this.txtValorSUni9.BackColor = System.Drawing.Color.OldLace;

            this.txtSValTot.Text = "0,00";

            //PEÇAS E/OU ACESSORIOS
            //
            //Carregamento de peças/acessorios
            //
            this.txtCodPA1.Text = "0";
            // Part/accessory rows 1 to 9 follow the same pattern as the service rows, with
            // NavajoWhite as their background colour and txtPAValTot as their total.
            this.txtPA1.Clear();
            this.txtPAVal1.Text = "0,00";
            this.txtValorPAUni1.Text = "0,00";
            this.txtQtdPA1.Text = "0";
            this.txtPA1.BackColor = System.Drawing.Color.NavajoWhite;
            this.txtValorPAUni1.BackColor = System.Drawing.Color.NavajoWhite;

            this.txtCodPA2.Text = "0";
            this.txtPA2.Clear();
            this.txtPAVal2.Text = "0,00";
            this.txtValorPAUni2.Text = "0,00";
            this.txtQtdPA2.Text = "0";
            this.txtPA2.BackColor = System.Drawing.Color.NavajoWhite;
            this.txtValorPAUni2.BackColor = System.Drawing.Color.NavajoWhite;

            this.txtCodPA3.Text = "0";
            this.txtPA3.Clear();
            this.txtPAVal3.Text = "0,00";
            this.txtValorPAUni3.Text = "0,00";
            this.txtQtdPA3.Text = "0";
            this.txtPA3.BackColor = System.Drawing.Color.NavajoWhite;
            this.txtValorPAUni3.BackColor = System.Drawing.Color.NavajoWhite;

            this.txtCodPA4.Text = "0";
            this.txtPA4.Clear();
            this.txtPAVal4.Text = "0,00";
            this.txtValorPAUni4.Text = "0,00";
            this.txtQtdPA4.Text = "0";
            this.txtPA4.BackColor = System.Drawing.Color.NavajoWhite;
            this.txtValorPAUni4.BackColor = System.Drawing.Color.NavajoWhite;

            this.txtCodPA5.Text = "0";
            this.txtPA5.Clear();
            this.txtPAVal5.Text = "0,00";
            this.txtValorPAUni5.Text = "0,00";
            this.txtQtdPA5.Text = "0";
            this.txtPA5.BackColor = System.Drawing.Color.NavajoWhite;
            this.txtValorPAUni5.BackColor = System.Drawing.Color.NavajoWhite;

            this.txtCodPA6.Text = "0";
            this.txtPA6.Clear();
            this.txtPAVal6.Text = "0,00";
            this.txtValorPAUni6.Text = "0,00";
            this.txtQtdPA6.Text = "0";
            this.txtPA6.BackColor = System.Drawing.Color.NavajoWhite;
            this.txtValorPAUni6.BackColor = System.Drawing.Color.NavajoWhite;

            this.txtCodPA7.Text = "0";
            this.txtPA7.Clear();
            this.txtPAVal7.Text = "0,00";
            this.txtValorPAUni7.Text = "0,00";
            this.txtQtdPA7.Text = "0";
            this.txtPA7.BackColor = System.Drawing.Color.NavajoWhite;
            this.txtValorPAUni7.BackColor = System.Drawing.Color.NavajoWhite;

            this.txtCodPA8.Text = "0";
            this.txtPA8.Clear();
            this.txtPAVal8.Text = "0,00";
            this.txtValorPAUni8.Text = "0,00";
            this.txtQtdPA8.Text = "0";
            this.txtPA8.BackColor = System.Drawing.Color.NavajoWhite;
            this.txtValorPAUni8.BackColor = System.Drawing.Color.NavajoWhite;

            this.txtCodPA9.Text = "0";
            this.txtPA9.Clear();
            this.txtPAVal9.Text = "0,00";
            this.txtValorPAUni9.Text = "0,00";
            this.txtQtdPA9.Text = "0";
            this.txtPA9.BackColor = System.Drawing.Color.NavajoWhite;
            this.txtValorPAUni9.BackColor = System.Drawing.Color.NavajoWhite;

            this.txtPAValTot.Text = "0,00";

            //TOTAL GERAL (peça + Serviço)
            this.txtTotOS.Text = "0,00";

            //STATUS da Garantia
            this.lblMostrarStatusGarantia.Text = "O Status de Garantia vai ser exibido aqui!";
            // Black is also the colour CalculaGarantia uses for neutral messages. Red and green
            // appear only once an actual expiry date has been computed.
            this.lblMostrarStatusGarantia.ForeColor = System.Drawing.Color.Black;

            //Anotações Internas
            this.txtAnotacoesInternas.Text = "";

            //AlertaParcelas
            this.lblAlertaParcelas.Text = "";

            //Tipo de Pagto
            this.lblTipoPagamento.Text = "";

            //
            //ZERANDO VALORES
            //
            TotalLocal = 0;
            // These VariaveisPublicas members are static and shared with the rest of the program.
            // Clearing them here also affects any other code that later reads the current order's
            // code, status, names or WhatsApp data.
            totalServico = 0;
            VariaveisPublicas.ValorTotalOs = 0;
            VariaveisPublicas.CodigoOS = 0;
            VariaveisPublicas2.CodigoEquiCheck = 0;
            VariaveisPublicas.strAtendente = "";
            VariaveisPublicas.Equipamento = "";
            VariaveisPublicas.Modelo = "";
            VariaveisPublicas.Marca = "";
            VariaveisPublicas.Tecnico = "";
            VariaveisPublicas.Status = "";
            VariaveisPublicas.WhatsappCliente = "";
            VariaveisPublicas.WhatsappNum = "";
            VariaveisPublicas.WhatsappUrl = "";
            // The shared entry date is set to the current moment, matching dtEntrada above.
            VariaveisPublicas.DataEntradaOS = DateTime.Now;
            VariaveisPublicas.StrDataSaidaOS = "";
        }
        #region "MÉTODOS: COLOCAR VALORES."
        /// <summary>
        /// Treats every digit in the box as cents and rewrites the box as a formatted amount. Both
        /// "," and "." are stripped, so the result does not depend on which separator was typed.
        /// Example: with "0,05" shown, typing "1" gives "0,051", which becomes "0051", then "051",
        /// then 51 / 100 = 0.51. Empty text is padded to "000" and becomes 0.
        /// </summary>
        public static void Moeda(ref TextBox txt)
        {
            string n = string.Empty;
            double v = 0;

            try
            {
                n = txt.Text.Replace(",", "").Replace(".", "");
                if (n.Equals(""))
                {
                    n = "";
                }
                // Padding guarantees at least three digits, so "5" becomes "005" and yields 0.05.
                // The next step removes one leading zero when the string is longer than three
                // digits, e.g. "0051" becomes "051".
                n = n.PadLeft(3, '0');
                if ((n.Length > 3) && (n.Substring(0, 1) == "0"))
                {
                    n = n.Substring(1, n.Length - 1);
                }
                v = Convert.ToDouble(n) / 100;
                // "{0:N}" uses the current culture's number format, so the separators and the
                // default number of decimals come from the machine's regional settings. For
                // example, 0.51 is shown as "0,51" under a culture that uses a comma for decimals.
                txt.Text = string.Format("{0:N}", v);
                // With the caret at the end, the next typed digit appends on the right and the
                // next call shifts the amount one place again.
                txt.SelectionStart = txt.Text.Length;

            }
            catch (Exception ex)
            {
                ex.ToString();
            }
        }
        #endregion
        #region "TÉCNICO CARREGANDO NO COMBOBOX"
        public void CarregaMax()
        {

        }
        /// <summary>
        /// Binds cbTecnico to the result of LocalizarTecCombo(""). DisplayMember and ValueMember
        /// are set before DataSource, and their names must match the columns that query returns.
        /// Any failure is swallowed and leaves the combo without items.
        /// </summary>
        public void CarregaComboTecnico()
        {
            DALConexao Conec = new DALConexao(StringConexao.StringDeConexao);

            try
            {
                BLLTecnicoOS bllTec = new BLLTecnicoOS(Conec);

                cbTecnico.DisplayMember = "tec_Nome";
                cbTecnico.ValueMember = "tec_cod";
                cbTecnico.DataSource = bllTec.LocalizarTecCombo("");
            }
            catch
            {

            }
        }
        /// <summary>
        /// Fills cbAtendente from the same technician BLL, but through Localizar("") instead of
        /// LocalizarTecCombo, with the same tec_Nome and tec_cod columns. Errors are swallowed in
        /// the same way.
        /// </summary>
        public void CarregaComboAtendente()
        {
            DALConexao Conec = new DALConexao(StringConexao.StringDeConexao);

            try
            {
                BLLTecnicoOS bllTec = new BLLTecnicoOS(Conec);

                cbAtendente.DisplayMember = "tec_Nome";
                cbAtendente.ValueMember = "tec_cod";
                cbAtendente.DataSource = bllTec.Localizar("");
            }
            catch
            {

            }
        }
        #endregion
        #region "STATUS CARREGANDO NO COMBOBOX"
        /// <summary>
        /// Binds cbStatusOS to every row returned by BLLStatusOS.Localizar(""), showing status_Nome
        /// and keeping status_cod as the value. Errors leave the combo empty.
        /// </summary>
        public void CarregaComboStatus()
        {
            DALConexao Conec = new DALConexao(StringConexao.StringDeConexao);

            try
            {
                BLLStatusOS bllStatusOS = new BLLStatusOS(Conec);

                cbStatusOS.DisplayMember = "status_Nome";
                cbStatusOS.ValueMember = "status_cod";
                cbStatusOS.DataSource = bllStatusOS.Localizar("");
            }
            catch
            {

            }
        }
        #endregion

        /// <summary>
        /// Closes the order screen. If there are unsaved changes it first asks whether to save.
        /// Every path clears the shared Status and CodigoOS and closes the form.
        /// </summary>
        private void btnFechar_Click(object sender, EventArgs e)
        {
            // Raised for the whole handler, including any btnSalvar_Click call made below, and
            // lowered again at the end.
            naoMensagemImprimir = "naoimprimir";
            // When jasalvou is "sim" the order counts as already saved, so the form closes without
            // asking.
            if (jasalvou != "sim")
            {
                // A real code in txtCodOS means the order already has a code. A save prompt
                // appears only while btnSalvar is enabled; otherwise the form just closes.
                if (this.txtCodOS.Text != "<Aut.>")
                {
                    if (btnSalvar.Enabled == true)
                    {
                        // operacao is set before btnSalvar_Click may run: "alterar" for an order
                        // that already has a code, and "inserir" in the placeholder branch below.
                        operacao = "alterar";

                        escolha2 = MessageBox.Show("Deseja Salvar essa ordem de serviço antes de fechar?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                        if (escolha2 == System.Windows.Forms.DialogResult.Yes)
                        {
                            // The save runs synchronously on the same sender and event args. After
                            // it returns, the shared status and code are cleared and the form
                            // closes, just as on the "No" path.
                            this.btnSalvar_Click(sender, e);
                            VariaveisPublicas.Status = "";
                            VariaveisPublicas.CodigoOS = 0;
                            operacao = "";
                            this.Close();
                        }
                        else
                        {
                            VariaveisPublicas.Status = "";
                            VariaveisPublicas.CodigoOS = 0;
                            operacao = "";
                            this.Close();
                        }
                    }
                    else
                    {
                        VariaveisPublicas.Status = "";
                        VariaveisPublicas.CodigoOS = 0;
                        operacao = "";
                        this.Close();
                    }
                }

                // The placeholder means the order has no code yet. This block repeats the one
                // above, but uses "inserir" and a dialog with a title.
                if (this.txtCodOS.Text == "<Aut.>")
                {
                    if (btnSalvar.Enabled == true)
                    {
                        operacao = "inserir";

                        escolha2 = MessageBox.Show("Deseja Salvar essa ordem de serviço antes de fechar?", "Salvar Ordem de Serviço...", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                        if (escolha2 == System.Windows.Forms.DialogResult.Yes)
                        {
                            this.btnSalvar_Click(sender, e);
                            VariaveisPublicas.Status = "";
                            VariaveisPublicas.CodigoOS = 0;
                            operacao = "";
                            this.Close();
                        }
                        else
                        {
                            VariaveisPublicas.Status = "";
                            VariaveisPublicas.CodigoOS = 0;
                            operacao = "";
                            this.Close();
                        }
                    }
                    else
                    {
                        VariaveisPublicas.Status = "";
                        VariaveisPublicas.CodigoOS = 0;
                        operacao = "";
                        this.Close();
                    }
                }
            }
            else
            {
                VariaveisPublicas.Status = "";
                VariaveisPublicas.CodigoOS = 0;
                operacao = "";
                this.Close();
            }

            // Reached after Close returns on every path, so both flags are cleared whichever
            // branch ran.
            jasalvou = "";
            naoMensagemImprimir = "";
        }


        /// <summary>
        /// Each of the nine part rows has three buttons (add, Av and delete). This disables all 27
        /// of them.
        /// </summary>
        private void DesabilitaTresBotoes()
        {
            this.btnPAadd1.Enabled = false;
            this.btnPAaddAv1.Enabled = false;
            this.btnPAdel1.Enabled = false;

            this.btnPAadd2.Enabled = false;
            this.btnPAaddAv2.Enabled = false;
            this.btnPAdel2.Enabled = false;

            this.btnPAadd3.Enabled = false;
            this.btnPAaddAv3.Enabled = false;
            this.btnPAdel3.Enabled = false;

            this.btnPAadd4.Enabled = false;
            this.btnPAaddAv4.Enabled = false;
            this.btnPAdel4.Enabled = false;

            this.btnPAadd5.Enabled = false;
            this.btnPAaddAv5.Enabled = false;
            this.btnPAdel5.Enabled = false;

            this.btnPAadd6.Enabled = false;
            this.btnPAaddAv6.Enabled = false;
            this.btnPAdel6.Enabled = false;

            this.btnPAadd7.Enabled = false;
            this.btnPAaddAv7.Enabled = false;
            this.btnPAdel7.Enabled = false;

            this.btnPAadd8.Enabled = false;
            this.btnPAaddAv8.Enabled = false;
            this.btnPAdel8.Enabled = false;

            this.btnPAadd9.Enabled = false;
            this.btnPAaddAv9.Enabled = false;
            this.btnPAdel9.Enabled = false;


        }
        /// <summary>
        /// Disables the same three buttons on all nine service rows, and also locks their nine
        /// quantity boxes, which the part-row version leaves untouched.
        /// </summary>
        private void DesabilitaTresBotoesServico()
        {
            this.btnSadd1.Enabled = false;
            this.btnSaddAv1.Enabled = false;
            this.btnSdel1.Enabled = false;

            this.btnSadd2.Enabled = false;
            this.btnSaddAv2.Enabled = false;
            this.btnSdel2.Enabled = false;

            this.btnSadd3.Enabled = false;
            this.btnSaddAv3.Enabled = false;
            this.btnSdel3.Enabled = false;

            this.btnSadd4.Enabled = false;
            this.btnSaddAv4.Enabled = false;
            this.btnSdel4.Enabled = false;

            this.btnSadd5.Enabled = false;
            this.btnSaddAv5.Enabled = false;
            this.btnSdel5.Enabled = false;

            this.btnSadd6.Enabled = false;
            this.btnSaddAv6.Enabled = false;
            this.btnSdel6.Enabled = false;

            this.btnSadd7.Enabled = false;
            this.btnSaddAv7.Enabled = false;
            this.btnSdel7.Enabled = false;

            this.btnSadd8.Enabled = false;
            this.btnSaddAv8.Enabled = false;
            this.btnSdel8.Enabled = false;

            this.btnSadd9.Enabled = false;
            this.btnSaddAv9.Enabled = false;
            this.btnSdel9.Enabled = false;

            this.txtQtdS1.Enabled = false;
            this.txtQtdS2.Enabled = false;
            this.txtQtdS3.Enabled = false;
            this.txtQtdS4.Enabled = false;
            this.txtQtdS5.Enabled = false;
            this.txtQtdS6.Enabled = false;
            this.txtQtdS7.Enabled = false;
            this.txtQtdS8.Enabled = false;
            this.txtQtdS9.Enabled = false;
        }

        /// <summary>
        /// Disables only row 2's three part buttons and leaves the other rows as they are.
        /// </summary>
        private void DesabilitaTresBotoes2()
        {
            this.btnPAadd2.Enabled = false;
            this.btnPAaddAv2.Enabled = false;
            this.btnPAdel2.Enabled = false;
        }

        /// <summary>
        /// The HabilitaAvulso methods leave only the Av button enabled in one part row. The number
        /// suffix picks the row and the method without a suffix is row 1. The HabilitaAdd,
        /// HabilitaDoisBotoes and HabilitaUmBotao groups below use the same row numbering.
        /// </summary>
        private void HabilitaAvulso()
        {
            this.btnPAadd1.Enabled = false;
            this.btnPAaddAv1.Enabled = true;
            this.btnPAdel1.Enabled = false;
        }
        private void HabilitaAvulso2()
        {
            this.btnPAadd2.Enabled = false;
            this.btnPAaddAv2.Enabled = true;
            this.btnPAdel2.Enabled = false;
        }
        private void HabilitaAvulso3()
        {
            this.btnPAadd3.Enabled = false;
            this.btnPAaddAv3.Enabled = true;
            this.btnPAdel3.Enabled = false;
        }
        private void HabilitaAvulso4()
        {
            this.btnPAadd4.Enabled = false;
            this.btnPAaddAv4.Enabled = true;
            this.btnPAdel4.Enabled = false;
        }
        private void HabilitaAvulso5()
        {
            this.btnPAadd5.Enabled = false;
            this.btnPAaddAv5.Enabled = true;
            this.btnPAdel5.Enabled = false;
        }
        private void HabilitaAvulso6()
        {
            this.btnPAadd6.Enabled = false;
            this.btnPAaddAv6.Enabled = true;
            this.btnPAdel6.Enabled = false;
        }
        private void HabilitaAvulso7()
        {
            this.btnPAadd7.Enabled = false;
            this.btnPAaddAv7.Enabled = true;
            this.btnPAdel7.Enabled = false;
        }
        private void HabilitaAvulso8()
        {
            this.btnPAadd8.Enabled = false;
            this.btnPAaddAv8.Enabled = true;
            this.btnPAdel8.Enabled = false;
        }
        private void HabilitaAvulso9()
        {
            this.btnPAadd9.Enabled = false;
            this.btnPAaddAv9.Enabled = true;
            this.btnPAdel9.Enabled = false;
        }






        /// <summary>
        /// Enables only the add button of the row and disables Av and delete.
        /// </summary>
        private void HabilitaAdd()
        {
            this.btnPAadd1.Enabled = true;
            this.btnPAaddAv1.Enabled = false;
            this.btnPAdel1.Enabled = false;
        }
        private void HabilitaAdd2()
        {
            this.btnPAadd2.Enabled = true;
            this.btnPAaddAv2.Enabled = false;
            this.btnPAdel2.Enabled = false;
        }
        private void HabilitaAdd3()
        {
            this.btnPAadd3.Enabled = true;
            this.btnPAaddAv3.Enabled = false;
            this.btnPAdel3.Enabled = false;
        }
        private void HabilitaAdd4()
        {
            this.btnPAadd4.Enabled = true;
            this.btnPAaddAv4.Enabled = false;
            this.btnPAdel4.Enabled = false;
        }
        private void HabilitaAdd5()
        {
            this.btnPAadd5.Enabled = true;
            this.btnPAaddAv5.Enabled = false;
            this.btnPAdel5.Enabled = false;
        }
        private void HabilitaAdd6()
        {
            this.btnPAadd6.Enabled = true;
            this.btnPAaddAv6.Enabled = false;
            this.btnPAdel6.Enabled = false;
        }
        private void HabilitaAdd7()
        {
            this.btnPAadd7.Enabled = true;
            this.btnPAaddAv7.Enabled = false;
            this.btnPAdel7.Enabled = false;
        }
        private void HabilitaAdd8()
        {
            this.btnPAadd8.Enabled = true;
            this.btnPAaddAv8.Enabled = false;
            this.btnPAdel8.Enabled = false;
        }
        private void HabilitaAdd9()
        {
            this.btnPAadd9.Enabled = true;
            this.btnPAaddAv9.Enabled = false;
            this.btnPAdel9.Enabled = false;
        }



        /// <summary>
        /// Enables add and Av together and keeps delete disabled.
        /// </summary>
        private void HabilitaDoisBotoes()
        {
            this.btnPAadd1.Enabled = true;
            this.btnPAaddAv1.Enabled = true;
            this.btnPAdel1.Enabled = false;
        }
        private void HabilitaDoisBotoes2()
        {
            this.btnPAadd2.Enabled = true;
            this.btnPAaddAv2.Enabled = true;
            this.btnPAdel2.Enabled = false;
        }
        private void HabilitaDoisBotoes3()
        {
            this.btnPAadd3.Enabled = true;
            this.btnPAaddAv3.Enabled = true;
            this.btnPAdel3.Enabled = false;
        }
        private void HabilitaDoisBotoes4()
        {
            this.btnPAadd4.Enabled = true;
            this.btnPAaddAv4.Enabled = true;
            this.btnPAdel4.Enabled = false;
        }
        private void HabilitaDoisBotoes5()
        {
            this.btnPAadd5.Enabled = true;
            this.btnPAaddAv5.Enabled = true;
            this.btnPAdel5.Enabled = false;
        }
        private void HabilitaDoisBotoes6()
        {
            this.btnPAadd6.Enabled = true;
            this.btnPAaddAv6.Enabled = true;
            this.btnPAdel6.Enabled = false;
        }
        private void HabilitaDoisBotoes7()
        {
            this.btnPAadd7.Enabled = true;
            this.btnPAaddAv7.Enabled = true;
            this.btnPAdel7.Enabled = false;
        }
        private void HabilitaDoisBotoes8()
        {
            this.btnPAadd8.Enabled = true;
            this.btnPAaddAv8.Enabled = true;
            this.btnPAdel8.Enabled = false;
        }
        private void HabilitaDoisBotoes9()
        {
            this.btnPAadd9.Enabled = true;
            this.btnPAaddAv9.Enabled = true;
            this.btnPAdel9.Enabled = false;
        }



        /// <summary>
        /// Enables only delete and disables add and Av.
        /// </summary>
        private void HabilitaUmBotao()
        {
            this.btnPAadd1.Enabled = false;
            this.btnPAaddAv1.Enabled = false;
            this.btnPAdel1.Enabled = true;
        }
        private void HabilitaUmBotao2()
        {
            this.btnPAadd2.Enabled = false;
            this.btnPAaddAv2.Enabled = false;
            this.btnPAdel2.Enabled = true;
        }
        private void HabilitaUmBotao3()
        {
            this.btnPAadd3.Enabled = false;
            this.btnPAaddAv3.Enabled = false;
            this.btnPAdel3.Enabled = true;
        }
        private void HabilitaUmBotao4()
        {
            this.btnPAadd4.Enabled = false;
            this.btnPAaddAv4.Enabled = false;
            this.btnPAdel4.Enabled = true;
        }
        private void HabilitaUmBotao5()
        {
            this.btnPAadd5.Enabled = false;
            this.btnPAaddAv5.Enabled = false;
            this.btnPAdel5.Enabled = true;
        }
        private void HabilitaUmBotao6()
        {
            this.btnPAadd6.Enabled = false;
            this.btnPAaddAv6.Enabled = false;
            this.btnPAdel6.Enabled = true;
        }
        private void HabilitaUmBotao7()
        {
            this.btnPAadd7.Enabled = false;
            this.btnPAaddAv7.Enabled = false;
            this.btnPAdel7.Enabled = true;
        }
        private void HabilitaUmBotao8()
        {
            this.btnPAadd8.Enabled = false;
            this.btnPAaddAv8.Enabled = false;
            this.btnPAdel8.Enabled = true;
        }
        private void HabilitaUmBotao9()
        {
            this.btnPAadd9.Enabled = false;
            this.btnPAaddAv9.Enabled = false;
            this.btnPAdel9.Enabled = true;
        }



        /// <summary>
        /// Applies the ThemeColor colours to buttons placed directly on the form. Controls is not
        /// searched recursively, and the exact-type check skips subclasses of Button, so buttons
        /// inside panels or group boxes keep their own colours. The border colour shows only on
        /// buttons whose FlatStyle is Flat.
        /// </summary>
        private void LoadTheme()
        {
            foreach (Control ctrl in Controls)
            {
                if (ctrl.GetType() == typeof(Button))
                {
                    Button btn = (Button)ctrl;
                    btn.BackColor = ThemeColor.PrimaryColor;
                    btn.ForeColor = Color.White;
                    btn.FlatAppearance.BorderColor = ThemeColor.SecondaryColor;
                }
            }
        }

        #region CALCULA GARANTIA
        /// <summary>
        /// Works out the warranty expiry as the billing date in mData plus the day count in
        /// txtGarantia. The result is shown in lblMostrarStatusGarantia (red if already past, green
        /// if not) and the same text is copied to Marcadores.Marcador02. Example: billing on the
        /// 1st of a 31-day month with 30 days of warranty expires on the 31st.
        /// </summary>
        private void CalculaGarantia()
        {
            // Without a billing date there is nothing to compute, so the label and the date
            // pickers are left unchanged.
            if (mData.Text == "")
            {
                return;
            }
                // The masked text is parsed into dtFaturamento, and that picker's Value is what
                // the calculation below reads.
                this.dtFaturamento.Text = mData.Text;
            // Reset to black so that the error messages below do not keep a red or green colour
            // from an earlier run.
            lblMostrarStatusGarantia.ForeColor = Color.Black;

            if (txtGarantia.Text == "")
            {
                lblMostrarStatusGarantia.Text = $"Garantia de 0 dia(s)";
                lblMostrarStatusGarantia.ForeColor = Color.Black;
                return;
            }
            else if (uint.TryParse(txtGarantia.Text, out uint diasGarantia) && diasGarantia == 0)
            {
                // A count that parses to zero is handled like an empty box and no expiry is
                // computed.
                lblMostrarStatusGarantia.Text = $"Garantia de 0 dia(s)";
                lblMostrarStatusGarantia.ForeColor = Color.Black;
            }
            else
            {
                try
                {
                    // Convert.ToUInt32 throws for negative or non-numeric text, which lands in the
                    // outer catch and shows the message about the day count.
                    if (Convert.ToUInt32(txtGarantia.Text) > 0)
                    {
                        try
                        {
                            // Rebuilding the date from year, month and day drops the time of day,
                            // so the expiry falls at midnight.
                            DateTime data1 = new DateTime(dtFaturamento.Value.Year, dtFaturamento.Value.Month, dtFaturamento.Value.Day);
                            // Convert.ToInt32 overflows for counts above int.MaxValue that passed
                            // the uint check. AddDays and the picker also reject dates beyond
                            // their maximum. Each of these lands in the inner catch, which shows
                            // the date-format message.
                            DateTime dataSoma = data1.AddDays((double)Convert.ToInt32(txtGarantia.Text));
                            dtValidadeGarantia.Value = dataSoma;

                            DateTime ds1 = new DateTime(dtValidadeGarantia.Value.Year, dtValidadeGarantia.Value.Month, dtValidadeGarantia.Value.Day);

                            var ax = data1.AddDays((double)Convert.ToInt32(txtGarantia.Text));

                            // Compares full DateTime values against an expiry at midnight. If
                            // dtDataAtual carries a time of day, the expiry date itself already
                            // counts as past.
                            if (dtDataAtual.Value > dtValidadeGarantia.Value)
                            {
                                lblMostrarStatusGarantia.Text = "Garantia Vencida em " + ax.ToString("dd/MM/yyyy");
                                this.lblMostrarStatusGarantia.ForeColor = System.Drawing.Color.Red;
                                // Marcador02 receives exactly the text shown on the label.
                                Marcadores.Marcador02 = "Garantia Vencida em " + ax.ToString("dd/MM/yyyy");
                            }
                            else
                            {
                                lblMostrarStatusGarantia.Text = "Garantia Vence em " + ax.ToString("dd/MM/yyyy");
                                this.lblMostrarStatusGarantia.ForeColor = System.Drawing.Color.Green;
                                Marcadores.Marcador02 = "Garantia Vence em " + ax.ToString("dd/MM/yyyy");
                            }



                        }
                        catch
                        {
                            // Clears Marcador02 and returns, so the label keeps the black colour
                            // set above.
                            this.lblMostrarStatusGarantia.Text = "A data de Saída está em um Formato Errado!";
                            Marcadores.Marcador02 = "";
                            return;
                        }
                    }
                }
                catch
                {
                    // Reached when the day count cannot be read as an unsigned number. Marcador02
                    // is cleared here as well.
                    this.lblMostrarStatusGarantia.Text = "A quantidade de dia(s) de garantia, está Errado!";
                    Marcadores.Marcador02 = "";
                }
            }
        }
        #endregion

        /// <summary>
        /// Reads record 1 through BLLFornecedor2 and uses its fields as custom captions for the
        /// order fields: ForCnpj for equipment, ForCep for brand, ForEndereco for model, ForBairro
        /// for serial, ForFone for invoice, ForCel for voltage, ForEmail for accessories,
        /// ForEndNumero for the reported defect, ForCidade for general notes and ForEstado for the
        /// technician. Each caption is set on the on-screen label and on the matching static
        /// RotulosOS member.
        /// </summary>
        private void VerificarRotulos()
        {
            try
            {
                // Any exception while loading or reading the record is swallowed. Captions
                // assigned before the failure stay, and the rest keep their previous text.
                ModeloFornecedor2 rotulos = new BLLFornecedor2(new DALConexao(StringConexao.StringDeConexao)).CarregaModeloFornecedor2(1);

                // Empty text and the literal values listed here fall back to the default caption.
                // The comparison is case-sensitive, so only the casings written here match.
                if (rotulos.ForCnpj == "" || rotulos.ForCnpj == "PC-SERVIDOR" || rotulos.ForCnpj == "SERVIDOR" || rotulos.ForCnpj == "servidor" || rotulos.ForCnpj == "pc-servidor")
                {
                    lblEquipamento.Text = "Equipamento";
                    RotulosOS.Equipamento = "Equipamento";
                    // This caption is built from the chosen equipment caption, so it follows the
                    // custom text as well.
                    this.lblPessoaAutorizada.Text = "Pessoa autorizada para retirar o " + RotulosOS.Equipamento;
                }
                else
                {
                    lblEquipamento.Text = rotulos.ForCnpj;
                    RotulosOS.Equipamento = rotulos.ForCnpj;
                    this.lblPessoaAutorizada.Text = "Pessoa autorizada para retirar o " + RotulosOS.Equipamento;
                }

                // Each later field follows the same rule with its own fallback values.
                if (rotulos.ForCep == "" || rotulos.ForCep == "SQLEXPRESS")
                {
                    lblMarca.Text = "Marca";
                    RotulosOS.Marca = "Marca";
                } else
                {
                    lblMarca.Text = rotulos.ForCep;
                    RotulosOS.Marca = rotulos.ForCep;
                }

                if(rotulos.ForEndereco == "" || rotulos.ForEndereco == "BD_OS")
                {
                    lblModelo.Text = "Modelo";
                    RotulosOS.Modelo = "Modelo";
                }
                else
                {
                    lblModelo.Text = rotulos.ForEndereco;
                    RotulosOS.Modelo = rotulos.ForEndereco;
                }

                if(rotulos.ForBairro == "" || rotulos.ForBairro == "userpadrao")
                {
                    lblNSerie.Text = "N° de Série / IMEI";
                    RotulosOS.Nserie = "N° de Série / IMEI";
                }
                else
                {
                    lblNSerie.Text = rotulos.ForBairro;
                    RotulosOS.Nserie = rotulos.ForBairro;
                }

                if ((rotulos.ForFone == "") || (rotulos.ForFone=="123456"))
                {
                    lblNf.Text = "NF";
                    RotulosOS.Nf = "NF";
                }
                else
                {
                    lblNf.Text = rotulos.ForFone;
                    RotulosOS.Nf = rotulos.ForFone;
                }

                // For this field and every one below, only an empty string selects the default
                // caption.
                if (rotulos.ForCel == "")
                {
                    lblVoltagem.Text = "Voltagem";
                    RotulosOS.Voltagem = "Voltagem";
                }
                else
                {
                    lblVoltagem.Text = rotulos.ForCel;
                    RotulosOS.Voltagem = rotulos.ForCel;
                }

                if(rotulos.ForEmail == "" )
                {
                    lblAcessorios.Text = "Acessório";
                    RotulosOS.Acessorio = "Acessório";
                }
                else
                {
                    lblAcessorios.Text = rotulos.ForEmail;
                    RotulosOS.Acessorio = rotulos.ForEmail;
                }

                if(rotulos.ForEndNumero == "")
                {
                    lblDefeitoRelatado.Text = "Defeito Relatado";
                    RotulosOS.DefeitoRelatado = "Defeito Relatado";
                }
                else
                {
                    lblDefeitoRelatado.Text = rotulos.ForEndNumero;
                    RotulosOS.DefeitoRelatado= rotulos.ForEndNumero;
                }

                if(rotulos.ForCidade == "")
                {
                    lblObsGerais.Text = "Observações gerais(senhas, etc.)";
                    RotulosOS.ObsGeral = "Observações gerais(senhas, etc.)";
                }
                else
                {
                    lblObsGerais.Text = rotulos.ForCidade;
                    RotulosOS.ObsGeral= rotulos.ForCidade;
                }

                if(rotulos.ForEstado == "")
                {
                    lblTec.Text = "Técnico Responsável";
                    RotulosOS.Tecnico = "Técnico Responsável";
                }
                else
                {
                    lblTec.Text = rotulos.ForEstado;
                    RotulosOS.Tecnico = rotulos.ForEstado;
                }
                
            }
            catch
            {
            }
        }

    }
}
