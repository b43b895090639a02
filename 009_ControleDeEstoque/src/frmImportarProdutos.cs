using System;
using System.Windows.Forms;
using DAL;
using Modelo;

namespace ControleDeEstoque
{
    /// <summary>
    /// Importa produtos de uma planilha base (frmImportarCadastros), sem foto.
    /// </summary>
    public partial class frmImportarProdutos : Form
    {
        static readonly string[] colunas = { "Nome", "CodigoBarras", "Quantidade", "ValorPago", "ValorVenda" };

        public frmImportarProdutos()
        {
            InitializeComponent();
            lblModelo.Text = "A primeira linha da planilha (.xlsx) deve ter as colunas:\n" + string.Join(" | ", colunas);
        }

        private void btnProcurar_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog abrir = new OpenFileDialog { Filter = "Planilha do Excel (*.xlsx)|*.xlsx" })
            {
                if (abrir.ShowDialog() == DialogResult.OK)
                    txtArquivo.Text = abrir.FileName;
            }
        }

        private void btnImportar_Click(object sender, EventArgs e)
        {
            DALProduto dal = new DALProduto(new DALConexao(StringConexao.StringDeConexao));
            PlanilhaExcel.Importar(txtArquivo.Text, colunas, v => dal.IncluirImportacao(new ModeloProduto { ProNome = v[0], ProDescricao = v[1], ProQtde = PlanilhaExcel.Numero(v[2]), ProValorPago = PlanilhaExcel.Numero(v[3]), ProValorVenda = PlanilhaExcel.Numero(v[4]) }));
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }
    }
}
