/*
 * Shows a small menu whose six links each open a separate import dialog. Each link handler shows
 * its dialog modally, disposes it when it returns, and then closes this menu. When the menu is
 * built, it loads record 1 through BLLFornecedor2 and uses three of that record's text fields as
 * the nouns in the equipment, brand and model link captions. Where a field is empty or holds one
 * of the listed default values, the fixed word is used instead.
 */
using Modelo;
using Ferramentas;
using DAL;
using BLL;
using System;
using System.Windows.Forms;

namespace ControleDeEstoque
{
    public partial class frmImportarCadastros : Form
    {
        /// <summary>
        /// VerificarRotulos assigns this three times in order, so it ends up holding the model
        /// link's noun. It stays null if loading fails before the first assignment.
        /// </summary>
        public string equipament;

        public frmImportarCadastros()
        {
            InitializeComponent();
            // This must run after InitializeComponent, because it writes the Text of link labels
            // that method creates.
            this.VerificarRotulos();
        }

        private void linkLabelCliente_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            frmImportarCliente c = new frmImportarCliente();
            // ShowDialog blocks until the import dialog closes, so Dispose and Close only run
            // after the user finishes with it.
            c.ShowDialog();
            c.Dispose();

            base.Close();
        }

        /// <summary>
        /// Any exception here is swallowed, so every link not yet relabelled keeps its designer
        /// caption.
        /// </summary>
        private void VerificarRotulos()
        {
            try
            {
                BLLFornecedor2 forne = new BLLFornecedor2(new DALConexao(StringConexao.StringDeConexao));
                var objEquipamento = new ModeloFornecedor2();
                objEquipamento = forne.CarregaModeloFornecedor2(1);

                // The match is exact and case-sensitive, so a value such as "Servidor" is not
                // caught and yields "Importar Cadastros de Servidor...".
                if(objEquipamento.ForCnpj == "" || objEquipamento.ForCnpj == "PC-SERVIDOR" || objEquipamento.ForCnpj == "SERVIDOR" || objEquipamento.ForCnpj == "servidor" || objEquipamento.ForCnpj == "pc-servidor") 
                { 
                    this.equipament = "Equipamento";

                    linkLabelEquipamento.Text = "Importar Cadastros de " + this.equipament + "...";
                }
                else
                {
                    this.equipament = objEquipamento.ForCnpj;

                    linkLabelEquipamento.Text = "Importar Cadastros de " + this.equipament + "...";
                }

                // The brand link uses the same fallback rule, with its own default value.
                if (objEquipamento.ForCep == "" || objEquipamento.ForCep == "SQLEXPRESS")
                {
                    this.equipament = "Marcas";

                    linkLabelMarcas.Text = "Importar Cadastros de " + this.equipament + "...";
                }
                else
                {
                    this.equipament = objEquipamento.ForCep;

                    linkLabelMarcas.Text = "Importar Cadastros de " + this.equipament + "...";
                }

                 // The model link follows the same rule a third time.
                 if (objEquipamento.ForEndereco == "" || objEquipamento.ForEndereco == "BD_OS")
                {
                    this.equipament = "Modelos";

                    linkLabelModelo.Text = "Importar Cadastros de " + this.equipament + "...";
                }
                else
                {
                    this.equipament = objEquipamento.ForEndereco;

                    linkLabelModelo.Text = "Importar Cadastros de " + this.equipament + "...";
                }
            }
            catch 
            {
                
            }
        }
        
        private void linkLabelProdutos_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            frmImportarProdutos c = new frmImportarProdutos();
            c.ShowDialog();
            c.Dispose();

            base.Close();
        }

        private void linkLabelServicos_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            frmImportarServicos c = new frmImportarServicos();
            c.ShowDialog();
            c.Dispose();

            base.Close();
        }

        /// <summary>
        /// This is left empty because the captions are already set in the constructor.
        /// </summary>
        private void frmImportarCadastros_Load(object sender, EventArgs e)
        {

        }

        private void linkLabelEquipamento_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            frmImportarEquipamento c = new frmImportarEquipamento();
            c.ShowDialog();
            c.Dispose();

            base.Close();
        }

        private void linkLabelMarcas_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            frmImportarMarcas c = new frmImportarMarcas();
            c.ShowDialog();
            c.Dispose();

            base.Close();
        }

        private void linkLabelModelo_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            frmImportarModelos c = new frmImportarModelos();
            c.ShowDialog();
            c.Dispose();

            base.Close();
        }
    }
}
