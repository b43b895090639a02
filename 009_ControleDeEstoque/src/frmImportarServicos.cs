using System;
using System.Windows.Forms;
using DAL;
using Modelo;

namespace ControleDeEstoque
{
    /// <summary>
    /// Importa serviços de uma planilha base (frmImportarCadastros).
    /// </summary>
    public partial class frmImportarServicos : Form
    {
        static readonly string[] colunas = { "Servico", "Descricao", "Valor" };

        public frmImportarServicos()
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
            DALServico dal = new DALServico(new DALConexao(StringConexao.StringDeConexao));
            PlanilhaExcel.Importar(txtArquivo.Text, colunas, v => dal.IncluirImportar(new ModeloServico { ServServico = v[0], ServDescricao = v[1], ServValor = PlanilhaExcel.Numero(v[2]) }));
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }
    }
}
