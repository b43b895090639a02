/*
 * A spreadsheet import dialog configured by subclasses. The protected constructor stores the
 * expected headers and a per-row insert callback. Procurar records the chosen path, and Importar
 * hands the path, the headers and the callback to PlanilhaExcel.Importar.
 */
using System;
using System.Windows.Forms;
using DAL;

namespace ControleDeEstoque
{
    /// <summary>
    /// Tela comum das importações de frmImportarCadastros: escolhe a planilha base (.xlsx) e inclui
    /// cada linha pela inclusão que a tela de cada cadastro entrega.
    /// </summary>
    public partial class frmImportarPlanilha : Form
    {
        private readonly string[] colunas;
        private readonly Action<DALConexao, string[]> incluir;

        public frmImportarPlanilha()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chains to this() so the controls exist before lblModelo is set. For example, the headers
        /// {"Servico","Descricao","Valor"} display as "Servico | Descricao | Valor".
        /// </summary>
        protected frmImportarPlanilha(string titulo, string[] colunas, Action<DALConexao, string[]> incluir) : this()
        {
            this.colunas = colunas;
            this.incluir = incluir;
            Text = titulo;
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

        protected void btnImportar_Click(object sender, EventArgs e)
        {
            DALConexao conexao = new DALConexao(StringConexao.StringDeConexao);
            // One DALConexao is created per click and captured by the lambda, so every row of that
            // import shares it.
            PlanilhaExcel.Importar(txtArquivo.Text, colunas, v => incluir(conexao, v));
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
