using System;
using System.Globalization;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using AtivarWindows;
using BLL;
using ControleDeEstoque.Tests.Support;
using DAL;
using Ferramentas;
using FormularioPersonalizado;
using Microsoft.Win32;
using Modelo;
using Xunit;

namespace ControleDeEstoque.Tests.Start
{
    /// <summary>
    /// O período de demonstração da tela principal (v_coresdosistema), com a data de expiração
    /// gravada como o programa a grava; os avisos abertos são fechados assim que aparecem.
    /// Nenhum registro do sistema é feito: Sim_ok fica false.
    /// </summary>
    public class PeriodoDemonstracaoTests : BancoDeDadosTeste
    {
        public PeriodoDemonstracaoTests(SqlServerFixture bd) : base(bd)
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR");
            cor_ativa.Sim_ok = false;
            VariaveisPublicas.intPergunta = "";
            Registry.CurrentUser.CreateSubKey(cor_ativa.Ref_Software).DeleteSubKeyTree(cor_ativa.Ref_BloqueiaTrial, false);
        }

        private static void GravaExpiracao(int dias)
        {
            var dto = new corDTO { Tempo_cor = coresdosistema.Encrypt(DateTime.Today.AddDays(dias).ToString("dd/MM/yyyy")) };
            var bll = new corBLL();
            bll.VerificaSeExiste();
            if (bll.existe) bll.Alterar(dto); else bll.Incluir(dto, cor_ativa.CarregaTable());
        }

        /// <summary>Abre a tela principal fechando cada diálogo do período de demonstração; devolve o texto do menu demo.</summary>
        private static string Verifica()
        {
            var menu = new FormMainMenu();
            var fecha = new System.Windows.Forms.Timer { Interval = 200 };
            fecha.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                    if (f is frmCadastroC || f is frmCoresPadrao) { f.Close(); break; }
            };
            fecha.Start();
            // Uma janela aberta antes recusa o Application.Exit do período expirado, que sob o Mono
            // encerraria os laços modais dos testes seguintes.
            var guarda = new Form { ShowInTaskbar = false };
            FormClosingEventHandler recusa = (s, e) => e.Cancel = e.CloseReason == CloseReason.ApplicationExitCall;
            guarda.FormClosing += recusa;
            guarda.Show();
            menu.Show();   // o Load lê a empresa e roda v_coresdosistema
            guarda.FormClosing -= recusa;
            guarda.Dispose();
            fecha.Stop();
            var demo = (ToolStripMenuItem)typeof(FormMainMenu).GetField("demoToolStripMenuItem", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(menu);
            menu.Dispose();
            return demo.Text;
        }

        [Fact]
        public void FaltamDias_AvisaEContinua()
        {
            GravaExpiracao(5);
            string demo = Verifica();

            Assert.Equal(ControleDeEstoque.util_msg.msg_fal + "5" + ControleDeEstoque.util_msg.msg_fal2, coresdosistema.Expiramsg);
            Assert.Equal(ControleDeEstoque.util_msg.msg_exp1 + "5 dias.", demo);
            Assert.Equal("", VariaveisPublicas.intPergunta);
        }

        [Fact]
        public void ExpiraHoje_Avisa()
        {
            GravaExpiracao(0);
            Verifica();

            Assert.StartsWith(ControleDeEstoque.util_msg.msg_exp3, coresdosistema.Expiramsg);
            Assert.Equal("", VariaveisPublicas.intPergunta);
        }

        [Fact]
        public void Expirado_BloqueiaEFecha()
        {
            GravaExpiracao(-1);
            Verifica();

            Assert.Equal(ControleDeEstoque.util_msg.msg_exp2 + DateTime.Today.AddDays(-1).ToString("dd/MM/yyyy"), coresdosistema.Expiramsg);
            Assert.Equal("fechar", VariaveisPublicas.intPergunta);
            Assert.NotNull(Registry.CurrentUser.OpenSubKey(cor_ativa.Ref_Software + "\\" + cor_ativa.Ref_BloqueiaTrial));
            Assert.Equal(ControleDeEstoque.util_msg.msg_Ler3, Convert.ToString(Escalar("select empresa_nfantasia from tblEmpresa where empresa_cod = 1")));
            Registry.CurrentUser.DeleteSubKeyTree(cor_ativa.Ref_Software + "\\" + cor_ativa.Ref_BloqueiaTrial, false);
        }
    }
}
