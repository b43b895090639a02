/*
 * Edits product subgroups on top of the frmCadastroNome screen by overriding its hooks: listing,
 * deleting, loading a grid row, clearing and saving all go through a fresh BLLSubCategoria. Each
 * subgroup carries the code of a group chosen in cbGrupo. That combo is filled from
 * DALCategoriaProduto when the form loads and is read back when saving.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BLL;
using DAL;
using Modelo;

namespace ControleDeEstoque
{
    /// <summary>
    /// Cadastro de subgrupos de produto (subcategoria), cada um ligado a um grupo (categoria_produto).
    /// </summary>
    public partial class frmCadastroSubCategoria : frmCadastroNome
    {
        public frmCadastroSubCategoria()
        {
            InitializeComponent();
            telaPermissao = "frmCadastroSubCategoria";
        }

        /// <summary>
        /// Builds a new BLL and connection on every call, so no connection state is kept between
        /// operations.
        /// </summary>
        private BLLSubCategoria Bll() { return new BLLSubCategoria(new DALConexao(StringConexao.StringDeConexao)); }

        protected override void frmCadastroNome_Load(object sender, EventArgs e)
        {
            cbGrupo.DisplayMember = "cat_nome";
            cbGrupo.ValueMember = "cat_cod";
            cbGrupo.DataSource = new DALCategoriaProduto(new DALConexao(StringConexao.StringDeConexao)).Localizar("");
            // Binding the DataSource selects the first group. Setting -1 clears the selection so
            // the user must pick one, which Valida then checks through the null SelectedValue
            // test.
            cbGrupo.SelectedIndex = -1;
            base.frmCadastroNome_Load(sender, e);
        }

        /// <summary>
        /// Doubles any single quote in the search text before handing it to Localizar.
        /// </summary>
        protected override DataTable Listar(string nome) { return Bll().Localizar(nome.Replace("'", "''")); }
        protected override void Apagar(int codigo) { Bll().Excluir(codigo); }

        protected override string Valida()
        {
            if (txtNome.Text.Trim() == "") return "Informe o nome do subgrupo!...";
            if (cbGrupo.SelectedValue == null) return "Selecione o grupo do subgrupo!...";
            return "";
        }

        protected override void CarregaLinha(DataGridViewRow linha)
        {
            base.CarregaLinha(linha);
            // Selects the group whose cat_cod equals cell 2 of the chosen row.
            cbGrupo.SelectedValue = linha.Cells[2].Value;
        }

        protected override void LimpaTela()
        {
            base.LimpaTela();
            cbGrupo.SelectedIndex = -1;
        }

        protected override int Gravar(int codigo, string nome)
        {
            ModeloSubCategoria modelo = new ModeloSubCategoria();
            modelo.ScatCod = codigo;
            modelo.ScatNome = nome;
            modelo.CatCod = Convert.ToInt32(cbGrupo.SelectedValue);
            if (codigo == 0) Bll().Incluir(modelo); else Bll().Alterar(modelo);
            return modelo.ScatCod;
        }
    }
}
