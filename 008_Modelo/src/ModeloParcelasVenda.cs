using System;

namespace Modelo
{
    /// <summary>
    /// One instalment of a sale (table parcelasvenda), identified by VenCod together with PveCod.
    /// </summary>
    public class ModeloParcelasVenda
    {
        private int pve_cod;
        private int ven_cod;
        private decimal pve_valor;
        private DateTime pve_datapagto;
        private DateTime pve_datavecto;

        /// <summary>
        /// Codes and the value start at zero, and both dates at DateTime.MinValue, as in
        /// ModeloParcelasOS.
        /// </summary>
        public ModeloParcelasVenda()
        {
            this.PveCod = 0;
            this.VenCod = 0;
            this.PveValor = 0;
            this.PveDatapagto = DateTime.MinValue;
            this.PveDatavecto = DateTime.MinValue;
        }

        public int PveCod
        {
            get { return pve_cod; }
            set { pve_cod = value; }
        }

        public int VenCod
        {
            get { return ven_cod; }
            set { ven_cod = value; }
        }

        public decimal PveValor
        {
            get { return pve_valor; }
            set { pve_valor = value; }
        }

        public DateTime PveDatapagto
        {
            get { return pve_datapagto; }
            set { pve_datapagto = value; }
        }

        public DateTime PveDatavecto
        {
            get { return pve_datavecto; }
            set { pve_datavecto = value; }
        }
    }
}
