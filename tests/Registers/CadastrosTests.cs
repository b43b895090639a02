/*
 * Drives the register screens the way a user would: it sets their private controls and calls their
 * click handlers through reflection, then checks the database and the shared static variables.
 * Membro and Clicar find fields and handlers anywhere up the form's class chain. Gravar presses
 * Inserir, fills the screen and presses Salvar, all inside Avisos. Avisos closes the message boxes
 * raised while the action runs and counts them, so 0 means the save went through and 1 means it
 * was refused. Each test makes its names with Unico and reads rows back with Escalar.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ControleDeEstoque.Tests.Support;
using Ferramentas;
using Ferramentas.SessaoUsuario;
using Xunit;

namespace ControleDeEstoque.Tests.Registers
{
    /// <summary>
    /// The register screens driven through their own handlers: a record typed on the screen is
    /// stored, and a repeated name or an empty required field is refused with a message box.
    /// </summary>
    public class CadastrosTests : BancoDeDadosTeste
    {
        public CadastrosTests(SqlServerFixture bd) : base(bd)
        {
            // As Program.Main does: the screens read and write values as "0,00".
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR", false);
            // Every test starts with session user 1, set before any screen is created.
            Session.Instance.UsuID = 1;
        }

        private static object Membro(object tela, string nome)
        {
            // Walks from the concrete form up through its base classes, because DeclaredOnly makes
            // each lookup see only the fields declared on that one type; a control that a base
            // screen declares privately is found at that base screen's level.
            for (Type t = tela.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo campo = t.GetField(nome, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (campo != null) return campo.GetValue(tela);
            }
            // Reached only when no type in the chain has the field, so a renamed control fails the
            // test with the screen and field names.
            throw new MissingMemberException(tela.GetType().Name, nome);
        }

        private static void Texto(Form tela, string campo, string valor) { ((Control)Membro(tela, campo)).Text = valor; }

        private static void Clicar(Form tela, string manipulador)
        {
            MethodInfo m = null;
            // Stops at the most derived type that declares the handler, so a subclass's own
            // version wins over the base screen's.
            for (Type t = tela.GetType(); m == null && t != null; t = t.BaseType)
                m = t.GetMethod(manipulador, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
            // The form is passed as sender along with EventArgs.Empty, the same pair every handler
            // here receives.
            m.Invoke(tela, new object[] { tela, EventArgs.Empty });
        }

        /// <summary>Runs the action and closes the message boxes it shows; returns how many.</summary>
        private static int Avisos(Action acao)
        {
            int avisos = 0;
            // A Windows Forms timer ticks on the UI thread, so it still runs while the action
            // waits inside a modal box's own message loop; every 300 ms it looks for boxes to
            // close.
            var relogio = new Timer { Interval = 300 };
            relogio.Tick += (s, e) =>
            {
                // ActiveForm is added to the open forms and Distinct drops it when it is already
                // listed. ToList takes a snapshot first, because Close removes forms from
                // Application.OpenForms during the loop; a null ActiveForm is skipped by the
                // check.
                foreach (Form f in Application.OpenForms.Cast<Form>().Concat(new[] { Form.ActiveForm }).Distinct().ToList())
                    if (f != null && f.GetType().Name.Contains("MessageBox")) { f.Close(); avisos++; }
            };
            relogio.Start();
            // The timer is stopped and disposed even when the action throws, so it cannot close
            // the boxes of a later test.
            try { acao(); } finally { relogio.Stop(); relogio.Dispose(); }
            return avisos;
        }

        /// <summary>Opens the screen, presses Inserir, lets preencher fill it and presses Salvar.</summary>
        private static int Gravar(Form tela, Action<Form> preencher)
        {
            return Avisos(() =>
            {
                // Inserir is pressed before filling, so the typed values are the last ones on the
                // screen when Salvar runs.
                Clicar(tela, "btnInserir_Click");
                preencher(tela);
                Clicar(tela, "btnSalvar_Click");
            });
        }

        private int Contar(string tabela, string coluna, string nome)
        {
            // Table and column come from each test's own constants; only the searched name is
            // sent, as the @p0 parameter.
            return Convert.ToInt32(Escalar("select count(*) from " + tabela + " where " + coluna + " = @p0", nome));
        }

        [Theory]
        [InlineData(typeof(frmMarcaEqui), "tblMarcaEquipamento", "mar_nome")]
        [InlineData(typeof(frmModeloEqui), "tblModeloEquipamento", "mod_nome")]
        [InlineData(typeof(frmStatusOS), "tblStatusOS", "status_Nome")]
        [InlineData(typeof(frmCategoria), "categoria_produto", "cat_nome")]
        [InlineData(typeof(frmCadastroTipoPagamento), "tipopagamento", "tpa_nome")]
        [InlineData(typeof(frmLocalizacao), "undmedida", "umed_nome")]
        public void CadastroDeNome_GravaEUmNomeRepetidoEhRecusado(Type tipo, string tabela, string coluna)
        {
            string nome = Unico("Registro");
            using (var tela = (Form)Activator.CreateInstance(tipo))
            {
                tela.Show();
                // The first save shows no message and leaves exactly one row with the new name.
                Assert.Equal(0, Gravar(tela, t => Texto(t, "txtNome", nome)));
                Assert.Equal(1, Contar(tabela, coluna, nome));

                // Saving the same name again gives one message, and the count stays at 1.
                Assert.Equal(1, Gravar(tela, t => Texto(t, "txtNome", nome)));
                Assert.Equal(1, Contar(tabela, coluna, nome));
            }
        }

        [Fact]
        public void Marca_DevolveOCodigoGravadoParaQuemAbriu()
        {
            string nome = Unico("Marca");
            // Cleared first so that a code left by an earlier test cannot match by chance; after
            // the save it must equal the mar_cod of the new row.
            VariaveisPublicas2.CodigoTelaCadastros = 0;
            using (var tela = new frmMarcaEqui())
            {
                tela.Show();
                Gravar(tela, t => Texto(t, "txtNome", nome));
            }
            Assert.Equal(Convert.ToInt32(Escalar("select mar_cod from tblMarcaEquipamento where mar_nome = @p0", nome)), VariaveisPublicas2.CodigoTelaCadastros);
        }

        [Fact]
        public void StatusOS_SituacaoFixaNaoEhExcluida()
        {
            using (var tela = new frmStatusOS())
            {
                tela.Show();
                var grade = (DataGridView)Membro(tela, "dgvDados");
                // Picks the grid row whose second cell reads Faturado; First throws if that fixed
                // status is missing, which fails the test early.
                int linha = grade.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells[1].Value) == "Faturado").Index;
                // The row is opened through the double-click handler, which selects that record
                // before Excluir is pressed.
                Clicar2(tela, linha);
                // Deleting the fixed situation shows exactly one message, and the row is still
                // counted below.
                Assert.Equal(1, Avisos(() => Clicar(tela, "btnExcluir_Click")));
            }
            Assert.Equal(1, Convert.ToInt32(Escalar("select count(*) from tblStatusOS where status_Nome = 'Faturado'")));
        }

        private static void Clicar2(Form tela, int linha)
        {
            // The handler is looked up on frmCadastroNome itself, among its non-public members
            // only, and receives column 0 of the given row.
            MethodInfo m = typeof(frmCadastroNome).GetMethod("dgvDados_CellDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic);
            m.Invoke(tela, new object[] { tela, new DataGridViewCellEventArgs(0, linha) });
        }

        [Fact]
        public void Servico_GravaValorESemValorEhRecusado()
        {
            string nome = Unico("Formatação");
            using (var tela = new frmServico())
            {
                tela.Show();
                // An empty value is refused with one message, and nothing is stored under that
                // name.
                Assert.Equal(1, Gravar(tela, t => { Texto(t, "txtNome", nome); Texto(t, "txtValor", ""); }));
                Assert.Equal(0, Contar("servico", "serv_servico", nome));

                // Under the pt-BR culture the text 120,50 is saved as 120.50, which the check
                // below reads back.
                Assert.Equal(0, Gravar(tela, t => { Texto(t, "txtNome", nome); Texto(t, "txtDescricao", "Backup e reinstalação"); Texto(t, "txtValor", "120,50"); }));
            }
            Assert.Equal(120.50m, Convert.ToDecimal(Escalar("select serv_valor from servico where serv_servico = @p0", nome)));
        }

        [Fact]
        public void SubCategoria_GravaNoGrupoESemGrupoEhRecusada()
        {
            string grupo = Unico("Grupo");
            // Appending select @@IDENTITY makes Escalar return the key of the category just
            // inserted.
            int catCod = Convert.ToInt32(Escalar("insert into categoria_produto (cat_nome) values (@p0); select @@IDENTITY;", grupo));
            string nome = Unico("Subgrupo");
            using (var tela = new frmCadastroSubCategoria())
            {
                tela.Show();
                Assert.Equal(1, Gravar(tela, t => Texto(t, "txtNome", nome)));
                Assert.Equal(0, Contar("subcategoria", "scat_nome", nome));

                // Once a group is chosen through SelectedValue the save goes through, and the
                // stored cat_cod must be the new category's key.
                Assert.Equal(0, Gravar(tela, t => { Texto(t, "txtNome", nome); ((ComboBox)Membro(t, "cbGrupo")).SelectedValue = catCod; }));
            }
            Assert.Equal(catCod, Convert.ToInt32(Escalar("select cat_cod from subcategoria where scat_nome = @p0", nome)));
        }

        [Fact]
        public void ItensCheckList_GravaNoEquipamentoERepetidoEhRecusado()
        {
            string equipamento = Unico("Notebook");
            int equiCod = Convert.ToInt32(Escalar("insert into tblEquipamento (equi_nome) values (@p0); select @@IDENTITY;", equipamento));
            string item = Unico("Tela");
            using (var tela = new frmCadastroItensCheckList())
            {
                tela.Show();
                // The blank equipment (row 1, for an OS without equipment) is refused with a message.
                ((ComboBox)Membro(tela, "cbEquipamento")).SelectedValue = 1;
                // Under equipment 1 the item gets one message and no row.
                Assert.Equal(1, Gravar(tela, t => Texto(t, "txtNome", item)));
                Assert.Equal(0, Contar("tblItensCheck2", "Nome", item));
                ((ComboBox)Membro(tela, "cbEquipamento")).SelectedValue = equiCod;
                // The same item under the new equipment saves with no message. Saving it a second
                // time gives one message, and only one row is left.
                Assert.Equal(0, Gravar(tela, t => Texto(t, "txtNome", item)));
                Assert.Equal(1, Gravar(tela, t => Texto(t, "txtNome", item)));
            }
            Assert.Equal(equiCod, Convert.ToInt32(Escalar("select Id_equi from tblItensCheck2 where Nome = @p0", item)));
            Assert.Equal(1, Contar("tblItensCheck2", "Nome", item));
        }

        [Fact]
        public void Funcionario_GravadoComFuncaoEFechadoSemGravarAvisaAOS()
        {
            int funcao = Convert.ToInt32(Escalar("insert into categoria (cat_nome) values (@p0); select @@IDENTITY;", Unico("Técnico")));
            string nome = Unico("João");
            // Reset so the check below sees only what this screen writes when it closes.
            VariaveisPublicas.FechaSemCodigo = "";
            using (var tela = new frmFuncionarioRC())
            {
                tela.Show();
                tela.Close();
            }
            // Closing without saving leaves the marker set to fechou.
            Assert.Equal("fechou", VariaveisPublicas.FechaSemCodigo);

            VariaveisPublicas.FechaSemCodigo = "";
            using (var tela = new frmFuncionarioRC())
            {
                tela.Show();
                Assert.Equal(0, Gravar(tela, t => { Texto(t, "txtNome", nome); Texto(t, "txtCelular", "11988887777"); ((ComboBox)Membro(t, "cbFuncao")).SelectedValue = funcao; }));
                tela.Close();
            }
            // After a save, closing leaves the marker empty, and the technician row keeps the
            // chosen function's code.
            Assert.Equal("", VariaveisPublicas.FechaSemCodigo);
            Assert.Equal(funcao, Convert.ToInt32(Escalar("select cat_cod from tblTecnico where tec_Nome = @p0", nome)));
        }

        [Fact]
        public void ClientesCompleto_GravaEMesmoNomeEhRecusado()
        {
            string nome = Unico("Maria");
            using (var tela = new frmClientesCompleto())
            {
                tela.Show();
                // The birthday 15/08/1990 has its month stored in cli_mes, so the check below
                // expects 08.
                Assert.Equal(0, Gravar(tela, t => { Texto(t, "txtNome", nome); Texto(t, "txtCel", "11977776666"); Texto(t, "txtDataAniv", "15/08/1990"); }));
                Assert.Equal(1, Gravar(tela, t => Texto(t, "txtNome", nome)));
            }
            Assert.Equal(1, Contar("cliente", "cli_nome", nome));
            Assert.Equal("08", Escalar("select cli_mes from cliente where cli_nome = @p0", nome));
        }

        [Fact]
        public void ClienteCR_CadastroRapidoGravaEFecha()
        {
            string nome = Unico("Pedro");
            // Not wrapped in a using block: saving may close the screen itself, which the check
            // below accepts as disposed or hidden.
            var tela = new frmClienteCR();
            tela.Show();
            // This quick screen has no Inserir step: typing the name and pressing Salvar stores
            // the client with no message.
            Assert.Equal(0, Avisos(() => { Texto(tela, "txtNome", nome); Clicar(tela, "btnSalvar_Click"); }));
            Assert.True(tela.IsDisposed || !tela.Visible);
            Assert.Equal(1, Contar("cliente", "cli_nome", nome));
        }

        [Fact]
        public void CadastroCliente_EditaOClienteDaOSEDevolveOsDados()
        {
            int cli = NovoCliente(Unico("Ana"));
            string novo = Unico("Ana Paula");
            // The static edit fields carry the editing mode, the client code and the new values,
            // and they are set before the screen is created.
            VariaveisPublicas2.MarcaEdite = "editar";
            VariaveisPublicas2.CodCliEdite = cli;
            VariaveisPublicas2.EditaCli = 7;
            VariaveisPublicas2.NomeCliE = novo;
            VariaveisPublicas2.CelCliE = "11955554444";
            VariaveisPublicas2.WhatsCliE = "Link-WhatsApp";
            var tela = new frmCadastroCliente();
            tela.Show();
            // Pressing Salvar alone, with nothing typed, writes the new name and mobile into the
            // existing row.
            Assert.Equal(0, Avisos(() => Clicar(tela, "btnSalvar_Click")));
            Assert.Equal(novo, Convert.ToString(Escalar("select cli_nome from cliente where cli_cod = @p0", cli)));
            Assert.Equal("11955554444", Convert.ToString(Escalar("select cli_cel from cliente where cli_cod = @p0", cli)));
            // After the save, the shared name and mobile still hold the saved values.
            Assert.Equal(novo, VariaveisPublicas2.NomeCliE);
            Assert.Equal("11955554444", VariaveisPublicas2.CelCliE);
            // Cleared so that later tests do not open the client screen in edit mode.
            VariaveisPublicas2.MarcaEdite = "";
        }
    }
}
