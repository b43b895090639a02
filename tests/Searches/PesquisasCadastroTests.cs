/*
 * Checks the search screens for brand, model, client and service. A chosen row, or a record
 * registered from the search, must come back in the screen's public codigo, and the service search
 * also returns its name and value. Chamar finds a handler up the class chain and calls it with the
 * form as sender; row choosing and field access reuse the helpers of PesquisasTests.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ControleDeEstoque.Tests.Support;
using Ferramentas;
using Ferramentas.SessaoUsuario;
using Xunit;

namespace ControleDeEstoque.Tests.Searches
{
    /// <summary>The searches of the OS registers (brand, model, service) and of clients.</summary>
    public class PesquisasCadastroTests : BancoDeDadosTeste
    {
        public PesquisasCadastroTests(SqlServerFixture bd) : base(bd) { Session.Instance.UsuID = 1; }

        private static void Chamar(object tela, string metodo)
        {
            MethodInfo m = null;
            for (Type t = tela.GetType(); m == null; t = t.BaseType)
                m = t.GetMethod(metodo, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
            m.Invoke(tela, new object[] { tela, EventArgs.Empty });
        }

        [Fact]
        public void Marca_CadastradaPelaPesquisaVoltaEmCodigo()
        {
            string nome = Unico("Marca nova");
            // The flag is set to sim before Cadastrar is pressed and cleared once the call
            // returns.
            VariaveisPublicas2.AbrirTelaCadastros = "sim";
            var tela = new frmPesquisarMarca();
            tela.Show();
            // The register opens modal: a timer fills it, saves and closes it.
            var relogio = new Timer { Interval = 300 };
            // btnCadastrar_Click blocks while the register is open, so the timer waits for a
            // frmMarcaEqui and stops itself so it cannot run twice. It then presses Inserir, types
            // the name, saves and closes the register, which lets the call return.
            relogio.Tick += (s, e) =>
            {
                var cadastro = Application.OpenForms.OfType<frmMarcaEqui>().FirstOrDefault();
                if (cadastro == null) return;
                relogio.Stop();
                Chamar(cadastro, "btnInserir_Click");
                ((Control)PesquisasTests.Membro(cadastro, "txtNome")).Text = nome;
                Chamar(cadastro, "btnSalvar_Click");
                cadastro.Close();
            };
            relogio.Start();
            Chamar(tela, "btnCadastrar_Click");
            relogio.Dispose();
            VariaveisPublicas2.AbrirTelaCadastros = "";
            // The search must then hold the mar_cod of the brand just saved.
            Assert.Equal(Convert.ToInt32(Escalar("select mar_cod from tblMarcaEquipamento where mar_nome = @p0", nome)), tela.codigo);
            tela.Dispose();
        }

        [Theory]
        [InlineData(typeof(frmPesquisarMarca), "insert into tblMarcaEquipamento (mar_nome) values (@p0)")]
        [InlineData(typeof(frmPesquisarModeloEqui), "insert into tblModeloEquipamento (mod_nome) values (@p0)")]
        [InlineData(typeof(frmPesquisarCliente), "insert into cliente (cli_nome) values (@p0)")]
        public void LinhaEscolhidaVoltaEmCodigo(Type tipo, string insert)
        {
            string nome = Unico("Registro");
            // The identity of the inserted row is the code the search must return once that row is
            // chosen by name.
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
            // The 75.5 stored in serv_valor must come back as valor, together with the code and
            // the name.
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
