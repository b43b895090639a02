/*
 * Keeps product stock in step with the nine product slots of an order form, and handles several
 * lookup and settings events on the same form. Each slot n reads a product code from txtCodPAn and
 * a quantity from txtQtdPAn, loads the product's stock through BLLProduto, and works out the new
 * stock into that slot's fields. Insert takes the quantity away, alter takes away only the change
 * from a stored earlier quantity, and delete adds the quantity back. A per-slot update method is
 * then called, and the slot fields are zeroed at once. The fields carry the value only for the
 * length of that call. The other handlers fill laudo and defect fields from an earlier order code,
 * open date and search dialogs, fill the technician list, and save a print format choice to
 * application settings.
 */
using System;
using System.Drawing;
using System.Net.Http;
using System.Windows.Forms;
using Modelo;
using DAL;
using BLL;

using Microsoft.VisualBasic;
using Microsoft.Reporting.WinForms;
using AForge.Video;
using AForge.Video.DirectShow;
using ControleDeEstoque.Properties;


using iTextSharp.text;
using iTextSharp.text.pdf;
using Ferramentas;

using ConfigPix;
using System.IO.Compression;

using QRCoder;

using System.Data.SqlClient;


namespace ControleDeEstoque
{
    public partial class frmOS : Form
    {
        #region Update Estoque
        /// <summary>
        /// Writes ficounoestoque as the stock of the product coded in txtCodPA1. It then clears the
        /// screen and calls alteraBotoes(1). Any exception, including a non-numeric code, is caught
        /// and its message shown, so nothing is thrown to the caller.
        /// </summary>
        void UpdadteEstoque02()
        {
            try
            {

                // A new ModeloProduto carries only ProQtde and ProCod here, and every other
                // property keeps its default value. ficounoestoque must already hold the computed
                // stock, because this method does no arithmetic of its own.
                ModeloProduto mdP = new ModeloProduto();
                mdP.ProQtde = ficounoestoque;

                string strDeConexPro = StringConexao.StringDeConexao;
                DALConexao objConexPro = new DALConexao(strDeConexPro);
                BLLProduto sqlProdUpEstoque = new BLLProduto(objConexPro);

                // Convert.ToInt32 throws on empty or non-numeric text. That jumps to the catch
                // block before UpdateEstoque runs, so no stock is written.
                mdP.ProCod = Convert.ToInt32(txtCodPA1.Text);

                // The success message, LimpaTela and alteraBotoes(1) run only when this call
                // returns without throwing.
                sqlProdUpEstoque.UpdateEstoque(mdP);
                MessageBox.Show("Cadastro " + mdP.ProCod + " alterado com sucesso!");
                LimpaTela();
                alteraBotoes(1);

            }
            catch (Exception ex)
            {
                // Shows only the exception text. The screen is not cleared and the buttons are not
                // changed on failure.
                MessageBox.Show(ex.Message);
            }


        }
        #endregion
        #region ATUALIZA ESTOQUE
        /// <summary>
        /// Slot 1 insert. It computes new stock as current stock minus the quantity typed for the
        /// order. For example, stock 10 with quantity 3 gives ficounoestoque = 7. Nothing here
        /// catches exceptions, so a bad code or quantity text throws to the caller before any
        /// update is made.
        /// </summary>
        private void AlteraEstoqueInserir()
        {
            string strDeConexInserir = StringConexao.StringDeConexao;
            DALConexao objConexInserir = new DALConexao(strDeConexInserir);
            BLLProduto sqlProdInserir = new BLLProduto(objConexInserir);

            // The product is loaded fresh from the database each time, so the subtraction starts
            // from the stored stock and not from a value kept on the form.
            ModeloProduto mdProdInserir = sqlProdInserir.CarregaModeloProduto(Convert.ToInt32(txtCodPA1.Text));

            // These resets are overwritten at once below. They only ensure no leftover value from
            // an earlier slot-1 call is used if a later line throws.
            qtpro = 0;
            QuantidadeProdutoNaOS = 0;
            ficounoestoque = 0;

            qtpro = mdProdInserir.ProQtde; //ESTOQUE ATUAL DO PRODUTO
            // Convert.ToDecimal parses by the current culture, so the decimal separator typed in
            // txtQtdPA1 must match the machine's locale.
            QuantidadeProdutoNaOS = Convert.ToDecimal(txtQtdPA1.Text); //QUANTIDADE CADASTRADA NA OS
            // A quantity above the current stock gives a negative result, for example 2 - 5 = -3.
            // Nothing here checks for that case.
            ficounoestoque = qtpro - QuantidadeProdutoNaOS;

            //Atualizar o ESTOQUE
            UpdadteEstoqueSalvarFinal();

            //ZERA VARIÁVEIS
            qtpro = 0;
            // Zeroing after the update means every slot-1 value lives only for this one call. The
            // earlier quantity in ArmazenaQuantidadeProdutoNaOSTemp is cleared too, so a later
            // alter on slot 1 needs it set again.
            ArmazenaQuantidadeProdutoNaOSTemp = 0;
            QuantidadeProdutoNaOS = 0;
            ficounoestoque = 0; //ESTOQUE ATUAL - QUANTIDADE SALVA NA PEÇA

        }

        /// <summary>
        /// Slot 2 insert, built the same way as slot 1 but reading txtCodPA2 and txtQtdPA2 and
        /// calling UpdadteEstoqueSalvarFinal2. Unlike slot 1, it also zeroes
        /// ArmazenaQuantidadeProdutoNaOSTemp2 before computing.
        /// </summary>
        private void AlteraEstoqueInserir2()
        {
            string strDeConexInserir = StringConexao.StringDeConexao;
            DALConexao objConexInserir = new DALConexao(strDeConexInserir);
            BLLProduto sqlProdInserir = new BLLProduto(objConexInserir);

            ModeloProduto mdProdInserir = sqlProdInserir.CarregaModeloProduto(Convert.ToInt32(txtCodPA2.Text));

            qtpro2 = 0;
            ArmazenaQuantidadeProdutoNaOSTemp2 = 0;
            QuantidadeProdutoNaOS2 = 0;
            ficounoestoque2 = 0;

            qtpro2 = mdProdInserir.ProQtde; //ESTOQUE ATUAL DO PRODUTO
            QuantidadeProdutoNaOS2 = Convert.ToDecimal(txtQtdPA2.Text); //QUANTIDADE CADASTRADA NA OS
            // Example: stock 12, quantity 4 on the order, so ficounoestoque2 = 8 before the slot 2
            // update runs.
            ficounoestoque2 = qtpro2 - QuantidadeProdutoNaOS2;

            //Atualizar o ESTOQUE
            UpdadteEstoqueSalvarFinal2();

            //ZERA VARIÁVEIS
            qtpro2 = 0;
            ArmazenaQuantidadeProdutoNaOSTemp2 = 0;
            QuantidadeProdutoNaOS2 = 0;
            ficounoestoque2 = 0; //ESTOQUE ATUAL - QUANTIDADE SALVA NA PEÇA

        }

