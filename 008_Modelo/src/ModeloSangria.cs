/*
 * Holds a cash withdrawal record: code, date, amount, user code, account ID, a free-text note and
 * an account name. The account name is settable only through NomeConta; neither constructor
 * assigns it, so it starts null.
 */
using System;

namespace Modelo
{
    public class ModeloSangria
    {
        private int sancod;
        private DateTime data;
        private decimal valorsangria;
        private string nomeconta;
        private int user_cod;
        private int id_conta;
        private string anot;

        public ModeloSangria()
        {
            this.SanCod = 0;
            // The date defaults to the moment the object is built, in local time, not to
            // DateTime.MinValue.
            this.Data = DateTime.Now;
            this.ValorSangria = 0;
            this.UserCod = 0;
            this.IdConta = 0;
            this.Anot = "";
        }

        /// <summary>
        /// Takes the date as passed, so the caller decides it rather than getting the current time
        /// as the default constructor gives.
        /// </summary>
        public ModeloSangria(int sanc, DateTime data, decimal vsan, int userc, int idconta, string anot)
        {
            this.SanCod = sanc;
            this.Data = data;
            this.ValorSangria = vsan;
            this.UserCod = userc;
            this.IdConta = idconta;
            this.Anot = anot;
        }

        public int SanCod
        {
            get { return sancod; }
            set { sancod = value; }
        }
        public DateTime Data
        {
            get { return data; }
            set { data = value; }
        }
        public decimal ValorSangria
        {
            get { return valorsangria; }
            set { valorsangria = value; }
        }
        public string NomeConta
        {
            get { return nomeconta; }
            set { nomeconta = value; }
        }
        public int UserCod
        {
            get { return user_cod; }
            set { user_cod = value; }
        }
        public int IdConta
        {
            get { return id_conta; }
            set { id_conta = value; }
        }
        public string Anot
        {
            get { return anot; }
            set { anot = value; }
        }
    }
}
