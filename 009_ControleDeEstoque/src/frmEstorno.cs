using System;
using System.Windows.Forms;
using DAL;
using Ferramentas;
using Modelo;

namespace ControleDeEstoque
{
    /// <summary>
    /// Estorno de uma OS faturada: lança no caixa a saída do valor recebido (DecValorEntradacx, o
    /// total da OS já sem o desconto) como tipo 2 (estorno de OS). Entra com ValorDesconto, ValorTotalOs,
    /// IntOsCodigocx e DecValorEntradacx; no estorno devolve Status = "Estorno", e
    /// StrSituacaocx = "Cancelar" quando a tela fecha sem estornar.
    /// </summary>
    public partial class frmEstorno : Form
    {
        public frmEstorno()
        {
            InitializeComponent();
            VariaveisPublicas.StrSituacaocx = "Cancelar";
            lblOS.Text = "O.S. Nº " + VariaveisPublicas.IntOsCodigocx;
            txtValorEstorno.Text = VariaveisPublicas.DecValorEntradacx.ToString("N2");
        }

        private void btnEstornar_Click(object sender, EventArgs e)
        {
            try
            {
                ModeloCaixa modelo = new ModeloCaixa();
                modelo.Data = DateTime.Now;
                modelo.ValorEntrada = 0;
                modelo.ValorSaida = VariaveisPublicas.DecValorEntradacx;
                modelo.TipoValor = "Estorno de OS";
                modelo.Situacao = "OS Estornada";
                modelo.UserCod = VariaveisPublicas.CodigoUsuario;
                modelo.IdTipoES = 2;
                modelo.OsCodigo = VariaveisPublicas.IntOsCodigocx;
                new DALCaixa(new DALConexao(StringConexao.StringDeConexao)).IncluirST_os(modelo);

                VariaveisPublicas.StrSituacaocx = "Estornado";
                VariaveisPublicas.Status = "Estorno";
                MessageBox.Show("Estorno realizado com sucesso!", "Estorno", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao estornar: " + ex.Message);
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
