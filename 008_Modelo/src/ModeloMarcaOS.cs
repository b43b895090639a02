/*
 * Holds a brand code and name as plain properties, starting at 0 and an empty string when built
 * without arguments.
 */
namespace Modelo
{
    public class ModeloMarcaOS
    {
        private int mar_cod;
        private string mar_nome;

        public int MarCod
        {
            get { return mar_cod; }
            set { mar_cod = value; }
        }

        public string MarNome
        {
            get { return mar_nome; }
            set { mar_nome = value; }
        }

        public ModeloMarcaOS()
        {
            this.MarCod = 0;
            this.MarNome = "";
        }

        public ModeloMarcaOS(int marcod, string marnome, int equicod)
        {
            this.MarCod = marcod;
            this.MarNome = marnome;
        }
    }
}
