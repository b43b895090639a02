using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ControleDeEstoque.Tests.Support;
using Ferramentas;
using Ferramentas.SessaoUsuario;
using Xunit;

namespace ControleDeEstoque.Tests.OS
{
    /// <summary>
    /// The service order screen driven through its own handlers against the SQL Server stand-in.
    /// </summary>
    public class OrdemServicoTelaTests : BancoDeDadosTeste
    {
        private const BindingFlags Todos = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        public OrdemServicoTelaTests(SqlServerFixture bd) : base(bd)
        {
            // As Program.Main does: the screen reads and writes values as "0,00".
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR", false);
            Session.Instance.UsuID = 1;
            // The attendant and technician combos list technicians that have a function.
            if (Convert.ToInt32(Escalar("select count(*) from tblTecnico")) == 0)
            {
                int funcao = Convert.ToInt32(Escalar("insert into categoria (cat_nome) values ('Técnico'); select @@IDENTITY;"));
                Escalar("insert into tblTecnico (tec_Nome, cat_cod) values ('Ana', @p0); insert into tblTecnico (tec_Nome, cat_cod) values ('Bruno', @p0)", funcao);
            }
        }

        private static T Campo<T>(frmOS tela, string nome) { return (T)typeof(frmOS).GetField(nome, Todos).GetValue(tela); }

        private static void Texto(frmOS tela, string campo, string valor) { Campo<Control>(tela, campo).Text = valor; }

        private static void Clicar(frmOS tela, string manipulador)
        {
            typeof(frmOS).GetMethod(manipulador, Todos).Invoke(tela, new object[] { tela, EventArgs.Empty });
        }

        /// <summary>Runs the action and closes the message boxes it shows; returns how many.</summary>
        private static int Avisos(Action acao)
        {
            int avisos = 0;
            var relogio = new Timer { Interval = 300 };
            relogio.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Concat(new[] { Form.ActiveForm }).Distinct().ToList())
                    if (f != null && f.GetType().Name.Contains("MessageBox")) { f.Close(); avisos++; }
            };
            relogio.Start();
            try { acao(); } finally { relogio.Stop(); relogio.Dispose(); }
            return avisos;
        }

        /// <summary>Opens the screen on a new order (an order must already exist, or it asks for the first number).</summary>
        private frmOS Abrir()
        {
            if (Convert.ToInt32(Escalar("select count(*) from tblOS")) == 0)
            {
                int cli = NovoCliente(Unico("Cliente"));
                Escalar("insert into tblOS (os_dataentrada, os_dataprevisao, fun_cod, cli_cod, equi_cod, mod_cod, mar_cod, tec_cod, status_cod, empresa_cod) values (@p0, @p0, 1, @p1, 1, 1, 1, 1, 1, 1)", DateTime.Now, cli);
            }
            VariaveisPublicas.StatusPesquisa = "";
            var tela = new frmOS();
            tela.Show();
            Application.DoEvents();
            return tela;
        }

        private int NovaPeca(decimal estoque)
        {
            return Convert.ToInt32(Escalar("insert into produto (pro_nome, pro_qtde, pro_valorpago, pro_valorvenda, umed_cod, cat_cod, scat_cod) values (@p0, @p1, 5, 12.5, 1, 1, 1); select @@IDENTITY;", Unico("Peça"), estoque));
        }

        [Fact]
        public void NovaOS_ComServicoEPeca_GravaEBaixaOEstoque()
        {
            int peca = NovaPeca(10);
            string nome = Unico("Cliente OS");
            using (frmOS tela = Abrir())
            {
                Clicar(tela, "btnInserir_Click");
                Texto(tela, "txtNomeCli", nome);
                Texto(tela, "txtCelularCli", "11988887777");
                Texto(tela, "txtEquipamento", "Notebook");
                Texto(tela, "txtDescriDefeito", "Não liga");
                Texto(tela, "txtS1", "Troca de tela");
                Texto(tela, "txtQtdS1", "1");
                Texto(tela, "txtValorSUni1", "100,00");
                Texto(tela, "txtCodPA1", peca.ToString());
                Texto(tela, "txtPA1", "Tela");
                Texto(tela, "txtQtdPA1", "3");
                Texto(tela, "txtValorPAUni1", "12,50");
                Avisos(() => Clicar(tela, "btnSalvar_Click"));
            }
            Assert.Equal(1, Convert.ToInt32(Escalar("select count(*) from tblOS o inner join cliente c on c.cli_cod = o.cli_cod where c.cli_nome = @p0 and o.os_pa1Cod = @p1 and o.os_serv1 = 'Troca de tela'", nome, peca)));
            Assert.Equal(7m, Convert.ToDecimal(Escalar("select pro_qtde from produto where pro_cod = @p0", peca)));
        }

        [Fact]
        public void Finalizar_OSNaoSalva_EhRecusado()
        {
            int caixa = Convert.ToInt32(Escalar("select count(*) from caixa"));
            using (frmOS tela = Abrir())
            {
                Clicar(tela, "btnInserir_Click");
                Texto(tela, "txtNomeCli", Unico("Cliente OS"));
                Assert.Equal(1, Avisos(() => Clicar(tela, "btnFinalizarOS_Click")));
            }
            Assert.Equal(caixa, Convert.ToInt32(Escalar("select count(*) from caixa")));
        }
    }
}
