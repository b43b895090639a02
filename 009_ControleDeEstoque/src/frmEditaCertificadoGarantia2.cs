/*
 * Lets the user edit the warranty certificate text, which is kept as a row of the fornecedor2
 * table and shown in txtNome through fornecedor2BindingSource. On load, the form fills the table
 * with FillBySelectCodigoDois, first with argument 1 and then with argument 2, and inserts the
 * built-in template each time the hidden idGarantia1 box (bound to for_cod) shows no row. Saving
 * then either inserts a new row or pushes edits to the bound row through tableAdapterManager. The
 * template buttons only change the text box; nothing reaches the database until Salvar is clicked.
 */
using System;
using System.Windows.Forms;

namespace ControleDeEstoque
{
    public partial class frmEditaCertificadoGarantia2 : Form
    {
        /// <summary>
        /// Holds the template text during load; it is reset to "" once loading ends.
        /// </summary>
        public string temp01;
        public frmEditaCertificadoGarantia2()
        {
            InitializeComponent();
            
        }

        /// <summary>
        /// Chooses insert or update by looking at idGarantia1: "" or "0" means no row is bound yet.
        /// </summary>
        private void btnSalvar_Click(object sender, EventArgs e)
        {

            if (idGarantia1.Text == "" || idGarantia1.Text == "0")
            {
                try
                {
                    fornecedor2TableAdapter.InsertFornecedor2(txtNome.Text);

                    // Refills with argument 2, so the new row binds and idGarantia1 gets its
                    // for_cod; a second click then takes the update branch instead of inserting
                    // again.
                    this.fornecedor2TableAdapter.FillBySelectCodigoDois(dS_ControleDeEstoque.fornecedor2, 2);

                    MessageBox.Show("Texto do Certificado de Garantia Salvo com Sucesso!");
                }

                catch
                {
                    // After an error the form closes, so any unsaved text in txtNome is lost.
                    MessageBox.Show("Houve algum erro ao Salvar!");
                    this.Close();
                }

            }


            ///edicao
            else
            {
                try
                {
                    // Validate commits the focused control's pending value to the binding, and
                    // EndEdit moves it into the DataRow. Without both, UpdateAll could find no
                    // changed row and save nothing.
                    this.Validate();
                    fornecedor2BindingSource.EndEdit();

                    // Only fornecedor2TableAdapter is set on the manager, so only this table is
                    // written.
                    this.tableAdapterManager.UpdateAll(dS_ControleDeEstoque);
                    MessageBox.Show("Texto do Certificado de Garantia Alterado com Sucesso!");
                }

                catch
                {
                    MessageBox.Show("Houve algum erro ao Salvar!");
                    this.Close();
                }
            }


            // Once text exists, the button that reloads the saved text becomes available.
            if (txtNome.Text != "")
            {
                btnModeloSalvo.Visible = true;

            }
        }

