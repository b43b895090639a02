/*
 * Loads service orders whose entry date falls in a range picked on two date pickers and shows them
 * in the main grid, one row per order. Clicking the Buscar button runs the query method. That
 * method reads both pickers, moves the end of the range forward by one day, runs one parameterized
 * SQL query over a new connection, and binds the loaded table to dgvDadosGeral. Each row spreads
 * the order's nine service slots and nine part slots across columns, and adds each part's purchase
 * cost from the product table. Errors appear in a message box, and a finally block closes the
 * connection.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DAL;

namespace ControleDeEstoque.OS
{
    public partial class frmBuscaOSExcel : Form
    {
        public frmBuscaOSExcel()
        {
            // Builds the controls and wires btnBusca's Click event to btnBusca_Click, so the query
            // can only run after this call.
            InitializeComponent();
        }

        /// <summary>
        /// Each click builds a new DataTable and replaces the grid's data source, so results from
        /// earlier searches are not merged in.
        /// </summary>
        private void btnBusca_Click(object sender, EventArgs e)
        {
            //Busca por Intervalo de Datas
            PBuscaPorDataIntervalo();

            try
            {
                int totalRegistros;
                totalRegistros = dgvDadosGeral.RowCount;
            }
            catch
            {
            }



        }

        // Método para Buscar no banco de Dados pelo intervalo de datas
        public void PBuscaPorDataIntervalo()
        {
           
            // A new connection is made for each search from StringConexao.StringDeConexao; it is
            // opened inside the try below and closed in the finally block.
            SqlConnection conn = new SqlConnection(StringConexao.StringDeConexao);
            DateTime dataInicial;
            DateTime dataFinal;
            DateTime dataFinal2;
            DataTable tabela = new DataTable();

            // .Date drops the time of day the pickers carry, so the start bound is midnight at the
            // start of the chosen day.
            dataInicial = dtDataInicio.Value.Date;
            dataFinal   = dtDataFinal.Value.Date;
            // The end bound becomes midnight of the day after the chosen final date, passed
            // through the hidden dtSuporte picker. For example, a final date of the 10th gives a
            // bound of 00:00 on the 11th, so orders entered at any time on the 10th fall inside
            // the range; midnight of the 10th alone would exclude them.
            dtSuporte.Value = dtDataFinal.Value.AddDays(1);
            dataFinal2  = dtSuporte.Value.Date;


            // The INNER JOINs need a matching client, equipment, brand, model and status row, plus
            // both technician rows (the attendant through fun_cod, the technician through
            // tec_cod), so an order missing any of these is left out. The nine produto LEFT JOINs
            // keep orders with empty part slots and give a null Custo_Peca_NN for those slots. The
            // column aliases become the DataTable column names and so the grid headers. Rows come
            // back in ascending entry-date order.
            string strQuery = "SELECT OS.os_codigo AS Numero_OS\r\n      ,stat.status_Nome AS Status_OS\r\n      ,OS.os_dataentrada AS Data_Abertura_OS\r\n\t  ,OS.os_datasaida AS Data_Saida_OS\r\n\t  ,atendente.tec_Nome AS Atendente\r\n\t  ,tecnico.tec_Nome AS Tecnico\r\n\t  ,clien.cli_nome AS Nome_Cliente\r\n\t  ,clien.cli_cel AS Celular_Cliente\r\n\t  ,clien.cli_WhatsApp AS WhatsApp_Cliente\r\n\t  ,equipamento.equi_nome AS Equipamento\r\n\t  ,marca.mar_nome AS Marca\r\n\t  ,modelo.mod_nome AS Modelo\r\n\t  ,OS.os_valorpeca AS Valor_Total_Pecas\r\n      ,OS.os_valorservico AS Valor_Total_Servicos\r\n      ,OS.os_desconto AS Valor_Descontos\r\n      ,OS.os_valortotal AS Valor_Total_OS\r\n      ,OS.TipoPagamento AS Tipo_Pagamento\r\n\t  ,OS.os_serv1Cod AS Codigo_Servico_01\r\n      ,OS.os_serv1 AS Descricao_Servico_01\r\n      ,OS.os_qtserv1 AS Qtd_Servico_01\r\n      ,OS.os_vlinitserv1 AS Valor_Unitario_Servico_01\r\n      ,OS.os_vlserv1 AS SubTotal_Servico_01\r\n      ,OS.os_serv2Cod AS Codigo_Servico_02\r\n      ,OS.os_serv2 AS Descricao_Servico_02\r\n      ,OS.os_qtserv2 AS Qtd_Servico_02\r\n      ,OS.os_vlinitserv2 AS Valor_Unitario_Servico_02\r\n      ,OS.os_vlserv2 AS SubTotal_Servico_02\r\n      ,OS.os_serv3Cod AS Codigo_Servico_03\r\n      ,OS.os_serv3 AS Descricao_Servico_03\r\n      ,OS.os_qtserv3 AS Qtd_Servico_03\r\n      ,OS.os_vlinitserv3 AS Valor_Unitario_Servico_03\r\n      ,OS.os_vlserv3 AS SubTotal_Servico_03\r\n      ,OS.os_serv4Cod AS Codigo_Servico_04\r\n      ,OS.os_serv4 AS Descricao_Servico_04\r\n      ,OS.os_qtserv4 AS Qtd_Servico_04\r\n      ,OS.os_vlinitserv4 AS Valor_Unitario_Servico_04\r\n      ,OS.os_vlserv4 AS SubTotal_Servico_04\r\n      ,OS.os_serv5Cod AS Codigo_Servico_05\r\n      ,OS.os_serv5 AS Descricao_Servico_05\r\n      ,OS.os_qtserv5 AS Qtd_Servico_05\r\n      ,OS.os_vlinitserv5 AS Valor_Unitario_Servico_05\r\n      ,OS.os_vlserv5 AS SubTotal_Servico_05\r\n      ,OS.os_serv6Cod AS Codigo_Servico_06\r\n      ,OS.os_serv6 AS Descricao_Servico_06\r\n      ,OS.os_qtserv6 AS Qtd_Servico_06\r\n      ,OS.os_vlinitserv6 AS Valor_Unitario_Servico_06\r\n      ,OS.os_vlserv6 AS SubTotal_Servico_06\r\n      ,OS.os_serv7Cod AS Codigo_Servico_07\r\n      ,OS.os_serv7 AS Descricao_Servico_07\r\n      ,OS.os_qtserv7 AS Qtd_Servico_07\r\n      ,OS.os_vlinitserv7 AS Valor_Unitario_Servico_07\r\n      ,OS.os_vlserv7 AS SubTotal_Servico_07\r\n      ,OS.os_serv8Cod AS Codigo_Servico_08\r\n      ,OS.os_serv8 AS Descricao_Servico_08\r\n      ,OS.os_qtserv8 AS Qtd_Servico_08\r\n      ,OS.os_vlinitserv8 AS Valor_Unitario_Servico_08\r\n      ,OS.os_vlserv8 AS SubTotal_Servico_08\r\n      ,OS.os_serv9Cod AS Codigo_Servico_09\r\n      ,OS.os_serv9 AS Descricao_Servico_09\r\n      ,OS.os_qtserv9 AS Qtd_Servico_09\r\n      ,OS.os_vlinitserv9 AS Valor_Unitario_Servico_09\r\n      ,OS.os_vlserv9 AS SubTotal_Servico_09\r\n      ,OS.os_totserv AS V_Total_Servicos\r\n\t  ,OS.os_pa1Cod AS Codigo_Peca_01\r\n      ,OS.os_pa1 AS Descricao_Peca_01\r\n      ,OS.os_qtpa1 AS Qtd_Peca_01\r\n      ,OS.os_vlinitpa1 AS Valor_Unitario_Peca_01\r\n      ,OS.os_vlpa1 AS SubTotal_Peca_01\r\n      ,OS.os_pa2Cod AS Codigo_Peca_02\r\n      ,OS.os_pa2 AS Descricao_Peca_02\r\n      ,OS.os_qtpa2 AS Qtd_Peca_02\r\n      ,OS.os_vlinitpa2 AS Valor_Unitario_Peca_02\r\n      ,OS.os_vlpa2 AS SubTotal_Peca_02\r\n      ,OS.os_pa3Cod AS Codigo_Peca_03\r\n      ,OS.os_pa3 AS Descricao_Peca_03\r\n      ,OS.os_qtpa3 AS Qtd_Peca_03\r\n      ,OS.os_vlinitpa3 AS Valor_Unitario_Peca_03\r\n      ,OS.os_vlpa3 AS SubTotal_Peca_03\r\n      ,OS.os_pa4Cod AS Codigo_Peca_04\r\n      ,OS.os_pa4 AS Descricao_Peca_04\r\n      ,OS.os_qtpa4 AS Qtd_Peca_04\r\n      ,OS.os_vlinitpa4 AS Valor_Unitario_Peca_04\r\n      ,OS.os_vlpa4 AS SubTotal_Peca_04\r\n      ,OS.os_pa5Cod AS Codigo_Peca_05\r\n      ,OS.os_pa5 AS Descricao_Peca_05\r\n      ,OS.os_qtpa5 AS Qtd_Peca_05\r\n      ,OS.os_vlinitpa5 AS Valor_Unitario_Peca_05\r\n      ,OS.os_vlpa5 AS SubTotal_Peca_05\r\n      ,OS.os_pa6Cod AS Codigo_Peca_06\r\n      ,OS.os_pa6 AS Descricao_Peca_06\r\n      ,OS.os_qtpa6 AS Qtd_Peca_06\r\n      ,OS.os_vlinitpa6 AS Valor_Unitario_Peca_06\r\n      ,OS.os_vlpa6 AS SubTotal_Peca_06\r\n      ,OS.os_pa7Cod AS Codigo_Peca_07\r\n      ,OS.os_pa7 AS Descricao_Peca_07\r\n      ,OS.os_qtpa7 AS Qtd_Peca_07\r\n      ,OS.os_vlinitpa7 AS Valor_Unitario_Peca_07\r\n      ,OS.os_vlpa7 AS SubTotal_Peca_07\r\n      ,OS.os_pa8Cod AS Codigo_Peca_08\r\n      ,OS.os_pa8 AS Descricao_Peca_08\r\n      ,OS.os_qtpa8 AS Qtd_Peca_08\r\n      ,OS.os_vlinitpa8 AS Valor_Unitario_Peca_08\r\n      ,OS.os_vlpa8 AS SubTotal_Peca_08\r\n      ,OS.os_pa9Cod AS Codigo_Peca_09\r\n      ,OS.os_pa9 AS Descricao_Peca_09\r\n      ,OS.os_qtpa9 AS Qtd_Peca_09\r\n      ,OS.os_vlinitpa9 AS Valor_Unitario_Peca_09\r\n      ,OS.os_vlpa9 AS SubTotal_Peca_09\r\n      ,OS.os_totpa AS V_Total_Pecas\r\n\t  , pro1.pro_valorpago AS Custo_Peca_01\r\n\t  , pro2.pro_valorpago AS Custo_Peca_02\r\n\t  , pro3.pro_valorpago AS Custo_Peca_03\r\n\t  , pro4.pro_valorpago AS Custo_Peca_04\r\n\t  , pro5.pro_valorpago AS Custo_Peca_05\r\n\t  , pro6.pro_valorpago AS Custo_Peca_06\r\n\t  , pro7.pro_valorpago AS Custo_Peca_07\r\n\t  , pro8.pro_valorpago AS Custo_Peca_08\r\n\t  , pro9.pro_valorpago AS Custo_Peca_09\r\n  FROM tblOS AS os INNER JOIN\r\n\t\tcliente AS clien ON clien.cli_cod = os.cli_cod INNER JOIN\r\n\t\ttblEquipamento AS equipamento ON equipamento.equi_cod = os.equi_cod INNER JOIN\r\n\t\ttblMarcaEquipamento AS marca ON marca.mar_cod = os.mar_cod INNER JOIN\r\n\t\ttblModeloEquipamento AS modelo ON modelo.mod_cod = os.mod_cod INNER JOIN\r\n\t\ttblTecnico AS atendente ON atendente.tec_cod = os.fun_cod INNER JOIN\r\n\t\ttblTecnico AS tecnico ON tecnico.tec_cod = os.tec_cod INNER JOIN\r\n\t\ttblStatusOS AS stat ON stat.status_cod = os.status_cod LEFT OUTER JOIN\r\n\t\tproduto AS pro1 ON pro1.pro_cod = os.os_pa1Cod LEFT OUTER JOIN\r\n\t\tproduto AS pro2 ON pro2.pro_cod = os.os_pa2Cod LEFT OUTER JOIN\r\n\t\tproduto AS pro3 ON pro3.pro_cod = os.os_pa3Cod LEFT OUTER JOIN\r\n\t\tproduto AS pro4 ON pro4.pro_cod = os.os_pa4Cod LEFT OUTER JOIN\r\n\t\tproduto AS pro5 ON pro5.pro_cod = os.os_pa5Cod LEFT OUTER JOIN\r\n\t\tproduto AS pro6 ON pro6.pro_cod = os.os_pa6Cod LEFT OUTER JOIN\r\n\t\tproduto AS pro7 ON pro7.pro_cod = os.os_pa7Cod LEFT OUTER JOIN\r\n\t\tproduto AS pro8 ON pro8.pro_cod = os.os_pa8Cod LEFT OUTER JOIN\r\n\t\tproduto AS pro9 ON pro9.pro_cod = os.os_pa9Cod\r\n        where os_dataentrada between @dtInicio And @dtFim2 ORDER BY os_dataentrada";


            SqlCommand cmd = new SqlCommand();

            try
            {
                conn.Open();
                cmd.Connection = conn;

                // The dates go in as typed DateTime parameters, not as text joined into the query
                // string, so the date format of the user's locale does not matter.
                cmd.Parameters.AddWithValue("@dtInicio", dataInicial);
                cmd.Parameters.AddWithValue("@dtFim", dataFinal);
                cmd.Parameters.AddWithValue("@dtFim2", dataFinal2);

                cmd.CommandText = strQuery;
                using (SqlDataReader reader = cmd.ExecuteReader())
                {
                    // Load reads every row and builds the columns from the query's aliases. The
                    // table is bound to the grid only after the whole result has loaded.
                    tabela.Load(reader);
                    dgvDadosGeral.DataSource = tabela;
                }
            }

            catch (Exception ex1)
            {
                // Any failure, from opening the connection to loading the rows, shows its message
                // here. The grid keeps what it showed before, because DataSource is assigned only
                // after a successful load.
                MessageBox.Show("Erro : " + ex1.Message, "Consultar Registros");
            }
            finally
            {
                // Runs on both success and failure. SqlConnection.Close does not throw on a
                // connection that never opened, so a failed Open still reaches this point without
                // a second error.
                conn.Close();
            }

        }



    }
}
