using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace ControleDeEstoque.Relatorios
{
    /// <summary>
    /// Base dos relatórios do menu principal: período (data inicial e final), situação opcional,
    /// botão Buscar e o visualizador. Os relatórios de cadastros escondem o painel de busca e
    /// carregam tudo ao abrir.
    /// </summary>
    public partial class frmModeloRelatorio : Form
    {
        public frmModeloRelatorio()
        {
            InitializeComponent();
        }

        /// <summary>Carrega os dados do relatório e entrega ao visualizador.</summary>
        protected virtual void Buscar()
        {
        }

        /// <summary>Início do período (00:00 da data inicial).</summary>
        protected DateTime DataInicial
        {
            get { return dtInicial.Value.Date; }
        }

        /// <summary>Fim do período, exclusivo: 00:00 do dia seguinte à data final.</summary>
        protected DateTime DataFinal
        {
            get { return dtFinal.Value.Date.AddDays(1); }
        }

        /// <summary>Situação escolhida; "Todas" no primeiro item ou sem itens.</summary>
        protected string Situacao
        {
            get { return cbBuscarTipo.SelectedIndex > 0 ? cbBuscarTipo.Text : "Todas"; }
        }

        private void frmModeloRelatorio_Load(object sender, EventArgs e)
        {
            if (cbBuscarTipo.Items.Count > 0)
            {
                cbBuscarTipo.SelectedIndex = 0;
            }
            if (!pnBusca.Visible)
            {
                btnBuscar_Click(sender, e);
            }
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            btnBuscar.Enabled = false;
            try
            {
                Buscar();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao gerar o relatório: " + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            btnBuscar.Enabled = true;
        }

        /// <summary>Executa uma consulta; os valores vão sempre como parâmetros.</summary>
        protected static DataTable Consultar(string sql, params SqlParameter[] parametros)
        {
            DataTable tabela = new DataTable();
            using (SqlDataAdapter da = new SqlDataAdapter(sql, DAL.StringConexao.StringDeConexao))
            {
                da.SelectCommand.Parameters.AddRange(parametros);
                da.Fill(tabela);
            }
            return tabela;
        }

        /// <summary>Parâmetros @dtinicial / @dtfinal do período escolhido.</summary>
        protected SqlParameter[] Periodo()
        {
            return new SqlParameter[]
            {
                new SqlParameter("@dtinicial", SqlDbType.DateTime) { Value = DataInicial },
                new SqlParameter("@dtfinal", SqlDbType.DateTime) { Value = DataFinal }
            };
        }

        /// <summary>Dados da empresa (registro 1) para o cabeçalho.</summary>
        protected DataTable Empresa()
        {
            DS_ControleDeEstoque ds = new DS_ControleDeEstoque();
            using (DS_ControleDeEstoqueTableAdapters.tblEmpresaTableAdapter ta = new DS_ControleDeEstoqueTableAdapters.tblEmpresaTableAdapter())
            {
                ta.Fill(ds.tblEmpresa);
            }
            return ds.tblEmpresa;
        }

        protected static decimal Soma(DataTable tabela, string coluna)
        {
            decimal total = 0;
            foreach (DataRow linha in tabela.Rows)
            {
                if (linha[coluna] != DBNull.Value)
                {
                    total += Convert.ToDecimal(linha[coluna]);
                }
            }
            return total;
        }

        protected void Parametro(string nome, string valor)
        {
            reportViewer1.LocalReport.SetParameters(new ReportParameter(nome, valor));
        }

        protected void Parametro(string nome, decimal valor)
        {
            Parametro(nome, valor.ToString("N2"));
        }

        /// <summary>Define as datas do cabeçalho, as fontes de dados (DataSet1, DataSet2, ...) e atualiza.</summary>
        protected void Mostrar(bool comPeriodo, params DataTable[] fontes)
        {
            if (comPeriodo)
            {
                Parametro("datainicial", dtInicial.Value.ToShortDateString());
                Parametro("datafinal", dtFinal.Value.ToShortDateString());
            }
            reportViewer1.LocalReport.DataSources.Clear();
            for (int i = 0; i < fontes.Length; i++)
            {
                reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DataSet" + (i + 1), fontes[i]));
            }
            ReportHelper.ConfigurarPadraoBrasil(reportViewer1);
            reportViewer1.RefreshReport();
        }

        /// <summary>Lançamentos do caixa (consulta com @dtinicial/@dtfinal) com totais de entrada, saída e saldo.</summary>
        protected void MostrarCaixa(string sql)
        {
            DataTable caixa = Consultar(sql, Periodo());
            decimal entradas = Soma(caixa, "ValorEntrada");
            decimal saidas = Soma(caixa, "ValorSaida");
            Parametro("TotalEntrada", entradas);
            Parametro("TotalSaida", saidas);
            Parametro("Saldo", entradas - saidas);
            Mostrar(true, caixa, Empresa());
        }

        /// <summary>Ordens de serviço com entrada no período (adaptador ProdutosVendidosOS), filtradas pela situação.</summary>
        protected DataTable OrdensDoPeriodo(string situacao)
        {
            DS_ControleDeEstoque ds = new DS_ControleDeEstoque();
            using (DS_ControleDeEstoqueTableAdapters.ProdutosVendidosOSTableAdapter ta = new DS_ControleDeEstoqueTableAdapters.ProdutosVendidosOSTableAdapter())
            {
                ReportHelper.BlindarAdapters(ta);
                if (situacao == "Todas")
                {
                    ta.FillProdutosVendidosOS(ds.ProdutosVendidosOS, DataInicial, DataFinal);
                }
                else
                {
                    ta.FillByProdutosVendidosOSStaus(ds.ProdutosVendidosOS, DataInicial, DataFinal, situacao);
                }
            }
            return ds.ProdutosVendidosOS;
        }

        /// <summary>Preço pago de cada produto, pelo código.</summary>
        private static System.Collections.Generic.Dictionary<string, decimal> CustosProdutos()
        {
            System.Collections.Generic.Dictionary<string, decimal> custos = new System.Collections.Generic.Dictionary<string, decimal>();
            foreach (DataRow produto in Consultar("SELECT pro_cod, pro_valorpago FROM produto").Rows)
            {
                custos[Convert.ToString(produto["pro_cod"])] = Convert.ToDecimal(produto["pro_valorpago"]);
            }
            return custos;
        }

        /// <summary>
        /// Ordens faturadas no período com as colunas CustoPecas (quantidade de cada uma das 9 peças
        /// vezes o preço pago do produto) e Lucro (valor total menos o custo das peças).
        /// </summary>
        protected DataTable LucrosOS()
        {
            DataTable ordens = OrdensDoPeriodo("Faturado");
            System.Collections.Generic.Dictionary<string, decimal> custos = CustosProdutos();
            ordens.Columns.Add("CustoPecas", typeof(decimal));
            ordens.Columns.Add("Lucro", typeof(decimal));
            foreach (DataRow os in ordens.Rows)
            {
                decimal custo = 0;
                for (int i = 1; i <= 9; i++)
                {
                    string codigo = Convert.ToString(os["os_pa" + i + "Cod"]);
                    decimal preco;
                    if (codigo != "" && os["os_qtpa" + i] != DBNull.Value && custos.TryGetValue(codigo, out preco))
                    {
                        custo += Convert.ToDecimal(os["os_qtpa" + i]) * preco;
                    }
                }
                os["CustoPecas"] = custo;
                os["Lucro"] = (os["os_valortotal"] == DBNull.Value ? 0 : Convert.ToDecimal(os["os_valortotal"])) - custo;
            }
            return ordens;
        }

        /// <summary>Itens vendidos no período com as colunas Custo (quantidade vezes preço pago) e Lucro.</summary>
        protected DataTable LucrosVendas(string situacao)
        {
            SqlParameter[] parametros = Periodo();
            DataTable itens = Consultar(@"SELECT v.ven_cod, v.ven_data, v.ven_status, c.cli_nome, i.pro_cod, p.pro_nome, i.itv_qtde, i.itv_valor, i.itv_valortotali, p.pro_valorpago
FROM itensvenda i INNER JOIN venda v ON i.ven_cod = v.ven_cod INNER JOIN produto p ON i.pro_cod = p.pro_cod LEFT JOIN cliente c ON v.cli_cod = c.cli_cod
WHERE v.ven_data >= @dtinicial AND v.ven_data < @dtfinal AND (@situacao = 'Todas' OR v.ven_status = @situacao)
ORDER BY v.ven_data, v.ven_cod", parametros[0], parametros[1], new SqlParameter("@situacao", SqlDbType.NVarChar) { Value = situacao });
            itens.Columns.Add("Custo", typeof(decimal));
            itens.Columns.Add("Lucro", typeof(decimal));
            foreach (DataRow item in itens.Rows)
            {
                item["Custo"] = Convert.ToDecimal(item["itv_qtde"]) * Convert.ToDecimal(item["pro_valorpago"]);
                item["Lucro"] = Convert.ToDecimal(item["itv_valortotali"]) - (decimal)item["Custo"];
            }
            return itens;
        }
    }
}