        /// <summary>
        /// Slot 3 insert. It reads txtCodPA3 and txtQtdPA3, subtracts the quantity from stock into
        /// ficounoestoque3, calls UpdadteEstoqueSalvarFinal3, then zeroes all slot 3 fields.
        /// </summary>
        private void AlteraEstoqueInserir3()
        {
            string strDeConexInserir = StringConexao.StringDeConexao;
            DALConexao objConexInserir = new DALConexao(strDeConexInserir);
            BLLProduto sqlProdInserir = new BLLProduto(objConexInserir);

            ModeloProduto mdProdInserir = sqlProdInserir.CarregaModeloProduto(Convert.ToInt32(txtCodPA3.Text));

            qtpro3 = 0;
            ArmazenaQuantidadeProdutoNaOSTemp3 = 0;
            QuantidadeProdutoNaOS3 = 0;
            ficounoestoque3 = 0;

            qtpro3 = mdProdInserir.ProQtde; //ESTOQUE ATUAL DO PRODUTO
            QuantidadeProdutoNaOS3 = Convert.ToDecimal(txtQtdPA3.Text); //QUANTIDADE CADASTRADA NA OS
            // A quantity of 0 leaves ficounoestoque3 equal to the loaded stock, so the update call
            // still runs but writes no change in amount.
            ficounoestoque3 = qtpro3 - QuantidadeProdutoNaOS3;

            //Atualizar o ESTOQUE
            UpdadteEstoqueSalvarFinal3();

            //ZERA VARIÁVEIS
            qtpro3 = 0;
            ArmazenaQuantidadeProdutoNaOSTemp3 = 0;
            QuantidadeProdutoNaOS3 = 0;
            ficounoestoque3 = 0; //ESTOQUE ATUAL - QUANTIDADE SALVA NA PEÇA

        }

        /// <summary>
        /// Slot 4 insert, the same pattern with txtCodPA4, txtQtdPA4 and
        /// UpdadteEstoqueSalvarFinal4.
        /// </summary>
        private void AlteraEstoqueInserir4()
        {
            string strDeConexInserir = StringConexao.StringDeConexao;
            DALConexao objConexInserir = new DALConexao(strDeConexInserir);
            BLLProduto sqlProdInserir = new BLLProduto(objConexInserir);

            ModeloProduto mdProdInserir = sqlProdInserir.CarregaModeloProduto(Convert.ToInt32(txtCodPA4.Text));

            qtpro4 = 0;
            ArmazenaQuantidadeProdutoNaOSTemp4 = 0;
            QuantidadeProdutoNaOS4 = 0;
            ficounoestoque4 = 0;

            qtpro4 = mdProdInserir.ProQtde; //ESTOQUE ATUAL DO PRODUTO
            QuantidadeProdutoNaOS4 = Convert.ToDecimal(txtQtdPA4.Text); //QUANTIDADE CADASTRADA NA OS
            // Example: stock 5, quantity 5 gives ficounoestoque4 = 0.
            ficounoestoque4 = qtpro4 - QuantidadeProdutoNaOS4;

            //Atualizar o ESTOQUE
            UpdadteEstoqueSalvarFinal4();

            //ZERA VARIÁVEIS
            qtpro4 = 0;
            ArmazenaQuantidadeProdutoNaOSTemp4 = 0;
            QuantidadeProdutoNaOS4 = 0;
            ficounoestoque4 = 0; //ESTOQUE ATUAL - QUANTIDADE SALVA NA PEÇA

        }

        /// <summary>
        /// Slot 5 insert, the same pattern with txtCodPA5, txtQtdPA5 and
        /// UpdadteEstoqueSalvarFinal5.
        /// </summary>
        private void AlteraEstoqueInserir5()
        {
            string strDeConexInserir = StringConexao.StringDeConexao;
            DALConexao objConexInserir = new DALConexao(strDeConexInserir);
            BLLProduto sqlProdInserir = new BLLProduto(objConexInserir);

            ModeloProduto mdProdInserir = sqlProdInserir.CarregaModeloProduto(Convert.ToInt32(txtCodPA5.Text));

            qtpro5 = 0;
            ArmazenaQuantidadeProdutoNaOSTemp5 = 0;
            QuantidadeProdutoNaOS5 = 0;
            ficounoestoque5 = 0;

            qtpro5 = mdProdInserir.ProQtde; //ESTOQUE ATUAL DO PRODUTO
            QuantidadeProdutoNaOS5 = Convert.ToDecimal(txtQtdPA5.Text); //QUANTIDADE CADASTRADA NA OS
            // Decimal quantities are kept exactly. For example, stock 3.5 minus 1.25 gives
            // ficounoestoque5 = 2.25.
            ficounoestoque5 = qtpro5 - QuantidadeProdutoNaOS5;

            //Atualizar o ESTOQUE
            UpdadteEstoqueSalvarFinal5();

            //ZERA VARIÁVEIS
            qtpro5 = 0;
            ArmazenaQuantidadeProdutoNaOSTemp5 = 0;
            QuantidadeProdutoNaOS5 = 0;
            ficounoestoque5 = 0; //ESTOQUE ATUAL - QUANTIDADE SALVA NA PEÇA

        }

        /// <summary>
        /// Slot 6 insert, the same pattern with txtCodPA6, txtQtdPA6 and
        /// UpdadteEstoqueSalvarFinal6.
        /// </summary>
        private void AlteraEstoqueInserir6()
        {
            string strDeConexInserir = StringConexao.StringDeConexao;
            DALConexao objConexInserir = new DALConexao(strDeConexInserir);
            BLLProduto sqlProdInserir = new BLLProduto(objConexInserir);

            ModeloProduto mdProdInserir = sqlProdInserir.CarregaModeloProduto(Convert.ToInt32(txtCodPA6.Text));

            qtpro6 = 0;
            ArmazenaQuantidadeProdutoNaOSTemp6 = 0;
            QuantidadeProdutoNaOS6 = 0;
            ficounoestoque6 = 0;

            qtpro6 = mdProdInserir.ProQtde; //ESTOQUE ATUAL DO PRODUTO
            QuantidadeProdutoNaOS6 = Convert.ToDecimal(txtQtdPA6.Text); //QUANTIDADE CADASTRADA NA OS
            ficounoestoque6 = qtpro6 - QuantidadeProdutoNaOS6;

            //Atualizar o ESTOQUE
            UpdadteEstoqueSalvarFinal6();

            //ZERA VARIÁVEIS
            qtpro6 = 0;
            ArmazenaQuantidadeProdutoNaOSTemp6 = 0;
            QuantidadeProdutoNaOS6 = 0;
            ficounoestoque6 = 0; //ESTOQUE ATUAL - QUANTIDADE SALVA NA PEÇA

        }

