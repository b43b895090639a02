/*
 * Tests the data-access classes for service orders, their catalogue, checklists and instalments
 * against SQL Server, with each DAL built over Cx(). NovaOS builds a complete order: it first
 * inserts an equipment, a brand, a model and a technician, whose generated codes Incluir writes
 * back into the models, and then a client and the order that refers to them. Each test then checks
 * lookup, update, status changes, cancellation, renumbering or instalment rules on the rows it
 * created.
 */
using System;
using System.Data;
using System.Linq;
using ControleDeEstoque.Tests.Support;
using DAL;
using Modelo;
using Xunit;

namespace ControleDeEstoque.Tests.Database
{
    /// <summary>Service orders, their catalogue (equipment, brand, model, technician, service) and instalments.</summary>
    public class OrdemServicoTests : BancoDeDadosTeste
    {
        public OrdemServicoTests(SqlServerFixture bd) : base(bd) { }

        /// <summary>
        /// The codes that Incluir assigns to equipment, brand, model and technician are read back
        /// from the models to link the order. FunCod reuses the technician's code, StatusCod 2 is
        /// the status the search test expects as "Em Orçamento", and every service value is 150.50,
        /// so the total equals the one service.
        /// </summary>
        private ModeloOS NovaOS(string nomeCliente)
        {
            var eq = new ModeloEquipamentoOS(0, Unico("Notebook"));
            new DALEquipamentoOS(Cx()).Incluir(eq);
            var ma = new ModeloMarcaOS(0, Unico("Marca"), 0);
            new DALMarcaOS(Cx()).Incluir(ma);
            var mo = new ModeloModeloOS(0, Unico("Modelo"), 0);
            new DALModeloOS(Cx()).Incluir(mo);
            var te = new ModeloTecnicoOS(0, Unico("Técnico"), "", "", 0);
            new DALTecnicoOS(Cx()).Incluir(te);
            var os = new ModeloOS
            {
                CliCod = NovoCliente(nomeCliente), EquiCod = eq.EquiCodigo, MarCod = ma.MarCod, ModCod = mo.ModCod,
                TecCod = te.TecCod, FunCod = te.TecCod, StatusCod = 2, EmpresaCod = 1,
                OsDescricao = "Não liga", Osserv1Cod = 1, Osserv1 = "Troca de tela", Osqtserv1 = 1,
                Osvlinitserv1 = 150.50m, Osvlserv1 = 150.50m, Ostotserv = 150.50m, OsValorservico = 150.50m,
                OsValortotal = 150.50m,
            };
            new DALOs(Cx()).Incluir(os);
            return os;
        }

        [Fact]
        public void Catalogo_ServicoIncluidoEAchadoPeloNome()
        {
            var dal = new DALServico(Cx());
            var s = new ModeloServico(0, Unico("Formatação"), "com backup", 80.25m);
            dal.Incluir(s);

            Assert.True(s.ServCod > 0);
            Assert.Equal(80.25m, dal.CarregaModeloServico(s.ServCod).ServValor);
            // Searching for the name without its first three characters checks that Localizar
            // matches a fragment, and Single checks that only this service matches.
            Assert.Single(dal.Localizar(s.ServServico.Substring(3)).Rows.Cast<DataRow>());
        }

        [Fact]
        public void Status_SaoOsDozeFixosNaOrdemDaLista()
        {
            // An empty filter returns every status; the ninth row must be "Faturado" and "Estorno"
            // must have code 12.
            DataTable t = new DALStatusOS(Cx()).Localizar("");

            Assert.Equal("Faturado", t.Rows[8]["status_Nome"]);
            Assert.Equal(12, Convert.ToInt32(t.Select("status_Nome = 'Estorno'")[0]["status_cod"]));
        }

        [Fact]
        public void OS_IncluirPesquisarAlterarEFaturar()
        {
            string cliente = Unico("Cliente OS");
            ModeloOS os = NovaOS(cliente);
            var dal = new DALOs(Cx());

            Assert.True(os.OsCodigo > 0);
            DataRow achada = dal.Localizar(cliente).Rows.Cast<DataRow>().Single();
            Assert.Equal("Em Orçamento", achada["status_Nome"]);

            os.OsLaudo = "Tela trocada";
            dal.Alterar(os);
            dal.AtualizarStatusOS(os.OsCodigo, 9);

            ModeloOS lida = dal.CarregaModeloOS(os.OsCodigo);
            Assert.Equal("Tela trocada", lida.OsLaudo);
            Assert.Equal(150.50m, lida.OsValortotal);
            Assert.Equal(9, lida.StatusCod);
        }

