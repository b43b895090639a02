/*
 * Checks frmLogin.Autenticar against the users table of the test database. Correct credentials
 * store the user's id in Session.Instance and VariaveisPublicas, together with the profile name,
 * and a wrong password leaves the session unchanged.
 */
using ControleDeEstoque.Tests.Support;
using Ferramentas;
using Ferramentas.SessaoUsuario;
using Xunit;

namespace ControleDeEstoque.Tests.Start
{
    /// <summary>O login confere usuário e senha de tblUsuarios e guarda o usuário da sessão.</summary>
    public class LoginTests : BancoDeDadosTeste
    {
        public LoginTests(SqlServerFixture bd) : base(bd) { }

        [Fact]
        public void SenhaCerta_GuardaUsuarioDaSessao()
        {
            // Cleared first, so the later assertion proves that the login set UsuID.
            Session.Instance.UsuID = 0;
            using (var login = new frmLogin())
                Assert.True(login.Autenticar("admin", "admin"));

            Assert.Equal(1, Session.Instance.UsuID);
            Assert.Equal(1, VariaveisPublicas.CodigoUsuario);
            Assert.Equal("Administrador", VariaveisPublicas.PerfilUsuario);
        }

        [Fact]
        public void SenhaErrada_Recusada()
        {
            Session.Instance.UsuID = 0;
            using (var login = new frmLogin())
                Assert.False(login.Autenticar("admin", "errada"));

            Assert.Equal(0, Session.Instance.UsuID);
        }
    }
}
