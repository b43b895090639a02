/*
 * Builds a sales quote that is held only in memory and never saved. Added products go into the
 * itens list, and Recalcular rebuilds the grid and the totals from that list after every change.
 * Printing copies the totals and the customer fields into the *OrcVenda values of
 * VariaveisPublicas, then hands the same itens list to the print form for the chosen layout. The
 * installment layout also builds a list of installments from the amount due.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BLL;
using DAL;
using Ferramentas;
using Modelo;

namespace ControleDeEstoque
{
    /// <summary>
    /// Orçamento de venda temporário: nada é gravado. Os itens e os valores vão para os valores
    /// *OrcVenda e para a impressão escolhida (A4, 80mm ou A4 com parcelas).
    /// </summary>
    public partial class frmOrcamentoVenda : Form
    {
        /// <summary>
        /// This is the only store of the quote. The grid is rebuilt from it in list order, and the
        /// print forms receive this same list instance, not a copy.
        /// </summary>
        List<OrcamentoVendaTemp> itens = new List<OrcamentoVendaTemp>();

        public frmOrcamentoVenda()
        {
            InitializeComponent();
            // Selects the first installment count, so that cbParcelas.Text holds a number when the
            // installment layout is printed.
            cbParcelas.SelectedIndex = 0;
        }

        private decimal Valor(TextBox txt)
        {
            decimal valor;
            // Text that does not parse gives 0, so an empty or invalid discount subtracts nothing
            // and an invalid quantity is refused by btnAdicionar_Click.
            return decimal.TryParse(txt.Text, out valor) ? valor : 0;
        }

        private void btnLocalizarProduto_Click(object sender, EventArgs e)
        {
            frmPesquisarProduto consulta = new frmPesquisarProduto();
            consulta.ShowDialog();
            if (consulta.codigo != 0)
            {
                txtCodProduto.Text = consulta.codigo.ToString();
            }
            // This is reset after every search, whether or not a code came back.
            VariaveisPublicas.FechaSemCodigo = "";
            consulta.Dispose();
        }

        private void btnAdicionar_Click(object sender, EventArgs e)
        {
            int codigo;
            // The click is ignored silently unless the code is an integer and the quantity is
            // above zero.
            if (!int.TryParse(txtCodProduto.Text, out codigo) || Valor(txtQuantidade) <= 0)
            {
                return;
            }
            ModeloProduto mp = new BLLProduto(new DALConexao(StringConexao.StringDeConexao)).CarregaModeloProduto2(codigo);
            // A ProCod of zero or less is taken to mean that the product was not found.
            if (mp.ProCod <= 0)
            {
                MessageBox.Show("Produto não encontrado!");
                return;
            }
            decimal quantidade = Valor(txtQuantidade);
            // The price comes from the product record at the moment it is added, for example 2.5 ×
            // 4.00 = 10.00. Adding the same product twice gives two separate rows.
            itens.Add(new OrcamentoVendaTemp { Codigo = mp.ProCod, Produto = mp.ProNome, Quantidade = quantidade, ValorUnitario = mp.ProValorVenda, ValorTotal = quantidade * mp.ProValorVenda });
            txtCodProduto.Clear();
            txtQuantidade.Text = "1";
            Recalcular();
        }

        // Duplo clique tira o item do orçamento.
        private void dgvItens_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                // This relies on grid row i matching itens[i], which holds because Recalcular adds
                // the rows in list order. A RowIndex of -1, the header, is skipped.
                itens.RemoveAt(e.RowIndex);
                Recalcular();
            }
        }

        private void Recalcular()
        {
            dgvItens.Rows.Clear();
            foreach (var item in itens)
            {
                dgvItens.Rows.Add(item.Codigo, item.Produto, item.Quantidade, item.ValorUnitario.ToString("n2"), item.ValorTotal.ToString("n2"));
            }
            decimal total = itens.Sum(i => i.ValorTotal);
            lblTotal.Text = total.ToString("n2");
            // The amount due is the total minus the discount, for example 150.00 - 10.00 = 140.00.
            lblAPagar.Text = (total - Valor(txtDesconto)).ToString("n2");
        }

        private void txtDesconto_TextChanged(object sender, EventArgs e)
        {
            // This runs on every keystroke, so the amount due follows the discount as it is typed.
            Recalcular();
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            if (itens.Count == 0)
            {
                MessageBox.Show("Adicione ao menos um produto ao orçamento!");
                return;
            }
            // The amount due is recomputed from the list rather than read back from lblAPagar. The
            // total, by contrast, is taken from the label that Recalcular last wrote.
            decimal aPagar = itens.Sum(i => i.ValorTotal) - Valor(txtDesconto);
            VariaveisPublicas.ValorOrcamentoOrcVenda = lblTotal.Text;
            VariaveisPublicas.ValorDescontoOrcVenda = Valor(txtDesconto).ToString("n2");
            VariaveisPublicas.ValorApagarOrcVenda = aPagar.ToString("n2");
            VariaveisPublicas.NomeClienteOrcVenda = txtNomeCliente.Text;
            VariaveisPublicas.DocumentoClienteOrcVenda = txtDocumento.Text;
            VariaveisPublicas.CelularClienteOrcVenda = txtCelular.Text;
            VariaveisPublicas.MensagemOrcVenda = txtMensagem.Text;
            VariaveisPublicas.DataOrcamentoOrcVenda = DateTime.Now;

            if (rbA4.Checked)
            {
                frmOrcamentoV orcamento = new frmOrcamentoV();
                orcamento.OrcamentoVendatemp = itens;
                orcamento.ShowDialog();
                orcamento.Dispose();
            }
            if (rb80.Checked)
            {
                frmOrcamento80V orcamento = new frmOrcamento80V();
                orcamento.OrcamentoVendatemp = itens;
                orcamento.ShowDialog();
                orcamento.Dispose();
            }
            if (rbA4Parcelas.Checked)
            {
                // As parcelas são iguais, com o resto dos centavos na última, uma por mês.
                int n = Convert.ToInt32(cbParcelas.Text);
                // With 100.00 over 3 installments, each one is Math.Round(33.333…, 2) = 33.33 and
                // the last is 100.00 - 33.33×2 = 33.34. Due dates are the first date, plus 1 month
                // and plus 2 months.
                decimal valorParcela = Math.Round(aPagar / n, 2);
                var parcelas = new List<ParcelasGrid>();
                for (int i = 1; i <= n; i++)
                {
                    parcelas.Add(new ParcelasGrid { NumeroParcela = i, ValorParcela = i == n ? aPagar - valorParcela * (n - 1) : valorParcela,
                        DataVencimento = dtPrimeiraParcela.Value.Date.AddMonths(i - 1), status = "Pendente" });
                }
                VariaveisPublicas.QtdParcelasOrqVenda = cbParcelas.Text;
                // This stores the regular installment value, not the adjusted last one.
                VariaveisPublicas.ValorParcelasOrqVenda = valorParcela.ToString("n2");
                VariaveisPublicas.PrimeiraParcelasOrqVenda = dtPrimeiraParcela.Value.ToString("dd/MM/yyyy");
                frmOrcamentoVendaPA4 orcamento = new frmOrcamentoVendaPA4();
                orcamento.OrcamentoVendatemp = itens;
                orcamento.Parcelastemp = parcelas;
                orcamento.ShowDialog();
                orcamento.Dispose();
            }
        }
    }
}
