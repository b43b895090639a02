using System;
using System.Drawing;
using System.Windows.Forms;
using Ferramentas;

namespace ControleDeEstoque
{
    /// <summary>
    /// Pesquisa de peças (produtos) para as linhas de peça da OS: devolve codigo, servico (nome) e
    /// valor, e marca VariaveisPublicas.MarcaData = "clicou" para a OS gravar com a peça. As peças
    /// sem estoque aparecem em vermelho.
    /// </summary>
    public class frmPesquisarPeca : frmPesquisarProduto
    {
        public string servico = "";
        public decimal valor;

        public frmPesquisarPeca()
        {
            Name = "frmPesquisarPeca";
            Text = ":: Pesquisar Peça ::";
            label2.Text = "Em vermelho: peça sem estoque. Clique duas vezes sobre a linha...";
            dgvPadrao.CellFormatting += new DataGridViewCellFormattingEventHandler(dgvPadrao_CellFormatting);
        }

        private void dgvPadrao_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex >= 0 && Convert.ToDecimal(dgvPadrao.Rows[e.RowIndex].Cells["pro_qtde"].Value) <= 0)
                e.CellStyle.ForeColor = Color.Red;
        }

        protected override bool Escolher(DataGridViewRow linha)
        {
            codigo = Convert.ToInt32(linha.Cells["pro_cod"].Value);
            servico = Convert.ToString(linha.Cells["pro_nome"].Value);
            valor = Convert.ToDecimal(linha.Cells["pro_valorvenda"].Value);
            VariaveisPublicas.MarcaData = "clicou";
            return true;
        }
    }
}
