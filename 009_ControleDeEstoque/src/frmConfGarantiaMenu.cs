using System;
using System.Windows.Forms;
using DAL;
using Modelo;

namespace ControleDeEstoque
{
    /// <summary>
    /// Termo de garantia modelo 01: o primeiro bloco do texto (tblConfGeral, Id 2); a continuação
    /// (Id 3) é editada em frmEditDescricaoGarantia2. Os recibos e frmTermoGarantia80/58 imprimem
    /// os dois blocos.
    /// </summary>
    public partial class frmConfGarantiaMenu : Form
    {
        public frmConfGarantiaMenu()
        {
            InitializeComponent();
        }

        private void frmConfGarantiaMenu_Load(object sender, EventArgs e)
        {
            try
            {
                txtTexto.Text = new DALConfGeral(new DALConexao(StringConexao.StringDeConexao)).CarregaModeloConfGeral(2).ConfWhatsApp;
            }
            catch
            {
                MessageBox.Show("Houve algum erro ao carregar o texto!");
            }
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                new DALConfGeral(new DALConexao(StringConexao.StringDeConexao)).Alterar(new ModeloConfGeral(2, txtTexto.Text));
                MessageBox.Show("Termo de Garantia Salvo com Sucesso!");
            }
            catch
            {
                MessageBox.Show("Houve algum erro ao Salvar!");
            }
        }

        private void btnContinuacao_Click(object sender, EventArgs e)
        {
            frmEditDescricaoGarantia2 continuacao = new frmEditDescricaoGarantia2();
            continuacao.ShowDialog();
            continuacao.Dispose();
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void txtTexto_TextChanged(object sender, EventArgs e)
        {
            lblContCar.Text = txtTexto.Text.Length + "";
        }
    }
}
