/*
 * Shows and saves the equipment check list for a service order, using the order number and
 * equipment code taken from VariaveisPublicas2 when the form loads. Load builds a DataTable with
 * one description column and four boolean marks. If the order already has a saved list, the table
 * is filled from it. Otherwise it is filled from the equipment's item list with every mark
 * cleared. The grid is bound to that table. Saving deletes the stored rows for the equipment and
 * order pair, then inserts one row per table row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DAL;
using Ferramentas;
using Modelo;

namespace ControleDeEstoque
{
    /// <summary>
    /// Check list do equipamento da OS (VariaveisPublicas2.NumeroOsCheck e CodigoEquiCheck). Uma
    /// OS sem check list começa com os itens cadastrados para o equipamento (tblItensCheck2); cada
    /// item guarda em tblCheckLists as quatro marcas: Funciona, Não Funciona, Não Testado e
    /// Não Possui.
    /// </summary>
    public partial class frmCheckListOS : Form
    {
        /// <summary>
        /// These are set in Load and reused by btnSalvar_Click as the key of the saved rows.
        /// </summary>
        private int numeroOS;
        private int codigoEqui;

        public frmCheckListOS()
        {
            InitializeComponent();
        }

        private void frmCheckListOS_Load(object sender, EventArgs e)
        {
            numeroOS = Convert.ToInt32(VariaveisPublicas2.NumeroOsCheck);
            codigoEqui = VariaveisPublicas2.CodigoEquiCheck;
            lblOS.Text = "O.S. Nº " + numeroOS + " - " + VariaveisPublicas.Equipamento + " " + VariaveisPublicas.Marca + " " + VariaveisPublicas.Modelo;

            DALConexao cx = new DALConexao(StringConexao.StringDeConexao);
            DataTable tabela = new DataTable();
            tabela.Columns.Add("per_descricao", typeof(string));
            // The columns keep the per_* names of the stored rows, and the grid headers below
            // rename them. Each mark is an independent checkbox, so a row may hold any
            // combination.
            foreach (string coluna in new[] { "per_bloqueado", "per_inserir", "per_alterar", "per_excluir" })
                tabela.Columns.Add(coluna, typeof(bool));

            if (new DALCheckLists(cx).Existe(codigoEqui, numeroOS))
            {
                foreach (DataRow linha in new DALCheckLists(cx).LocalizarOsComCheck2(codigoEqui, numeroOS).Rows)
                    tabela.Rows.Add(linha["per_descricao"], Marcado(linha["per_bloqueado"]), Marcado(linha["per_inserir"]), Marcado(linha["per_alterar"]), Marcado(linha["per_excluir"]));
            }
            else
            {
                foreach (DataRow linha in new DALItensCheck2(cx).LocalizarCodigoEqui(codigoEqui).Rows)
                    tabela.Rows.Add(linha["Nome"], false, false, false, false);
            }
            dgvCheck.DataSource = tabela;
            dgvCheck.Columns["per_descricao"].HeaderText = "Item";
            dgvCheck.Columns["per_descricao"].ReadOnly = true;
            dgvCheck.Columns["per_descricao"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgvCheck.Columns["per_bloqueado"].HeaderText = "Funciona";
            dgvCheck.Columns["per_inserir"].HeaderText = "Não Funciona";
            dgvCheck.Columns["per_alterar"].HeaderText = "Não Testado";
            dgvCheck.Columns["per_excluir"].HeaderText = "Não Possui";
        }

        private static bool Marcado(object valor)
        {
            // A DBNull value reads as false. A saved "True" string, as written by btnSalvar_Click,
            // converts back to true.
            return valor != DBNull.Value && Convert.ToBoolean(valor);
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                // This commits a checkbox still being edited, so its value reaches the DataTable
                // before the rows are read.
                dgvCheck.EndEdit();
                DALCheckLists dal = new DALCheckLists(new DALConexao(StringConexao.StringDeConexao));
                // Each save replaces the whole stored list for this equipment and order.
                dal.ExcluirTudo(codigoEqui, numeroOS);
                foreach (DataRow linha in ((DataTable)dgvCheck.DataSource).Rows)
                {
                    ModeloCheckLists modelo = new ModeloCheckLists();
                    // The model's fields carry the equipment code and the order number as text,
                    // the same pair passed to ExcluirTudo. The marks are stored as "True" or
                    // "False".
                    modelo.UsuId = codigoEqui;
                    modelo.PerNomefrm = numeroOS.ToString();
                    modelo.PerDescricao = Convert.ToString(linha["per_descricao"]);
                    modelo.PerBloqueado = Convert.ToString(linha["per_bloqueado"]);
                    modelo.PerInserir = Convert.ToString(linha["per_inserir"]);
                    modelo.PerALterar = Convert.ToString(linha["per_alterar"]);
                    modelo.PerExcluir = Convert.ToString(linha["per_excluir"]);
                    dal.Incluir(modelo);
                }
                MessageBox.Show("Check List salvo com sucesso!", "Check List", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close();
            }
            catch (Exception ex)
            {
                // On any error a message is shown and the form stays open with its edits.
                MessageBox.Show("Erro ao salvar o Check List: " + ex.Message);
            }
        }
    }
}
