using System;
using System.Windows.Forms;
using DAL;
using Modelo;

namespace ControleDeEstoque
{
    /// <summary>
    /// Importa clientes de uma planilha base (frmImportarCadastros).
    /// </summary>
    public partial class frmImportarCliente : Form
    {
        static readonly string[] colunas = { "Nome", "CPF_CNPJ", "Telefone", "Celular", "Email", "Endereco", "Numero", "Bairro", "Cidade", "Estado", "CEP" };

        public frmImportarCliente()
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
            DALCliente dal = new DALCliente(new DALConexao(StringConexao.StringDeConexao));
            PlanilhaExcel.Importar(txtArquivo.Text, colunas, v => dal.Incluir(new ModeloCliente { CliNome = v[0], CliCpfCnpj = v[1], CliFone = v[2], CliCel = v[3], CliEmail = v[4], CliEndereco = v[5], CliEndNumero = v[6], CliBairro = v[7], CliCidade = v[8], CliEstado = v[9], CliCep = v[10] }));
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }
    }
}