        /// <summary>
        /// Slot 7 insert, the same pattern with txtCodPA7, txtQtdPA7 and
        /// UpdadteEstoqueSalvarFinal7.
        /// </summary>
        private void AlteraEstoqueInserir7()
        {
            string strDeConexInserir = StringConexao.StringDeConexao;
            DALConexao objConexInserir = new DALConexao(strDeConexInserir);
            BLLProduto sqlProdInserir = new BLLProduto(objConexInserir);

            ModeloProduto mdProdInserir = sqlProdInserir.CarregaModeloProduto(Convert.ToInt32(txtCodPA7.Text));

            qtpro7 = 0;
            ArmazenaQuantidadeProdutoNaOSTemp7 = 0;
            QuantidadeProdutoNaOS7 = 0;
            ficounoestoque7 = 0;

            qtpro7 = mdProdInserir.ProQtde; //ESTOQUE ATUAL DO PRODUTO
            QuantidadeProdutoNaOS7 = Convert.ToDecimal(txtQtdPA7.Text); //QUANTIDADE CADASTRADA NA OS
            ficounoestoque7 = qtpro7 - QuantidadeProdutoNaOS7;

            //Atualizar o ESTOQUE
            UpdadteEstoqueSalvarFinal7();

            //ZERA VARIÁVEIS
            qtpro7 = 0;
            ArmazenaQuantidadeProdutoNaOSTemp7 = 0;
            QuantidadeProdutoNaOS7 = 0;
            ficounoestoque7 = 0; //ESTOQUE ATUAL - QUANTIDADE SALVA NA PEÇA

        }

        /// <summary>
        /// Slot 8 insert, the same pattern with txtCodPA8, txtQtdPA8 and
        /// UpdadteEstoqueSalvarFinal8.
        /// </summary>
        private void AlteraEstoqueInserir8()
        {
            string strDeConexInserir = StringConexao.StringDeConexao;
            DALConexao objConexInserir = new DALConexao(strDeConexInserir);
            BLLProduto sqlProdInserir = new BLLProduto(objConexInserir);

            ModeloProduto mdProdInserir = sqlProdInserir.CarregaModeloProduto(Convert.ToInt32(txtCodPA8.Text));

            qtpro8 = 0;
            ArmazenaQuantidadeProdutoNaOSTemp8 = 0;
            QuantidadeProdutoNaOS8 = 0;
            ficounoestoque8 = 0;

            qtpro8 = mdProdInserir.ProQtde; //ESTOQUE ATUAL DO PRODUTO
            QuantidadeProdutoNaOS8 = Convert.ToDecimal(txtQtdPA8.Text); //QUANTIDADE CADASTRADA NA OS
            ficounoestoque8 = qtpro8 - QuantidadeProdutoNaOS8;

            //Atualizar o ESTOQUE
            UpdadteEstoqueSalvarFinal8();

            //ZERA VARIÁVEIS
            qtpro8 = 0;
            ArmazenaQuantidadeProdutoNaOSTemp8 = 0;
            QuantidadeProdutoNaOS8 = 0;
            ficounoestoque8 = 0; //ESTOQUE ATUAL - QUANTIDADE SALVA NA PEÇA

        }

        /// <summary>
        /// Slot 9 insert, the last slot of the pattern, with txtCodPA9, txtQtdPA9 and
        /// UpdadteEstoqueSalvarFinal9.
        /// </summary>
        private void AlteraEstoqueInserir9()
        {
            string strDeConexInserir = StringConexao.StringDeConexao;
            DALConexao objConexInserir = new DALConexao(strDeConexInserir);
            BLLProduto sqlProdInserir = new BLLProduto(objConexInserir);

            ModeloProduto mdProdInserir = sqlProdInserir.CarregaModeloProduto(Convert.ToInt32(txtCodPA9.Text));

            qtpro9 = 0;
            ArmazenaQuantidadeProdutoNaOSTemp9 = 0;
            QuantidadeProdutoNaOS9 = 0;
            ficounoestoque9 = 0;

            qtpro9 = mdProdInserir.ProQtde; //ESTOQUE ATUAL DO PRODUTO
            QuantidadeProdutoNaOS9 = Convert.ToDecimal(txtQtdPA9.Text); //QUANTIDADE CADASTRADA NA OS
            // The result is only held in ficounoestoque9 until the update call below returns, and
            // then it is zeroed.
            ficounoestoque9 = qtpro9 - QuantidadeProdutoNaOS9;

            //Atualizar o ESTOQUE
            UpdadteEstoqueSalvarFinal9();

            //ZERA VARIÁVEIS
            qtpro9 = 0;
            ArmazenaQuantidadeProdutoNaOSTemp9 = 0;
            QuantidadeProdutoNaOS9 = 0;
            ficounoestoque9 = 0; //ESTOQUE ATUAL - QUANTIDADE SALVA NA PEÇA

        }
        //FUNÇÕES ALTERAR = 9 POSIÇÕES
        private void AlteraEstoqueAlterar()
        {
            // Slot 1 alter. Only the change between the new quantity and the stored earlier
            // quantity is taken from stock, so an edited line does not subtract its full amount
            // twice. ArmazenaQuantidadeProdutoNaOSTemp must hold the quantity saved before the
            // edit when this is called.
            string strDeConexAlterar = StringConexao.StringDeConexao;
            DALConexao objConexAlterar = new DALConexao(strDeConexAlterar);
            BLLProduto sqlProdAlterar = new BLLProduto(objConexAlterar);

            ModeloProduto mdProdAlterar = sqlProdAlterar.CarregaModeloProduto(Convert.ToInt32(txtCodPA1.Text));

            qtpro = 0;
            QuantidadeProdutoNaOS = 0;
            ficounoestoque = 0;

            qtpro = mdProdAlterar.ProQtde; //ESTOQUE ATUAL DO PRODUTO
            // Example: earlier quantity 3, new quantity 5, so the difference is 2. With stock 7,
            // ficounoestoque becomes 5. If the quantity drops from 5 to 2, the difference is -3,
            // and stock 5 goes up to 8.
            QuantidadeProdutoNaOS = Convert.ToDecimal(txtQtdPA1.Text) - ArmazenaQuantidadeProdutoNaOSTemp; //DIFERENÇA EM RELAÇÃO À QUANTIDADE ANTES DA ALTERACAO NA PECA
            // A negative difference makes this subtraction add stock back, so both larger and
            // smaller edits use the same line.
            ficounoestoque = qtpro - QuantidadeProdutoNaOS;

            //Atualizar o ESTOQUE
            UpdadteEstoqueSalvarFinal();

            //ZERA VARIÁVEIS
            qtpro = 0;
            // Clearing the stored earlier quantity means a second alter without setting it again
            // would treat the whole typed quantity as the change.
            ArmazenaQuantidadeProdutoNaOSTemp = 0;
            QuantidadeProdutoNaOS = 0;
            ficounoestoque = 0; //ESTOQUE ATUAL - QUANTIDADE SALVA NA PEÇA
        }

