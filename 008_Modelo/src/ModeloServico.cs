/*
 * Holds a service entry: code, service name, description and a decimal price, all plain get/set
 * properties.
 */
namespace Modelo
{
    public class ModeloServico
    {
        private int serv_cod;
        private string serv_servico;
        private string serv_descricao;
        private decimal serv_valor;

        /// <summary>
        /// Defaults are 0, two empty strings and a price of 0, so a new instance has no null text.
        /// </summary>
        public ModeloServico()
        {
            this.ServCod = 0;
            this.ServServico = "";
            this.ServDescricao = "";
            this.ServValor = 0;
        }

        /// <summary>
        /// Stores the price as given; zero or negative values are accepted, since nothing here
        /// checks the range.
        /// </summary>
        public ModeloServico(int servcod, string servservico, string servdescricao, decimal servvalor)
        {
            this.ServCod = servcod;
            this.ServServico = servservico;
            this.ServDescricao = servdescricao;
            this.ServValor = servvalor;
        }

        public int ServCod
        {
            get { return serv_cod; }
            set { serv_cod = value; }
        }
        public string ServServico
        {
            get { return serv_servico; }
            set { serv_servico = value; }
        }
        public string ServDescricao
        {
            get { return serv_descricao; }
            set { serv_descricao = value; }
        }
        public decimal ServValor
        {
            get { return serv_valor; }
            set { serv_valor = value; }
        }
    }
}
