/*
 * Fills the code-and-name template of frmCadastroNome with check list items tied to the equipment
 * chosen in cbEquipamento. Each hook builds a fresh DALItensCheck2 over a new connection. Every
 * list, duplicate check and save uses the selected equipment's code, so the combo box must be
 * loaded before the base Load builds the grid.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DAL;
using Modelo;

namespace ControleDeEstoque
{
    /// <summary>
    /// Cadastro dos itens do check list de cada equipamento (tblItensCheck2). A lista mostra os
    /// itens do equipamento escolhido.
    /// </summary>
    public partial class frmCadastroItensCheckList : frmCadastroNome
    {
        public frmCadastroItensCheckList()
        {
            InitializeComponent();
            telaPermissao = "frmCadastroItensCheckList";
        }

        /// <summary>
        /// Creates a new DAL and connection on every call; nothing is kept between operations.
        /// </summary>
        private DALItensCheck2 Dal() { return new DALItensCheck2(new DALConexao(StringConexao.StringDeConexao)); }

        /// <summary>
        /// Returns 0 while nothing is selected, which Valida treats as missing equipment.
        /// </summary>
        private int Equipamento() { return cbEquipamento.SelectedValue == null ? 0 : Convert.ToInt32(cbEquipamento.SelectedValue); }

        protected override void frmCadastroNome_Load(object sender, EventArgs e)
        {
            // DisplayMember and ValueMember are set before DataSource so that SelectedValue yields
            // equi_cod, which Equipamento can convert to an int.
            cbEquipamento.DisplayMember = "equi_nome";
            cbEquipamento.ValueMember = "equi_cod";
            cbEquipamento.DataSource = new DALEquipamentoOS(new DALConexao(StringConexao.StringDeConexao)).Localizar("");
            // The handler is attached after binding, so filling the list does not trigger a grid
            // reload. It is skipped while editing, so the grid keeps the record being changed.
            cbEquipamento.SelectedIndexChanged += (s, a) => { if (operacao != "alterar") CarregaGrid(); };
            // Runs last, once the combo box has a selection, because the base Load reads
            // permissions and calls CarregaGrid.
            base.frmCadastroNome_Load(sender, e);
        }

        protected override DataTable Listar(string nome)
        {
            DataTable itens = Dal().LocalizarCodigoEqui(Equipamento());
            // Moves Nome to the second column because CarregaGrid and CarregaLinha read the code
            // from cell 0 and the name from cell 1.
            itens.Columns["Nome"].SetOrdinal(1);
            // Single quotes are doubled so the filter expression still parses. For example, d'agua
            // becomes '%d''agua%'.
            itens.DefaultView.RowFilter = "Nome like '%" + nome.Replace("'", "''") + "%'";
            return itens.DefaultView.ToTable();
        }

        protected override int Verifica(string nome)
        {
            // The same name may exist under several equipments. Only a row of the selected
            // equipment counts as a duplicate, and its Id is returned.
            foreach (DataRow item in Dal().LocalizarNomeCheck(nome).Rows)
                if (Convert.ToInt32(item["Id_equi"]) == Equipamento()) return Convert.ToInt32(item["Id"]);
            return 0;
        }

        protected override void Apagar(int codigo) { Dal().Excluir(codigo); }

        protected override string Valida()
        {
            if (Equipamento() == 0 || cbEquipamento.Text.Trim() == "") return "Selecione o equipamento!...";
            if (txtNome.Text.Trim() == "") return "Informe o nome do item!...";
            return "";
        }

        protected override int Gravar(int codigo, string nome)
        {
            ModeloItensCheck2 modelo = new ModeloItensCheck2();
            modelo.UsuID = codigo;
            // UsuID carries the item code (0 for a new item) and UsuID2 carries the equipment
            // code.
            modelo.UsuID2 = Equipamento();
            modelo.UsuNome = nome;
            if (codigo == 0) Dal().Incluir(modelo); else Dal().Alterar(modelo);
            return modelo.UsuID;
        }
    }
}
