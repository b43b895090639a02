/*
 * Holds a technician's code, name, CPF, mobile number and an integer FunCod, with a default
 * constructor giving zeros and empty strings and another setting all five.
 */
namespace Modelo
{
    public class ModeloTecnicoOS
    {
        private int tec_cod;
        private string tec_Nome;
        /// <summary>
        /// CPF and mobile number are plain strings with no format or digit check.
        /// </summary>
        private string tec_Cpf;
        private string tec_Celular;
        private int cat_cod;

        public int TecCod
        {
            get { return tec_cod; }
            set { tec_cod = value; }
        }

        public string TecNome
        {
            get { return tec_Nome; }
            set { tec_Nome = value; }
        }

        public string TecCpf
        {
            get { return tec_Cpf; }
            set { tec_Cpf = value; }
        }

        public string TecCelular
        {
            get { return tec_Celular; }
            set { tec_Celular = value; }
        }

        /// <summary>
        /// FunCod reads and writes the cat_cod field, so that field and this property are the same
        /// value under two names.
        /// </summary>
        public int FunCod
        {
            get { return cat_cod; }
            set { cat_cod = value; }
        }

        public ModeloTecnicoOS()
        {
            this.TecCod = 0;
            this.TecNome = "";
            this.TecCpf = "";
            this.TecCelular = "";
            this.FunCod = 0;
        }

        public ModeloTecnicoOS(int teccod, string tecNome, string teccpf, string tecelular, int funcod)
        {
            this.TecCod = teccod;
            this.TecNome = tecNome;
            this.TecCpf = teccpf;
            this.TecCelular = tecelular;
            this.FunCod = funcod;
        }
    }
}
