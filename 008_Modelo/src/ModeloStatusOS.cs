/*
 * Holds a status code and name for service orders as plain properties; the default constructor
 * gives 0 and an empty name, the other stores both values passed.
 */
namespace Modelo
{
    public class ModeloStatusOS
    {
        private int status_cod;
        private string status_Nome;

        public int StatusCod
        {
            get { return status_cod; }
            set { status_cod = value; }
        }

        public string StatusNome
        {
            get { return status_Nome; }
            set { status_Nome = value; }
        }

        public ModeloStatusOS()
        {
            this.StatusCod = 0;
            this.StatusNome = "";
        }

        public ModeloStatusOS(int statuscod, string statusNome)
        {
            this.StatusCod = statuscod;
            this.StatusNome = statusNome;
        }
    }
}
