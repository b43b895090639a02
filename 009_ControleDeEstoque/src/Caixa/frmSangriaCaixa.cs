using System;
using System.Windows.Forms;
using DAL;
using Ferramentas;
using Ferramentas.SessaoUsuario;
using Modelo;

namespace ControleDeEstoque
{
    /// <summary>
    /// Sangria de caixa: grava a retirada em Sangria e a saída correspondente no caixa (id_tipoES 5).
    /// A retirada não pode passar do saldo recebido.
    /// </summary>
    public partial class frmSangriaCaixa : Form
    {
        private decimal saldo;

        public frmSangriaCaixa(decimal saldo)
        {
            InitializeComponent();
            this.saldo = saldo;
            lblSaldo.Text = "Saldo em Caixa: R$ " + saldo.ToString("n2");
        }

        private void frmSangriaCaixa_Load(object sender, EventArgs e)
        {
            try
            {
                cbConta.DataSource = new DALConta(new DALConexao(StringConexao.StringDeConexao)).Localizar("");
                cbConta.DisplayMember = "Nome_conta";
                cbConta.ValueMember = "Id_conta";
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao carregar as contas: " + ex.Message);
            }
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            decimal valor;
            if (!decimal.TryParse(txtValor.Text, out valor) || valor <= 0)
            {
                MessageBox.Show("Informe um valor maior que zero!", "Sangria de Caixa", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtValor.Focus();
                return;
            }
            if (valor > saldo)
            {
                MessageBox.Show("O valor da sangria não pode ser maior que o saldo em caixa (R$ " + saldo.ToString("n2") + ")!", "Sangria de Caixa", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtValor.Focus();
                return;
            }
            if (cbConta.SelectedValue == null)
            {
                MessageBox.Show("Selecione a conta de destino da sangria!", "Sangria de Caixa", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            try
            {
                DALConexao cx = new DALConexao(StringConexao.StringDeConexao);
                ModeloSangria sangria = new ModeloSangria();
                sangria.Data = DateTime.Now;
                sangria.ValorSangria = valor;
                sangria.UserCod = Session.Instance.UsuID;
                sangria.IdConta = Convert.ToInt32(cbConta.SelectedValue);
                sangria.Anot = txtAnot.Text;
                new DALSangria(cx).Incluir(sangria);

                ModeloCaixa caixa = new ModeloCaixa();
                caixa.Data = sangria.Data;
                caixa.ValorEntrada = 0;
                caixa.ValorSaida = valor;
                caixa.TipoValor = "Dinheiro";
                caixa.Situacao = "Retirado";
                caixa.UserCod = sangria.UserCod;
                caixa.SanCod = sangria.SanCod;
                caixa.IdTipoES = 5;
                new DALCaixa(cx).IncluirCTSangria(caixa);

                VariaveisPublicas.CodigoSangria = sangria.SanCod;
                MessageBox.Show("Sangria registrada com sucesso! Código: " + sangria.SanCod, "Sangria de Caixa", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao registrar a sangria: " + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
