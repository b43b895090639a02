/*
 * Holds one line of a temporary sales quote as plain properties. ValorTotal is stored as given and
 * is not computed from Quantidade and ValorUnitario.
 */
using System.Data.SqlClient;
using System.Windows.Forms;
using BLL;
using DAL;
using Ferramentas;
using Modelo;

namespace ControleDeEstoque
{
    public class OrcamentoVendaTemp
    {
        public int Codigo { get; set; }
        public string Produto { get; set; }
        public decimal Quantidade { get; set; }
        public decimal ValorUnitario { get; set; }
        public decimal ValorTotal { get; set; }
    }
}
