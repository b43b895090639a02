/*
 * Holds one service line of a service order: decimal quantity and unit value, the order code
 * OsCodigo, the service code ServCod and a stored total. It follows the part-line class field for
 * field, with differently named members.
 */
namespace Modelo
{
    public class ModeloItensServico
    {
        private int its_cod;
        private decimal its_qtd;
        private decimal its_valor;
        private int os_codigo;
        private int serv_cod;
        private decimal its_valortotal;

        public ModeloItensServico()
        {
            this.ItsCod = 0;
            this.ItsQtd = 0;
            this.ItsValor = 0;
            this.OsCodigo = 0;
            this.ServCod = 0;
            this.its_ValorTotal = 0;
        }
        /// <summary>
        /// servtotal is stored into its_ValorTotal unchanged; nothing multiplies ItsQtd by
        /// ItsValor, so quantity 3 at 40.00 with servtotal 0 keeps a total of 0 unless the caller
        /// passes 120.00.
        /// </summary>
        public ModeloItensServico(int itscod, decimal itsqtd, decimal itsvalor, int oscodigo, int servcodigo, decimal servtotal)
        {
            this.ItsCod = itscod;
            this.ItsQtd = itsqtd;
            this.ItsValor = itsvalor;
            this.OsCodigo = oscodigo;
            this.ServCod = servcodigo;
            this.its_ValorTotal = servtotal;
        }

        public int ItsCod
        {
            get { return its_cod; }
            set { its_cod = value; }
        }
        public decimal ItsQtd
        {
            get { return its_qtd; }
            set { its_qtd = value; }
        }
        public decimal ItsValor
        {
            get { return its_valor; }
            set { its_valor = value; }
        }
        public int OsCodigo
        {
            get { return os_codigo; }
            set { os_codigo = value; }
        }
        public int ServCod
        {
            get { return serv_cod; }
            set { serv_cod = value; }
        }
        public decimal its_ValorTotal
        {
            get { return its_valortotal; }
            set { its_valortotal = value; }
        }
    }
}
