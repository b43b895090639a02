using System;
using System.Windows.Forms;
using DAL;
using Modelo;

namespace ControleDeEstoque
{
    /// <summary>
    /// Importa modelos de uma planilha base (frmImportarCadastros).
    /// </summary>
    public partial class frmImportarModelos : Form
    {
        static readonly string[] colunas = { "Modelo" };

        public frmImportarModelos()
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
            DALModeloOS dal = new DALModeloOS(new DALConexao(StringConexao.StringDeConexao));
            PlanilhaExcel.Importar(txtArquivo.Text, colunas, v => dal.IncluirImportar(new ModeloModeloOS { ModNome = v[0] }));
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }
    }
}