        /// <summary>
        /// Slot 2 alter. It subtracts (txtQtdPA2 minus ArmazenaQuantidadeProdutoNaOSTemp2) from
        /// loaded stock and calls UpdadteEstoqueSalvarFinal2.
        /// </summary>
        private void AlteraEstoqueAlterar2()
        {
            string strDeConexAlterar = StringConexao.StringDeConexao;
            DALConexao objConexAlterar = new DALConexao(strDeConexAlterar);
            BLLProduto sqlProdAlterar = new BLLProduto(objConexAlterar);

            ModeloProduto mdProdAlterar = sqlProdAlterar.CarregaModeloProduto(Convert.ToInt32(txtCodPA2.Text));

            qtpro2 = 0;
            QuantidadeProdutoNaOS2 = 0;
            ficounoestoque2 = 0;

            qtpro2 = mdProdAlterar.ProQtde; //ESTOQUE ATUAL DO PRODUTO
            // If ArmazenaQuantidadeProdutoNaOSTemp2 is 0, the full typed quantity counts as the
            // change, the same as an insert.
            QuantidadeProdutoNaOS2 = Convert.ToDecimal(txtQtdPA2.Text) - ArmazenaQuantidadeProdutoNaOSTemp2; //DIFERENÇA EM RELAÇÃO À QUANTIDADE ANTES DA ALTERACAO NA PECA
            ficounoestoque2 = qtpro2 - QuantidadeProdutoNaOS2;

            //Atualizar o ESTOQUE
            UpdadteEstoqueSalvarFinal2();

            //ZERA VARIÁVEIS
            qtpro2 = 0;
            ArmazenaQuantidadeProdutoNaOSTemp2 = 0;
            QuantidadeProdutoNaOS2 = 0;
            ficounoestoque2 = 0; //ESTOQUE ATUAL - QUANTIDADE SALVA NA PEÇA
        }

        /// <summary>
        /// Slot 3 alter, using the difference from ArmazenaQuantidadeProdutoNaOSTemp3 and calling
        /// UpdadteEstoqueSalvarFinal3.
        /// </summary>
        private void AlteraEstoqueAlterar3()
        {
            string strDeConexAlterar = StringConexao.StringDeConexao;
            DALConexao objConexAlterar = new DALConexao(strDeConexAlterar);
            BLLProduto sqlProdAlterar = new BLLProduto(objConexAlterar);

            ModeloProduto mdProdAlterar = sqlProdAlterar.CarregaModeloProduto(Convert.ToInt32(txtCodPA3.Text));

            qtpro3 = 0;
            QuantidadeProdutoNaOS3 = 0;
            ficounoestoque3 = 0;

            qtpro3 = mdProdAlterar.ProQtde; //ESTOQUE ATUAL DO PRODUTO
            // Example: earlier 4, new 4 gives a difference of 0, so ficounoestoque3 equals the
            // current stock.
            QuantidadeProdutoNaOS3 = Convert.ToDecimal(txtQtdPA3.Text) - ArmazenaQuantidadeProdutoNaOSTemp3; //DIFERENÇA EM RELAÇÃO À QUANTIDADE ANTES DA ALTERACAO NA PECA
            ficounoestoque3 = qtpro3 - QuantidadeProdutoNaOS3;

            //Atualizar o ESTOQUE
            UpdadteEstoqueSalvarFinal3();

            //ZERA VARIÁVEIS
            qtpro3 = 0;
            ArmazenaQuantidadeProdutoNaOSTemp3 = 0;
            QuantidadeProdutoNaOS3 = 0;
            ficounoestoque3 = 0; //ESTOQUE ATUAL - QUANTIDADE SALVA NA PEÇA
        }

        /// <summary>
        /// Slot 4 alter, using the difference from ArmazenaQuantidadeProdutoNaOSTemp4 and calling
        /// UpdadteEstoqueSalvarFinal4.
        /// </summary>
        private void AlteraEstoqueAlterar4()
        {
            string strDeConexAlterar = StringConexao.StringDeConexao;
            DALConexao objConexAlterar = new DALConexao(strDeConexAlterar);
            BLLProduto sqlProdAlterar = new BLLProduto(objConexAlterar);

            ModeloProduto mdProdAlterar = sqlProdAlterar.CarregaModeloProduto(Convert.ToInt32(txtCodPA4.Text));

            qtpro4 = 0;
            QuantidadeProdutoNaOS4 = 0;
            ficounoestoque4 = 0;

            qtpro4 = mdProdAlterar.ProQtde; //ESTOQUE ATUAL DO PRODUTO
            QuantidadeProdutoNaOS4 = Convert.ToDecimal(txtQtdPA4.Text) - ArmazenaQuantidadeProdutoNaOSTemp4; //DIFERENÇA EM RELAÇÃO À QUANTIDADE ANTES DA ALTERACAO NA PECA
            ficounoestoque4 = qtpro4 - QuantidadeProdutoNaOS4;

            //Atualizar o ESTOQUE
            UpdadteEstoqueSalvarFinal4();

            //ZERA VARIÁVEIS
            qtpro4 = 0;
            ArmazenaQuantidadeProdutoNaOSTemp4 = 0;
            QuantidadeProdutoNaOS4 = 0;
            ficounoestoque4 = 0; //ESTOQUE ATUAL - QUANTIDADE SALVA NA PEÇA
        }

        /// <summary>
        /// Slot 5 alter, using the difference from ArmazenaQuantidadeProdutoNaOSTemp5 and calling
        /// UpdadteEstoqueSalvarFinal5.
        /// </summary>
        private void AlteraEstoqueAlterar5()
        {
            string strDeConexAlterar = StringConexao.StringDeConexao;
            DALConexao objConexAlterar = new DALConexao(strDeConexAlterar);
            BLLProduto sqlProdAlterar = new BLLProduto(objConexAlterar);

            ModeloProduto mdProdAlterar = sqlProdAlterar.CarregaModeloProduto(Convert.ToInt32(txtCodPA5.Text));

            qtpro5 = 0;
            QuantidadeProdutoNaOS5 = 0;
            ficounoestoque5 = 0;

            qtpro5 = mdProdAlterar.ProQtde; //ESTOQUE ATUAL DO PRODUTO
            QuantidadeProdutoNaOS5 = Convert.ToDecimal(txtQtdPA5.Text) - ArmazenaQuantidadeProdutoNaOSTemp5; //DIFERENÇA EM RELAÇÃO À QUANTIDADE ANTES DA ALTERACAO NA PECA
            ficounoestoque5 = qtpro5 - QuantidadeProdutoNaOS5;

            //Atualizar o ESTOQUE
            UpdadteEstoqueSalvarFinal5();

            //ZERA VARIÁVEIS
            qtpro5 = 0;
            ArmazenaQuantidadeProdutoNaOSTemp5 = 0;
            QuantidadeProdutoNaOS5 = 0;
            ficounoestoque5 = 0; //ESTOQUE ATUAL - QUANTIDADE SALVA NA PEÇA
        }

