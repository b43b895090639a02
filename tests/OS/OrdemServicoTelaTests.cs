/*
 * Drives the service order form by invoking its private handlers through reflection against a real
 * database. Rows are seeded with SQL, and results are checked both on the form's controls and in
 * tblOS, produto and caixa. Responder is the core: while a handler runs synchronously, a WinForms
 * timer answers every modal dialog and message box it opens, so the test never blocks in a
 * ShowDialog loop. Abrir always comes first. Gravar creates an order through the screen, and
 * Carregar reloads it by number before most actions. Because tests share the database, each client
 * and part gets a name from Unico, so a test finds its own rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ControleDeEstoque.Tests.Support;
using ControleDeEstoque.Tests.Vendas;
using Ferramentas;
using Ferramentas.SessaoUsuario;
using Xunit;

namespace ControleDeEstoque.Tests.OS
{
    /// <summary>
    /// The service order screen driven through its own handlers against the SQL Server stand-in;
    /// its dialogs and message boxes are answered by a timer.
    /// </summary>
    public class OrdemServicoTelaTests : BancoDeDadosTeste
    {
        /// <summary>
        /// These flags let reflection reach the form's private controls and handlers as well as its
        /// public ones.
        /// </summary>
        private const BindingFlags Todos = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
        /// <summary>
        /// Holds the technician that Gravar selects, so that finalizing passes the technician
        /// check; Finalizar_SemTecnico shows that technician 1 is refused.
        /// </summary>
        private readonly int tecnico;

        public OrdemServicoTelaTests(SqlServerFixture bd) : base(bd)
        {
            // As Program.Main does: the screen reads and writes values as "0,00".
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR", false);
            // Both user fields are set to 1 before any frmOS is built in these tests.
            Session.Instance.UsuID = 1;
            VariaveisPublicas.CodigoUsuario = 1;
            VariaveisPublicas.marcaG = "";
            // Technician 1 is the seeded "none chosen"; the lists show technicians that have a function.
            tecnico = Convert.ToInt32(Escalar("select isnull(min(t.tec_cod), 0) from tblTecnico t inner join categoria c on c.cat_cod = t.cat_cod where t.tec_cod > 1"));
            // If no such technician exists, one is inserted under the lowest category, so tecnico
            // is never 0 after this; @@IDENTITY returns the new key.
            if (tecnico == 0)
                tecnico = Convert.ToInt32(Escalar("insert into tblTecnico (tec_Nome, cat_cod) values ('Ana', (select min(cat_cod) from categoria)); select @@IDENTITY;"));
        }

        /// <summary>
        /// The field is looked up by name. A misspelled name makes GetField return null, so the
        /// call throws, and a wrong T makes the cast throw.
        /// </summary>
        private static T Campo<T>(frmOS tela, string nome) { return (T)typeof(frmOS).GetField(nome, Todos).GetValue(tela); }

        private static void Texto(frmOS tela, string campo, string valor) { Campo<Control>(tela, campo).Text = valor; }

        /// <summary>
        /// Takes object so that it can drive both frmOS and the dialogs that Responder hands to its
        /// callback.
        /// </summary>
        private static void Clicar(object tela, string manipulador) { PdvTests.Chamar(tela, manipulador); }

        private static void Digitar(Form f, string campo, string valor) { ((Control)PdvTests.Membro(f, campo)).Text = valor; }

        /// <summary>Text of a message box (Mono's MessageBoxForm keeps it in a private field).</summary>
        private static string Mensagem(Form caixa)
        {
            FieldInfo campo = caixa.GetType().GetField("msgbox_text", Todos);
            // Falls back to the window caption when the form type has no such field.
            return campo != null ? (string)campo.GetValue(caixa) : caixa.Text;
        }

        /// <summary>
        /// Runs the action while a timer answers what it opens: a message box is answered Yes when
        /// <paramref name="sim"/> says so (No otherwise); any other dialog goes once to
        /// <paramref name="dialogo"/>. Returns the texts of the message boxes.
        /// </summary>
        private static List<string> Responder(Action acao, Func<string, bool> sim = null, Action<Form> dialogo = null)
        {
            // Holds the texts of the message boxes in the order they were answered; dialogs are
            // not recorded.
            var mensagens = new List<string>();
            // A form stays open over several ticks until its result closes it, so the set ensures
            // each form is answered only once.
            var atendidos = new HashSet<Form>();
            // A Windows Forms timer ticks on the UI thread through the message loop, so it fires
            // inside the loop of the modal dialog that the handler has opened.
            var relogio = new Timer { Interval = 200 };
            relogio.Tick += (s, e) =>
            {
                // ActiveForm is added in case it is missing from OpenForms, and Distinct removes
                // it when it is present. ToList takes a snapshot, because answering a form can
                // close it and change the collection during enumeration.
                foreach (Form f in Application.OpenForms.Cast<Form>().Concat(new[] { Form.ActiveForm }).Distinct().ToList())
                {
                    // Skips a null ActiveForm, the screen under test, hidden or disposed forms,
                    // and any form already answered, since HashSet.Add returns false on a repeat.
                    if (f == null || f is frmOS || !f.Visible || f.IsDisposed || !atendidos.Add(f)) continue;
                    if (f.GetType().Name.Contains("MessageBox"))
                    {
                        string texto = Mensagem(f);
                        mensagens.Add(texto);
                        // Setting DialogResult closes the modal box and becomes the value
                        // ShowDialog returns. With no predicate, every box is answered No.
                        f.DialogResult = sim != null && sim(texto) ? DialogResult.Yes : DialogResult.No;
                    }
                    // Answered after the tick returns, so a message box the dialog opens gets answered too.
                    else if (dialogo != null) f.BeginInvoke((Action)(() => dialogo(f)));
                    else f.Close();
                }
            };
            relogio.Start();
            // The timer is stopped and disposed even when the action throws, so it cannot go on
            // answering dialogs opened later by another test.
            try { acao(); } finally { relogio.Stop(); relogio.Dispose(); }
            return mensagens;
        }

        /// <summary>
        /// Counts the message boxes raised by the action and answers all of them No.
        /// </summary>
        private static int Avisos(Action acao) { return Responder(acao).Count; }

        /// <summary>Opens the screen on a new order (an order must already exist, or it asks for the first number).</summary>
        private frmOS Abrir()
        {
            if (Convert.ToInt32(Escalar("select count(*) from tblOS")) == 0)
            {
                int cli = NovoCliente(Unico("Cliente"));
                // Seeds one order with code 1 in every lookup column; @p0 supplies the same date
                // for both entry and forecast.
                Escalar("insert into tblOS (os_dataentrada, os_dataprevisao, fun_cod, cli_cod, equi_cod, mod_cod, mar_cod, tec_cod, status_cod, empresa_cod) values (@p0, @p0, 1, @p1, 1, 1, 1, 1, 1, 1)", DateTime.Now, cli);
            }
            // Clears any mode left behind by AbrirEm.
            VariaveisPublicas.StatusPesquisa = "";
            var tela = new frmOS();
            tela.Show();
            // DoEvents lets the screen finish loading before the test touches its fields.
            Application.DoEvents();
            return tela;
        }

        /// <summary>Opens the screen as the menu does in a mode ("pendente", "clone"), choosing in its search the OS by its client.</summary>
        private frmOS AbrirEm(string modo, int os)
        {
            // Reads the client's name, because the search dialog is filled with the client and not
            // with the order number.
            string cliente = Convert.ToString(Escalar("select c.cli_nome from tblOS o inner join cliente c on c.cli_cod = o.cli_cod where o.os_codigo = @p0", os));
            VariaveisPublicas.StatusPesquisa = modo;
            var tela = new frmOS();
            // Show runs inside Responder because in these modes the screen opens its search dialog
            // while it loads; the callback types the client's name and applies the search.
            Responder(() => { tela.Show(); Application.DoEvents(); }, dialogo: f =>
            {
                Digitar(f, "txtValorPesquisado", cliente);
                Clicar(f, "btnAplicar_Click");
            });
            return tela;
        }

        private int NovaPeca(decimal estoque)
        {
            // Adds a product with the given stock, cost 5 and price 12.5, with code 1 for unit,
            // category and subcategory; the new key comes back from @@IDENTITY.
            return Convert.ToInt32(Escalar("insert into produto (pro_nome, pro_qtde, pro_valorpago, pro_valorvenda, umed_cod, cat_cod, scat_cod) values (@p0, @p1, 5, 12.5, 1, 1, 1); select @@IDENTITY;", Unico("Peça"), estoque));
        }

        /// <summary>A new OS typed on the screen (a R$ 100,00 service, optionally a part) and saved; returns its number.</summary>
        private int Gravar(frmOS tela, int peca = 0, int qtd = 0)
        {
            string nome = Unico("Cliente OS");
            Clicar(tela, "btnInserir_Click");
            Texto(tela, "txtNomeCli", nome);
            Texto(tela, "txtCelularCli", "11988887777");
            Texto(tela, "txtEquipamento", "Notebook");
            Texto(tela, "txtDescriDefeito", "Não liga");
            Texto(tela, "txtS1", "Troca de tela");
            Texto(tela, "txtQtdS1", "1");
            Texto(tela, "txtValorSUni1", "100,00");
            if (peca > 0)
            {
                Texto(tela, "txtCodPA1", peca.ToString());
                Texto(tela, "txtPA1", "Tela");
                Texto(tela, "txtQtdPA1", qtd.ToString());
                Texto(tela, "txtValorPAUni1", "12,50");
            }
            // Selects the technician chosen in the constructor; technician 1 would be refused when
            // the order is finalized.
            Campo<ComboBox>(tela, "cbTecnico").SelectedValue = tecnico;
            // Any message box raised by saving is answered No.
            Responder(() => Clicar(tela, "btnSalvar_Click"));
            return Convert.ToInt32(Escalar("select max(o.os_codigo) from tblOS o inner join cliente c on c.cli_cod = o.cli_cod where c.cli_nome = @p0", nome));
        }

        /// <summary>Opens the OS through the quick search (F3), typing its number.</summary>
        private static void Carregar(frmOS tela, int os)
        {
            Responder(() => Clicar(tela, "btnBuscaRapida_Click"), dialogo: f =>
            {
                Digitar(f, "txtValorPesquisado", os.ToString());
                Clicar(f, "btnAplicar_Click");
            });
            // Asserting the loaded number ensures the search really opened this order before the
            // caller goes on.
            Assert.Equal(os.ToString(), Campo<Control>(tela, "txtCodOS").Text);
        }

        /// <summary>Finalizing twice as the user does: warranty and exit date first, then the payment.</summary>
        private static List<string> Finalizar(frmOS tela, string dias = "90")
        {
            // First click: the warranty dialog gets the given number of days, the exit date dialog
            // is confirmed, and only messages mentioning "Garantia" are answered Yes. Any other
            // dialog is closed.
            var avisos = Responder(() => Clicar(tela, "btnFinalizarOS_Click"), t => t.Contains("Garantia"), f =>
            {
                if (f is frmGarantia) { Digitar(f, "txtDias", dias); Clicar(f, "btnConfirmar_Click"); }
                else if (f is frmDataSaida) Clicar(f, "btnConfirmar_Click");
                else f.Close();
            });
            // Second click: the payment dialog is confirmed as it stands. Its messages are
            // appended, so the caller receives both rounds.
            avisos.AddRange(Responder(() => Clicar(tela, "btnFinalizarOS_Click"), dialogo: f =>
            {
                if (f is TipoDePagamento.frmFormaPagamentoOS) Clicar(f, "btnConfirmar_Click");
                else f.Close();
            }));
            return avisos;
        }

        private object Coluna(string coluna, int os) { return Escalar("select " + coluna + " from tblOS where os_codigo = @p0", os); }

        /// <summary>
        /// isnull(sum, 0) turns an order with no caixa rows into 0 instead of null, so refused
        /// actions can assert 0.
        /// </summary>
        private decimal Caixa(string coluna, int os) { return Convert.ToDecimal(Escalar("select isnull(sum(" + coluna + "), 0) from caixa where os_codigo = @p0", os)); }

        [Fact]
        public void NovaOS_ComServicoEPeca_GravaEBaixaOEstoque()
        {
            // Stock 10; saving with quantity 3 must leave 7.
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
            // Exactly one row proves the order was saved once, with the part in slot 1 and the
            // service in slot 1.
            Assert.Equal(1, Convert.ToInt32(Escalar("select count(*) from tblOS o inner join cliente c on c.cli_cod = o.cli_cod where c.cli_nome = @p0 and o.os_pa1Cod = @p1 and o.os_serv1 = 'Troca de tela'", nome, peca)));
            Assert.Equal(7m, Convert.ToDecimal(Escalar("select pro_qtde from produto where pro_cod = @p0", peca)));
        }

        [Fact]
        public void Finalizar_OSNaoSalva_EhRecusado()
        {
            // Counts every caixa row, so any write at all caused by the refused finalize would
            // change the count.
            int caixa = Convert.ToInt32(Escalar("select count(*) from caixa"));
            using (frmOS tela = Abrir())
            {
                Clicar(tela, "btnInserir_Click");
                Texto(tela, "txtNomeCli", Unico("Cliente OS"));
                // A single message box: the refusal, and nothing further.
                Assert.Equal(1, Avisos(() => Clicar(tela, "btnFinalizarOS_Click")));
            }
            Assert.Equal(caixa, Convert.ToInt32(Escalar("select count(*) from caixa")));
        }

        [Fact]
        public void OSAlterada_BuscaRapida_AbreComAAlteracao()
        {
            using (frmOS tela = Abrir())
            {
                int os = Gravar(tela);
                Carregar(tela, os);
                Texto(tela, "txtDescriDefeito", "Tela quebrada");
                // Saves the edited description; the following Carregar reads it back from the
                // database rather than from the open screen.
                Responder(() => Clicar(tela, "btnSalvar_Click"));

                Carregar(tela, os);

                Assert.Equal("Tela quebrada", Campo<Control>(tela, "txtDescriDefeito").Text);
                Assert.Equal("Tela quebrada", Coluna("os_descricao", os));
            }
        }

        [Fact]
        public void Desconto_GravaNaOSEBaixaORestante()
        {
            using (frmOS tela = Abrir())
            {
                int os = Gravar(tela);
                Carregar(tela, os);

                Responder(() => Clicar(tela, "btnDesconto_Click"), dialogo: f =>
                {
                    Digitar(f, "txtDesconto", "20,00");
                    Clicar(f, "btnAplicar_Click");
                });

                // A 100,00 total less a 20,00 discount leaves 80,00, shown in pt-BR format.
                Assert.Equal(20m, Convert.ToDecimal(Coluna("os_desconto", os)));
                Assert.Equal("80,00", Campo<Control>(tela, "txtValorRestante").Text);
            }
        }

        [Fact]
        public void Desconto_MaiorQueOTotal_EhRecusado()
        {
            using (frmOS tela = Abrir())
            {
                int os = Gravar(tela);
                Carregar(tela, os);

                var avisos = Responder(() => Clicar(tela, "btnDesconto_Click"), dialogo: f =>
                {
                    Digitar(f, "txtDesconto", "150,00");
                    Clicar(f, "btnAplicar_Click");
                });

                // 150,00 exceeds the 100,00 total, so the discount is refused and os_desconto
                // stays 0.
                Assert.Contains(avisos, t => t.Contains("maior que o valor total"));
                Assert.Equal(0m, Convert.ToDecimal(Coluna("os_desconto", os)));
            }
        }

        [Fact]
        public void OSAlterada_QuantidadeDaPeca_AcertaSoADiferencaNoEstoque()
        {
            int peca = NovaPeca(10);
            using (frmOS tela = Abrir())
            {
                int os = Gravar(tela, peca, 3);
                Carregar(tela, os);
                Texto(tela, "txtQtdPA1", "5");

                Responder(() => Clicar(tela, "btnSalvar_Click"));

                // Stock went 10 → 7 on the first save. Changing the quantity from 3 to 5 takes
                // only the extra 2, leaving 5; taking all 5 again would have left 2.
                Assert.Equal(5m, Convert.ToDecimal(Escalar("select pro_qtde from produto where pro_cod = @p0", peca)));
                Assert.Equal(5m, Convert.ToDecimal(Coluna("os_qtpa1", os)));
            }
        }

        [Fact]
        public void Adiantamento_GravaOSinal()
        {
            using (frmOS tela = Abrir())
            {
                int os = Gravar(tela);
                Carregar(tela, os);

                Responder(() => Clicar(tela, "btnAdiantamento_Click"), dialogo: f =>
                {
                    Digitar(f, "txtValor", "30,00");
                    Clicar(f, "btnConfirmar_Click");
                });

                // A 30,00 advance on 100,00 leaves 70,00 on screen, and the same 30 is entered in
                // caixa.
                Assert.Equal(30m, Convert.ToDecimal(Coluna("ValorSinalEntrada", os)));
                Assert.Equal("70,00", Campo<Control>(tela, "txtValorRestante").Text);
                Assert.Equal(30m, Convert.ToDecimal(Escalar("select sum(ValorEntrada) from caixa where os_codigo = @p0", os)));
            }
        }

        [Fact]
        public void Finalizar_ComGarantiaEDataDeSaida_LancaNoCaixa()
        {
            using (frmOS tela = Abrir())
            {
                int os = Gravar(tela);
                // The internal note is written straight to the row, to check that finalizing keeps
                // it.
                Escalar("update tblOS set AnotInt = 'Nota interna' where os_codigo = @p0", os);
                Carregar(tela, os);

                Finalizar(tela);

                Assert.Equal(100m, Caixa("ValorEntrada", os));
                Assert.Equal("Nota interna", Convert.ToString(Coluna("AnotInt", os)));
                // Finalizing sets status 9, stores the 90 days as text, and stores the exit date
                // as a dd/MM/yyyy string.
                Assert.Equal(9, Convert.ToInt32(Coluna("status_cod", os)));
                Assert.Equal("90", Convert.ToString(Coluna("os_garantia", os)));
                Assert.Equal(DateTime.Now.ToString("dd/MM/yyyy"), Convert.ToString(Coluna("os_datasaida", os)));
            }
        }

        [Fact]
        public void Cancelar_DevolveAsPecasAoEstoque()
        {
            int peca = NovaPeca(10);
            using (frmOS tela = Abrir())
            {
                int os = Gravar(tela, peca, 3);
                Carregar(tela, os);

                // The first click asks for the cancel date, the second cancels.
                Responder(() => Clicar(tela, "btnCancelarOS2_Click"), dialogo: f => Clicar(f, "btnConfirmar_Click"));
                // Only the confirmation mentioning "Deseja cancelar" is answered Yes.
                Responder(() => Clicar(tela, "btnCancelarOS2_Click"), t => t.Contains("Deseja cancelar"));

                // Saving took stock from 10 to 7; cancelling returns the 3 parts, back to 10.
                Assert.Equal(10m, Convert.ToDecimal(Escalar("select pro_qtde from produto where pro_cod = @p0", peca)));
                Assert.Equal(11, Convert.ToInt32(Coluna("status_cod", os)));
            }
        }

        [Fact]
        public void Reabrir_OSCancelada_LimpaASaida()
        {
            using (frmOS tela = Abrir())
            {
                int os = Gravar(tela);
                // Puts the order directly into the cancelled state (11), with an exit date and a
                // receiver, so that reopening has both to clear.
                Escalar("update tblOS set status_cod = 11, os_datasaida = @p1, os_entregue_a = 'João' where os_codigo = @p0", os, DateTime.Now.ToString("dd/MM/yyyy"));
                Carregar(tela, os);

                Responder(() => Clicar(tela, "btnReabrir_Click"), t => t.Contains("reabrir"));

                Assert.Equal(10, Convert.ToInt32(Coluna("status_cod", os)));
                // Trim allows for a blank-padded value in the cleared exit date.
                Assert.Equal("", Convert.ToString(Coluna("os_datasaida", os)).Trim());
                Assert.Equal("", Convert.ToString(Coluna("os_entregue_a", os)));
            }
        }

        [Fact]
        public void Estorno_OSFaturada_LancaASaidaNoCaixa()
        {
            using (frmOS tela = Abrir())
            {
                int os = Gravar(tela);
                Carregar(tela, os);
                Finalizar(tela);
                Carregar(tela, os);

                // Yes goes only to the prompt mentioning ESTORNO, and the reversal dialog is
                // confirmed with btnEstornar.
                Responder(() => Clicar(tela, "btnEstorno_Click"), t => t.Contains("ESTORNO"), f => Clicar(f, "btnEstornar_Click"));

                // The 100 received at finalizing goes out of caixa in full, and the status becomes
                // 12.
                Assert.Equal(100m, Caixa("ValorSaida", os));
                Assert.Equal(12, Convert.ToInt32(Coluna("status_cod", os)));
            }
        }

        [Fact]
        public void Estorno_OSComDesconto_DevolveOQueEntrouNoCaixa()
        {
            using (frmOS tela = Abrir())
            {
                int os = Gravar(tela);
                Carregar(tela, os);
                Responder(() => Clicar(tela, "btnDesconto_Click"), dialogo: f => { Digitar(f, "txtDesconto", "20,00"); Clicar(f, "btnAplicar_Click"); });
                Finalizar(tela);
                Carregar(tela, os);

                Responder(() => Clicar(tela, "btnEstorno_Click"), t => t.Contains("ESTORNO"), f => Clicar(f, "btnEstornar_Click"));

                // With a 20 discount only 80 was received, so the reversal pays out 80 and not the
                // 100 total.
                Assert.Equal(80m, Caixa("ValorEntrada", os));
                Assert.Equal(80m, Caixa("ValorSaida", os));
            }
        }

        [Fact]
        public void Pendentes_OSEscolhida_AbreEGravaAAlteracao()
        {
            int os;
            // The order is created in one instance, which is disposed before the screen is
            // reopened in the "pendente" mode.
            using (frmOS tela = Abrir()) os = Gravar(tela);
            using (frmOS tela = AbrirEm("pendente", os))
            {
                // Visible shows the screen stayed open after its search dialog chose the order.
                Assert.True(tela.Visible);
                Assert.Equal(os.ToString(), Campo<Control>(tela, "txtCodOS").Text);
                Texto(tela, "txtDescriDefeito", "Tela quebrada");
                Responder(() => Clicar(tela, "btnSalvar_Click"));
            }
            Assert.Equal("Tela quebrada", Coluna("os_descricao", os));
        }

        [Fact]
        public void Clonar_CopiaParaUmaOSNova()
        {
            int os;
            using (frmOS tela = Abrir()) os = Gravar(tela);
            int cliente = Convert.ToInt32(Coluna("cli_cod", os));
            using (frmOS tela = AbrirEm("clone", os))
            {
                Assert.True(tela.Visible);
                // A clone shows this marker instead of a number until it is saved.
                Assert.Equal("<Aut.>", Campo<Control>(tela, "txtCodOS").Text);
                Responder(() => Clicar(tela, "btnSalvar_Click"));
            }
            // The copy is the highest order number for the same client, so it must differ from the
            // source yet carry its description and service.
            int copia = Convert.ToInt32(Escalar("select max(os_codigo) from tblOS where cli_cod = @p0", cliente));
            Assert.NotEqual(os, copia);
            Assert.Equal("Não liga", Coluna("os_descricao", copia));
            Assert.Equal("Troca de tela", Coluna("os_serv1", copia));
        }

        [Fact]
        public void OSFaturada_Reaberta_MostraOVencimentoDaGarantia()
        {
            using (frmOS tela = Abrir())
            {
                int os = Gravar(tela);
                Carregar(tela, os);
                Finalizar(tela);

                Carregar(tela, os);

                // Finalizar's default of 90 days yields a due date of today plus 90.
                Assert.Equal("Garantia Vence em " + DateTime.Today.AddDays(90).ToString("dd/MM/yyyy"), Campo<Control>(tela, "lblMostrarStatusGarantia").Text);
            }
        }

        [Fact]
        public void Finalizar_SemCliente_EhRecusado()
        {
            using (frmOS tela = Abrir())
            {
                int os = Gravar(tela);
                Carregar(tela, os);
                // Clearing the client code must block finalizing, with nothing written to caixa.
                Texto(tela, "txtCodCli", "");

                var avisos = Responder(() => Clicar(tela, "btnFinalizarOS_Click"));

                Assert.Contains(avisos, t => t.Contains("Cliente é obrigatório"));
                Assert.Equal(0m, Caixa("ValorEntrada", os));
            }
        }

        [Fact]
        public void Finalizar_SemTecnico_EhRecusado()
        {
            using (frmOS tela = Abrir())
            {
                int os = Gravar(tela);
                Carregar(tela, os);
                // Selecting technician 1 must be refused.
                Campo<ComboBox>(tela, "cbTecnico").SelectedValue = 1;

                var avisos = Responder(() => Clicar(tela, "btnFinalizarOS_Click"));

                Assert.Contains(avisos, t => t.Contains("Técnico Responsável"));
                Assert.Equal(0m, Caixa("ValorEntrada", os));
            }
        }

        [Fact]
        public void Finalizar_RestanteNegativo_EhRecusado()
        {
            using (frmOS tela = Abrir())
            {
                int os = Gravar(tela);
                // An advance of 150 against a 100 total leaves −50. Warranty and exit date are
                // filled in advance, so finalizing reaches the value check directly.
                Escalar("update tblOS set ValorSinalEntrada = 150, os_garantia = '30', os_datasaida = @p1 where os_codigo = @p0", os, DateTime.Now.ToString("dd/MM/yyyy"));
                Carregar(tela, os);

                var avisos = Responder(() => Clicar(tela, "btnFinalizarOS_Click"));

                Assert.Contains(avisos, t => t.Contains("valor negativo"));
                Assert.Equal(0m, Caixa("ValorEntrada", os));
                // The status stays at the 1 the saved order had.
                Assert.Equal(1, Convert.ToInt32(Coluna("status_cod", os)));
            }
        }

        [Fact]
        public void DataDeSaida_AnteriorAEntrada_EhRecusada()
        {
            using (frmOS tela = Abrir())
            {
                int os = Gravar(tela);
                Carregar(tela, os);

                var avisos = Responder(() => Clicar(tela, "btnFinalizarOS_Click"), dialogo: f =>
                {
                    if (!(f is frmDataSaida)) { f.Close(); return; }
                    ((DateTimePicker)PdvTests.Membro(f, "dtSaida")).Value = DateTime.Now.AddDays(-3);
                    Clicar(f, "btnConfirmar_Click");
                    // The dialog is closed here in case the refusal leaves it open.
                    f.Close();
                });

                Assert.Contains(avisos, t => t.Contains("anterior à data de entrada"));
                // The exit date field stays empty once separators and blanks are removed.
                Assert.Equal("", Campo<Control>(tela, "mData").Text.Replace("/", "").Trim());
            }
        }
    }
}
