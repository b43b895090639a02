using System;
using ControleDeEstoque.Tests.Support;
using Xunit;

namespace ControleDeEstoque.Tests.Searches
{
    /// <summary>The searches of the OS registers (brand, model, service) and of clients.</summary>
    public class PesquisasCadastroTests : BancoDeDadosTeste
    {
        public PesquisasCadastroTests(SqlServerFixture bd) : base(bd) { }

        [Theory]
        [InlineData(typeof(frmPesquisarMarca), "insert into tblMarcaEquipamento (mar_nome) values (@p0)")]
        [InlineData(typeof(frmPesquisarModeloEqui), "insert into tblModeloEquipamento (mod_nome) values (@p0)")]
        [InlineData(typeof(frmPesquisarCliente), "insert into cliente (cli_nome) values (@p0)")]
        public void LinhaEscolhidaVoltaEmCodigo(Type tipo, string insert)
        {
            string nome = Unico("Registro");
            int cod = Convert.ToInt32(Escalar(insert + "; select @@IDENTITY;", nome));
            var tela = (frmPesquisaPadrao)Activator.CreateInstance(tipo);
            tela.Show();
            PesquisasTests.Escolher(tela, nome, cod);
            Assert.Equal(cod, tela.codigo);
        }

        [Fact]
        public void Servico_DevolveCodigoNomeEValor()
        {
            string nome = Unico("Limpeza");
            int cod = Convert.ToInt32(Escalar("insert into servico (serv_servico, serv_valor) values (@p0, 75.5); select @@IDENTITY;", nome));
            var tela = new frmPesquisaServico();
            tela.Show();
            PesquisasTests.Escolher(tela, nome, cod);
            Assert.Equal(cod, tela.codigo);
            Assert.Equal(nome, tela.servico);
            Assert.Equal(75.5m, tela.valor);
        }
    }
}
