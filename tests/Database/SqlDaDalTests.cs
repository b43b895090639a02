using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using ControleDeEstoque.Tests.Support;
using DAL;
using Xunit;

namespace ControleDeEstoque.Tests.Database
{
    /// <summary>
    /// Calls every public method of every DAL class (and every table adapter) once with plain values (0, "0", today, models
    /// with empty text), so that each SQL text the DAL sends reaches the SQL Server stand-in.
    /// A method may fail for a reason of the data (a key, a NULL, a missing row); it must not
    /// fail because its SQL was not understood.
    /// </summary>
    public class SqlDaDalTests : BancoDeDadosTeste
    {
        public SqlDaDalTests(SqlServerFixture bd) : base(bd) { }

        /// <summary>SQL that SQL Server refuses as well, with the reason.</summary>
        private static readonly Dictionary<string, string> RecusadosTambemPeloSqlServer = new Dictionary<string, string>
        {
            ["DALGerarParcelasOS.SalvarParcelas"] = "parcelasOS has pve_* columns, not par_*",
            ["DALGerarParcelasOS.ListarParcelasPorFiltro"] = "parcelasOS has pve_* columns, not par_*",
            ["DALGerarParcelasOS.BaixarParcelaNoCaixaExistente"] = "parcelasOS has pve_* columns, not par_*",
            ["DALGerarParcelasOS.PossuiParcelasPendentes"] = "parcelasOS has pve_* columns, not par_*",
            ["DALCaixa.Localizar"] = "@dtInicio and @dtFim2 are never declared",
        };

        /// <summary>Left out: DBCC CHECKIDENT would renumber the orders of the other tests (OrdemServicoTests covers it).</summary>
        private static readonly string[] Fora = { "DALOs.InicioOS" };

        private static readonly string[] SinaisDeSqlNaoEntendido =
        {
            "syntax", "Invalid column", "Invalid object", "Could not find", "Must declare", "SQLite",
            "no such", "not supported", "transport-level", "forcibly closed", "Snix",
        };

        [Fact]
        public void TodoMetodoDaDal_TemSeuSqlEntendido()
        {
            var falhas = new List<string>();
            int chamados = 0;
            IEnumerable<Type> classes = typeof(DALConexao).Assembly.GetExportedTypes()
                .Where(t => t.IsClass && !t.IsAbstract && t.Name.StartsWith("DAL") && t != typeof(DALConexao))
                .Where(t => t.GetConstructor(new[] { typeof(DALConexao) }) != null);
            foreach (Type t in classes.OrderBy(t => t.Name))
            {
                foreach (MethodInfo m in t.GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
                {
                    string nome = t.Name + "." + m.Name;
                    if (m.IsSpecialName || Fora.Contains(nome)) continue;
                    chamados++;
                    string erro = Chamar(t, m);
                    if (erro != null && SinaisDeSqlNaoEntendido.Any(s => erro.IndexOf(s, StringComparison.OrdinalIgnoreCase) >= 0)
                        && !RecusadosTambemPeloSqlServer.ContainsKey(nome))
                        falhas.Add(nome + ": " + erro);
                }
            }

            Assert.True(chamados > 250, "only " + chamados + " DAL methods found");
            Assert.True(falhas.Count == 0, string.Join("\n", falhas));
        }

        /// <summary>The same for the typed DataSet's table adapters of the main program.</summary>
        [Fact]
        public void TodaConsultaDosTableAdapters_Entendida()
        {
            var falhas = new List<string>();
            IEnumerable<Type> adaptadores = typeof(ControleDeEstoque.DS_ControleDeEstoque).Assembly.GetTypes()
                .Where(t => t.IsClass && !t.IsAbstract && t.IsPublic && t.Name.EndsWith("TableAdapter")
                            && t.GetConstructor(Type.EmptyTypes) != null);
            Assert.True(adaptadores.Count() > 20, "table adapters not found");
            foreach (Type t in adaptadores)
            {
                foreach (MethodInfo m in t.GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly).Where(m => !m.IsSpecialName))
                {
                    string erro = null;
                    try { m.Invoke(Activator.CreateInstance(t), m.GetParameters().Select(p => Valor(p.ParameterType)).ToArray()); }
                    catch (TargetInvocationException e) { erro = e.InnerException.Message; }
                    if (erro != null && SinaisDeSqlNaoEntendido.Any(s => erro.IndexOf(s, StringComparison.OrdinalIgnoreCase) >= 0))
                        falhas.Add(t.Name + "." + m.Name + ": " + erro);
                }
            }

            Assert.True(falhas.Count == 0, string.Join("\n", falhas));
        }

        /// <summary>
        /// The error text of one call: the exception, or the message a method returns instead.
        /// Methods that run inside the caller's transaction expect the connection open already.
        /// </summary>
        private string Chamar(Type t, MethodInfo m, bool aberta = false)
        {
            DALConexao cx = Cx();
            if (aberta) cx.Conectar();
            object dal = Activator.CreateInstance(t, cx);
            try
            {
                object r = m.Invoke(dal, m.GetParameters().Select(p => Valor(p.ParameterType)).ToArray());
                return m.ReturnType == typeof(string) && m.Name.StartsWith("Criar") ? (string)r : null;
            }
            catch (TargetInvocationException e)
            {
                if (!aberta && e.InnerException.Message.Contains("open and available Connection")) return Chamar(t, m, true);
                return e.InnerException.GetType().Name + ": " + e.InnerException.Message;
            }
            finally
            {
                cx.DesConectar();
            }
        }

        private static object Valor(Type tipo)
        {
            if (tipo == typeof(string)) return "0";
            if (tipo == typeof(DateTime) || tipo == typeof(DateTime?)) return DateTime.Today;
            if (typeof(System.Data.DataTable).IsAssignableFrom(tipo)) return Activator.CreateInstance(tipo);
            if (tipo == typeof(bool)) return false;
            if (tipo.IsValueType) return Activator.CreateInstance(tipo);
            if (typeof(IList).IsAssignableFrom(tipo) && tipo.IsGenericType)
            {
                var lista = (IList)Activator.CreateInstance(tipo);
                lista.Add(Modelo(tipo.GetGenericArguments()[0]));
                return lista;
            }
            return Modelo(tipo);
        }

        /// <summary>A model with empty text, zero numbers and today's dates.</summary>
        private static object Modelo(Type tipo)
        {
            if (tipo.GetConstructor(Type.EmptyTypes) == null) return null;
            object o = Activator.CreateInstance(tipo);
            foreach (PropertyInfo p in tipo.GetProperties().Where(p => p.CanWrite && p.GetIndexParameters().Length == 0))
            {
                if (p.PropertyType == typeof(string)) p.SetValue(o, "");
                else if (p.PropertyType == typeof(DateTime)) p.SetValue(o, DateTime.Today);
            }
            return o;
        }
    }
}
