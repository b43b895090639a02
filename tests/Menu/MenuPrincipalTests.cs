/*
 * Opens the main menu as it appears after a login during a fresh trial period, clicks every
 * enabled leaf menu item and closes each window it opens, checking that the title and the main
 * form survive. The constructor resets the trial registry key and static flags and drops the
 * colour configuration table, so every test starts from the same state. Fechando, which closes
 * windows with a WinForms timer, is used for opening the menu, for each click and for closing it.
 * A user without a permission row must get only a message box.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using AtivarWindows;
using ControleDeEstoque.Tests.Support;
using DAL;
using Ferramentas;
using Ferramentas.SessaoUsuario;
using FormularioPersonalizado;
using Microsoft.Win32;
using Xunit;

namespace ControleDeEstoque.Tests.Menu
{
    /// <summary>
    /// A tela principal aberta como depois do login, num período de demonstração novo: cada entrada
    /// do menu abre a sua tela; um usuário sem linha de permissão é recusado.
    /// </summary>
    public class MenuPrincipalTests : BancoDeDadosTeste
    {
        // Sair fecha o programa; o canal abre um endereço em outro programa.
        private static readonly string[] ForaDoLaco = { "menuSair", "canalYouTubeToolStripMenuItem" };

        // Entradas sem tela: ocultam ou mostram o logo e o título, ou só conferem a permissão.
        private static readonly string[] SemTela = { "ocultarToolStripMenuItem", "exibirNovamenteToolStripMenuItem",
            "ocultarToolStripMenuItem1", "exibirToolStripMenuItem", "protegerInformaçõesDeConexãoToolStripMenuItem" };

        /// <summary>
        /// The pt-BR culture is set on the test thread before any screen formats text.
        /// DeleteSubKeyTree with false does not throw when the key is absent.
        /// </summary>
        public MenuPrincipalTests(SqlServerFixture bd) : base(bd)
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR");
            cor_ativa.Sim_ok = false;
            VariaveisPublicas.intPergunta = "";
            Registry.CurrentUser.CreateSubKey(cor_ativa.Ref_Software).DeleteSubKeyTree(cor_ativa.Ref_BloqueiaTrial, false);
            // Dropping the table fails when it does not exist, and that error is ignored.
            try { Escalar("drop table tblConfCor"); } catch (Exception) { }
        }

        private static T Campo<T>(object o, string nome)
        {
            // Looks only at fields declared on the runtime type itself, with no walk through base
            // types.
            return (T)o.GetType().GetField(nome, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        /// <summary>Roda a ação fechando cada janela que ela abre além da principal; devolve os nomes.</summary>
        private static List<string> Fechando(Form principal, Action acao)
        {
            var abertas = new List<string>();
            var relogio = new System.Windows.Forms.Timer { Interval = 250 };
            // Each tick closes at most one window: the active one, or otherwise the last visible
            // window with a handle that is not the main form. A screen that raises a message box
            // in its Load therefore has the box closed first and itself on a later tick.
            relogio.Tick += (s, e) =>
            {
                // Só a de cima: uma tela que abre um aviso no Load fecha depois dele.
                Form f = Form.ActiveForm;
                if (f == null || f == principal || !f.Visible || !f.IsHandleCreated)
                    f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x != principal && x.Visible && x.IsHandleCreated);
                if (f != null) { abertas.Add(f.GetType().Name); f.Close(); }
            };
            relogio.Start();
            try
            {
                acao();
                // After the action returns, messages are pumped in up to 20 rounds of 100 ms until
                // only the main form is visible; the timer's ticks run inside DoEvents.
                for (int i = 0; i < 20 && Application.OpenForms.Cast<Form>().Any(f => f != principal && f.Visible); i++)
                { Application.DoEvents(); Thread.Sleep(100); }
            }
            finally { relogio.Stop(); relogio.Dispose(); }
            return abertas;
        }

        /// <summary>
        /// Recurses into submenus and yields only items without children; entries that are not
        /// ToolStripMenuItem, such as separators, are skipped.
        /// </summary>
        private static IEnumerable<ToolStripMenuItem> Folhas(ToolStripItemCollection itens)
        {
            foreach (ToolStripMenuItem item in itens.OfType<ToolStripMenuItem>())
                if (item.HasDropDownItems) foreach (var f in Folhas(item.DropDownItems)) yield return f;
                else yield return item;
        }

        private FormMainMenu AbrirPrincipal(string usuario)
        {
            // The user name is also used as the password; the login screen is disposed before the
            // menu opens.
            using (var login = new frmLogin())
                Assert.True(login.Autenticar(usuario, usuario));
            var menu = new FormMainMenu();
            // menu.Show is passed as the action so that windows raised while the menu is shown are
            // closed and recorded, including the 30-day notice asserted next.
            List<string> avisos = Fechando(menu, menu.Show);
            Assert.Contains("frmCadastroC", avisos);   // o aviso dos 30 dias do período novo
            return menu;
        }

        [Fact]
        public void CadaEntrada_AbreSuaTelaEVoltaOTitulo()
        {
            FormMainMenu menu = AbrirPrincipal("admin");
            try
            {
                Label titulo = Campo<Label>(menu, "lblTitle");
                Assert.Equal("OS System | Tela Inicial", titulo.Text);
                var semTela = new List<string>();
                // ToList takes the items before any click, and disabled items and those in
                // ForaDoLaco are skipped.
                foreach (ToolStripMenuItem item in Folhas(Campo<MenuStrip>(menu, "menuStrip1").Items).ToList())
                {
                    if (ForaDoLaco.Contains(item.Name) || !item.Enabled) continue;
                    List<string> abertas = Fechando(menu, item.PerformClick);
                    // An item that opened nothing is collected unless SemTela lists it, and the
                    // final Assert.Empty reports all such items together.
                    if (abertas.Count == 0 && !SemTela.Contains(item.Name)) semTela.Add(item.Name);
                    Assert.Equal("OS System | Tela Inicial", titulo.Text);
                    Assert.True(menu.Visible, item.Name);
                }
                Assert.Empty(semTela);
            }
            finally { Fechando(menu, menu.Close); menu.Dispose(); }
        }

        [Fact]
        public void UsuarioSemPermissao_Recusado()
        {
            // The new user has the profile "Usuario" and no permission row.
            Escalar("insert into tblUsuarios (Nome, Sobrenome, Email, Usuario, Senha, Perfil) values ('Sem', '', '', 'semperm', 'semperm', 'Usuario')");
            FormMainMenu menu = AbrirPrincipal("semperm");
            try
            {
                var item = Campo<ToolStripMenuItem>(menu, "marcaToolStripMenuItem");
                List<string> abertas = Fechando(menu, item.PerformClick);
                // Exactly one window is expected, the refusal message box, and no screen.
                Assert.Equal(new[] { "MessageBoxForm" }, abertas);
            }
            finally { Fechando(menu, menu.Close); menu.Dispose(); }
        }
    }
}
