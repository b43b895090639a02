/*
 * Event handlers for a Windows Forms screen that builds a standalone service order. The handlers
 * cover the second part line and the service line, comma-decimal money boxes, stock changes,
 * lookups that copy defect and report text from saved orders, help popups, field highlighting and
 * dragging the window. AlteraEstoqueInserir2, AlteraEstoqueAlterar2 and AlteraEstoqueDelete2 work
 * out a new stock total in the fields qtpro2, QuantidadeProdutoNaOS2 and ficounoestoque2, then
 * call an update method that writes ficounoestoque2 for the product in txtCodPA2. Each of the
 * three clears those fields afterwards. The entry box publishes the amount paid and the amount
 * still owed through VariaveisPublicas.
 */
using System;
using BLL;
using DAL;
using Ferramentas;
using Modelo;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;

using QRCoder;
using System.Drawing.Imaging;
using Microsoft.Reporting.WinForms;
using ControleDeEstoque;

namespace ControleDeEstoque
{
    public partial class frmOSAvulsa : Form
    {
        /// <summary>
        /// Clicking the unit price box puts the caret at position 16. Any shorter text is clamped
        /// to its own length, so the caret goes to the end and typed digits are appended.
        /// </summary>
        private void txtValorPAUni2_Click(object sender, EventArgs e)
        {
            txtValorPAUni2.Focus();
            txtValorPAUni2.SelectionStart = 16;
            txtValorPAUni2.SelectionLength = 0;
        }
        /// <summary>
        /// Keeps the service line total in step with the unit price. Moeda rewrites the unit price
        /// box first, so the Convert.ToDecimal below depends on Moeda leaving a parsable number
        /// there.
        /// </summary>
        private void txtValorSUni2_TextChanged(object sender, EventArgs e)
        {
            Moeda(ref txtValorSUni2);
            // An empty or non-numeric quantity is taken as zero.
            decimal Quantidade;
            decimal.TryParse(txtQtdS2.Text, out Quantidade);
            // Total = unit price × quantity. For example, 12,50 with quantity 2 gives 25,00. A
            // quantity that fails to parse counts as 0, so the total becomes 0.
            decimal Valor = Convert.ToDecimal(txtValorSUni2.Text) * Quantidade;
            txtSVal2.Text = Valor.ToString();
        }

        /// <summary>
        /// Filters keystrokes in the service unit price box. Only digits, backspace (code 8) and
        /// one decimal separator get through.
        /// </summary>
        private void txtValorSUni2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ',')
            {
                e.Handled = true;
            }

