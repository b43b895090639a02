/*
 * Price lookup built on the product search. Choosing a row writes the product name and sale price
 * into label1, shown in bold. Escolher returns false, so the form stays open for further lookups.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ControleDeEstoque
{
    /// <summary>Consulta de preços (menu): a linha escolhida mostra o preço; nada volta ao menu.</summary>
    public class frmPesquisarPreco : frmPesquisarProduto
    {
        public frmPesquisarPreco()
        {
            Name = "frmPesquisarPreco";
            Text = ":: Consultar Preço ::";
            marcaFechou = false;
            label1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold);
        }

        protected override bool Escolher(DataGridViewRow linha)
        {
            // For example, a name "Mouse" with a price of 25.9 shows as "Mouse  -  R$ 25.90", with
            // the decimal mark taken from the current culture.
            label1.Text = Convert.ToString(linha.Cells["pro_nome"].Value) + "  -  R$ " +
                Convert.ToDecimal(linha.Cells["pro_valorvenda"].Value).ToString("N2");
            return false;
        }
    }
}