        /// <summary>
        /// Slot 6 alter, using the difference from ArmazenaQuantidadeProdutoNaOSTemp6 and calling
        /// UpdadteEstoqueSalvarFinal6.
        /// </summary>
        private void AlteraEstoqueAlterar6()
        {
            string strDeConexAlterar = StringConexao.StringDeConexao;
            DALConexao objConexAlterar = new DALConexao(strDeConexAlterar);
            BLLProduto sqlProdAlterar = new BLLProduto(objConexAlterar);

            ModeloProduto mdProdAlterar = sqlProdAlterar.CarregaModeloProduto(Convert.ToInt32(txtCodPA6.Text));

            qtpro6 = 0;
            QuantidadeProdutoNaOS6 = 0;//QUANTIDADE DO PRODUTO NA PECA
            ficounoestoque6 = 0;

            qtpro6 = mdProdAlterar.ProQtde; //ESTOQUE ATUAL DO PRODUTO
            // Example: earlier 10, new 7 gives -3, and stock 20 becomes ficounoestoque6 = 23.
            QuantidadeProdutoNaOS6 = Convert.ToDecimal(txtQtdPA6.Text) - ArmazenaQuantidadeProdutoNaOSTemp6; //DIFERENÇA EM RELAÇÃO À QUANTIDADE ANTES DA ALTERACAO NA PECA
            ficounoestoque6 = qtpro6 - QuantidadeProdutoNaOS6;

            //Atualizar o ESTOQUE
            UpdadteEstoqueSalvarFinal6();

            //ZERA VARIÁVEIS
            qtpro6 = 0;
            ArmazenaQuantidadeProdutoNaOSTemp6 = 0;
            QuantidadeProdutoNaOS6 = 0;
            ficounoestoque6 = 0; //ESTOQUE ATUAL - QUANTIDADE SALVA NA PEÇA
        }

        /// <summary>
        /// Slot 7 alter, using the difference from ArmazenaQuantidadeProdutoNaOSTemp7 and calling
        /// UpdadteEstoqueSalvarFinal7.
        /// </summary>
        private void AlteraEstoqueAlterar7()
        {
            string strDeConexAlterar = StringConexao.StringDeConexao;
            DALConexao objConexAlterar = new DALConexao(strDeConexAlterar);
            BLLProduto sqlProdAlterar = new BLLProduto(objConexAlterar);

            ModeloProduto mdProdAlterar = sqlProdAlterar.CarregaModeloProduto(Convert.ToInt32(txtCodPA7.Text));

            qtpro7 = 0;
            QuantidadeProdutoNaOS7 = 0;
            ficounoestoque7 = 0;

            qtpro7 = mdProdAlterar.ProQtde; //ESTOQUE ATUAL DO PRODUTO
            QuantidadeProdutoNaOS7 = Convert.ToDecimal(txtQtdPA7.Text) - ArmazenaQuantidadeProdutoNaOSTemp7; //DIFERENÇA EM RELAÇÃO À QUANTIDADE ANTES DA ALTERACAO NA PECA
            ficounoestoque7 = qtpro7 - QuantidadeProdutoNaOS7;

            //Atualizar o ESTOQUE
            UpdadteEstoqueSalvarFinal7();

            //ZERA VARIÁVEIS
            qtpro7 = 0;
            ArmazenaQuantidadeProdutoNaOSTemp7 = 0;
            QuantidadeProdutoNaOS7 = 0;
            ficounoestoque7 = 0; //ESTOQUE ATUAL - QUANTIDADE SALVA NA PEÇA
        }

        /// <summary>
        /// Slot 8 alter, using the difference from ArmazenaQuantidadeProdutoNaOSTemp8 and calling
        /// UpdadteEstoqueSalvarFinal8.
        /// </summary>
        private void AlteraEstoqueAlterar8()
        {
            string strDeConexAlterar = StringConexao.StringDeConexao;
            DALConexao objConexAlterar = new DALConexao(strDeConexAlterar);
            BLLProduto sqlProdAlterar = new BLLProduto(objConexAlterar);

            ModeloProduto mdProdAlterar = sqlProdAlterar.CarregaModeloProduto(Convert.ToInt32(txtCodPA8.Text));

            qtpro8 = 0;
            QuantidadeProdutoNaOS8 = 0;
            ficounoestoque8 = 0;

            qtpro8 = mdProdAlterar.ProQtde; //ESTOQUE ATUAL DO PRODUTO
            QuantidadeProdutoNaOS8 = Convert.ToDecimal(txtQtdPA8.Text) - ArmazenaQuantidadeProdutoNaOSTemp8; //DIFERENÇA EM RELAÇÃO À QUANTIDADE ANTES DA ALTERACAO NA PECA
            ficounoestoque8 = qtpro8 - QuantidadeProdutoNaOS8;

            //Atualizar o ESTOQUE
            UpdadteEstoqueSalvarFinal8();

            //ZERA VARIÁVEIS
            qtpro8 = 0;
            ArmazenaQuantidadeProdutoNaOSTemp8 = 0;
            QuantidadeProdutoNaOS8 = 0;
            ficounoestoque8 = 0; //ESTOQUE ATUAL - QUANTIDADE SALVA NA PEÇA
        }

        /// <summary>
        /// Slot 9 alter, using the difference from ArmazenaQuantidadeProdutoNaOSTemp9 and calling
        /// UpdadteEstoqueSalvarFinal9.
        /// </summary>
        private void AlteraEstoqueAlterar9()
        {
            string strDeConexAlterar = StringConexao.StringDeConexao;
            DALConexao objConexAlterar = new DALConexao(strDeConexAlterar);
            BLLProduto sqlProdAlterar = new BLLProduto(objConexAlterar);

            ModeloProduto mdProdAlterar = sqlProdAlterar.CarregaModeloProduto(Convert.ToInt32(txtCodPA9.Text));

            qtpro9 = 0;
            QuantidadeProdutoNaOS9 = 0;
            ficounoestoque9 = 0;

            qtpro9 = mdProdAlterar.ProQtde; //ESTOQUE ATUAL DO PRODUTO
            QuantidadeProdutoNaOS9 = Convert.ToDecimal(txtQtdPA9.Text) - ArmazenaQuantidadeProdutoNaOSTemp9; //DIFERENÇA EM RELAÇÃO À QUANTIDADE ANTES DA ALTERACAO NA PECA
            ficounoestoque9 = qtpro9 - QuantidadeProdutoNaOS9;

            //Atualizar o ESTOQUE
            UpdadteEstoqueSalvarFinal9();

            //ZERA VARIÁVEIS
            qtpro9 = 0;
            ArmazenaQuantidadeProdutoNaOSTemp9 = 0;
            QuantidadeProdutoNaOS9 = 0;
            ficounoestoque9 = 0; //ESTOQUE ATUAL - QUANTIDADE SALVA NA PEÇA
        }
        //FUNÇÕES DELETE = 9 POSIÇÕES
        private void AlteraEstoqueDelete()
        {
            // Slot 1 delete. The slot's typed quantity is put back into stock, and the result goes
            // to UpdadteEstoque01_ rather than the SalvarFinal method used by insert and alter.
            // The quantity is read from txtQtdPA1, so the text box must still hold it when this
            // runs.
            string strDeConexDelete = StringConexao.StringDeConexao;
            DALConexao objConexDelete = new DALConexao(strDeConexDelete);
            BLLProduto sqlProdDelete = new BLLProduto(objConexDelete);

            ModeloProduto mdProdDelete = sqlProdDelete.CarregaModeloProduto(Convert.ToInt32(txtCodPA1.Text));

            qtpro = 0;
            QuantidadeProdutoNaOS = 0;
            ficounoestoque = 0;

            qtpro = mdProdDelete.ProQtde; //ESTOQUE ATUAL DO PRODUTO
            QuantidadeProdutoNaOS = Convert.ToDecimal(txtQtdPA1.Text); //QUANTIDADE CADASTRADA NA OS
            // Addition here, not subtraction. For example, stock 5 with quantity 5 on the removed
            // line gives ficounoestoque = 10.
            ficounoestoque = qtpro + QuantidadeProdutoNaOS;

            //Atualizar o ESTOQUE
            UpdadteEstoque01_();

            //ZERA VARIÁVEIS
            qtpro = 0;
            // Zeroing the stored earlier quantity too keeps a later alter on this slot from using
            // the deleted line's value.
            ArmazenaQuantidadeProdutoNaOSTemp = 0;
            QuantidadeProdutoNaOS = 0;
            ficounoestoque = 0; //ESTOQUE ATUAL - QUANTIDADE SALVA NA PEÇA


        }