        [Fact]
        public void OS_CanceladaFicaComStatus11()
        {
            ModeloOS os = NovaOS(Unico("Cliente cancela"));

            // CancelarOS must report success and leave the order with status 11.
            Assert.True(new DALOs(Cx()).CancelarOS(os.OsCodigo));
            Assert.Equal(11, new DALOs(Cx()).CarregaModeloOS(os.OsCodigo).StatusCod);
        }

        [Fact]
        public void OS_NumeracaoInicialEscolhida()
        {
            // This first order exists only so that the table is not empty when it is reseeded.
            NovaOS(Unico("Cliente numeração"));
            new DALOs(Cx()).InicioOS(70000);

            // With orders already in the table, SQL Server numbers the next one reseed + 1.
            Assert.Equal(70001, NovaOS(Unico("Cliente numeração")).OsCodigo);
        }

        [Fact]
        public void OS_NumeroInexistenteDaModeloVazio()
        {
            // An unknown number gives an empty model with code 0, not null or an exception.
            Assert.Equal(0, new DALOs(Cx()).CarregaModeloOS(987654).OsCodigo);
        }

        [Fact]
        public void Status_EmUsoNaoPodeSerExcluido()
        {
            var st = new ModeloStatusOS(0, Unico("Na bancada"));
            new DALStatusOS(Cx()).Incluir(st);
            ModeloOS os = NovaOS(Unico("Cliente status"));
            new DALOs(Cx()).AtualizarStatusOS(os.OsCodigo, st.StatusCod);

            // Deleting the status must throw while an order still refers to it.
            Assert.ThrowsAny<Exception>(() => new DALStatusOS(Cx()).Excluir(st.StatusCod));
        }

        [Fact]
        public void CheckList_AchadoPeloNumeroDaOS()
        {
            ModeloOS os = NovaOS(Unico("Cliente check"));
            var dal = new DALCheckLists(Cx());
            // Another order's line whose equipment code equals this order's number.
            dal.Incluir(new ModeloCheckLists { UsuId = os.OsCodigo, PerNomefrm = (os.OsCodigo + 1).ToString(), PerDescricao = "Tela" });
            dal.Incluir(new ModeloCheckLists { UsuId = os.EquiCod, PerNomefrm = os.OsCodigo.ToString(), PerDescricao = "Bateria" });

            foreach (DataTable t in new[] { dal.LocalizarPorOS(os.OsCodigo), dal.LocalizarOsComCheck(os.OsCodigo) })
                Assert.Equal("Bateria", t.Rows.Cast<DataRow>().Single()["per_descricao"]);
        }

        [Fact]
        public void ParcelasOS_RecebidaUmaVezSo()
        {
            ModeloOS os = NovaOS(Unico("Cliente parcela"));
            var dal = new DALParcelasOS(Cx());
            // Two instalments numbered 1 and 2, falling due one and two months from today.
            for (int i = 1; i <= 2; i++)
                dal.Incluir(new ModeloParcelasOS { OSCod = os.OsCodigo, PveCod = i, PveValor = 75.25m, PveDatavecto = DateTime.Today.AddMonths(i) });

            Assert.Equal(2, dal.Localizar(os.OsCodigo).Rows.Count);
            Assert.True(dal.PossuiParcelasPendentes(os.OsCodigo));
            // The first receipt of instalment 1 succeeds and the second returns false, so a
            // received instalment cannot be received again.
            Assert.True(dal.EfetuaRecebimentoParcela(os.OsCodigo, 1, DateTime.Today));
            Assert.False(dal.EfetuaRecebimentoParcela(os.OsCodigo, 1, DateTime.Today));
        }

        [Fact]
        public void ParcelasOS_NumeroRepetidoRecusado()
        {
            ModeloOS os = NovaOS(Unico("Cliente repete"));
            var dal = new DALParcelasOS(Cx());
            var p = new ModeloParcelasOS { OSCod = os.OsCodigo, PveCod = 1, PveValor = 10m, PveDatavecto = DateTime.Today };
            dal.Incluir(p);

            // Inserting the same order and instalment number again must throw.
            Assert.ThrowsAny<Exception>(() => dal.Incluir(p));
        }
    }
}
