/*
 * Carries one sale between the screens and the data layer as plain get/set properties over private
 * fields. It holds the date, the totals, the discount amounts, the received amount and change, the
 * installment count, the status, and the codes CliCod and TpaCod. The constructor zeroes every
 * number, sets texts to "" and stamps VenData with DateTime.Now. No property computes or checks
 * another, so keeping totals, discount and change consistent is left to the caller.
 */
using System;

namespace Modelo
{
    /// <summary>
    /// A sale (table venda). VenAvista is 1 for a cash sale and 0 otherwise; VenStatus holds
    /// "Faturado", "Parcelado" or "Cancelado".
    /// </summary>
    public class ModeloVenda
    {
        private int ven_cod;
        /// <summary>
        /// DateTime.Now gives local clock time including the time of day. An object built now and
        /// saved later keeps its construction time unless VenData is reassigned.
        /// </summary>
        private DateTime ven_data;
        private string ven_nfiscal;
        private decimal ven_total;
        /// <summary>
        /// An int, so only whole installment counts can be stored. It defaults to 0 and is not
        /// checked against VenAvista.
        /// </summary>
        private int ven_nparcelas;
        /// <summary>
        /// Starts as "", which is none of the three documented states until a caller sets one.
        /// </summary>
        private string ven_status;
        private int cli_cod;
        private int tpa_cod;
        /// <summary>
        /// An int rather than a bool, so values other than 0 and 1 are accepted here.
        /// </summary>
        private int ven_avista;
        private decimal ven_valorrecebido;
        private decimal ven_valordesconto;
        /// <summary>
        /// Stored separately from VenValorDesconto and VenComDesconto; setting one does not
        /// recompute the others.
        /// </summary>
        private decimal ven_porcentualdesconto;
        private decimal ven_comdesconto;
        private decimal ven_troco;

        /// <summary>
        /// Amounts and codes start at zero, texts at "" and the date at the local time of
        /// construction, as in ModeloCaixa.
        /// </summary>
        public ModeloVenda()
        {
            this.VenCod = 0;
            this.VenData = DateTime.Now;
            this.VenNfiscal = "";
            this.VenTotal = 0;
            this.VenNparcelas = 0;
            this.VenStatus = "";
            this.CliCod = 0;
            this.TpaCod = 0;
            this.VenAvista = 0;
            this.VenValorRecebido = 0;
            this.VenValorDesconto = 0;
            this.VenPorcentualDesconto = 0;
            this.VenComDesconto = 0;
            this.VenTroco = 0;
        }

        public int VenCod
        {
            get { return ven_cod; }
            set { ven_cod = value; }
        }

        public DateTime VenData
        {
            get { return ven_data; }
            set { ven_data = value; }
        }

        public string VenNfiscal
        {
            get { return ven_nfiscal; }
            set { ven_nfiscal = value; }
        }

        public decimal VenTotal
        {
            get { return ven_total; }
            set { ven_total = value; }
        }

        public int VenNparcelas
        {
            get { return ven_nparcelas; }
            set { ven_nparcelas = value; }
        }

        public string VenStatus
        {
            get { return ven_status; }
            set { ven_status = value; }
        }

        public int CliCod
        {
            get { return cli_cod; }
            set { cli_cod = value; }
        }

        public int TpaCod
        {
            get { return tpa_cod; }
            set { tpa_cod = value; }
        }

        public int VenAvista
        {
            get { return ven_avista; }
            set { ven_avista = value; }
        }

        public decimal VenValorRecebido
        {
            get { return ven_valorrecebido; }
            set { ven_valorrecebido = value; }
        }

        public decimal VenValorDesconto
        {
            get { return ven_valordesconto; }
            set { ven_valordesconto = value; }
        }

        public decimal VenPorcentualDesconto
        {
            get { return ven_porcentualdesconto; }
            set { ven_porcentualdesconto = value; }
        }

        public decimal VenComDesconto
        {
            get { return ven_comdesconto; }
            set { ven_comdesconto = value; }
        }

        public decimal VenTroco
        {
            get { return ven_troco; }
            set { ven_troco = value; }
        }
    }
}