        /// <summary>
        /// Slot 2 delete. It adds txtQtdPA2 back to stock and calls UpdadteEstoque02_.
        /// </summary>
        private void AlteraEstoqueDelete2()
        {
            string strDeConexDelete = StringConexao.StringDeConexao;
            DALConexao objConexDelete = new DALConexao(strDeConexDelete);
            BLLProduto sqlProdDelete = new BLLProduto(objConexDelete);

            ModeloProduto mdProdDelete = sqlProdDelete.CarregaModeloProduto(Convert.ToInt32(txtCodPA2.Text));

            qtpro2 = 0;
            QuantidadeProdutoNaOS2 = 0;
            ficounoestoque2 = 0;

            qtpro2 = mdProdDelete.ProQtde; //ESTOQUE ATUAL DO PRODUTO
            QuantidadeProdutoNaOS2 = Convert.ToDecimal(txtQtdPA2.Text); //QUANTIDADE CADASTRADA NA OS
            // Example: stock 0, quantity 2 gives ficounoestoque2 = 2.
            ficounoestoque2 = qtpro2 + QuantidadeProdutoNaOS2;

            //Atualizar o ESTOQUE
            UpdadteEstoque02_();

            //ZERA VARIÁVEIS
            qtpro2 = 0;
            ArmazenaQuantidadeProdutoNaOSTemp2 = 0;
            QuantidadeProdutoNaOS2 = 0;
            ficounoestoque2 = 0; //ESTOQUE ATUAL - QUANTIDADE SALVA NA PEÇA


        }

        /// <summary>
        /// Slot 3 delete. It adds txtQtdPA3 back to stock and calls UpdadteEstoque03_.
        /// </summary>
        private void AlteraEstoqueDelete3()
        {
            string strDeConexDelete = StringConexao.StringDeConexao;
            DALConexao objConexDelete = new DALConexao(strDeConexDelete);
            BLLProduto sqlProdDelete = new BLLProduto(objConexDelete);

            ModeloProduto mdProdDelete = sqlProdDelete.CarregaModeloProduto(Convert.ToInt32(txtCodPA3.Text));

            qtpro3 = 0;
            QuantidadeProdutoNaOS3 = 0;
            ficounoestoque3 = 0;

            qtpro3 = mdProdDelete.ProQtde; //ESTOQUE ATUAL DO PRODUTO
            QuantidadeProdutoNaOS3 = Convert.ToDecimal(txtQtdPA3.Text); //QUANTIDADE CADASTRADA NA OS
            ficounoestoque3 = qtpro3 + QuantidadeProdutoNaOS3;

            //Atualizar o ESTOQUE
            UpdadteEstoque03_();

            //ZERA VARIÁVEIS
            qtpro3 = 0;
            ArmazenaQuantidadeProdutoNaOSTemp3 = 0;
            QuantidadeProdutoNaOS3 = 0;
            ficounoestoque3 = 0; //ESTOQUE ATUAL - QUANTIDADE SALVA NA PEÇA


        }

        /// <summary>
        /// Slot 4 delete. It adds txtQtdPA4 back to stock and calls UpdadteEstoque04_.
        /// </summary>
        private void AlteraEstoqueDelete4()
        {
            string strDeConexDelete = StringConexao.StringDeConexao;
            DALConexao objConexDelete = new DALConexao(strDeConexDelete);
            BLLProduto sqlProdDelete = new BLLProduto(objConexDelete);

            ModeloProduto mdProdDelete = sqlProdDelete.CarregaModeloProduto(Convert.ToInt32(txtCodPA4.Text));

            qtpro4 = 0;
            QuantidadeProdutoNaOS4 = 0;
            ficounoestoque4 = 0;

            qtpro4 = mdProdDelete.ProQtde; //ESTOQUE ATUAL DO PRODUTO
            QuantidadeProdutoNaOS4 = Convert.ToDecimal(txtQtdPA4.Text); //QUANTIDADE CADASTRADA NA OS
            ficounoestoque4 = qtpro4 + QuantidadeProdutoNaOS4;

            //Atualizar o ESTOQUE
            UpdadteEstoque04_();

            //ZERA VARIÁVEIS
            qtpro4 = 0;
            ArmazenaQuantidadeProdutoNaOSTemp4 = 0;
            QuantidadeProdutoNaOS4 = 0;
            ficounoestoque4 = 0; //ESTOQUE ATUAL - QUANTIDADE SALVA NA PEÇA


        }

        /// <summary>
        /// Slot 5 delete. It adds txtQtdPA5 back to stock and calls UpdadteEstoque05_.
        /// </summary>
        private void AlteraEstoqueDelete5()
        {
            string strDeConexDelete = StringConexao.StringDeConexao;
            DALConexao objConexDelete = new DALConexao(strDeConexDelete);
            BLLProduto sqlProdDelete = new BLLProduto(objConexDelete);

            ModeloProduto mdProdDelete = sqlProdDelete.CarregaModeloProduto(Convert.ToInt32(txtCodPA5.Text));

            qtpro5 = 0;
            QuantidadeProdutoNaOS5 = 0;
            ficounoestoque5 = 0;

            qtpro5 = mdProdDelete.ProQtde; //ESTOQUE ATUAL DO PRODUTO
            QuantidadeProdutoNaOS5 = Convert.ToDecimal(txtQtdPA5.Text); //QUANTIDADE CADASTRADA NA OS
            ficounoestoque5 = qtpro5 + QuantidadeProdutoNaOS5;

            //Atualizar o ESTOQUE
            UpdadteEstoque05_();

            //ZERA VARIÁVEIS
            qtpro5 = 0;
            ArmazenaQuantidadeProdutoNaOSTemp5 = 0;
            QuantidadeProdutoNaOS5 = 0;
            ficounoestoque5 = 0; //ESTOQUE ATUAL - QUANTIDADE SALVA NA PEÇA


        }

