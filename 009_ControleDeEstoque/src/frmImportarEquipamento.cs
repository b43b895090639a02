using System;
using System.Windows.Forms;
using DAL;
using Modelo;

namespace ControleDeEstoque
{
    /// <summary>
    /// Importa equipamentos de uma planilha base (frmImportarCadastros).
    /// </summary>
    public partial class frmImportarEquipamento : Form
    {
        static readonly string[] colunas = { "Equipamento" };

        public frmImportarEquipamento()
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
            DALEquipamentoOS dal = new DALEquipamentoOS(new DALConexao(StringConexao.StringDeConexao));
            PlanilhaExcel.Importar(txtArquivo.Text, colunas, v => dal.IncluirImportar(new ModeloEquipamentoOS { EquiNome = v[0] }));
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }
    }
}
