/*
 * Holds one installment of a service order: the order code, installment code, amount, and payment
 * and due dates. It has only a parameterless constructor, so values are filled in through the
 * properties afterwards.
 */
using System;

namespace Modelo
{
    public class ModeloParcelasOS
    {
        private int os_cod;
        private int pve_cod;
        private decimal pve_valor;
        private DateTime pve_datapagto;
        private DateTime pve_datavecto;

        public ModeloParcelasOS()
        {
            this.OSCod = 0;
            this.PveCod = 0;
            this.PveValor = 0;
            // DateTime cannot be null, so both dates start at DateTime.MinValue; code reading the
            // object can compare against MinValue to tell an unset date from a real one.
            this.PveDatapagto = DateTime.MinValue;
            this.PveDatavecto = DateTime.MinValue;
        }
        public int OSCod
        {
            get
            {
                return os_cod;
            }

            set
            {
                os_cod = value;
            }
        }
        public int PveCod
        {
            get
            {
                return pve_cod;
            }

            set
            {
                pve_cod = value;
            }
        }
        /// <summary>
        /// Decimal amount stored as given; no rounding to two places happens here.
        /// </summary>
        public decimal PveValor
        {
            get
            {
                return pve_valor;
            }

            set
            {
                pve_valor = value;
            }
        }
        public DateTime PveDatapagto
        {
            get
            {
                return pve_datapagto;
            }

            set
            {
                pve_datapagto = value;
            }
        }
        public DateTime PveDatavecto
        {
            get
            {
                return pve_datavecto;
            }

            set
            {
                pve_datavecto = value;
            }
        }
    }
}
