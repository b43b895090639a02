using System;
using System.Data;
using System.Windows.Forms;
using DAL;
using Ferramentas;
using Ferramentas.SessaoUsuario;
using Modelo;

namespace ControleDeEstoque.Caixa
{
    /// <summary>
    /// Suprimento de caixa: lança uma entrada avulsa (id_tipoES 6) sem vínculo com OS, venda ou sangria.
    /// </summary>
    public partial class frmInjetarValor : Form
    {
        public frmInjetarValor()
        {
            InitializeComponent();
        }

        private void frmInjetarValor_Load(object sender, EventArgs e)
        {
            CarregarTiposPagamento(cbTipoPagamento);
        }

        /// <summary>
        /// Lista as formas de recebimento cadastradas; o texto começa em "Dinheiro".
        /// </summary>
        internal static void CarregarTiposPagamento(ComboBox cb)
        {
            try
            {
                DataTable tabela = new DALTipoPagamento(new DALConexao(StringConexao.StringDeConexao)).Localizar("");
                foreach (DataRow linha in tabela.Rows)
                    cb.Items.Add(Convert.ToString(linha["tpa_nome"]));
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao carregar as formas de pagamento: " + ex.Message);
            }
            cb.Text = "Dinheiro";
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            decimal valor;
            if (!decimal.TryParse(txtValor.Text, out valor) || valor <= 0)
            {
                MessageBox.Show("Informe um valor maior que zero!", "Suprimento de Caixa", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtValor.Focus();
                return;
            }

            try
            {
                ModeloCaixa caixa = new ModeloCaixa();
                caixa.Data = DateTime.Now;
                caixa.ValorEntrada = valor;
                caixa.ValorSaida = 0;
                caixa.TipoValor = cbTipoPagamento.Text;
                caixa.Situacao = "Em Caixa";
                caixa.UserCod = Session.Instance.UsuID;
                caixa.IdTipoES = 6;
                new DALCaixa(new DALConexao(StringConexao.StringDeConexao)).IncluirInjetarValor(caixa);

                MessageBox.Show("Suprimento registrado com sucesso! Código de Caixa: " + caixa.IdCaixa, "Suprimento de Caixa", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao registrar o suprimento: " + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
