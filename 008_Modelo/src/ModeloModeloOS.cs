/*
 * Holds a model code and name together with MarCod, which matches by name the code property of the
 * brand class, so a model can refer to a brand by that value.
 */
namespace Modelo
{
    public class ModeloModeloOS
    {
        private int mod_cod;
        private string mod_nome;
        private int mar_cod;

        public int ModCod
        {
            get { return mod_cod; }
            set { mod_cod = value; }
        }

        public string ModNome
        {
            get { return mod_nome; }
            set { mod_nome = value; }
        }

        public int MarCod
        {
            get { return mar_cod; }
            set { mar_cod = value; }
        }

        /// <summary>
        /// Without arguments the two codes start at 0 and the name empty.
        /// </summary>
        public ModeloModeloOS()
        {
            this.ModCod = 0;
            this.ModNome = "";
            this.MarCod = 0;
        }

        public ModeloModeloOS(int modcod, string modnome, int marcod)
        {
            this.ModCod = modcod;
            this.ModNome = modnome;
            this.MarCod = marcod;
        }
    }
}