        private void frmMarcaEqui_Load(object sender, EventArgs e)
        {

            temp01 = "Prezado Cliente, \r\n\r\n1 - EMPRESA EXEMPLO(informa), assegura ao CLIENTE acima identificado uma garantia de (90) dias sobre o objeto ou serviço acima descrito, contada a partir da data de emissão desse certificado.Lei 8.666 / 93 c / c art. 50 e parágrafo único da Lei 8078 / 90(Código de Defesa ao Consumidor).\r\n\r\n2 - Essa garantia cobre somente os defeitos de funcionamento das peças e serviços dos equipamentos descritos nas condições normais de uso - de acordo com as instruções dos manuais de operação que acompanham os mesmos, e que são fornecidos pelos fabricantes.\r\n\r\n3 - Essa garantia ficará automaticamente cancelada se os equipamentos vierem a sofrer reparos por pessoas não autorizadas, receber maus tratos ou sofrer danos decorrentes de acidentes, quedas, variações de tensão elétrica e sobrecarga acima do especificado, ou qualquer ocorrência imprevisível, decorrentes de má utilização dos equipamentos por parte do usuário.\r\n\r\n4 - ESSE TERMO DE GARANTIA ATENDE AOS REQUISITOS CONSTANTES NO CÓDIGO DE DEFESA DO CONSUMIDOR(LEI 8.078 DE 11 / 09 / 1990), ESTANDO TUDO EM CONFORMIDADE COMO DETERMINA O ARTIGO 6 E SEUS INCISOS.NOS CASOS DE FALHA DO EQUIPAMENTO GARANTIDO.....(Editar)..\r\n\r\n";

            // First pass, with argument 1: if it finds no row, the template is inserted and the
            // whole table is filled.
            fornecedor2TableAdapter.FillBySelectCodigoDois(dS_ControleDeEstoque.fornecedor2, 1);


            if (idGarantia1.Text == "" || idGarantia1.Text == "0")
            {
                try
                {
                    fornecedor2TableAdapter.InsertFornecedor2(temp01);

                    fornecedor2TableAdapter.Fill(dS_ControleDeEstoque.fornecedor2);
                    temp01 = "";
                }

                catch
                {
                }

            }

            temp01 = "Prezado Cliente, \r\n\r\n1 - EMPRESA EXEMPLO(informa), assegura ao CLIENTE acima identificado uma garantia de (90) dias sobre o objeto ou serviço acima descrito, contada a partir da data de emissão desse certificado.Lei 8.666 / 93 c / c art. 50 e parágrafo único da Lei 8078 / 90(Código de Defesa ao Consumidor).\r\n\r\n2 - Essa garantia cobre somente os defeitos de funcionamento das peças e serviços dos equipamentos descritos nas condições normais de uso - de acordo com as instruções dos manuais de operação que acompanham os mesmos, e que são fornecidos pelos fabricantes.\r\n\r\n3 - Essa garantia ficará automaticamente cancelada se os equipamentos vierem a sofrer reparos por pessoas não autorizadas, receber maus tratos ou sofrer danos decorrentes de acidentes, quedas, variações de tensão elétrica e sobrecarga acima do especificado, ou qualquer ocorrência imprevisível, decorrentes de má utilização dos equipamentos por parte do usuário.\r\n\r\n4 - ESSE TERMO DE GARANTIA ATENDE AOS REQUISITOS CONSTANTES NO CÓDIGO DE DEFESA DO CONSUMIDOR(LEI 8.078 DE 11 / 09 / 1990), ESTANDO TUDO EM CONFORMIDADE COMO DETERMINA O ARTIGO 6 E SEUS INCISOS.NOS CASOS DE FALHA DO EQUIPAMENTO GARANTIDO.....(Editar)..\r\n\r\n";

            // Second pass, with argument 2; its result is what stays bound to txtNome and
            // idGarantia1.
            fornecedor2TableAdapter.FillBySelectCodigoDois(dS_ControleDeEstoque.fornecedor2, 2);


            if (idGarantia1.Text == "" || idGarantia1.Text == "0")
            {
                try
                {
                    // The template goes into the text box first, so the inserted row and the
                    // visible text match before the refill binds the new row.
                    txtNome.Text = temp01;
                    fornecedor2TableAdapter.InsertFornecedor2(txtNome.Text);

                    fornecedor2TableAdapter.FillBySelectCodigoDois(dS_ControleDeEstoque.fornecedor2, 2);
                }

                catch
                {

                    MessageBox.Show("Houve algum ERRO Reinicie o Processo novamente!");
                    
                    this.Close();
                }

            }
            // Called directly to update the counter for text set by binding, since the label
            // starts at "0".
            txtNome_TextChanged(sender, e);
            temp01 = "";

            if (txtNome.Text != "")
            {
                btnModeloSalvo.Visible = true; 
                
            }

        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Shows the length in characters; txtNome's MaxLength is 1200, matching label2, so typed
        /// input stops there, e.g. a 1200-character text shows "1200".
        /// </summary>
        private void txtNome_TextChanged(object sender, EventArgs e)
        {
            lblContCar.Text = txtNome.Text.Length+"";
        }





        private void btnVisualizar_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks until the opened form is closed.
            frmConfGarantiaMenu f = new frmConfGarantiaMenu();
            f.ShowDialog();
        }

        /// <summary>
        /// Replaces the box contents with the template without saving; unsaved edits are
        /// overwritten.
        /// </summary>
        private void btnModelo01_Click(object sender, EventArgs e)
        {
            string temp = "Prezado Cliente, \r\n\r\n1 - EMPRESA EXEMPLO(informa), assegura ao CLIENTE acima identificado uma garantia de (90) dias sobre o objeto ou serviço acima descrito, contada a partir da data de emissão desse certificado.Lei 8.666 / 93 c / c art. 50 e parágrafo único da Lei 8078 / 90(Código de Defesa ao Consumidor).\r\n\r\n2 - Essa garantia cobre somente os defeitos de funcionamento das peças e serviços dos equipamentos descritos nas condições normais de uso - de acordo com as instruções dos manuais de operação que acompanham os mesmos, e que são fornecidos pelos fabricantes.\r\n\r\n3 - Essa garantia ficará automaticamente cancelada se os equipamentos vierem a sofrer reparos por pessoas não autorizadas, receber maus tratos ou sofrer danos decorrentes de acidentes, quedas, variações de tensão elétrica e sobrecarga acima do especificado, ou qualquer ocorrência imprevisível, decorrentes de má utilização dos equipamentos por parte do usuário.\r\n\r\n4 - ESSE TERMO DE GARANTIA ATENDE AOS REQUISITOS CONSTANTES NO CÓDIGO DE DEFESA DO CONSUMIDOR(LEI 8.078 DE 11 / 09 / 1990), ESTANDO TUDO EM CONFORMIDADE COMO DETERMINA O ARTIGO 6 E SEUS INCISOS.NOS CASOS DE FALHA DO EQUIPAMENTO GARANTIDO.....(Editar)..\r\n\r\n";
            txtNome.Text = temp;
            lblContCar.Text = txtNome.Text.Length + "";
        }

        private void btnModeloSalvo_Click(object sender, EventArgs e)
        {
            try
            {
                // ClearBeforeFill is true, so the table is emptied and reloaded from the database,
                // and any unsaved text in txtNome is replaced by the stored row. Load errors are
                // silently ignored.
                fornecedor2TableAdapter.FillBySelectCodigoDois(dS_ControleDeEstoque.fornecedor2, 2);
            }
            catch { }
        }


    }
}
