/*
 * Lists every OS installment that has no payment date, joined with its OS and client, ordered by
 * due date, and shows the sum of their values in the footer label. The Load handler fills the grid
 * once. A double click on a row opens the receipt form for that row's OS. Only when that form
 * closes with OK does the list query again, so paid installments drop out and the total is
 * recomputed.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DAL;

namespace ControleDeEstoque.ParcelamentoOS
{
    /// <summary>
    /// Parcelas de OS ainda não pagas, por vencimento. Um duplo clique abre o recebimento da OS.
    /// </summary>
    public partial class frmParcelasAReceber : Form
    {
        public frmParcelasAReceber()
        {
            InitializeComponent();
        }

        private void frmParcelasAReceber_Load(object sender, EventArgs e)
        {
            lblTitulo.Text = "Parcelas Pendentes a Receber";
            CarregarParcelas();
        }

        private void CarregarParcelas()
        {
            try
            {
                DataTable tabela = new DataTable();
                // The inner joins keep only installments whose OS and client rows both exist, so
                // the grid and the total leave the rest out.
                using (SqlDataAdapter da = new SqlDataAdapter("select p.os_codigo, p.pve_cod, c.cli_nome, c.cli_cel, p.pve_valor, p.pve_datavecto " +
                    "from parcelasOS p inner join tblOS o on p.os_codigo = o.os_codigo inner join cliente c on o.cli_cod = c.cli_cod " +
                    "where p.pve_datapagto is null order by p.pve_datavecto, p.os_codigo, p.pve_cod", StringConexao.StringDeConexao))
                {
                    da.Fill(tabela);
                }
                dgvParcelas.DataSource = tabela;
                // These lookups use the column names from the select, so renaming a selected
                // column makes them throw, and the catch below reports it.
                dgvParcelas.Columns["os_codigo"].HeaderText = "OS";
                dgvParcelas.Columns["pve_cod"].HeaderText = "Parcela";
                dgvParcelas.Columns["cli_nome"].HeaderText = "Cliente";
                dgvParcelas.Columns["cli_cel"].HeaderText = "Celular";
                dgvParcelas.Columns["pve_valor"].HeaderText = "Valor";
                dgvParcelas.Columns["pve_valor"].DefaultCellStyle.Format = "n2";
                dgvParcelas.Columns["pve_datavecto"].HeaderText = "Vencimento";

                // The total is the sum over the same rows the grid shows; an empty result shows 0
                // with two decimals.
                decimal total = 0;
                foreach (DataRow linha in tabela.Rows)
                    total += Convert.ToDecimal(linha["pve_valor"]);
                lblTotal.Text = "Total a Receber: R$ " + total.ToString("n2");
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao carregar as parcelas pendentes: " + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void dgvParcelas_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the column header arrives with RowIndex -1 and is ignored.
            if (e.RowIndex < 0)
                return;
            using (var frm = new frmParcelasOSAReceber(Convert.ToInt32(dgvParcelas.Rows[e.RowIndex].Cells["os_codigo"].Value)))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                    CarregarParcelas();
            }
        }
    }
}
