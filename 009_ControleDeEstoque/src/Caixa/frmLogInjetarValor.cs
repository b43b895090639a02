using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DAL;
using Ferramentas;

namespace ControleDeEstoque
{
    /// <summary>
    /// Suprimentos de caixa (id_tipoES 6). Aberto pela tela de caixa com o IdCaixa em
    /// VariaveisPublicas.CodigoVendaTranfere, mostra aquele lançamento; aberto pelo menu, todos.
    /// </summary>
    public partial class frmLogInjetarValor : Form
    {
        public frmLogInjetarValor()
        {
            InitializeComponent();
        }

        private void frmLogInjetarValor_Load(object sender, EventArgs e)
        {
            int idCaixa;
            bool umLancamento = int.TryParse(VariaveisPublicas.CodigoVendaTranfere, out idCaixa);
            lblTitulo.Text = umLancamento
                ? "Suprimento nº " + idCaixa + " - " + VariaveisPublicas.CodigoVendaTranfereData.ToString("dd/MM/yyyy HH:mm")
                : "Valores Injetados no Caixa";

            string sql = "select cx.IdCaixa, cx.Data, cx.ValorEntrada, cx.TipoValor, cx.Situacao, u.Usuario " +
                "from caixa cx inner join tblUsuarios u on cx.user_cod = u.Id where cx.id_tipoES = 6" +
                (umLancamento ? " and cx.IdCaixa = @IdCaixa" : "") + " order by cx.Data";
            try
            {
                DataTable tabela = new DataTable();
                using (SqlDataAdapter da = new SqlDataAdapter(sql, StringConexao.StringDeConexao))
                {
                    if (umLancamento)
                        da.SelectCommand.Parameters.AddWithValue("@IdCaixa", idCaixa);
                    da.Fill(tabela);
                }
                dgvLog.DataSource = tabela;
                dgvLog.Columns["IdCaixa"].HeaderText = "Código Caixa";
                dgvLog.Columns["ValorEntrada"].HeaderText = "Valor";
                dgvLog.Columns["ValorEntrada"].DefaultCellStyle.Format = "n2";
                dgvLog.Columns["TipoValor"].HeaderText = "Forma de Pagamento";

                decimal total = 0;
                foreach (DataRow linha in tabela.Rows)
                    total += Convert.ToDecimal(linha["ValorEntrada"]);
                lblTotal.Text = "Total Injetado: R$ " + total.ToString("n2");
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao carregar os suprimentos: " + ex.Message, "Suprimentos", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
