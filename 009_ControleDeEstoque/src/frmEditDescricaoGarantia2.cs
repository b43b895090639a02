/*
 * Edits the second part of the warranty-term text, kept in a tblConfGeral row looked up with key 3
 * and shown through bindings: the row's Id in a hidden read-only box and its conf_whatsapp column
 * in the main text box. On load, if no such row exists, a row holding the sample text is inserted
 * and read back, so a bound row is normally present by the time Save is pressed. Save then either
 * pushes the binding edits back through the adapter manager or, with no row, inserts the box's
 * text. frmTermoGarantia appends this key-3 text after the key-2 text.
 */
using System;
using System.Windows.Forms;
using DAL;
using Ferramentas;
using Modelo;
using BLL;

namespace ControleDeEstoque
{
    public partial class frmEditDescricaoGarantia2 : Form
    {
        public frmEditDescricaoGarantia2()
        {
            InitializeComponent();
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            // With no bound row and an empty box, the box is filled with the sample text, and the
            // box's text is what gets inserted.
            if (idGarantia1.Text == "" && txtNome.Text == "")
            {
                txtNome.Text = "ESSE TERMO DE GARANTIA ATENDE AOS REQUISITOS CONSTANTES NO CÓDIGO DE DEFESA DO CONSUMIDOR" +
                "(LEI 8.078 DE 11 / 09 / 1990), ESTANDO TUDO EM CONFORMIDADE COMO DETERMINA O ARTIGO 6 E SEUS INCISOS." +
                "NOS CASOS" +
                "DE FALHA DO EQUIPAMENTO GARANTIDO.....(Editar).";
            }

            // A non-empty Id means a row was loaded and bound, so this path updates that row
            // instead of inserting a second one.
            if (idGarantia1.Text != "") //Editar OBS: no txt
            {
                try
                {
                    // Validate and EndEdit move the typed text from the box into the dataset row;
                    // without them UpdateAll could find no pending change and store nothing.
                    this.Validate();
                    //Diferenciação das Tabelas
                    this.tblConfGeralBindingSource.EndEdit();
                    // Only tblConfGeralTableAdapter is set on the manager, so this writes just the
                    // tblConfGeral changes.
                    this.tableAdapterManager.UpdateAll(this.dS_ControleDeEstoque);
                    MessageBox.Show("Descrição Alterada com Sucesso!");
                    this.Close();
                }
                catch
                {
                    // Success and failure both close the form, so after a failed save the typed
                    // text is gone.
                    MessageBox.Show("Houve algum erro ao Salvar!");
                    this.Close();
                }
            }
            else
            {
                try //Salvar OBS: no txt que o Campo Vai no Banco
                {
                    // Reached only when no row was loaded, which Load normally prevents by
                    // inserting one.
                    tblConfGeralTableAdapter.InsertGarantia2(txtNome.Text);
                    MessageBox.Show("Descrição Gravada com Sucesso!");
                    this.Close();
                }
                catch
                {
                    MessageBox.Show("Houve algum erro ao Salvar!");
                    this.Close();
                }
            }
        }

        private void frmMarcaEqui_Load(object sender, EventArgs e)
        {
            this.tblConfGeralTableAdapter.FillByBuscaDescriCheck(dS_ControleDeEstoque.tblConfGeral, 3);
            // An empty Id after the fill means no key-3 row exists yet.
            if (idGarantia1.Text == "")
            {
                //Garantia continuação Salva com 3
                txtNome.Text = "ESSE TERMO DE GARANTIA ATENDE AOS REQUISITOS CONSTANTES NO CÓDIGO DE DEFESA DO CONSUMIDOR" +
                    "(LEI 8.078 DE 11 / 09 / 1990), ESTANDO TUDO EM CONFORMIDADE COMO DETERMINA O ARTIGO 6 E SEUS INCISOS." +
                    "NOS CASOS" +
                    "DE FALHA DO EQUIPAMENTO GARANTIDO.....(Editar).";
                try
                {
                    tblConfGeralTableAdapter.InsertGarantia2(txtNome.Text);
                    // Refilling after the insert binds the new row and its Id, so a later Save
                    // takes the update path instead of inserting again.
                    this.tblConfGeralTableAdapter.FillByBuscaDescriCheck(dS_ControleDeEstoque.tblConfGeral, 3);
                }
                catch
                {
                    MessageBox.Show("Houve algum Reinicie o Processo novamente!");
                    this.Close();
                }
            }
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Replaces whatever is in the box with the sample text; nothing is stored until Save.
        /// </summary>
        private void btnExemplo_Click(object sender, EventArgs e)
        {
            txtNome.Text = "ESSE TERMO DE GARANTIA ATENDE AOS REQUISITOS CONSTANTES NO CÓDIGO DE DEFESA DO CONSUMIDOR" +
                "(LEI 8.078 DE 11 / 09 / 1990), ESTANDO TUDO EM CONFORMIDADE COMO DETERMINA O ARTIGO 6 E SEUS INCISOS." +
                "NOS CASOS" +
                "DE FALHA DO EQUIPAMENTO GARANTIDO.....(Editar).";
        }
    }
}
