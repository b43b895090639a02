/*
 * Holds one configuration row, an integer ID and a WhatsApp configuration string, with a
 * parameterless constructor giving 0 and an empty string and another that sets both values.
 */
namespace Modelo
{
    public class ModeloConfGeral
    {
        private int id_cod;
        private string conf_whatsapp;      
        public ModeloConfGeral()
        {
            this.ID = 0;
            this.ConfWhatsApp = "";
        }
        public ModeloConfGeral(int idcod, string conf)
        {
            this.ID = idcod;
            this.ConfWhatsApp = conf;
        }

        public int ID
        {
            get { return id_cod; }
            set { id_cod = value; }
        }
        public string ConfWhatsApp
        {
            get { return conf_whatsapp; }
            set { conf_whatsapp = value; }
        }
    }
}
