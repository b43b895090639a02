/*
 * Carries one item row as plain properties: ItvCod, VenCod and ProCod as int codes, and ItvQtd,
 * ItvValor and itv_ValorTotalI as decimals. The values are either all zero or passed positionally
 * to the second constructor.
 */
namespace Modelo
{
    public class ModeloItensVenda
    {
        private int itv_cod;
        private decimal itv_qtd;
        private decimal itv_valor;
        private int ven_cod;
        private int pro_cod;
        private decimal itv_valortotali;

        public ModeloItensVenda()
        {
            ItvCod = 0;
            ItvQtd = 0;
            ItvValor = 0;
            VenCod = 0;
            ProCod = 0;
            itv_ValorTotalI = 0;
        }

        /// <summary>
        /// The last argument, ventotali, lands in itv_ValorTotalI and is stored as given, not
        /// computed. For example, ItvQtd 2, ItvValor 3.50 and ventotali 10 yield a total of 10, not
        /// 7.
        /// </summary>
        public ModeloItensVenda(int itvcod, decimal itvqtd, decimal itvvalor,
            int vencod, int procod, decimal ventotali)
        {
            ItvCod = itvcod;
            ItvQtd = itvqtd;
            ItvValor = itvvalor;
            VenCod = vencod;
            ProCod = procod;
            itv_ValorTotalI = ventotali;
        }

        public int ItvCod
        {
            get
            {
                return itv_cod;
            }
            set
            {
                itv_cod = value;
            }
        }

        public decimal ItvQtd
        {
            get
            {
                return itv_qtd;
            }
            set
            {
                itv_qtd = value;
            }
        }

        public decimal ItvValor
        {
            get
            {
                return itv_valor;
            }

            set
            {
                itv_valor = value;
            }
        }

        public int VenCod
        {
            get
            {
                return ven_cod;
            }
            set
            {
                ven_cod = value;
            }
        }

        public int ProCod
        {
            get
            {
                return pro_cod;
            }
            set
            {
                pro_cod = value;
            }
        }

        /// <summary>
        /// No setter recomputes this value when ItvQtd or ItvValor change. A caller that edits
        /// either one must also update this value if the two are meant to agree.
        /// </summary>
        public decimal itv_ValorTotalI
        {
            get
            {
                return itv_valortotali;
            }
            set
            {
                itv_valortotali = value;
            }
        }
    }
}
