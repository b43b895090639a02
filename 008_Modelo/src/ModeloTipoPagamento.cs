namespace Modelo
{
    /// <summary>
    /// A payment type (table tipopagamento), holding only its code and name.
    /// </summary>
    public class ModeloTipoPagamento
    {
        private int tpa_cod;
        private string tpa_nome;

        /// <summary>
        /// Code 0 and an empty name by default.
        /// </summary>
        public ModeloTipoPagamento()
        {
            this.TpaCod = 0;
            this.TpaNome = "";
        }

        public int TpaCod
        {
            get { return tpa_cod; }
            set { tpa_cod = value; }
        }

        public string TpaNome
        {
            get { return tpa_nome; }
            set { tpa_nome = value; }
        }
    }
}