        /// <summary>
        /// Slot 6 delete. It adds txtQtdPA6 back to stock and calls UpdadteEstoque06_.
        /// </summary>
        private void AlteraEstoqueDelete6()
        {
            string strDeConexDelete = StringConexao.StringDeConexao;
            DALConexao objConexDelete = new DALConexao(strDeConexDelete);
            BLLProduto sqlProdDelete = new BLLProduto(objConexDelete);

            ModeloProduto mdProdDelete = sqlProdDelete.CarregaModeloProduto(Convert.ToInt32(txtCodPA6.Text));

            qtpro6 = 0;
            QuantidadeProdutoNaOS6 = 0;
            ficounoestoque6 = 0;

            qtpro6 = mdProdDelete.ProQtde; //ESTOQUE ATUAL DO PRODUTO
            QuantidadeProdutoNaOS6 = Convert.ToDecimal(txtQtdPA6.Text); //QUANTIDADE CADASTRADA NA OS
            ficounoestoque6 = qtpro6 + QuantidadeProdutoNaOS6;

            //Atualizar o ESTOQUE
            UpdadteEstoque06_();

            //ZERA VARIÁVEIS
            qtpro6 = 0;
            ArmazenaQuantidadeProdutoNaOSTemp6 = 0;
            QuantidadeProdutoNaOS6 = 0;
            ficounoestoque6 = 0; //ESTOQUE ATUAL - QUANTIDADE SALVA NA PEÇA
        }

        /// <summary>
        /// Slot 7 delete. It adds txtQtdPA7 back to stock and calls UpdadteEstoque07_.
        /// </summary>
        private void AlteraEstoqueDelete7()
        {
            string strDeConexDelete = StringConexao.StringDeConexao;
            DALConexao objConexDelete = new DALConexao(strDeConexDelete);
            BLLProduto sqlProdDelete = new BLLProduto(objConexDelete);

            ModeloProduto mdProdDelete = sqlProdDelete.CarregaModeloProduto(Convert.ToInt32(txtCodPA7.Text));

            qtpro7 = 0;
            QuantidadeProdutoNaOS7 = 0;
            ficounoestoque7 = 0;

            qtpro7 = mdProdDelete.ProQtde; //ESTOQUE ATUAL DO PRODUTO
            QuantidadeProdutoNaOS7 = Convert.ToDecimal(txtQtdPA7.Text); //QUANTIDADE CADASTRADA NA OS
            ficounoestoque7 = qtpro7 + QuantidadeProdutoNaOS7;

            //Atualizar o ESTOQUE
            UpdadteEstoque07_();

            //ZERA VARIÁVEIS
            qtpro7 = 0;
            ArmazenaQuantidadeProdutoNaOSTemp7 = 0;
            QuantidadeProdutoNaOS7 = 0;
            ficounoestoque7 = 0; //ESTOQUE ATUAL - QUANTIDADE SALVA NA PEÇA

        }

        /// <summary>
        /// Slot 8 delete. It adds txtQtdPA8 back to stock and calls UpdadteEstoque08_.
        /// </summary>
        private void AlteraEstoqueDelete8()
        {
            string strDeConexDelete = StringConexao.StringDeConexao;
            DALConexao objConexDelete = new DALConexao(strDeConexDelete);
            BLLProduto sqlProdDelete = new BLLProduto(objConexDelete);

            ModeloProduto mdProdDelete = sqlProdDelete.CarregaModeloProduto(Convert.ToInt32(txtCodPA8.Text));

            qtpro8 = 0;
            QuantidadeProdutoNaOS8 = 0;
            ficounoestoque8 = 0;

            qtpro8 = mdProdDelete.ProQtde; //ESTOQUE ATUAL DO PRODUTO
            QuantidadeProdutoNaOS8 = Convert.ToDecimal(txtQtdPA8.Text); //QUANTIDADE CADASTRADA NA OS
            ficounoestoque8 = qtpro8 + QuantidadeProdutoNaOS8;

            //Atualizar o ESTOQUE
            UpdadteEstoque08_();

            //ZERA VARIÁVEIS
            qtpro8 = 0;
            ArmazenaQuantidadeProdutoNaOSTemp8 = 0;
            QuantidadeProdutoNaOS8 = 0;
            ficounoestoque8 = 0; //ESTOQUE ATUAL - QUANTIDADE SALVA NA PEÇA
        }

        /// <summary>
        /// Slot 9 delete. It adds txtQtdPA9 back to stock and calls UpdadteEstoque09_.
        /// </summary>
        private void AlteraEstoqueDelete9()
        {
            string strDeConexDelete = StringConexao.StringDeConexao;
            DALConexao objConexDelete = new DALConexao(strDeConexDelete);
            BLLProduto sqlProdDelete = new BLLProduto(objConexDelete);

            ModeloProduto mdProdDelete = sqlProdDelete.CarregaModeloProduto(Convert.ToInt32(txtCodPA9.Text));

            qtpro9 = 0;
            QuantidadeProdutoNaOS9 = 0;
            ficounoestoque9 = 0;

            qtpro9 = mdProdDelete.ProQtde; //ESTOQUE ATUAL DO PRODUTO
            QuantidadeProdutoNaOS9 = Convert.ToDecimal(txtQtdPA9.Text); //QUANTIDADE CADASTRADA NA OS
            // Like every delete, an empty or non-numeric quantity throws here, before the update,
            // with no catch in this method.
            ficounoestoque9 = qtpro9 + QuantidadeProdutoNaOS9;

            //Atualizar o ESTOQUE
            UpdadteEstoque09_();

            //ZERA VARIÁVEIS
            qtpro9 = 0;
            ArmazenaQuantidadeProdutoNaOSTemp9 = 0;
            QuantidadeProdutoNaOS9 = 0;
            ficounoestoque9 = 0; //ESTOQUE ATUAL - QUANTIDADE SALVA NA PEÇA


        }
        #endregion

        /// <summary>
        /// Runs three steps in a fixed order on a click in the slot 1 quantity box. The TextChanged
        /// handler is called directly, so its work runs even when the click changed no text.
        /// AtualizaDescontoAdiantamento comes last, after that handler has run.
        /// </summary>
        private void txtQtdPA1_Click(object sender, EventArgs e)
        {
            QtdPA1_digite();
            txtQtdPA1_TextChanged(sender, e);
            AtualizaDescontoAdiantamento();
        }

        private void mData_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Backspace skips both the digit filter and the formatting, so deleting characters is
            // left to the text box alone.
            if (e.KeyChar != (char)Keys.Back)//Não deixa entrar letra
            {
                if (!char.IsDigit(e.KeyChar))
                {
                    // Marking a non-digit as handled stops it from being inserted. Formatar below
                    // still runs for that key press.
                    e.Handled = true;
                }
                Campos tipo = Campos.DAT;
                // Formatar is called on each accepted or rejected non-backspace key, with
                // Campos.DAT as the mode for mData.
                Formatar(tipo, mData);
            }

        }

        /// <summary>
        /// Reloads the technician list from the database on each click, so changes to technicians
        /// appear without reopening the form.
        /// </summary>
        private void cbTecnico_Click(object sender, EventArgs e)
        {


            string strDeConLocalizarTec = StringConexao.StringDeConexao;
            DALConexao objConLocalizarTec = new DALConexao(strDeConLocalizarTec);
            BLLTecnicoOS objLocaTec = new BLLTecnicoOS(objConLocalizarTec);
            // Localizar is called with an empty search string. The columns tec_Nome and tec_cod
            // must exist in its result for the display and value bindings below.
            cbTecnico.DataSource = objLocaTec.Localizar("");
            cbTecnico.DisplayMember = "tec_Nome";
            cbTecnico.ValueMember = "tec_cod";

            // Clicking the technician list also resets the two value boxes to a white background.
            txtValorServ.BackColor = Color.White;
            txtValorPeca.BackColor = Color.White;
        }

