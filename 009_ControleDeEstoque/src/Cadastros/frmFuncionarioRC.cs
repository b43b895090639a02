/*
 * Edits attendants and technicians. On load the function combo is filled straight from the
 * categoria table, while listing, loading, deleting and saving go through a new DALTecnicoOS. A
 * grid row is reloaded in full by its code. Saving builds a ModeloTecnicoOS from the name, CPF,
 * mobile number and chosen function code. The gravou flag, set by Gravar, decides on close whether
 * VariaveisPublicas.FechaSemCodigo is marked.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DAL;
using Ferramentas;
using Modelo;

namespace ControleDeEstoque
{
    /// <summary>
    /// Cadastro de atendentes e técnicos (tblTecnico) aberto pela OS. Fechada sem gravar nada,
    /// deixa VariaveisPublicas.FechaSemCodigo = "fechou" e a OS não recarrega os combos.
    /// </summary>
    public partial class frmFuncionarioRC : frmCadastroNome
    {
        private bool gravou = false;

        public frmFuncionarioRC()
        {
            InitializeComponent();
            // Any save in the session keeps gravou true, so the mark is left only when nothing was
            // saved.
            FormClosing += (s, e) => { if (!gravou) VariaveisPublicas.FechaSemCodigo = "fechou"; };
        }

        private DALTecnicoOS Dal() { return new DALTecnicoOS(new DALConexao(StringConexao.StringDeConexao)); }

        protected override void frmCadastroNome_Load(object sender, EventArgs e)
        {
            // As funções ficam na tabela categoria (tblTecnico.cat_cod).
            DataTable funcoes = new DataTable();
            new SqlDataAdapter("select cat_cod, cat_nome from categoria order by cat_nome", StringConexao.StringDeConexao).Fill(funcoes);
            cbFuncao.DisplayMember = "cat_nome";
            cbFuncao.ValueMember = "cat_cod";
            cbFuncao.DataSource = funcoes;
            // Binding selects the first function; -1 leaves none selected so Valida makes the user
            // choose. The base load runs only after the combo is bound.
            cbFuncao.SelectedIndex = -1;
            base.frmCadastroNome_Load(sender, e);
        }

        protected override DataTable Listar(string nome) { return Dal().Localizar(nome); }
        protected override void Apagar(int codigo) { Dal().Excluir(codigo); }

        protected override string Valida()
        {
            if (txtNome.Text.Trim() == "") return "Informe o nome do funcionário!...";
            if (cbFuncao.SelectedValue == null) return "Selecione a função do funcionário!...";
            return "";
        }

        protected override void CarregaLinha(DataGridViewRow linha)
        {
            // Only the code in cell 0 comes from the grid; the rest is read from the database.
            ModeloTecnicoOS modelo = Dal().CarregaModeloTecnicoOS(Convert.ToInt32(linha.Cells[0].Value));
            txtCodigo.Text = modelo.TecCod.ToString();
            txtNome.Text = modelo.TecNome;
            txtCpf.Text = modelo.TecCpf;
            txtCelular.Text = modelo.TecCelular;
            // Matches FunCod against the cat_cod values bound to the combo.
            cbFuncao.SelectedValue = modelo.FunCod;
        }

        protected override void LimpaTela()
        {
            base.LimpaTela();
            txtCpf.Clear();
            txtCelular.Clear();
            cbFuncao.SelectedIndex = -1;
        }

        protected override int Gravar(int codigo, string nome)
        {
            ModeloTecnicoOS modelo = new ModeloTecnicoOS();
            modelo.TecCod = codigo;
            modelo.TecNome = nome;
            modelo.TecCpf = txtCpf.Text;
            modelo.TecCelular = txtCelular.Text;
            // Convert.ToInt32 turns a null SelectedValue into 0.
            modelo.FunCod = Convert.ToInt32(cbFuncao.SelectedValue);
            if (codigo == 0) Dal().Incluir(modelo); else Dal().Alterar(modelo);
            gravou = true;
            return modelo.TecCod;
        }
    }
}
