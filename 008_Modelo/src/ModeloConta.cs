/*
 * Carries an account record of ID, name and description through plain get/set properties; nothing
 * here is validated or derived.
 */
namespace Modelo
{
    public class ModeloConta
    {
        private int id_conta;
        private string nome_conta;
        private string descri_conta;

        /// <summary>
        /// Starts with ID 0 and empty strings, so name and description are not null unless a caller
        /// later sets them to null.
        /// </summary>
        public ModeloConta()
        {
            this.IdConta = 0;
            this.NomeConta = "";
            this.DescriConta = "";
        }

        public ModeloConta(int idconta, string nomeconta, string descriconta)
        {
            this.IdConta = idconta;
            this.NomeConta = nomeconta;
            this.DescriConta = descriconta;
        }

        public int IdConta
        {
            get { return id_conta; }
            set { id_conta = value; }
        }
        public string NomeConta
        {
            get { return nome_conta; }
            set { nome_conta = value; }
        }
        public string DescriConta
        {
            get { return descri_conta; }
            set { descri_conta = value; }
        }
    }
}
