using System;
using System.Windows.Forms;
using DAL;
using Modelo;

namespace ControleDeEstoque
{
    /// <summary>
    /// Texto do contrato de prestação de serviço (registro 1 de fornecedor2, for_rsocial), que frmContrato imprime.
    /// </summary>
    public partial class frmContratoPrestacaoServico : Form
    {
        public frmContratoPrestacaoServico()
        {
            InitializeComponent();
        }

        private void frmContratoPrestacaoServico_Load(object sender, EventArgs e)
        {
            try
            {
                txtTexto.Text = new DALFornecedor2(new DALConexao(StringConexao.StringDeConexao)).CarregaModeloFornecedor2(1).ForRsocial;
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
                // Alterar grava todas as colunas do registro 1 (os rótulos da OS também), por isso
                // o registro é lido inteiro antes.
                DALFornecedor2 dal = new DALFornecedor2(new DALConexao(StringConexao.StringDeConexao));
                ModeloFornecedor2 modelo = dal.CarregaModeloFornecedor2(1);
                modelo.ForRsocial = txtTexto.Text;
                dal.Alterar(modelo);
                MessageBox.Show("Contrato de Prestação de Serviço Salvo com Sucesso!");
                this.Close();
            }
            catch
            {
                MessageBox.Show("Houve algum erro ao Salvar!");
            }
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
