/*
 * Gives the base import form the eleven client column headers and a callback. The callback copies
 * each row's values by position into a ModeloCliente and inserts it through DALCliente.
 */
using DAL;
using Modelo;

namespace ControleDeEstoque
{
    /// <summary>
    /// Importa clientes de uma planilha base (frmImportarCadastros).
    /// </summary>
    public class frmImportarCliente : frmImportarPlanilha
    {
        /// <summary>
        /// v[i] pairs with the i-th header, so reordering the array means reordering these indexes.
        /// </summary>
        public frmImportarCliente()
            : base(":: Importar Clientes ::", new[] { "Nome", "CPF_CNPJ", "Telefone", "Celular", "Email", "Endereco", "Numero", "Bairro", "Cidade", "Estado", "CEP" },
                   (cx, v) => new DALCliente(cx).Incluir(new ModeloCliente { CliNome = v[0], CliCpfCnpj = v[1], CliFone = v[2], CliCel = v[3], CliEmail = v[4], CliEndereco = v[5], CliEndNumero = v[6], CliBairro = v[7], CliCidade = v[8], CliEstado = v[9], CliCep = v[10] }))
        {
        }
    }
}
