using System;
using System.Data;
using System.Windows.Forms;
using Ferramentas;

namespace ControleDeEstoque
{
    /// <summary>
    /// Janela de pesquisa com a grade dgvPadrao, como frmPesquisarTipoPagamento: o código da linha
    /// escolhida fica em codigo para quem abriu; fechar pelo botão X (button1) sem escolher marca
    /// VariaveisPublicas.FechaSemCodigo = "fechou". Cada tela filha diz o que lista e o que guarda.
    /// </summary>
    public partial class frmPesquisaPadrao : frmModeloFormularioPesquisar
    {
        public int codigo;
        /// <summary>Falso nas telas cujo chamador não lê FechaSemCodigo.</summary>
        protected bool marcaFechou = true;

        public frmPesquisaPadrao()
        {
            InitializeComponent();
        }

        protected virtual DataTable Listar(string valor) { return new DataTable(); }

        /// <summary>Guarda os valores da linha; falso quando a tela deve continuar aberta.</summary>
        protected virtual bool Escolher(DataGridViewRow linha)
        {
            codigo = Convert.ToInt32(linha.Cells[Colunas()[0]].Value);
            return true;
        }

        /// <summary>Cria a tela de cadastro aberta pelo botão Cadastrar; null quando não há.</summary>
        protected Func<Form> telaCadastro;

        /// <summary>Colunas mostradas, aos pares nome e título (a primeira é o código, a segunda se
        /// estica); as outras ficam ocultas.</summary>
        protected virtual string[] Colunas() { return new string[0]; }

        protected void MudaCabecarioCrid()
        {
            foreach (DataGridViewColumn coluna in dgvPadrao.Columns)
                coluna.Visible = false;
            string[] colunas = Colunas();
            for (int i = 0; i < colunas.Length; i += 2)
            {
                DataGridViewColumn coluna = dgvPadrao.Columns[colunas[i]];
                coluna.Visible = true;
                coluna.HeaderText = colunas[i + 1];
                coluna.DisplayIndex = i / 2;
                if (coluna.ValueType == typeof(decimal))
                    coluna.DefaultCellStyle.Format = "N2";
            }
            dgvPadrao.Columns[colunas[0]].Width = 72;
            dgvPadrao.Columns[colunas[0]].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvPadrao.Columns[colunas[2]].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        }

        protected void CarregaGrid()
        {
            dgvPadrao.DataSource = Listar(txtValorPesquisado.Text);
            MudaCabecarioCrid();
        }

        private void frmPesquisaPadrao_Load(object sender, EventArgs e)
        {
            // O botão de cadastro só aparece quando quem abriu permite cadastrar por aqui.
            btnCadastrar.Visible = VariaveisPublicas2.AbrirTelaCadastros == "sim" && telaCadastro != null;
            CarregaGrid();
        }

        private void txtValorPesquisado_TextChanged(object sender, EventArgs e)
        {
            CarregaGrid();
        }

        protected void Aplicar(DataGridViewRow linha)
        {
            if (Escolher(linha))
                Close();
        }

        private void dgvPadrao_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 é o cabeçalho.
            if (e.RowIndex >= 0)
                Aplicar(dgvPadrao.Rows[e.RowIndex]);
        }

        private void btnAplicar_Click(object sender, EventArgs e)
        {
            if (dgvPadrao.RowCount > 0 && dgvPadrao.CurrentRow != null)
                Aplicar(dgvPadrao.CurrentRow);
        }

        private void frmPesquisaPadrao_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                btnAplicar_Click(sender, e);
        }

        private void dgvPadrao_KeyDown(object sender, KeyEventArgs e)
        {
            // Sem isso o Enter desce uma linha antes de aplicar.
            if (e.KeyCode == Keys.Return)
                e.SuppressKeyPress = true;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (marcaFechou)
                VariaveisPublicas.FechaSemCodigo = "fechou";
            this.Close();
        }

        /// <summary>
        /// Abre o cadastro; o código que ele gravou (VariaveisPublicas2.CodigoTelaCadastros) volta
        /// como a escolha desta pesquisa.
        /// </summary>
        private void btnCadastrar_Click(object sender, EventArgs e)
        {
            VariaveisPublicas2.CodigoTelaCadastros = 0;
            Form cadastro = telaCadastro();
            cadastro.ShowDialog();
            cadastro.Dispose();
            int novo = VariaveisPublicas2.CodigoTelaCadastros;
            VariaveisPublicas2.CodigoTelaCadastros = 0;
            if (txtValorPesquisado.Text == "") CarregaGrid(); else txtValorPesquisado.Text = "";
            if (novo <= 0)
                return;
            foreach (DataGridViewRow linha in dgvPadrao.Rows)
                if (Convert.ToInt32(linha.Cells[Colunas()[0]].Value) == novo)
                {
                    Aplicar(linha);
                    return;
                }
        }
    }
}
