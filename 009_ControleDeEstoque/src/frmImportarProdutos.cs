/*
 * Turns each spreadsheet row into a product by resolving the group, subgroup and location names to
 * their codes, then parses the numbers with PlanilhaExcel.Numero and inserts the product.
 */
using System;
using System.Data;
using System.Linq;
using DAL;
using Modelo;

namespace ControleDeEstoque
{
    /// <summary>
    /// Importa produtos de uma planilha base (frmImportarCadastros), sem foto. Grupo, Subgrupo e
    /// Localizacao são nomes já cadastrados; uma linha com nome não cadastrado é recusada.
    /// </summary>
    public class frmImportarProdutos : frmImportarPlanilha
    {
        public frmImportarProdutos()
            : base(":: Importar Produtos ::", new[] { "Nome", "CodigoBarras", "Quantidade", "ValorPago", "ValorVenda", "Grupo", "Subgrupo", "Localizacao" }, Incluir)
        {
        }

        /// <summary>
        /// All three lookups run before any check. A result of 0, or no subgroup row, throws an
        /// exception that names the missing value, so that row is never inserted.
        /// </summary>
        private static void Incluir(DALConexao cx, string[] v)
        {
            int cat = new DALCategoriaProduto(cx).VerificaCategoriaProduto(v[5]);
            // Keeps only an exact, case-insensitive name match from Localizar. For example, "CABO"
            // matches "Cabo", but a returned "Cabo USB" row is skipped. The first match wins.
            DataRow scat = new DALSubCategoria(cx).Localizar(v[6]).Rows.Cast<DataRow>().FirstOrDefault(r => string.Equals(r["scat_nome"].ToString(), v[6], StringComparison.OrdinalIgnoreCase));
            int umed = new DALUnidadeMedida(cx).VerificaUnidadeMedida(v[7]);
            if (cat == 0) throw new Exception("Grupo não cadastrado: " + v[5]);
            if (scat == null) throw new Exception("Subgrupo não cadastrado: " + v[6]);
            if (umed == 0) throw new Exception("Localização não cadastrada: " + v[7]);
            // The CodigoBarras value (v[1]) goes into ProDescricao, and the Localizacao code goes
            // into UmedCod.
            new DALProduto(cx).IncluirImportacao(new ModeloProduto { ProNome = v[0], ProDescricao = v[1], ProQtde = PlanilhaExcel.Numero(v[2]), ProValorPago = PlanilhaExcel.Numero(v[3]), ProValorVenda = PlanilhaExcel.Numero(v[4]), CatCod = cat, ScatCod = Convert.ToInt32(scat["scat_cod"]), UmedCod = umed });
        }
    }
}
