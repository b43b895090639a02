/*
 * Keeps shared, mutable state in static properties so that a value set in one place can be read in
 * another without being passed along. The state covers item, equipment and client codes, equipment
 * and brand names, an order number, returned record ids, string flags and the main form's height.
 * There is one copy of each value for the whole process. A value stays as last set until some code
 * sets it again, so a reader gets whatever the most recent writer left, or the default if nothing
 * has written yet. Numbers start at 0, and most strings start as empty text.
 */
namespace Ferramentas
{
    public static class VariaveisPublicas2
    {
       

        /// <summary>
        /// Starts at 0. A reader sees 0 both before any assignment and after one that stores 0,
        /// because nothing records whether the value was ever set.
        /// </summary>
        private static int codigo_item_check = 0;
        public static int CodigoItemCheck
        {
            get { return VariaveisPublicas2.codigo_item_check; }
            set { VariaveisPublicas2.codigo_item_check = value; }
        }

        private static int codigo_equi_check = 0;
        public static int CodigoEquiCheck
        {
            get { return VariaveisPublicas2.codigo_equi_check; }
            set { VariaveisPublicas2.codigo_equi_check = value; }
        }

        private static string nome_equi_check = "";
        public static string NomeEquiCheck
        {
            get { return VariaveisPublicas2.nome_equi_check; }
            set { VariaveisPublicas2.nome_equi_check = value; }
        }

        private static string numero_os_check = "";
        public static string NumeroOsCheck
        {
            get { return VariaveisPublicas2.numero_os_check; }
            set { VariaveisPublicas2.numero_os_check = value; }
        }

        /// <summary>
        /// These string flags start as empty text rather than null, so comparing them with a
        /// literal or reading Length works before the first assignment.
        /// </summary>
        private static string cancqtpro = "";
        public static string CancQtpro
        {
            get { return VariaveisPublicas2.cancqtpro; }
            set { VariaveisPublicas2.cancqtpro = value; }
        }

        private static string mdd = "";
        public static string Mdd
        {
            get { return VariaveisPublicas2.mdd; }
            set { VariaveisPublicas2.mdd = value; }
        }

        private static string tipopagamentoOS = "";
        public static string TipopagamentoOS
        {
            get { return VariaveisPublicas2.tipopagamentoOS; }
            set { VariaveisPublicas2.tipopagamentoOS = value; }
        }

        private static string darbaixafatura = "";
        public static string DarBaixaFatura
        {
            get { return VariaveisPublicas2.darbaixafatura; }
            set { VariaveisPublicas2.darbaixafatura = value; }
        }

        private static string marca_check = "";
        public static string MarcaCheck
        {
            get { return VariaveisPublicas2.marca_check; }
            set { VariaveisPublicas2.marca_check = value; }
        }



        private static string verificaativacao = "";
        public static string VerificaAtivacao
        {
            get { return VariaveisPublicas2.verificaativacao; }
            set { VariaveisPublicas2.verificaativacao = value; }
        }

        private static int editacli = 0;
        public static int EditaCli
        {
            get { return VariaveisPublicas2.editacli; }
            set { VariaveisPublicas2.editacli = value; }
        }


        private static string nomeclie = "";
        public static string NomeCliE
        {
            get { return VariaveisPublicas2.nomeclie; }
            set { VariaveisPublicas2.nomeclie = value; }
        }


        private static string celclie = "";
        public static string CelCliE
        {
            get { return VariaveisPublicas2.celclie; }
            set { VariaveisPublicas2.celclie = value; }
        }


        private static string whatsclie = "";
        public static string WhatsCliE
        {
            get { return VariaveisPublicas2.whatsclie; }
            set { VariaveisPublicas2.whatsclie = value; }
        }


        private static string marcaedite = "";
        public static string MarcaEdite
        {
            get { return VariaveisPublicas2.marcaedite; }
            set { VariaveisPublicas2.marcaedite = value; }
        }


        /// <summary>
        /// VerificaNegrito reads and writes the field verificaativacaoc, which is separate from
        /// verificaativacao behind VerificaAtivacao, so setting one never changes the other.
        /// </summary>
        private static string verificaativacaoc = "";
        public static string VerificaNegrito
        {
            get { return VariaveisPublicas2.verificaativacaoc; }
            set { VariaveisPublicas2.verificaativacaoc = value; }
        }

        /// <summary>
        /// Has no initializer, so like the other int fields without one it starts at the default 0.
        /// </summary>
        private static int codcliedite;

        public static int CodCliEdite
        {
            get { return VariaveisPublicas2.codcliedite; }
            set { VariaveisPublicas2.codcliedite = value; }
        }


        private static string abrirtelacadastros = "";
        public static string AbrirTelaCadastros
        {
            get { return VariaveisPublicas2.abrirtelacadastros; }
            set { VariaveisPublicas2.abrirtelacadastros = value; }
        }

        private static int codigotelacadastros = 0;
        public static int CodigoTelaCadastros
        {
            get { return VariaveisPublicas2.codigotelacadastros; }
            set { VariaveisPublicas2.codigotelacadastros = value; }
        }


        /// <summary>
        /// The four RetornoID properties each hold one int, all 0 until assigned. Each write
        /// replaces the previous id, so only the most recent one is kept.
        /// </summary>
        private static int _retornoIDCli;
        public static int RetornoIDCli
        {
            get { return VariaveisPublicas2._retornoIDCli; }
            set { VariaveisPublicas2._retornoIDCli = value; }
        }



        private static int _retornoIDEqui;
        public static int RetornoIDEqui
        {
            get { return VariaveisPublicas2._retornoIDEqui; }
            set { VariaveisPublicas2._retornoIDEqui = value; }
        }



        private static int _retornoIDMar;
        public static int RetornoIDMar
        {
            get { return VariaveisPublicas2._retornoIDMar; }
            set { VariaveisPublicas2._retornoIDMar = value; }
        }



        private static int _retornoIDMod;
        public static int RetornoIDMod
        {
            get { return VariaveisPublicas2._retornoIDMod; }
            set { VariaveisPublicas2._retornoIDMod = value; }
        }


        /// <summary>
        /// Stays 0 until assigned, so any code that sizes something from it before the first write
        /// gets a height of 0.
        /// </summary>
        private static int alturaFormPrincipal;
        public static int AlturaFormPrincipal
        {
            get { return VariaveisPublicas2.alturaFormPrincipal; }
            set { VariaveisPublicas2.alturaFormPrincipal = value; }
        }


        private static string verificacor_ativa = "";
        public static string Verificacor_ativa
        {
            get { return VariaveisPublicas2.verificacor_ativa; }
            set { VariaveisPublicas2.verificacor_ativa = value; }
        }





        /// <summary>
        /// Unlike the string fields above, these auto-properties have no initializer and start as
        /// null. A reader that calls a method on them before they are set gets a
        /// NullReferenceException, so check for null, not just for empty text.
        /// </summary>
        public static string nfan { get; set; }
        public static string nfanaltok { get; set; }

    }
}
