/*
 * Holds one part or accessory line of a service order: quantity, unit value, the order code OsCod
 * and product code ProCod, plus a stored total. Quantities and values are decimal, so fractional
 * quantities such as 1.5 are allowed.
 */
namespace Modelo
{
    public class ModeloItensPecaAcessorio
    {
        private int itpa_cod;
        private decimal itpa_qtd;
        private decimal itpa_valor;
        private int os_cod;
        private int pro_cod;
        private decimal itpa_valortotal;

        public ModeloItensPecaAcessorio()
        {
            this.ItpaCod = 0;
            this.ItpaQtd = 0;
            this.ItpaValor = 0;
            this.OsCod = 0;
            this.ProCod = 0;
            this.itpa_ValorTotal = 0;
        }
        /// <summary>
        /// The total is stored as passed in patotal and never computed from ItpaQtd and ItpaValor;
        /// for example quantity 2, value 15.00 and patotal 0 leaves itpa_ValorTotal at 0, so the
        /// caller passes 30.00 if it wants the product.
        /// </summary>
        public ModeloItensPecaAcessorio(int itpacod, decimal itpaqtd, decimal itpavalor, int oscod, int procod, decimal patotal)
        {
            this.ItpaCod = itpacod;
            this.ItpaQtd = itpaqtd;
            this.ItpaValor = itpavalor;
            this.OsCod = oscod;
            this.ProCod = procod;
            this.itpa_ValorTotal = patotal;
        }

        public int ItpaCod
        {
            get { return itpa_cod; }
            set { itpa_cod = value; }
        }
        public decimal ItpaQtd
        {
            get { return itpa_qtd; }
            set { itpa_qtd = value; }
        }
        public decimal ItpaValor
        {
            get { return itpa_valor; }
            set { itpa_valor = value; }
        }
        public int OsCod
        {
            get { return os_cod; }
            set { os_cod = value; }
        }
        public int ProCod
        {
            get { return pro_cod; }
            set { pro_cod = value; }
        }
        public decimal itpa_ValorTotal
        {
            get { return itpa_valortotal; }
            set { itpa_valortotal = value; }
        }
    }
}
