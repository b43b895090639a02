/*
 * Plain data holders: DadosBusca carries one cash movement row, with separate entry and exit
 * amounts and the linked OS, venda and sangria codes kept as strings, and DataSourceRelatorio
 * pairs a dataset name with any data object.
 */
using System;
using System.Windows.Forms;

namespace ControleDeEstoque.Caixa
{
    public class DadosBusca
    {
        public int CodigoCaixa { get; set; }
        public DateTime DataMove { get; set; }
        public string Descricao { get; set; }
        public decimal ValorEntrada { get; set; }
        public decimal ValorSaida { get; set; }
        public string TipoValor { get; set; }
        public string Situacao { get; set; }
        public string Usuario { get; set; }
        public string CodigoOS { get; set; }
        public string CodigoVenda { get; set; }
        public string CodigoSangria { get; set; }
        
    }

    public class DataSourceRelatorio
    {
        public string NomeDataSet { get; set; }
        public object Dados { get; set; }

        /// <summary>
        /// Both values are stored as given; neither is checked for null.
        /// </summary>
        public DataSourceRelatorio(string nomeDataSet, object dados)
        {
            this.NomeDataSet = nomeDataSet;
            this.Dados = dados;
        }
    }

}