        private void btnDataSaida_Click(object sender, EventArgs e)
        {
            // The entry date is published in the shared VariaveisPublicas before the modal dialog
            // opens. It is set back to the current time at the end of this handler.
            VariaveisPublicas.DataEntradaOS = dtEntrada.Value;//Data da Entrada do Aparelho

            frmDataSaida form = new frmDataSaida();
            form.ShowDialog();

            // The dialog's codigo text is copied into mData whatever way the dialog was closed.
            mData.Text = form.codigo;

            // A MarcaData2 value of "ar" set during the dialog triggers the finalize handler. The
            // flag is then cleared so the next dialog does not trigger it again.
            if (VariaveisPublicas.MarcaData2 == "ar")
            {
                btnFinalizarOS_Click(sender, e);
                VariaveisPublicas.MarcaData2 = "";
            }

            form.Dispose();

            try
            {
                // Any exception from CalculaGarantia is ignored, so a date it cannot use leaves
                // the warranty unchanged without a message.
                CalculaGarantia();
            }
            catch { }
            VariaveisPublicas.DataEntradaOS = System.DateTime.Now;


        }

        /// <summary>
        /// Opens the search dialog modally and then reads shared flags and the dialog's codigo to
        /// fill the laudo fields from an earlier order.
        /// </summary>
        private void btnFalicilarPrenchimento_Click(object sender, EventArgs e)
        {
            frmPesquisarLaudo form = new frmPesquisarLaudo();
            form.ShowDialog();
            // The shared FechaSemCodigo value "fechou" marks a close without a choice. It is reset
            // to an empty string so the next search starts clean.
            if (VariaveisPublicas.FechaSemCodigo == "fechou")
            {
                form.Dispose();
                VariaveisPublicas.FechaSemCodigo = "";
                try
                {
                    // Moving focus can throw if the control cannot take it, and that exception is
                    // ignored.
                    this.ActiveControl = lbl_nOS;
                }
                catch { }
            }
            else
            {
                // A codigo of 0 means nothing usable was picked, so both laudo fields are cleared
                // instead of loaded.
                if (form.codigo != 0)
                {
                    // A new connection and BLLOs are made for each lookup, and nothing is kept on
                    // the form between calls.
                    ModeloOS mdS = new BLLOs(new DALConexao(StringConexao.StringDeConexao)).CarregaModeloOS(form.codigo);
                    txtCodOSLaudo.Text = mdS.OsCodigo.ToString();
                    txtLaudo.Text = mdS.OsLaudo;
                }
                else
                {
                    txtCodOSLaudo.Clear();
                    txtLaudo.Text = "";
                }
                form.Dispose();
                try
                {
                    this.ActiveControl = lbl_nOS;
                }
                catch { }
            }

        }

        /// <summary>
        /// Loads the laudo for the order code typed in txtCodOSLaudo. A parse failure or any lookup
        /// exception clears both fields instead of showing an error.
        /// </summary>
        private void txtCodOSLaudo_DragLeave(object sender, EventArgs e)
        {
            try
            {
                ModeloOS modOS = new BLLOs(new DALConexao(StringConexao.StringDeConexao)).CarregaModeloOS(Convert.ToInt32(txtCodOSLaudo.Text));
                // An OsCodigo of zero or less counts as no such order, so the fields are cleared
                // just as in the catch block.
                if (modOS.OsCodigo <= 0)
                {
                    txtCodOSLaudo.Clear();
                    txtLaudo.Text = "";
                }
                else
                {
                    txtLaudo.Text = modOS.OsLaudo;
                }
            }
            catch
            {
                txtCodOSLaudo.Clear();
                txtLaudo.Text = "";
            }
        }

        /// <summary>
        /// Same search flow as the laudo search, but it fills the defect code and description and
        /// sends focus to txtCodOS.
        /// </summary>
        private void BuscaRápida_Click(object sender, EventArgs e)
        {
            frmPesquisarLaudo form = new frmPesquisarLaudo();
            form.ShowDialog();

            // The same shared "fechou" flag is used by this dialog, so it is cleared here too
            // after a close without a choice.
            if (VariaveisPublicas.FechaSemCodigo == "fechou")
            {
                form.Dispose();
                VariaveisPublicas.FechaSemCodigo = "";
                try
                {
                    this.ActiveControl = txtCodOS;
                }
                catch { }
            }
            else
            {

                if (form.codigo != 0)
                {
                    ModeloOS mdS = new BLLOs(new DALConexao(StringConexao.StringDeConexao)).CarregaModeloOS(form.codigo);
                    txtCodDef.Text = mdS.OsCodigo.ToString();
                    txtDescriDefeito.Text = mdS.OsDescricao;
                }
                else
                {
                    txtCodDef.Clear();
                    txtDescriDefeito.Text = "";
                }


                form.Dispose();
                try
                {
                    this.ActiveControl = txtCodOS;
                }
                catch { }
            }
        }

        /// <summary>
        /// On leaving the defect code box, the order with that code is loaded and its description
        /// copied. An empty box, non-numeric text or an unknown code clears both defect fields.
        /// </summary>
        private void txtCodDef_Leave(object sender, EventArgs e)
        {
            try
            {
                // Convert.ToInt32 on empty text throws, and the catch below turns that into
                // clearing the fields.
                ModeloOS modOS = new BLLOs(new DALConexao(StringConexao.StringDeConexao)).CarregaModeloOS(Convert.ToInt32(txtCodDef.Text));
                if (modOS.OsCodigo <= 0)
                {
                    txtCodDef.Clear();
                    txtDescriDefeito.Text = "";
                }
                else
                {
                    txtDescriDefeito.Text = modOS.OsDescricao;
                }
            }
            catch
            {
                txtCodDef.Clear();
                txtDescriDefeito.Text = "";
            }
        }


        /// <summary>
        /// Runs on each CheckedChanged event, whether the button was checked or unchecked, and
        /// writes "a4" without reading Checked.
        /// </summary>
        private void rbFormatoA4_CheckedChanged(object sender, EventArgs e)
        {
            //Salva o formato do backup do banco de dados, se for em A4 ou em Cupom
            Settings.Default.strLocalBackupBancoDeDados = "a4";
            // Save writes the settings to storage right away, so the choice is kept after the
            // program closes.
            Settings.Default.Save();
        }

        /// <summary>
        /// The counterpart of the A4 handler. It writes "cupom" on each CheckedChanged of this
        /// button and saves straight away.
        /// </summary>
        private void rbFormatoCupom_CheckedChanged(object sender, EventArgs e)
        {
            //Salva o formato do backup do banco de dados, se for em A4 ou em Cupom
            Settings.Default.strLocalBackupBancoDeDados = "cupom";
            Settings.Default.Save();
        }
    }
}
