/*
 * Holds an equipment code and name for service orders; the properties are declared before the
 * constructors, which set both to 0 and an empty string or to the values passed.
 */
namespace Modelo
{
    public class ModeloEquipamentoOS
    {
        private int equi_cod;
        private string equi_nome;

        public int EquiCodigo
        {
            get { return equi_cod; }
            set { equi_cod = value; }
        }

        public string EquiNome
        {
            get { return equi_nome; }
            set { equi_nome = value; }
        }

        public ModeloEquipamentoOS()
        {
            this.EquiCodigo = 0;
            this.EquiNome = "";
        }

        public ModeloEquipamentoOS(int equicodigo, string equinome)
        {
            this.EquiCodigo = equicodigo;
            this.EquiNome = equinome;
        }
    }
}
