/*
 * Holds a row with two integer IDs and a name, as UsuID, UsuID2 and UsuNome; nothing links or
 * checks the two IDs against each other.
 */
namespace Modelo
{
    public class ModeloItensCheck2
    {
        private int usu_id;
        private int usu_id2;
        private string usu_nome;

        /// <summary>
        /// Defaults are 0, 0 and an empty name, so UsuNome is not null unless set so later.
        /// </summary>
        public ModeloItensCheck2()
        {
            this.UsuID = 0;
            this.UsuID2 = 0;
            this.UsuNome = "";
        }

        public ModeloItensCheck2(int id, int id2, string nome)
        {
            this.UsuID = id;
            this.UsuID2 = id2;
            this.UsuNome = nome;
        }

        public int UsuID
        {
            get { return usu_id; }
            set { usu_id = value; }
        }
        public int UsuID2
        {
            get { return usu_id2; }
            set { usu_id2 = value; }
        }
        public string UsuNome
        {
            get { return usu_nome; }
            set { usu_nome = value; }
        }
    }
}
