/*
 * Holds an equipment entry as an integer ID and a name, stored in properties named UsuID and
 * UsuNome; the default constructor gives 0 and an empty name.
 */
namespace Modelo
{
    public class ModeloEquipamento
    {
        private int usu_id;
        private string usu_nome;

        public ModeloEquipamento()
        {
            this.UsuID = 0;
            this.UsuNome = "";
        }

        public ModeloEquipamento(int id, string nome)
        {
            this.UsuID = id;
            this.UsuNome = nome;
        }

        public int UsuID
        {
            get { return usu_id; }
            set { usu_id = value; }
        }
        public string UsuNome
        {
            get { return usu_nome; }
            set { usu_nome = value; }
        }
    }
}
