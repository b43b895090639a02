/*
 * Runs a search-and-edit screen for tables of code and name. Listing, duplicate checks, saving,
 * deleting, validation and blocking are left to virtual hooks that a subclass overrides. The
 * inherited operacao field tracks the mode ("inserir", "alterar" or ""), and codigo holds the
 * record opened by a grid double-click. Botoes moves the buttons and the edit panel between idle
 * (1), editing (2) and record located (3). User permissions are read on Load, and only when
 * telaPermissao is set.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BLL;
using DAL;
using Ferramentas.SessaoUsuario;

namespace ControleDeEstoque
{
    /// <summary>
    /// Tela de cadastro de uma tabela de código e nome (marcas, modelos, situações, grupos...).
    /// Cada tela filha diz a chave de permissão e faz a gravação na sua DAL/BLL.
    /// </summary>
    public partial class frmCadastroNome : frmModeloFormularioCadastro
    {
        /// <summary>
        /// All true by default, so a screen without telaPermissao, or a user with no permission
        /// row, may do everything.
        /// </summary>
        protected bool perInserir = true, perAlterar = true, perExcluir = true, perLocalizar = true;
        /// <summary>Chave da tela em tblPermissoesUser; vazia quando quem abre não verifica.</summary>
        protected string telaPermissao = "";
        /// <summary>
        /// Set by a grid double-click and reset to 0 by LimpaTela. Gravar receives it only when
        /// editing.
        /// </summary>
        protected int codigo = 0;

        public frmCadastroNome()
        {
            InitializeComponent();
        }

        protected virtual DataTable Listar(string nome) { return new DataTable(); }
        /// <summary>Código do registro que já tem esse nome, ou 0.</summary>
        protected virtual int Verifica(string nome) { return 0; }
        /// <summary>Inclui (codigo 0) ou altera o registro e devolve o código.</summary>
        protected virtual int Gravar(int codigo, string nome) { return codigo; }
        protected virtual void Apagar(int codigo) { }
        /// <summary>Mensagem quando o registro não pode ser alterado/excluído; vazia se pode.</summary>
        protected virtual string Bloqueio(int codigo, bool excluir) { return ""; }
        /// <summary>Mensagem de campo obrigatório em branco; vazia quando está tudo preenchido.</summary>
        protected virtual string Valida() { return txtNome.Text.Trim() == "" ? "Informe o nome!..." : ""; }
        /// <summary>
        /// Reads the code from cell 0 and the name from cell 1, so Listar must return its columns
        /// in that order.
        /// </summary>
        protected virtual void CarregaLinha(DataGridViewRow linha)
        {
            txtCodigo.Text = Convert.ToString(linha.Cells[0].Value);
            txtNome.Text = Convert.ToString(linha.Cells[1].Value);
        }
        /// <summary>Depois de gravar e limpar a tela (as telas abertas pela OS fecham aqui).</summary>
        protected virtual void DepoisDeGravar() { }
        /// <summary>
        /// Resets codigo along with the fields, so the screen no longer points at the record last
        /// opened.
        /// </summary>
        protected virtual void LimpaTela()
        {
            codigo = 0;
            txtCodigo.Clear();
            txtNome.Clear();
        }

        /// <summary>
        /// alteraBotoes do modelo, mais o botão Alterar (registro localizado) e os campos, que só
        /// ficam editáveis enquanto se digita.
        /// </summary>
        protected void Botoes(int op)
        {
            alteraBotoes(op, perInserir, perAlterar, perExcluir, perLocalizar);
            // Alterar is enabled only for a located record (op 3) and only with the alterar
            // permission. The fields can be edited only in op 2.
            btnAlterar.Enabled = op == 3 && perAlterar;
            pnCadastros.Enabled = op == 2;
        }

        protected void CarregaGrid()
        {
            dgvDados.DataSource = Listar(txtPesquisa.Text);
            // The base Listar returns a table without columns. Headers are therefore set only when
            // a subclass supplies at least the code and name columns.
            if (dgvDados.Columns.Count > 1)
            {
                dgvDados.Columns[0].HeaderText = "Código";
                dgvDados.Columns[0].Width = 70;
                dgvDados.Columns[1].HeaderText = "Nome";
                dgvDados.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            }
        }

        protected virtual void frmCadastroNome_Load(object sender, EventArgs e)
        {
            if (telaPermissao != "")
            {
                BLLPermissaoUsuario permissaoUsuario = new BLLPermissaoUsuario(new DALConexao(StringConexao.StringDeConexao));
                DataTable dtPermissao = permissaoUsuario.LocalizarPermissao(Session.Instance.UsuID, telaPermissao);
                // Reads columns 5 to 8 of the first row as the insert, alter, delete and locate
                // rights. With no row, the true defaults stay in place.
                if (dtPermissao.Rows.Count > 0)
                {
                    perInserir = Convert.ToBoolean(dtPermissao.Rows[0][5]);
                    perAlterar = Convert.ToBoolean(dtPermissao.Rows[0][6]);
                    perExcluir = Convert.ToBoolean(dtPermissao.Rows[0][7]);
                    perLocalizar = Convert.ToBoolean(dtPermissao.Rows[0][8]);
                }
            }
            // Sets the idle buttons first, then loads the grid filtered by whatever txtPesquisa
            // holds.
            Botoes(1);
            CarregaGrid();
        }

        protected void btnInserir_Click(object sender, EventArgs e)
        {
            operacao = "inserir";
            // Clears the fields and codigo before entering edit mode, so a record opened earlier
            // is not shown as the one being inserted.
            LimpaTela();
            Botoes(2);
            txtNome.Focus();
        }

        protected void btnLocalizar_Click(object sender, EventArgs e)
        {
            CarregaGrid();
        }

        protected void btnAlterar_Click(object sender, EventArgs e)
        {
            // Bloqueio may refuse the record; the mode changes only when it returns an empty
            // message.
            string msg = Bloqueio(codigo, false);
            if (msg != "")
            {
                MessageBox.Show(msg, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            operacao = "alterar";
            Botoes(2);
        }

        protected void btnCancelar_Click(object sender, EventArgs e)
        {
            operacao = "";
            LimpaTela();
            Botoes(1);
        }

        protected void btnExcluir_Click(object sender, EventArgs e)
        {
            string msg = Bloqueio(codigo, true);
            if (msg != "")
            {
                MessageBox.Show(msg, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (MessageBox.Show("Deseja excluir o registro?", "Aviso", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            try
            {
                // Any failure here, not only a record in use, shows the same message. The screen
                // is cleared and reloaded whether or not the delete succeeded.
                Apagar(codigo);
            }
            catch
            {
                MessageBox.Show("Impossível excluir o registro.\nO registro está sendo utilizado em outro local.", "Aviso");
            }
            LimpaTela();
            Botoes(1);
            CarregaGrid();
        }

        protected void btnSalvar_Click(object sender, EventArgs e)
        {
            string msg = Valida();
            if (msg != "")
            {
                MessageBox.Show(msg, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            try
            {
                int existe = Verifica(txtNome.Text.Trim());
                // On insert, any match blocks the save; on edit, only a match on another record
                // does. For example, when editing record 7 as "Azul", Verifica returning 7 lets
                // the save go on, while returning 4 blocks it.
                if (existe > 0 && (operacao == "inserir" || existe != codigo))
                {
                    MessageBox.Show("Já existe um cadastro com esse nome!...", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                // Inserts pass 0 so that Gravar creates a record; edits pass the located code.
                codigo = Gravar(operacao == "inserir" ? 0 : codigo, txtNome.Text.Trim());
                operacao = "";
                LimpaTela();
                Botoes(1);
                CarregaGrid();
                // Called last, after the grid is reloaded, so a screen that closes here has
                // already saved and refreshed.
                DepoisDeGravar();
            }
            catch (Exception erro)
            {
                // On failure, operacao and the fields stay as they were, which leaves the user in
                // edit mode to try again.
                MessageBox.Show(erro.Message);
            }
        }

        protected void dgvDados_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Ignores the header row (RowIndex -1) and any double-click while inserting or
            // editing, so typed data is not overwritten.
            if (e.RowIndex < 0 || operacao == "inserir" || operacao == "alterar")
                return;
            CarregaLinha(dgvDados.Rows[e.RowIndex]);
            codigo = Convert.ToInt32(dgvDados.Rows[e.RowIndex].Cells[0].Value);
            Botoes(3);
        }
    }
}
