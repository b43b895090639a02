/*
 * Round-trips company 1 and general-settings row 3 through their DAL classes, and checks the login
 * lookup against the admin user.
 */
using System;
using ControleDeEstoque.Tests.Support;
using DAL;
using Modelo;
using Xunit;

namespace ControleDeEstoque.Tests.Database
{
    /// <summary>Company, general settings and the user login of the first rows of BD_OS.sql.</summary>
    public class ConfiguracaoTests : BancoDeDadosTeste
    {
        public ConfiguracaoTests(SqlServerFixture bd) : base(bd) { }

        [Fact]
        public void Empresa1_AlteradaComLogo()
        {
            var dal = new DALEmpresa(Cx());
            ModeloEmpresa emp = dal.CarregaModeloEmpresa(1);
            emp.EmpresaNfantasia = "Assistência Técnica São José";
            // Arbitrary bytes; xUnit compares the arrays element by element after the reload.
            emp.EmpresaLogo = new byte[] { 137, 80, 78, 71, 0, 255 };
            dal.Alterar(emp);

            ModeloEmpresa lida = dal.CarregaModeloEmpresa(1);
            Assert.Equal(1, lida.EmpresaCod);
            Assert.Equal("Assistência Técnica São José", lida.EmpresaNfantasia);
            Assert.Equal(emp.EmpresaLogo, lida.EmpresaLogo);
        }

        [Fact]
        public void ConfGeral_TextoDaGarantiaGuardado()
        {
            var dal = new DALConfGeral(Cx());
            // Line breaks and accented letters must come back unchanged; row 3's text is read
            // through ConfWhatsApp.
            string texto = "Garantia de 90 dias.\r\n\r\nNão cobre mau uso.";
            dal.Alterar(new ModeloConfGeral(3, texto));

            ModeloConfGeral lida = dal.CarregaModeloConfGeral(3);
            Assert.Equal(3, lida.ID);
            Assert.Equal(texto, lida.ConfWhatsApp);
        }

        [Fact]
        public void Login_AdminComSenhaAdmin_UsuarioDiferenciaMaiusculas()
        {
            Assert.True(new DALUsuarios(Cx()).VerificaUsuarioSenha("admin", "admin"));
            Assert.False(new DALUsuarios(Cx()).VerificaUsuarioSenha("admin", "outra"));
            Assert.Equal(1, new DALUsuarios(Cx()).LocalizarUsuarioLogin("admin", "admin").Rows.Count);
            // The upper-case login finds no row, so the login match is case-sensitive.
            Assert.Equal(0, new DALUsuarios(Cx()).LocalizarUsuarioLogin("ADMIN", "admin").Rows.Count);
        }
    }
}