            // Both '.' and ',' are turned into ',' so the box always uses a comma as the decimal
            // separator. Typing "3.5" gives "3,5". Once a comma is present, any further '.' or ','
            // is swallowed.
            if (e.KeyChar == '.' || e.KeyChar == ',')
            {
                if (!txtValorSUni2.Text.Contains(","))
                {
                    e.KeyChar = ',';
                }
                else
                {
                    e.Handled = true;
                }
            }

        }

        /// <summary>
        /// Same caret placement as the part price box: position 16, clamped to the end of shorter
        /// text.
        /// </summary>
        private void txtValorSUni2_Click(object sender, EventArgs e)
        {

            txtValorSUni2.Focus();
            txtValorSUni2.SelectionStart = 16;
            txtValorSUni2.SelectionLength = 0;
        }
        private void btnSaddAv2_Click(object sender, EventArgs e)
        {

            // Both branches reset the service line in the same way. The check on the part code and
            // on txtCodOS only decides which branch runs, and a non-numeric txtCodPA2 goes to the
            // else branch.
            int codPA2;
            if (int.TryParse(txtCodPA2.Text, out codPA2) && codPA2 > 0 && txtCodOS.Text != "<Aut.>")
            {
                // Code 0, quantity 1 and zeroed values open the service line for free typing. The
                // fields are made editable and the description box gets focus.
                txtCodS2.Text = "0";
                txtS2.Clear();
                txtS2.BackColor = Color.White;
                txtValorSUni2.BackColor = Color.White;
                txtS2.Focus();
                txtSVal2.Text = "0,00";
                txtValorSUni2.Text = "0,00";
                txtQtdS2.Text = "1";
                txtS2.ReadOnly = false;
                txtValorSUni2.ReadOnly = false;
                txtQtdS2.ReadOnly = false;
                txtQtdS2.Enabled = true;
            }
            else
            {
                txtCodS2.Text = "0";
                txtS2.Clear();
                txtS2.BackColor = Color.White;
                txtValorSUni2.BackColor = Color.White;
                txtS2.Focus();
                txtSVal2.Text = "0,00";
                txtValorSUni2.Text = "0,00";
                txtQtdS2.Text = "1";
                txtS2.ReadOnly = false;
                txtValorSUni2.ReadOnly = false;
                txtQtdS2.ReadOnly = false;
                txtQtdS2.Enabled = true;
            }




        }

        /// <summary>
        /// Writes ficounoestoque2 as the product's stock quantity through BLLProduto.UpdateEstoque.
        /// The product is the one whose code is in txtCodPA2. The caller must fill ficounoestoque2
        /// first, because this method does no arithmetic. Any failure, including a non-numeric
        /// txtCodPA2, is reported in a message box and the stock is left unchanged.
        /// </summary>
        private void UpdadteEstoqueSalvarFinal2()
        {
            try
            {
                Modelo.ModeloProduto VENDA = new ModeloProduto();
                VENDA.ProQtde = ficounoestoque2;
                BLLProduto PRO = new BLLProduto(new DALConexao(StringConexao.StringDeConexao));
                VENDA.ProCod = (Convert.ToInt32(this.txtCodPA2.Text));
                PRO.UpdateEstoque(VENDA);
            }
            catch (Exception erro)
            {

                MessageBox.Show(erro.Message);
            }
        }

        /// <summary>
        /// Does the same write as UpdadteEstoqueSalvarFinal2: ficounoestoque2 becomes the stock of
        /// the product in txtCodPA2, and errors appear in a message box. AlteraEstoqueDelete2 calls
        /// this one.
        /// </summary>
        private void UpdadteEstoque02_()
        {
            try
            {
                Modelo.ModeloProduto VENDA = new ModeloProduto();
                VENDA.ProQtde = ficounoestoque2;
                BLLProduto PRO = new BLLProduto(new DALConexao(StringConexao.StringDeConexao));
                VENDA.ProCod = (Convert.ToInt32(this.txtCodPA2.Text));
                PRO.UpdateEstoque(VENDA);
            }
            catch (Exception erro)
            {

                MessageBox.Show(erro.Message);
            }
        }
        /// <summary>
        /// Takes the part line's quantity out of stock. The current stock is read from the
        /// database, so the result depends on the stored value rather than on anything cached in
        /// the form. This method has no try block, so a bad code or quantity raises an exception to
        /// the caller before any write.
        /// </summary>
        private void AlteraEstoqueInserir2()
        {

            BLLProduto produto02 = new BLLProduto(new DALConexao(StringConexao.StringDeConexao));
            Modelo.ModeloProduto modelo2 = produto02.CarregaModeloProduto((Convert.ToInt32(txtCodPA2.Text)));
            qtpro2 = 0;
            ArmazenaQuantidadeProdutoNaOSTemp2 = 0;
            QuantidadeProdutoNaOS2 = 0;
            ficounoestoque2 = 0;
            qtpro2 = modelo2.ProQtde;
            QuantidadeProdutoNaOS2 = Convert.ToDecimal(txtQtdPA2.Text);
            // New stock = current stock − quantity on the order. With 10 in stock and 3 on the
            // line, 7 is written.
            ficounoestoque2 = qtpro2 - QuantidadeProdutoNaOS2;
            UpdadteEstoqueSalvarFinal2();
            // The working fields are zeroed after the write so that a later call never reuses
            // stale numbers.
            qtpro2 = 0;
            ArmazenaQuantidadeProdutoNaOSTemp2 = 0;
            QuantidadeProdutoNaOS2 = 0;
            ficounoestoque2 = 0;
        }
        /// <summary>
        /// Adjusts stock when the quantity on an existing order line changes. Only the difference
        /// between the new quantity and ArmazenaQuantidadeProdutoNaOSTemp2 is deducted.
        /// </summary>
        private void AlteraEstoqueAlterar2()
        {

            BLLProduto produto02 = new BLLProduto(new DALConexao(StringConexao.StringDeConexao));
            Modelo.ModeloProduto modelo2 = produto02.CarregaModeloProduto((Convert.ToInt32(txtCodPA2.Text)));
            qtpro2 = 0;
            QuantidadeProdutoNaOS2 = 0;
            ficounoestoque2 = 0;
            qtpro2 = modelo2.ProQtde;
            // With 7 in stock, ArmazenaQuantidadeProdutoNaOSTemp2 = 3 and a new quantity of 5, the
            // difference is 2 and 5 is written. If the stored quantity is still 0, the whole new
            // quantity is deducted again. It must therefore be set to the quantity already
            // deducted before this call.
            QuantidadeProdutoNaOS2 = Convert.ToDecimal(txtQtdPA2.Text) - ArmazenaQuantidadeProdutoNaOSTemp2;
            ficounoestoque2 = qtpro2 - QuantidadeProdutoNaOS2;
            UpdadteEstoqueSalvarFinal2();
            qtpro2 = 0;
            // ArmazenaQuantidadeProdutoNaOSTemp2 is cleared only after the write, which is why it
            // is not reset at the start the way the other fields are.
            ArmazenaQuantidadeProdutoNaOSTemp2 = 0;
            QuantidadeProdutoNaOS2 = 0;
            ficounoestoque2 = 0;
        }
        /// <summary>
        /// Returns the part line's quantity to stock. With 5 in stock and 5 on the line, 10 is
        /// written through UpdadteEstoque02_.
        /// </summary>
        private void AlteraEstoqueDelete2()
        {

            BLLProduto produto02 = new BLLProduto(new DALConexao(StringConexao.StringDeConexao));
            Modelo.ModeloProduto modelo2 = produto02.CarregaModeloProduto((Convert.ToInt32(txtCodPA2.Text)));
            qtpro2 = 0;
            QuantidadeProdutoNaOS2 = 0;
            ficounoestoque2 = 0;
            qtpro2 = modelo2.ProQtde;
            QuantidadeProdutoNaOS2 = Convert.ToDecimal(txtQtdPA2.Text);
            ficounoestoque2 = qtpro2 + QuantidadeProdutoNaOS2;
            UpdadteEstoque02_();
            qtpro2 = 0;
            ArmazenaQuantidadeProdutoNaOSTemp2 = 0;
            QuantidadeProdutoNaOS2 = 0;
            ficounoestoque2 = 0;
        }

        /// <summary>
        /// For every key except backspace, non-digits are rejected and the date mask is reapplied.
        /// KeyPress fires before the character is inserted, so Formatar sees the text without the
        /// key just pressed. It also runs for keys that were rejected.
        /// </summary>
        private void mData_KeyPress(object sender, KeyPressEventArgs e)
        {
            // nao e igual a 8 que esta alocada ao backspace
            if (e.KeyChar != 8)
            {
                if (!char.IsDigit(e.KeyChar))
                {
                    e.Handled = true;
                }

                Campos formato = Campos.DAT;
                Formatar(formato, this.mData);
            }
        }

        /// <summary>
        /// Reloads the technician list from the database on every click, using an empty search
        /// text. The list shows tec_Nome and stores tec_cod as the selected value.
        /// </summary>
        private void cbTecnico_Click(object sender, EventArgs e)
        {
            BLLTecnicoOS TEC = new BLLTecnicoOS(new DALConexao(StringConexao.StringDeConexao));
            cbTecnico.DataSource = TEC.Localizar("");
            cbTecnico.DisplayMember = "tec_Nome";
            cbTecnico.ValueMember = "tec_cod";
        }

        /// <summary>
        /// Opens the date dialog modally. Its codigo is read into mData after the dialog closes but
        /// before Dispose, while the form object can still be read.
        /// </summary>
        private void btnDataSaida_Click(object sender, EventArgs e)
        {
            frmDataSaida frm = new frmDataSaida();
            frm.ShowDialog();
            mData.Text = frm.codigo;
            frm.Dispose();
        }

        /// <summary>
        /// Lets the user pick a saved order and reuse its technical report text. The search form
        /// sets VariaveisPublicas.FechaSemCodigo to "fechou" when closed without a choice. The flag
        /// is reset to "" here so the next search does not look cancelled.
        /// </summary>
        private void btnFalicilarPrenchimento_Click(object sender, EventArgs e)
        {
            frmPesquisarLaudo frm = new frmPesquisarLaudo();

            frm.ShowDialog();

            if (VariaveisPublicas.FechaSemCodigo == "fechou")
            {
                frm.Dispose();
                VariaveisPublicas.FechaSemCodigo = "";
                try
                {
                    // Focus is moved to a label so that no input box stays highlighted. Any error
                    // from setting ActiveControl is ignored.
                    this.ActiveControl = label4;
                }
                catch { }

            }

            else
            {

                // A codigo of 0 means nothing was chosen, so the code and report boxes are cleared
                // instead of loaded.
                if (frm.codigo != 0)
                {
                    Modelo.ModeloOS modelo = new BLLOs(new DALConexao(StringConexao.StringDeConexao)).CarregaModeloOS(frm.codigo);
                    this.txtCodOSLaudo.Text = modelo.OsCodigo.ToString();
                    this.txtLaudo.Text = modelo.OsLaudo;

                }



                else
                {
                    this.txtCodOSLaudo.Clear();
                    this.txtLaudo.Text = "";

                }

                frm.Dispose();
                try
                {
                    this.ActiveControl = label4;
                }
                catch { }
            }
        }

        /// <summary>
        /// Checks the typed order code against the database. An OsCodigo of 0 or less counts as not
        /// found. Non-numeric text makes Convert.ToInt32 throw, and the catch clears both boxes in
        /// that case.
        /// </summary>
        private void txtCodOSLaudo_DragLeave(object sender, EventArgs e)
        {
            try
            {
                Modelo.ModeloOS modelo = new BLLOs(new DALConexao(StringConexao.StringDeConexao)).CarregaModeloOS(Convert.ToInt32(txtCodOSLaudo.Text));


                if (modelo.OsCodigo <= 0)
                {

                    this.txtCodOSLaudo.Clear();
                    this.txtLaudo.Text = "";

                }
                else
                {

                    this.txtLaudo.Text = modelo.OsLaudo;

                }

            }
            catch
            {
                this.txtCodOSLaudo.Clear();
                this.txtLaudo.Text = "";
            }
        }

        /// <summary>
        /// Same search flow as btnFalicilarPrenchimento_Click, but it copies the chosen order's
        /// defect description (OsDescricao) into the defect fields. Focus then returns to txtCodOS.
        /// </summary>
        private void BuscaRápida_Click(object sender, EventArgs e)
        {
            frmPesquisarLaudo frm = new frmPesquisarLaudo();

            frm.ShowDialog();

            if (VariaveisPublicas.FechaSemCodigo == "fechou")
            {
                frm.Dispose();
                VariaveisPublicas.FechaSemCodigo = "";


                try
                {
                    this.ActiveControl = txtCodOS;
                }
                catch { }
            }
            else
            {
                if (frm.codigo != 0)
                {
                    Modelo.ModeloOS modelo = new BLLOs(new DALConexao(StringConexao.StringDeConexao)).CarregaModeloOS(frm.codigo);
                    this.txtCodDef.Text = modelo.OsCodigo.ToString();

                    this.txtDescriDefeito.Text = modelo.OsDescricao;
                }
                else
                {
                    this.txtCodDef.Clear();
                    this.txtDescriDefeito.Text = "";

                }

                frm.Dispose();

                try
                {
                    this.ActiveControl = txtCodOS;
                }
                catch { }

            }
        }

        /// <summary>
        /// When the defect code box loses focus, the code is validated the same way as the report
        /// code. Not found, zero or non-numeric input clears the code and the description.
        /// </summary>
        private void txtCodDef_Leave(object sender, EventArgs e)
        {

            try
            {
                Modelo.ModeloOS modelo = new BLLOs(new DALConexao(StringConexao.StringDeConexao)).CarregaModeloOS(Convert.ToInt32(txtCodDef.Text));


                if (modelo.OsCodigo <= 0)
                {

                    this.txtCodDef.Clear();
                    this.txtDescriDefeito.Text = "";

                }
                else
                {

                    this.txtDescriDefeito.Text = modelo.OsDescricao;


                }

            }
            catch
            {
                this.txtCodDef.Clear();
                this.txtDescriDefeito.Text = "";
            }
        }



        private void rbFormatoA4_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void rbFormatoCupom_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void rbFormatoCupom58_CheckedChanged(object sender, EventArgs e)
        {

        }



        private void btnOSFaturada_Click(object sender, EventArgs e)
        {

        }






        /// <summary>
        /// The help buttons only show fixed text in a message box and change no state.
        /// </summary>
        private void Ajuda01_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Clique no botão ou a tecla F1 do teclado para localizar um Cliente" +
                "\n\nNa tela que irá se abrir, você poderá localizar um Cliente já cadastrado ou você poderá " +
                "cadastrar um novo Cliente." +
                "\n\nApós isso, basta somente dar dois cliques sobre o Cliente desejado.. ... "
                , "AJUDA"
                , MessageBoxButtons.OK
                , MessageBoxIcon.Asterisk);
        }

        private void Ajuda2_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Clique no botão para localizar um Equipamento." +
                "\n\nNa tela que irá se abrir, você poderá localizar um equipamento já cadastrado ou você poderá " +
                "cadastrar um novo equipamento." +
                "\n\nApós isso, basta somente dar dois cliques sobre o equipamento desejado." +
                "\n\nESSE PROCEDIMENTO TAMBÉM SE APLICA NOS CAMPOS DE MARCA E MODELO ... "
                , "AJUDA"
                , MessageBoxButtons.OK
                , MessageBoxIcon.Asterisk);
        }

        private void Ajuda3_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Caso já tenha um Histórico de Defeitos e Soluções, clique no botão ao lado " +
                "para localizar o Histórico." +
                "\n\nCaso queira aproveitar as informações, basta dar dois cliques sobre o Histórico desejado e as informações serão tranferidas " +
                "para esse campo Defeito." +
                "\n\nESSE PROCEDIMENTO TAMBÉM SE APLICA NO CAMPO DE OBSERVAÇÕES QUE ESTÁ NA ABA LAUDO TÉCNICO... "
                , "AJUDA"
                , MessageBoxButtons.OK
                , MessageBoxIcon.Asterisk);
        }

        private void Ajuda4_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Clique no botão ao lado para escolher um modelo de impressão." +
                "\n\nVocê poderá Salvar em PDF ou Imprimir." +
                "\n\nO padrão de visualização está em folha A4, você pode mudar para 58mm ou 80mm." +
                "\n\nATENÇÃO: Caso a visualização de impressão na folha A4 fique pequena, você precisa diminuir a Resolução de tela de seu " +
                "computador, com certeza a resolução está muito alta quando isso acontece. "
                , "AJUDA"
                , MessageBoxButtons.OK
                , MessageBoxIcon.Asterisk);
        }

        private void Ajuda5_Click(object sender, EventArgs e)
        {
            MessageBox.Show("O PRIMEIRO BOTÃO com o simbolo de uma chave, serve para localizar um serviço cadastrado. Na tela que irá se abrir, você poderá localizar um serviço já cadastrado ou você poderá " +
                "cadastrar um novo serviço." +
                "\n\nO SEGUNDO BOTÃO com o simbolo de um A é para inserir um serviço avulso que não está cadastrado, clicando nesse botão será habilitado os campos para escrever o serviço e valores." +
                "\n\nO TERCEIRO BOTÃO com o simbolo de uma vassoura é para limpar os campos.  "
                , "AJUDA"
                , MessageBoxButtons.OK
                , MessageBoxIcon.Asterisk);
        }

        private void Ajuda6_Click(object sender, EventArgs e)
        {
            MessageBox.Show("O PRIMEIRO BOTÃO com o simbolo de um +, serve para localizar uma peça cadastrada. Na tela que irá se abrir, você poderá localizar uma peça já cadastrada ou você poderá " +
                "cadastrar uma nova peça." +
                "\n\nO SEGUNDO BOTÃO com o simbolo de um A é para inserir uma peça avulsa que não está cadastrada, clicando nesse botão será habilitado os campos para escrever a peça e valores." +
                "\n\nO TERCEIRO BOTÃO com o simbolo de um x é para excluir a peça do campo.  "
                , "AJUDA"
                , MessageBoxButtons.OK
                , MessageBoxIcon.Asterisk);
        }

        private void Ajuda7_Click(object sender, EventArgs e)
        {

        }

        private void Ajuda8_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Você poderá cadastrar novos status, clicando no botão a baixo ou através do menu de cadastros na tela principal." +
                "\n\nOBSERVAÇÃO: Os status Faturado, Reaberto, Cancelado e Estorno são selecionados automáticamente, conforme a operação de cada um deles."
              , "AJUDA"
              , MessageBoxButtons.OK
              , MessageBoxIcon.Asterisk);
        }



        private void Ajuda10_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Nesse botão você pode estornar uma Ordem de Serviço já faturada, todo valor ou parte do valor." +
                "\n\nOBSERVAÇÃO: Só é permitido fazer estorno uma única vez em uma OS faturada."
              , "AJUDA"
              , MessageBoxButtons.OK
              , MessageBoxIcon.Asterisk);
        }

        private void Ajuda11_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Nesse botão você poderá reabrir uma Ordem de Serviço que está com status Cancelado." +
                "\n\nApós reabrir a OS, Faça a alteração desejada, mude para o status desejado e clique em salvar."
              , "AJUDA"
              , MessageBoxButtons.OK
              , MessageBoxIcon.Asterisk);
        }

        private void Ajuda12_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Nesse botão recebe uma Ordem de Serviço que geralmente está com status Aguardando Retirada ou Receber já na mesma hora da abertura da OS depois de salva." +
                "\n\nAo clicar no botão, uma tela de recebimento será aberta para faturar essa ordem de serviço" +
                "\n\nOBSERVAÇÃO: O valor só vai para o Caixa após o faturamento de uma OS."
              , "AJUDA"
              , MessageBoxButtons.OK
              , MessageBoxIcon.Asterisk);
        }

        private void Ajuda13_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Nesse botão você poderá cancelar uma Ordem de Serviço que ainda não foi faturada." +
                "\n\nApós cancelar a OS, você poderá reabrir ela novamente e edita-la conforme desejar."
              , "AJUDA"
              , MessageBoxButtons.OK
              , MessageBoxIcon.Asterisk);
        }



        private void btnClone_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Lets the user drag the window by this panel. The mouse capture taken on MouseDown is
        /// released first. Then WM_SYSCOMMAND (0x112) with 0xF012 is sent so that Windows starts a
        /// window move as if the title bar had been grabbed.
        /// </summary>
        private void pnBotoes_MouseDown(object sender, MouseEventArgs e)
        {
            ReleaseCapture();
            SendMessage(this.Handle, 0x112, 0xf012, 0);
        }

        /// <summary>
        /// Same window-drag behaviour as pnBotoes_MouseDown, for a second panel.
        /// </summary>
        private void panel5_MouseDown(object sender, MouseEventArgs e)
        {
            ReleaseCapture();
            SendMessage(this.Handle, 0x112, 0xf012, 0);
        }

        /// <summary>
        /// Toggles between Maximized and Normal. A minimized window also falls into the else branch
        /// and is restored to Normal.
        /// </summary>
        private void btnMaximizar_Click(object sender, EventArgs e)
        {
            if (this.WindowState == FormWindowState.Normal)
            {
                this.WindowState = FormWindowState.Maximized;
            }
            else
                this.WindowState = FormWindowState.Normal;
        }

        /// <summary>
        /// Click and Leave handlers in pairs highlight the field being edited. NavajoWhite is
        /// applied on click only while the box is editable, and Leave always resets it to White.
        /// </summary>
        private void txtLaudo_Click(object sender, EventArgs e)
        {

            if (txtLaudo.ReadOnly == false)
            {
                this.txtLaudo.BackColor = Color.NavajoWhite;
            }
        }

        private void txtGarantia_Click(object sender, EventArgs e)
        {
            if (txtGarantia.ReadOnly == false)
            {
                this.txtGarantia.BackColor = Color.NavajoWhite;
            }
        }

        private void txtLaudo_Leave(object sender, EventArgs e)
        {
            this.txtLaudo.BackColor = Color.White;
        }

        private void txtGarantia_Leave(object sender, EventArgs e)
        {
            this.txtGarantia.BackColor = Color.White;
        }

        private void txtQuemRetirou_Click(object sender, EventArgs e)
        {
            if (txtQuemRetirou.ReadOnly == false)
            {
                this.txtQuemRetirou.BackColor = Color.NavajoWhite;
            }
        }

        private void txtQuemRetirou_Leave(object sender, EventArgs e)
        {
            this.txtQuemRetirou.BackColor = Color.White;
        }

        private void mData_Click(object sender, EventArgs e)
        {
            if (mData.ReadOnly == false)
            {
                this.mData.BackColor = Color.NavajoWhite;
            }
        }

        private void mData_Leave(object sender, EventArgs e)
        {
            this.mData.BackColor = Color.White;
        }

        private void txtSerie_Click(object sender, EventArgs e)
        {

            if (txtSerie.ReadOnly == false)
            {
                this.txtSerie.BackColor = Color.NavajoWhite;
            }
        }

        private void txtSerie_Leave(object sender, EventArgs e)
        {

            this.txtSerie.BackColor = Color.White;
        }

        private void txtNf_Click(object sender, EventArgs e)
        {
            if (txtNf.ReadOnly == false)
            {
                this.txtNf.BackColor = Color.NavajoWhite;
            }
        }

        private void txtNf_Leave(object sender, EventArgs e)
        {
            this.txtNf.BackColor = Color.White;
        }

        private void txtAcessorio_Click(object sender, EventArgs e)
        {
            if (txtAcessorio.ReadOnly == false)
            {
                this.txtAcessorio.BackColor = Color.NavajoWhite;
            }
        }

        private void txtAcessorio_Leave(object sender, EventArgs e)
        {
            this.txtAcessorio.BackColor = Color.White;
        }

        private void txtDescriDefeito_Click(object sender, EventArgs e)
        {
            if (txtDescriDefeito.ReadOnly == false)
            {
                this.txtDescriDefeito.BackColor = Color.NavajoWhite;
            }
        }

        private void txtDescriDefeito_Leave(object sender, EventArgs e)
        {
            this.txtDescriDefeito.BackColor = Color.White;
        }

        private void txtAvarias_Click(object sender, EventArgs e)
        {
            if (txtAvarias.ReadOnly == false)
            {
                this.txtAvarias.BackColor = Color.NavajoWhite;
            }
        }

        private void txtAvarias_Leave(object sender, EventArgs e)
        {
            this.txtAvarias.BackColor = Color.White;
        }

        private void txtObs_Click(object sender, EventArgs e)
        {
            if (txtObs.ReadOnly == false)
            {
                this.txtObs.BackColor = Color.NavajoWhite;
            }
        }

        private void txtObs_Leave(object sender, EventArgs e)
        {
            this.txtObs.BackColor = Color.White;
            // Besides clearing the highlight, leaving the observations box copies its text into
            // the botaosalvar field.
            botaosalvar = txtObs.Text;
        }




        private void txtValorPeca_Leave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The voltage combo box is checked through Enabled rather than ReadOnly, because it is a
        /// combo box.
        /// </summary>
        private void cbVoltagem_Click(object sender, EventArgs e)
        {
            if (cbVoltagem.Enabled == true)
            {
                this.cbVoltagem.BackColor = Color.NavajoWhite;
            }
        }

        private void txtValorTotal_Click(object sender, EventArgs e)
        {

        }

        private void cbAtendente_Click(object sender, EventArgs e)
        {

        }

        private void cbAtendente_Leave(object sender, EventArgs e)
        {
            this.cbAtendente.BackColor = Color.White;
        }

        private void cbStatusOS_Click(object sender, EventArgs e)
        {

        }

        private void cbStatusOS_Leave(object sender, EventArgs e)
        {
            this.cbStatusOS.BackColor = Color.White;
        }

        private void cbTecnico_Leave(object sender, EventArgs e)
        {
            this.cbTecnico.BackColor = Color.White;
        }
        /// <summary>
        /// Recalculates the balance whenever the down payment changes. Remaining =
        /// decValorArmazenado − entry. With 150,00 stored and 50,00 typed, FaltaPagarOs is 100,00.
        /// Both values are stored in VariaveisPublicas so other screens can read them.
        /// </summary>
        private void txtValEntrada_TextChanged(object sender, EventArgs e)
        {

            Moeda(ref txtValEntrada);
            VariaveisPublicas.ValorEntradaOs = Convert.ToDecimal(txtValEntrada.Text);
            VariaveisPublicas.FaltaPagarOs = decValorArmazenado - VariaveisPublicas.ValorEntradaOs;
            // Writing the remaining amount fires txtValorRestante_TextChanged, which passes it
            // through Moeda.
            txtValorRestante.Text = VariaveisPublicas.FaltaPagarOs.ToString();
        }
        private void txtValorRestante_TextChanged(object sender, EventArgs e)
        {

            Moeda(ref txtValorRestante);

        }

        /// <summary>
        /// Caret placement as in the other money boxes: position 16, clamped to the text end.
        /// </summary>
        private void txtValEntrada_Click(object sender, EventArgs e)
        {
            txtValEntrada.Focus();
            txtValEntrada.SelectionStart = 16;
            txtValEntrada.SelectionLength = 0;
        }

        /// <summary>
        /// Same keystroke filter as the service unit price box: digits, backspace and a single
        /// comma, with '.' turned into ','.
        /// </summary>
        private void txtValEntrada_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ',')
            {
                e.Handled = true;
            }


            if (e.KeyChar == '.' || e.KeyChar == ',')
            {
                if (!txtValEntrada.Text.Contains(","))
                {
                    e.KeyChar = ',';
                }
                else
                {
                    e.Handled = true;
                }
            }

        }

        private void gbx08_Enter(object sender, EventArgs e)
        {

        }


        private void lblTipoPagamento_TextChanged(object sender, EventArgs e)
        {

        }



        private void cbVoltagem_Leave(object sender, EventArgs e)
        {
            this.cbVoltagem.BackColor = Color.White;
        }

        /// <summary>
        /// These help buttons repeat the part-line and service-line help next to each line's
        /// buttons.
        /// </summary>
        private void txtPA1_Click(object sender, EventArgs e)
        {
            MessageBox.Show("O PRIMEIRO BOTÃO ao seu lado direito com o simbolo de um +, serve para localizar uma peça cadastrada. Na tela que irá se abrir, você poderá localizar uma peça já cadastrada ou você poderá " +
                "cadastrar uma nova peça." +
                "\n\nO SEGUNDO BOTÃO ao seu lado direito com o simbolo de um A é para inserir uma peça avulsa que não está cadastrada, clicando nesse botão será habilitado os campos para escrever a peça e valores." +
                "\n\nO TERCEIRO BOTÃO ao seu lado direito com o simbolo de um x é para excluir a peça do campo.  "
                , "AJUDA"
                , MessageBoxButtons.OK
                , MessageBoxIcon.Asterisk);
        }

        private void button10_Click(object sender, EventArgs e)
        {
            MessageBox.Show("O PRIMEIRO BOTÃO ao seu lado direito com o simbolo de um +, serve para localizar uma peça cadastrada. Na tela que irá se abrir, você poderá localizar uma peça já cadastrada ou você poderá " +
                "cadastrar uma nova peça." +
                "\n\nO SEGUNDO BOTÃO ao seu lado direito com o simbolo de um A é para inserir uma peça avulsa que não está cadastrada, clicando nesse botão será habilitado os campos para escrever a peça e valores." +
                "\n\nO TERCEIRO BOTÃO ao seu lado direito com o simbolo de um x é para excluir a peça do campo.  "
                , "AJUDA"
                , MessageBoxButtons.OK
                , MessageBoxIcon.Asterisk);
        }

        private void button11_Click(object sender, EventArgs e)
        {
            MessageBox.Show("O PRIMEIRO BOTÃO ao seu lado direito com o simbolo de um +, serve para localizar uma peça cadastrada. Na tela que irá se abrir, você poderá localizar uma peça já cadastrada ou você poderá " +
                "cadastrar uma nova peça." +
                "\n\nO SEGUNDO BOTÃO ao seu lado direito com o simbolo de um A é para inserir uma peça avulsa que não está cadastrada, clicando nesse botão será habilitado os campos para escrever a peça e valores." +
                "\n\nO TERCEIRO BOTÃO ao seu lado direito com o simbolo de um x é para excluir a peça do campo.  "
                , "AJUDA"
                , MessageBoxButtons.OK
                , MessageBoxIcon.Asterisk);
        }

        private void button12_Click(object sender, EventArgs e)
        {
            MessageBox.Show("O PRIMEIRO BOTÃO ao seu lado direito com o simbolo de um +, serve para localizar uma peça cadastrada. Na tela que irá se abrir, você poderá localizar uma peça já cadastrada ou você poderá " +
                "cadastrar uma nova peça." +
                "\n\nO SEGUNDO BOTÃO ao seu lado direito com o simbolo de um A é para inserir uma peça avulsa que não está cadastrada, clicando nesse botão será habilitado os campos para escrever a peça e valores." +
                "\n\nO TERCEIRO BOTÃO ao seu lado direito com o simbolo de um x é para excluir a peça do campo.  "
                , "AJUDA"
                , MessageBoxButtons.OK
                , MessageBoxIcon.Asterisk);
        }

        private void button4_Click(object sender, EventArgs e)
        {
            MessageBox.Show("O PRIMEIRO BOTÃO ao seu lado direito com o simbolo de uma chave, serve para localizar um serviço cadastrado. Na tela que irá se abrir, você poderá localizar um serviço já cadastrado ou você poderá " +
                "cadastrar um novo serviço." +
                "\n\nO SEGUNDO BOTÃO ao seu lado direito com o simbolo de um A é para inserir um serviço avulso que não está cadastrado, clicando nesse botão será habilitado os campos para escrever o serviço e valores." +
                "\n\nO TERCEIRO BOTÃO  ao seu lado direito com o simbolo de uma vassoura é para limpar os campos.  "
                , "AJUDA"
                , MessageBoxButtons.OK
                , MessageBoxIcon.Asterisk);
        }

        private void button3_Click(object sender, EventArgs e)
        {
            MessageBox.Show("O PRIMEIRO BOTÃO ao seu lado direito com o simbolo de uma chave, serve para localizar um serviço cadastrado. Na tela que irá se abrir, você poderá localizar um serviço já cadastrado ou você poderá " +
                "cadastrar um novo serviço." +
                "\n\nO SEGUNDO BOTÃO ao seu lado direito com o simbolo de um A é para inserir um serviço avulso que não está cadastrado, clicando nesse botão será habilitado os campos para escrever o serviço e valores." +
                "\n\nO TERCEIRO BOTÃO  ao seu lado direito com o simbolo de uma vassoura é para limpar os campos.  "
                , "AJUDA"
                , MessageBoxButtons.OK
                , MessageBoxIcon.Asterisk);
        }

        private void button2_Click(object sender, EventArgs e)
        {
            MessageBox.Show("O PRIMEIRO BOTÃO ao seu lado direito com o simbolo de uma chave, serve para localizar um serviço cadastrado. Na tela que irá se abrir, você poderá localizar um serviço já cadastrado ou você poderá " +
                "cadastrar um novo serviço." +
                "\n\nO SEGUNDO BOTÃO ao seu lado direito com o simbolo de um A é para inserir um serviço avulso que não está cadastrado, clicando nesse botão será habilitado os campos para escrever o serviço e valores." +
                "\n\nO TERCEIRO BOTÃO  ao seu lado direito com o simbolo de uma vassoura é para limpar os campos.  "
                , "AJUDA"
                , MessageBoxButtons.OK
                , MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Strips parentheses, spaces and hyphens from the mobile number so the label holds digits
        /// only. For example, "(12) 3456-7890" becomes "1234567890".
        /// </summary>
        private void txtCelularCli_TextChanged(object sender, EventArgs e)
        {
            lblRecebeWhats.Text = txtCelularCli.Text.Replace("(", "").Replace(")", "").Replace(" ", "").Replace("-", "");
        }


        /// <summary>
        /// Fills the second part line from the typed product code using CarregaModeloProduto2. A
        /// ProCod of 0 or less means not found: the line is cleared, with quantity 0 and price
        /// 0,00. A found product fills in its name, quantity 1 and its sale price.
        /// </summary>
        private void txtCodPA2_Leave(object sender, EventArgs e)
        {
            try
            {
                Modelo.ModeloProduto modeloCategoria = new BLLProduto(new DALConexao(StringConexao.StringDeConexao)).CarregaModeloProduto2(Convert.ToInt32(txtCodPA2.Text));


                if (modeloCategoria.ProCod <= 0)

                {

                    this.txtCodPA2.Clear();
                    this.txtPA2.Text = "";
                    this.txtQtdPA2.Text = "0";
                    this.txtValorPAUni2.Text = "0,00";
                }
                else
                {
                    this.txtPA2.Text = modeloCategoria.ProNome;
                    this.txtQtdPA2.Text = "1";
                    this.txtValorPAUni2.Text = (modeloCategoria.ProValorVenda).ToString();
                }
            }
            catch (Exception)
            {
                // On an exception, such as non-numeric text, only the code and name are cleared,
                // and the quantity and price keep their previous values.
                this.txtCodPA2.Clear();
                this.txtPA2.Text = "";
            }

            // Focus moves to the part delete button whether the lookup worked or not.
            this.ActiveControl = btnPAdel2;
        }

        /// <summary>
        /// Scrolls the products grid so its last row is the first one shown, bringing the newest
        /// item into view. The grid needs at least one row, because an empty grid gives an index of
        /// −1.
        /// </summary>
        private void PRolaGrid()
        {

            dgvItensProduto.FirstDisplayedScrollingRowIndex = dgvItensProduto.Rows.Count - 1;

        }
        /// <summary>
        /// Same scrolling for the services grid. It also needs at least one row.
        /// </summary>
        private void PRolaGrid2()
        {

            dgvServico.FirstDisplayedScrollingRowIndex = dgvServico.Rows.Count - 1;

        }
    }
}
