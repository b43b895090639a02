namespace Ferramentas.SessaoUsuario
{
    /// <summary>
    /// The logged-in user of this run; the login sets it, the screens read Session.Instance.UsuID.
    /// </summary>
    public class Session
    {
        private static readonly Session instancia = new Session();

        private Session()
        {
        }

        public static Session Instance
        {
            get { return instancia; }
        }

        public int UsuID { get; set; }
    }
}
