using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace BackupDriver
{
    /// <summary>
    /// Runs a piece of a backup program on its own UI thread and answers the modal windows it
    /// opens (message boxes, input boxes), so a test is not blocked by them.
    /// </summary>
    internal static class Telas
    {
        /// <summary>
        /// Runs <paramref name="acao"/>; every 150 ms each open modal window is handed once to
        /// <paramref name="responder"/> (which answers it); message boxes it leaves are answered Yes/OK.
        /// Returns the type names of the modal windows seen.
        /// </summary>
        public static List<string> Rodar(Action acao, Func<Form, bool> responder = null, int segundos = 120)
        {
            var vistas = new List<string>();
            var tratadas = new HashSet<Form>();
            Exception erro = null;
            var t = new Thread(() =>
            {
                var timer = new System.Windows.Forms.Timer { Interval = 150 };
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (!f.Modal || !f.Visible || !tratadas.Add(f)) continue;
                        vistas.Add(f.GetType().Name);
                        if (responder != null && responder(f)) continue;
                        if (f.GetType().Name == "MessageBoxForm") Responder(f, DialogResult.Yes, DialogResult.OK);
                    }
                };
                timer.Start();
                try { acao(); }
                catch (Exception ex) { erro = ex; }
                finally { timer.Stop(); timer.Dispose(); }
            });
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            if (!t.Join(TimeSpan.FromSeconds(segundos))) throw new TimeoutException("tela não terminou; vistas: " + string.Join(", ", vistas));
            if (erro != null) throw new Exception("erro na tela", erro);
            return vistas;
        }

        /// <summary>Clicks the first button of the window whose DialogResult is one of those given.</summary>
        public static void Responder(Form f, params DialogResult[] respostas)
        {
            foreach (var r in respostas)
            {
                var b = Todos(f).OfType<Button>().FirstOrDefault(x => x.DialogResult == r);
                if (b != null) { b.PerformClick(); return; }
            }
            f.DialogResult = respostas[0];
        }

        public static IEnumerable<Control> Todos(Control c)
        {
            foreach (Control x in c.Controls)
            {
                yield return x;
                foreach (var y in Todos(x)) yield return y;
            }
        }

        public static T Controle<T>(Control c, string nome) where T : Control
        {
            return (T)c.Controls.Find(nome, true).Single();
        }
    }
}
