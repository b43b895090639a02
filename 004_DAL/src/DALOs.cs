/*
 * Reads and writes service-order rows in the SQL Server table tblOS, moving values between
 * ModeloOS objects and SQL parameters or DataTables. The write methods (insert, full update,
 * status, discount, advance, cancel, delete, identity reseed) build a parameterized SqlCommand on
 * the shared DALConexao connection and wrap execution in Conectar and DesConectar. Most search
 * methods instead give a SqlDataAdapter the connection string, so the adapter opens and closes its
 * own connection, and they return the same joined column set filtered by one LIKE '%value%'
 * condition. CarregaModeloOS maps one full row back into a ModeloOS, the Verifica methods report
 * through return values and public fields, and the CriarCampo methods run stored procedures on a
 * separate connection and return any error as text.
 */
using Modelo;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace DAL
{
    /// <summary>
    /// Keeps no cached rows, only the connection wrapper and three result fields, so one instance
    /// can serve many calls. The fields existe, existeOS and mensagem hold whatever the last
    /// verification method left in them. Methods that execute on ObjetoConexao need Conectar to
    /// open it first and DesConectar afterwards. Methods that give StringConexao to an adapter
    /// never open or close ObjetoConexao themselves.
    /// </summary>
    public class DALOs
    {
        /// <summary>
        /// Supplies ObjetoConexao, the connection object shared by the command-based methods, and
        /// StringConexao, the connection string given to the data adapters. The constructor sets it
        /// once and nothing in the class replaces it.
        /// </summary>
        private DALConexao conexao;

        #region VARIAVEIS
        /// <summary>
        /// VerificaSeExisteOSSalvas sets this to true when tblOS has a row with os_codigo above 0.
        /// That method only ever assigns true, so after one positive check the field stays true for
        /// the life of the instance, and false comes only from the field default.
        /// </summary>
        public bool existe;
        /// <summary>
        /// Holds the result of the last VerificaSeExisteEssaOS call. When that call catches a
        /// SqlException, the field keeps the answer from the call before.
        /// </summary>
        public bool existeOS;
        /// <summary>
        /// Starts empty and receives a fixed error text when either Verifica method catches a
        /// SqlException. Nothing in the class resets it, so a caller reading it after a later
        /// successful check still sees the earlier text.
        /// </summary>
        public string mensagem = "";
        #endregion

        #region CONSTRUTOR
        /// <summary>
        /// Stores the connection wrapper that every method in the class uses. A null argument is
        /// stored as given and fails only later, at the first member access on conexao.
        /// </summary>
        public DALOs(DALConexao cx)
        {
            this.conexao = cx;
        }
        #endregion

        #region MÉTODOS

        /// <summary>
        /// Insere uma nova OS no Banco de Dados.
        /// </summary>
        /// <param name="obj"> Modelo da OS que será persistida.</param>
        #region INCLUIR
        public void Incluir(ModeloOS obj)
        {
            //A classe SqlCommand serve para executar códigos SQL.
            //Aqui criamos uma instrução, ou seja... um comando SQL
            // que será executado no Banco de Dados
            SqlCommand cmd = new SqlCommand();
            // The command runs on the shared connection, which Conectar opens inside the try below
            // before ExecuteScalar. Building the command and its parameters does not need an open
            // connection.
            cmd.Connection = conexao.ObjetoConexao;
            // The column list and the VALUES list are matched by position, so any added column
            // must go into both at the same place. The trailing select @@IDENTITY runs in the same
            // batch and produces the first result set, which ExecuteScalar returns below.
            cmd.CommandText = "INSERT INTO tblOS (os_dataentrada, " +
                                                    "os_celularcli, " +
                                                    "os_linkwhatsApp, "+
                                                    "os_acessorio, " +
                                                    "os_voltagem, " +
                                                    "os_serie, " +
                                                    "os_descricao, " +
                                                    "os_avarias, " +
                                                    "os_observacao, " +
                                                    "os_laudo, " +
                                                    "os_valorpeca, " +
                                                    "os_valorservico, " +
                                                    "os_desconto, " +
                                                    "os_valortotal, " +
                                                    "os_dataprevisao, " +
                                                    "os_datasaida, " +
                                                    "os_nf, " +
                                                    "os_garantia, " +
                                                    "os_entregue_a, " +
                                                    "fun_cod, " +
                                                    "cli_cod, " +
                                                    "equi_cod, " +
                                                    "mod_cod, " +
                                                    "mar_cod, " +
                                                    "tec_cod, " +
                                                    "status_cod, " +
                                                    "empresa_cod, " +
                                                    "os_serv1Cod," +
                                                    "os_serv1, " +
                                                    "os_qtserv1, " +
                                                    "os_vlinitserv1, " +
                                                    "os_vlserv1," +
                                                    "os_serv2Cod," +
                                                    "os_serv2, " +
                                                    "os_qtserv2, " +
                                                    "os_vlinitserv2, " +
                                                    "os_vlserv2," +
                                                    "os_serv3Cod," +
                                                    "os_serv3, " +
                                                    "os_qtserv3, " +
                                                    "os_vlinitserv3," +
                                                    "os_vlserv3," +
                                                    "os_serv4Cod," +
                                                    "os_serv4, " +
                                                    "os_qtserv4, " +
                                                    "os_vlinitserv4, " +
                                                    "os_vlserv4," +
                                                    "os_serv5Cod," +
                                                    "os_serv5, " +
                                                    "os_qtserv5, " +
                                                    "os_vlinitserv5, " +
                                                    "os_vlserv5," +
                                                    "os_serv6Cod," +
                                                    "os_serv6, " +
                                                    "os_qtserv6, " +
                                                    "os_vlinitserv6, " +
                                                    "os_vlserv6," +
                                                    "os_serv7Cod," +
                                                    "os_serv7, " +
                                                    "os_qtserv7, " +
                                                    "os_vlinitserv7," +
                                                    "os_vlserv7," +
                                                    "os_serv8Cod," +
                                                    "os_serv8, " +
                                                    "os_qtserv8, " +
                                                    "os_vlinitserv8, " +
                                                    "os_vlserv8," +
                                                    "os_serv9Cod," +
                                                    "os_serv9, " +
                                                    "os_qtserv9, " + 
                                                    "os_vlinitserv9, " +
                                                    "os_vlserv9," +
                                                    "os_totserv," +
                                                    "os_pa1Cod," +
                                                    "os_pa1, " +
                                                    "os_qtpa1, " +
                                                    "os_vlinitpa1, " +
                                                    "os_vlpa1," +
                                                    "os_pa2Cod," +
                                                    "os_pa2, " +
                                                    "os_qtpa2, " +
                                                    "os_vlinitpa2, " +
                                                    "os_vlpa2," +
                                                    "os_pa3Cod," +
                                                    "os_pa3, " +
                                                    "os_qtpa3, " +
                                                    "os_vlinitpa3, " +
                                                    "os_vlpa3," +
                                                    "os_pa4Cod," +
                                                    "os_pa4, " +
                                                    "os_qtpa4, " +
                                                    "os_vlinitpa4, " +
                                                    "os_vlpa4," +
                                                    "os_pa5Cod," +
                                                    "os_pa5, " +
                                                    "os_qtpa5, " +
                                                    "os_vlinitpa5, " +
                                                    "os_vlpa5," +
                                                    "os_pa6Cod," +
                                                    "os_pa6, " +
                                                    "os_qtpa6, " +
                                                    "os_vlinitpa6, " +
                                                    "os_vlpa6," +
                                                    "os_pa7Cod," +
                                                    "os_pa7, " +
                                                    "os_qtpa7, " +
                                                    "os_vlinitpa7, " +
                                                    "os_vlpa7," +
                                                    "os_pa8Cod," +
                                                    "os_pa8, " + 
                                                    "os_qtpa8, " + 
                                                    "os_vlinitpa8, os_vlpa8, os_pa9Cod, os_pa9, os_qtpa9, os_vlinitpa9, os_vlpa9, os_totpa, ValorSinalEntrada, TipoPagamento, AnotInt)VALUES " +

                                                    "(@os_dataentrada, @os_celularcli, @os_linkwhatsApp, @os_acessorio, @os_voltagem, @os_serie, @os_descricao, @os_avarias,"+
                                                    "@os_observacao, @os_laudo, @os_valorpeca, @os_valorservico, @os_desconto, @os_valortotal, @os_dataprevisao, "+
                                                    "@os_datasaida,@os_nf, @os_garantia, @os_entregue_a, @fun_cod, @cli_cod, @equi_cod, "+
                                                    "@mod_cod, @mar_cod, @tec_cod, @status_cod, @empresa_cod, @os_serv1Cod,"+
                                                    "@os_serv1, @os_qtserv1, @os_vlinitserv1, @os_vlserv1, @os_serv2Cod, @os_serv2, @os_qtserv2, @os_vlinitserv2, @os_vlserv2, @os_serv3Cod, @os_serv3,"+
                                                    "@os_qtserv3, @os_vlinitserv3, @os_vlserv3, @os_serv4Cod, @os_serv4, @os_qtserv4, @os_vlinitserv4, @os_vlserv4, @os_serv5Cod, @os_serv5,"+
                                                    "@os_qtserv5, @os_vlinitserv5, @os_vlserv5, @os_serv6Cod, @os_serv6, @os_qtserv6, @os_vlinitserv6, @os_vlserv6, @os_serv7Cod, @os_serv7,"+
                                                    "@os_qtserv7, @os_vlinitserv7, @os_vlserv7, @os_serv8Cod, @os_serv8, @os_qtserv8, @os_vlinitserv8, @os_vlserv8, @os_serv9Cod, @os_serv9,"+
                                                    "@os_qtserv9,  @os_vlinitserv9, @os_vlserv9, @os_totserv, @os_pa1Cod, @os_pa1, @os_qtpa1, @os_vlinitpa1, @os_vlpa1, "+
                                                    "@os_pa2Cod, @os_pa2, @os_qtpa2, @os_vlinitpa2, @os_vlpa2, @os_pa3Cod, @os_pa3, @os_qtpa3, @os_vlinitpa3, @os_vlpa3,"+
                                                    "@os_pa4Cod, @os_pa4, @os_qtpa4, @os_vlinitpa4, @os_vlpa4, @os_pa5Cod, @os_pa5, @os_qtpa5, @os_vlinitpa5, @os_vlpa5,"+
                                                    "@os_pa6Cod, @os_pa6, @os_qtpa6, @os_vlinitpa6, @os_vlpa6, @os_pa7Cod, @os_pa7, @os_qtpa7, @os_vlinitpa7, @os_vlpa7,@os_pa8Cod, @os_pa8, @os_qtpa8, @os_vlinitpa8, @os_vlpa8, @os_pa9Cod, @os_pa9, @os_qtpa9, @os_vlinitpa9, @os_vlpa9, @os_totpa, @ValorSinalEntrada, @TipoPagamento, @AnotInt); select @@IDENTITY;";
            // This date parameter is given SqlDbType.DateTime explicitly rather than inferred. A
            // DateTime below that SQL type's lower bound, such as DateTime.MinValue, is rejected
            // when the command executes, not when the parameter is added.
            cmd.Parameters.Add("@os_dataentrada", SqlDbType.DateTime);
            cmd.Parameters["@os_dataentrada"].Value = obj.OsDataentrada;
            // AddWithValue infers the SQL type from the runtime value: strings go as nvarchar,
            // decimals as decimal and ints as int. A property that is null leaves the parameter
            // with no value rather than SQL NULL, and the server then reports that the parameter
            // was not supplied.
            cmd.Parameters.AddWithValue("@os_celularcli", obj.OsCelularcli);
            cmd.Parameters.AddWithValue("@os_linkwhatsApp", obj.OsLinkwhatsApp);
            cmd.Parameters.AddWithValue("@os_acessorio", obj.OsAcessorio);
            cmd.Parameters.AddWithValue("@os_voltagem", obj.OsVoltagem);
            cmd.Parameters.AddWithValue("@os_serie", obj.OsSerie);
            cmd.Parameters.AddWithValue("@os_descricao", obj.OsDescricao);
            cmd.Parameters.AddWithValue("@os_historicoserv", obj.OsHistoricoserv);
            cmd.Parameters.AddWithValue("@os_avarias", obj.OsAvarias);       
             cmd.Parameters.AddWithValue("@os_observacao", obj.OsObservacao);
            cmd.Parameters.AddWithValue("@os_laudo", obj.OsLaudo);
            cmd.Parameters.AddWithValue("@os_valorpeca", obj.OsValorpeca);
            cmd.Parameters.AddWithValue("@os_valorservico", obj.OsValorservico);
            cmd.Parameters.AddWithValue("@os_desconto", obj.OsDesconto);
            cmd.Parameters.AddWithValue("@os_valortotal", obj.OsValortotal);
            cmd.Parameters.Add("@os_dataprevisao", SqlDbType.DateTime);
            cmd.Parameters["@os_dataprevisao"].Value = obj.OsDataprevisao;
            // CarregaModeloOS fills OsDatasaida with Convert.ToString, so it is a string on the
            // model. It is bound here as text, and any conversion to the column's type happens on
            // the server.
            cmd.Parameters.AddWithValue("@os_datasaida", obj.OsDatasaida);
            cmd.Parameters.AddWithValue("@os_pecas_utilizadas", obj.OsPecasUtilizadas);
            cmd.Parameters.AddWithValue("@os_nf", obj.OsNf);
            cmd.Parameters.AddWithValue("@os_garantia", obj.OsGarantia);
            cmd.Parameters.AddWithValue("@os_entregue_a", obj.OsEntregue_a);
            // The codes fun_cod through empresa_cod are stored as plain ints. The joined searches
            // below use inner joins to cliente, tblEquipamento, tblModeloEquipamento,
            // tblMarcaEquipamento, tblTecnico and tblStatusOS. A row saved with a code that has no
            // match in one of those tables is therefore absent from those search results, though
            // CarregaModeloOS still loads it.
            cmd.Parameters.AddWithValue("@fun_cod", obj.FunCod);
            cmd.Parameters.AddWithValue("@cli_cod", obj.CliCod);
            cmd.Parameters.AddWithValue("@equi_cod", obj.EquiCod);
            cmd.Parameters.AddWithValue("@mod_cod", obj.ModCod); 
            cmd.Parameters.AddWithValue("@mar_cod", obj.MarCod);
            cmd.Parameters.AddWithValue("@tec_cod", obj.TecCod);
            cmd.Parameters.AddWithValue("@status_cod", obj.StatusCod);
            cmd.Parameters.AddWithValue("@empresa_cod", obj.EmpresaCod);
            // Nine service slots follow, each binding five values in the column-list order: the
            // Cod, the text, then qt, vlinit and vl. CarregaModeloOS reads these back as int,
            // string and three decimals. Every slot must carry a value on the model even when
            // unused, because every parameter named in the SQL has to be supplied.
            cmd.Parameters.AddWithValue("@os_serv1Cod", obj.Osserv1Cod);
            cmd.Parameters.AddWithValue("@os_serv1", obj.Osserv1);
            cmd.Parameters.AddWithValue("@os_qtserv1", obj.Osqtserv1);
            cmd.Parameters.AddWithValue("@os_vlinitserv1", obj.Osvlinitserv1);
            cmd.Parameters.AddWithValue("@os_vlserv1", obj.Osvlserv1);
            cmd.Parameters.AddWithValue("@os_serv2Cod", obj.Osserv2Cod);
            cmd.Parameters.AddWithValue("@os_serv2", obj.Osserv2);
            cmd.Parameters.AddWithValue("@os_qtserv2", obj.Osqtserv2);
            cmd.Parameters.AddWithValue("@os_vlinitserv2", obj.Osvlinitserv2);
            cmd.Parameters.AddWithValue("@os_vlserv2", obj.Osvlserv2);
            cmd.Parameters.AddWithValue("@os_serv3Cod", obj.Osserv3Cod);
            cmd.Parameters.AddWithValue("@os_serv3", obj.Osserv3);
            cmd.Parameters.AddWithValue("@os_qtserv3", obj.Osqtserv3);
            cmd.Parameters.AddWithValue("@os_vlinitserv3", obj.Osvlinitserv3);
            cmd.Parameters.AddWithValue("@os_vlserv3", obj.Osvlserv3);
            cmd.Parameters.AddWithValue("@os_serv4Cod", obj.Osserv4Cod);
            cmd.Parameters.AddWithValue("@os_serv4", obj.Osserv4);
            cmd.Parameters.AddWithValue("@os_qtserv4", obj.Osqtserv4);
            cmd.Parameters.AddWithValue("@os_vlinitserv4", obj.Osvlinitserv4);
            cmd.Parameters.AddWithValue("@os_vlserv4", obj.Osvlserv4);
            cmd.Parameters.AddWithValue("@os_serv5Cod", obj.Osserv5Cod);
            cmd.Parameters.AddWithValue("@os_serv5", obj.Osserv5);
            cmd.Parameters.AddWithValue("@os_qtserv5", obj.Osqtserv5);
            cmd.Parameters.AddWithValue("@os_vlinitserv5", obj.Osvlinitserv5);
            cmd.Parameters.AddWithValue("@os_vlserv5", obj.Osvlserv5);
            cmd.Parameters.AddWithValue("@os_serv6Cod", obj.Osserv6Cod);
            cmd.Parameters.AddWithValue("@os_serv6", obj.Osserv6);
            cmd.Parameters.AddWithValue("@os_qtserv6", obj.Osqtserv6);
            cmd.Parameters.AddWithValue("@os_vlinitserv6", obj.Osvlinitserv6);
            cmd.Parameters.AddWithValue("@os_vlserv6", obj.Osvlserv6);
            cmd.Parameters.AddWithValue("@os_serv7Cod", obj.Osserv7Cod);
            cmd.Parameters.AddWithValue("@os_serv7", obj.Osserv7);
            cmd.Parameters.AddWithValue("@os_qtserv7", obj.Osqtserv7);
            cmd.Parameters.AddWithValue("@os_vlinitserv7", obj.Osvlinitserv7);
            cmd.Parameters.AddWithValue("@os_vlserv7", obj.Osvlserv7);
            cmd.Parameters.AddWithValue("@os_serv8Cod", obj.Osserv8Cod);
            cmd.Parameters.AddWithValue("@os_serv8", obj.Osserv8);
            cmd.Parameters.AddWithValue("@os_qtserv8", obj.Osqtserv8);
            cmd.Parameters.AddWithValue("@os_vlinitserv8", obj.Osvlinitserv8);
            cmd.Parameters.AddWithValue("@os_vlserv8", obj.Osvlserv8);
            cmd.Parameters.AddWithValue("@os_serv9Cod", obj.Osserv9Cod);
            cmd.Parameters.AddWithValue("@os_serv9", obj.Osserv9);
            cmd.Parameters.AddWithValue("@os_qtserv9", obj.Osqtserv9);
            cmd.Parameters.AddWithValue("@os_vlinitserv9", obj.Osvlinitserv9);
            cmd.Parameters.AddWithValue("@os_vlserv9", obj.Osvlserv9);
            // os_totserv is taken from the model as it stands. Nothing here adds up the nine slot
            // values, so keeping it consistent with them is up to the caller.
            cmd.Parameters.AddWithValue("@os_totserv", obj.Ostotserv);
            // The nine os_pa slots mirror the service slots one to one: Cod, text, qt, vlinit and
            // vl. os_totpa follows after the ninth slot and is also taken from the model without
            // recomputation.
            cmd.Parameters.AddWithValue("@os_pa1Cod", obj.Ospa1Cod);
            cmd.Parameters.AddWithValue("@os_pa1", obj.Ospa1);
            cmd.Parameters.AddWithValue("@os_qtpa1", obj.Osqtpa1);
            cmd.Parameters.AddWithValue("@os_vlinitpa1", obj.Osvlinitpa1);
            cmd.Parameters.AddWithValue("@os_vlpa1", obj.Osvlpa1);
            cmd.Parameters.AddWithValue("@os_pa2Cod", obj.Ospa2Cod);
            cmd.Parameters.AddWithValue("@os_pa2", obj.Ospa2);
            cmd.Parameters.AddWithValue("@os_qtpa2", obj.Osqtpa2);
            cmd.Parameters.AddWithValue("@os_vlinitpa2", obj.Osvlinitpa2);
            cmd.Parameters.AddWithValue("@os_vlpa2", obj.Osvlpa2);
            cmd.Parameters.AddWithValue("@os_pa3Cod", obj.Ospa3Cod);
            cmd.Parameters.AddWithValue("@os_pa3", obj.Ospa3);
            cmd.Parameters.AddWithValue("@os_qtpa3", obj.Osqtpa3);
            cmd.Parameters.AddWithValue("@os_vlinitpa3", obj.Osvlinitpa3);
            cmd.Parameters.AddWithValue("@os_vlpa3", obj.Osvlpa3);
            cmd.Parameters.AddWithValue("@os_pa4Cod", obj.Ospa4Cod);
            cmd.Parameters.AddWithValue("@os_pa4", obj.Ospa4);
            cmd.Parameters.AddWithValue("@os_qtpa4", obj.Osqtpa4);
            cmd.Parameters.AddWithValue("@os_vlinitpa4", obj.Osvlinitpa4);
            cmd.Parameters.AddWithValue("@os_vlpa4", obj.Osvlpa4);
            cmd.Parameters.AddWithValue("@os_pa5Cod", obj.Ospa5Cod);
            cmd.Parameters.AddWithValue("@os_pa5", obj.Ospa5);
            cmd.Parameters.AddWithValue("@os_qtpa5", obj.Osqtpa5);
            cmd.Parameters.AddWithValue("@os_vlinitpa5", obj.Osvlinitpa5);
            cmd.Parameters.AddWithValue("@os_vlpa5", obj.Osvlpa5);
            cmd.Parameters.AddWithValue("@os_pa6Cod", obj.Ospa6Cod);
            cmd.Parameters.AddWithValue("@os_pa6", obj.Ospa6);
            cmd.Parameters.AddWithValue("@os_qtpa6", obj.Osqtpa6);
            cmd.Parameters.AddWithValue("@os_vlinitpa6", obj.Osvlinitpa6);
            cmd.Parameters.AddWithValue("@os_vlpa6", obj.Osvlpa6);
            cmd.Parameters.AddWithValue("@os_pa7Cod", obj.Ospa7Cod);
            cmd.Parameters.AddWithValue("@os_pa7", obj.Ospa7);
            cmd.Parameters.AddWithValue("@os_qtpa7", obj.Osqtpa7);
            cmd.Parameters.AddWithValue("@os_vlinitpa7", obj.Osvlinitpa7);
            cmd.Parameters.AddWithValue("@os_vlpa7", obj.Osvlpa7);
            cmd.Parameters.AddWithValue("@os_pa8Cod", obj.Ospa8Cod);
            cmd.Parameters.AddWithValue("@os_pa8", obj.Ospa8);
            cmd.Parameters.AddWithValue("@os_qtpa8", obj.Osqtpa8);
            cmd.Parameters.AddWithValue("@os_vlinitpa8", obj.Osvlinitpa8);
            cmd.Parameters.AddWithValue("@os_vlpa8", obj.Osvlpa8);
            cmd.Parameters.AddWithValue("@os_pa9Cod", obj.Ospa9Cod);
            cmd.Parameters.AddWithValue("@os_pa9", obj.Ospa9);
            cmd.Parameters.AddWithValue("@os_qtpa9", obj.Osqtpa9);
            cmd.Parameters.AddWithValue("@os_vlinitpa9", obj.Osvlinitpa9);
            cmd.Parameters.AddWithValue("@os_vlpa9", obj.Osvlpa9);
            cmd.Parameters.AddWithValue("@os_totpa", obj.Ostotpa);
            // The model property OSValorEntrada feeds the column ValorSinalEntrada. The two names
            // are paired only in this method, Alterar, AlterarAdiantamento and CarregaModeloOS, so
            // a rename must touch all four.
            cmd.Parameters.AddWithValue("@ValorSinalEntrada", obj.OSValorEntrada);
            cmd.Parameters.AddWithValue("@TipoPagamento", obj.OsTipoPagamento);
            // AnotInt is the last inserted column. CarregaModeloOS reads it back with
            // Convert.ToString, so a stored NULL comes back as an empty string.
            cmd.Parameters.AddWithValue("@AnotInt", obj.AnotInt);
            // Conectar sits inside the try so that a failure to open the connection is wrapped the
            // same way as a failure to execute. The finally calls DesConectar in both cases.
            try
            {
                //Conecto e executo o comando SQL.
                conexao.Conectar();
                // ExecuteScalar returns the first column of the first row, here @@IDENTITY, which
                // SQL Server types as numeric. Convert.ToInt32 turns it into the new os_codigo and
                // writes it onto obj, which is the only way the caller learns the generated code.
                // @@IDENTITY is the last identity value produced in the session, in any scope.
                obj.OsCodigo = Convert.ToInt32(cmd.ExecuteScalar());
            }
            catch (Exception ex)
            {
                //Lanço uma nova exceção
                throw new Exception(ex.Message);
            }
            finally
            {
                //Desconecto do Banco de dados.
                conexao.DesConectar();
            }
        }
        #endregion

        /// <summary>
        /// Excluir uma OS do banco de dados
        /// </summary>
        /// <param name="codigo">Codigo da OS que será excluida</param>
        #region EXCLUIR
        public void Excluir(int codigo)
        {
            //Aqui criamos uma instrução, ou seja... um comando SQL
            // que será executado no Banco de Dados
            SqlCommand cmd = new SqlCommand
            {
                Connection = conexao.ObjetoConexao,
                CommandText = "delete from tblOS where os_codigo = @os_codigo;"
            };
            // The code is bound as an int parameter. A code with no matching row deletes nothing
            // and raises no error, because the affected-row count is not read.
            cmd.Parameters.AddWithValue("@os_codigo", codigo);
            try
            {
                //Conecto e executo o comando SQL.
                conexao.Conectar();
                // Any SqlException from the delete reaches the caller as a plain Exception that
                // carries only the original message. The exception type and inner exception are
                // not kept.
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                //Lanço uma nova exceção
                throw new Exception(ex.Message);
            }
            finally
            {
                //Desconecto do Banco de dados.
                conexao.DesConectar();
            }
        }
        #endregion

        /// <summary>
        /// Atualizar os dados de uma OS no Banco de Dados
        /// </summary>
        /// <param name="obj"> Modelo de OS que será atualizado.</param>
        #region ALTERAR
        public void Alterar(ModeloOS obj)
        {
            //A classe SqlCommand serve para executar códigos SQL.
            //Aqui criamos uma instrução, ou seja... um comando SQL
            // que será executado no Banco de Dados
            SqlCommand cmd = new SqlCommand
            {
                Connection = conexao.ObjetoConexao,
                CommandText = "UPDATE tblOS SET " +
                                                    "os_dataentrada = @os_dataentrada, " +
                                                    "os_celularcli = @os_celularcli, " +
                                                    "os_linkwhatsApp = @os_linkwhatsApp," +
                                                    "os_acessorio = @os_acessorio, " +
                                                    "os_voltagem = @os_voltagem, " +
                                                    "os_serie = @os_serie, " +
                                                    "os_descricao = @os_descricao, " +
                                                    "os_avarias = @os_avarias," +
                                                    "os_observacao = @os_observacao, " +
                                                    "os_laudo = @os_laudo, " +
                                                    "os_valorpeca = @os_valorpeca, " +
                                                    "os_valorservico = @os_valorservico, " +
                                                    "os_desconto = @os_desconto," +
                                                    "os_valortotal = @os_valortotal, " +
                                                    "os_dataprevisao = @os_dataprevisao, " +
                                                    "os_datasaida = @os_datasaida, " +
                                                    "os_nf = @os_nf, " +
                                                    "os_garantia = @os_garantia," +
                                                    "os_entregue_a = @os_entregue_a, " +
                                                    "fun_cod = @fun_cod, " +
                                                    "cli_cod = @cli_cod, " +
                                                    "equi_cod = @equi_cod, " + 
                                                    "tec_cod = @tec_cod, " +
                                                    "status_cod = @status_cod," +
                                                    "mar_cod = @mar_cod, " +
                                                    "mod_cod = @mod_cod, " +
                                                    "empresa_cod = @empresa_cod, " +
                                                    "os_serv1Cod = @os_serv1Cod, " +
                                                    "os_serv1 = @os_serv1, " +
                                                    "os_qtserv1 = @os_qtserv1," +
                                                    "os_vlinitserv1 = @os_vlinitserv1, " +
                                                    "os_vlserv1 = @os_vlserv1,"+
                                                    "os_serv2Cod = @os_serv2Cod, " +
                                                    "os_serv2 = @os_serv2, " +
                                                    "os_qtserv2 = @os_qtserv2, " +
                                                    "os_vlinitserv2 = @os_vlinitserv2, " +
                                                    "os_vlserv2 = @os_vlserv2," +
                                                    "os_serv3Cod = @os_serv3Cod, " +
                                                    "os_serv3 = @os_serv3, " +
                                                    "os_qtserv3 = @os_qtserv3, " +
                                                    "os_vlinitserv3 = @os_vlinitserv3, " +
                                                    "os_vlserv3 = @os_vlserv3, " +
                                                    "os_serv4Cod = @os_serv4Cod," +
                                                    "os_serv4 = @os_serv4, " +
                                                    "os_qtserv4 = @os_qtserv4, " +
                                                    "os_vlinitserv4 = @os_vlinitserv4, " +
                                                    "os_vlserv4 = @os_vlserv4, " +
                                                    "os_serv5Cod = @os_serv5Cod, " +
                                                    "os_serv5 = @os_serv5," +
                                                    "os_qtserv5 = @os_qtserv5, " +
                                                    "os_vlinitserv5 = @os_vlinitserv5, " +
                                                    "os_vlserv5 = @os_vlserv5, " +
                                                    "os_serv6Cod = @os_serv6Cod, " +
                                                    "os_serv6 = @os_serv6, " +
                                                    "os_qtserv6 = @os_qtserv6," +
                                                    "os_vlinitserv6 = @os_vlinitserv6, " +
                                                    "os_vlserv6 = @os_vlserv6, " +
                                                    "os_serv7Cod = @os_serv7Cod, " +
                                                    "os_serv7 = @os_serv7, " +
                                                    "os_qtserv7 = @os_qtserv7, " +
                                                    "os_vlinitserv7 = @os_vlinitserv7," +
                                                    "os_vlserv7 = @os_vlserv7, " +
                                                    "os_serv8Cod = @os_serv8Cod, " +
                                                    "os_serv8 = @os_serv8, " +
                                                    "os_qtserv8 = @os_qtserv8, " +
                                                    "os_vlinitserv8 = @os_vlinitserv8, " +
                                                    "os_vlserv8 = @os_vlserv8," +
                                                    "os_serv9Cod = @os_serv9Cod, " +
                                                    "os_serv9 = @os_serv9, " +
                                                    "os_qtserv9 = @os_qtserv9, " + 
                                                    "os_vlinitserv9 = @os_vlinitserv9, " +
                                                    "os_vlserv9 = @os_vlserv9, " +
                                                    "os_totserv = @os_totserv," +
                                                    "os_pa1Cod = @os_pa1Cod " +
                                                    ", os_pa1 = @os_pa1 " +
                                                    ", os_qtpa1 = @os_qtpa1 " +
                                                    ", os_vlinitpa1 = @os_vlinitpa1 " +
                                                    ", os_vlpa1 = @os_vlpa1 " +
                                                    ", os_pa2Cod = @os_pa2Cod " +
                                                    ", os_pa2 = @os_pa2 " +
                                                    ", os_qtpa2 = @os_qtpa2 " +
                                                    ", os_vlinitpa2 = @os_vlinitpa2 " +
                                                    ", os_vlpa2 = @os_vlpa2 " +
                                                    ", os_pa3Cod = @os_pa3Cod " +
                                                    ", os_pa3 = @os_pa3 " +
                                                    ", os_qtpa3 = @os_qtpa3 " +
                                                    ", os_vlinitpa3 = @os_vlinitpa3 " +
                                                    ", os_vlpa3 = @os_vlpa3 " +
                                                    ", os_pa4Cod = @os_pa4Cod " +
                                                    ", os_pa4 = @os_pa4 " +
                                                    ", os_qtpa4 = @os_qtpa4 " +
                                                    ", os_vlinitpa4 = @os_vlinitpa4 " +
                                                    ", os_vlpa4 = @os_vlpa4 " +
                                                    ", os_pa5Cod = @os_pa5Cod " +
                                                    ", os_pa5 = @os_pa5 " +
                                                    ", os_qtpa5 = @os_qtpa5 " +
                                                    ", os_vlinitpa5 = @os_vlinitpa5 " +
                                                    ", os_vlpa5 = @os_vlpa5 " +
                                                    ", os_pa6Cod = @os_pa6Cod " +
                                                    ", os_pa6 = @os_pa6 " +
                                                    ", os_qtpa6 = @os_qtpa6 " +
                                                    ", os_vlinitpa6 = @os_vlinitpa6 " +
                                                    ", os_vlpa6 = @os_vlpa6 " +
                                                    ", os_pa7Cod = @os_pa7Cod " +
                                                    ", os_pa7 = @os_pa7 " +
                                                    ", os_qtpa7 = @os_qtpa7 " +
                                                    ", os_vlinitpa7 = @os_vlinitpa7 " +
                                                    ", os_vlpa7 = @os_vlpa7 " +
                                                    ", os_pa8Cod = @os_pa8Cod " +
                                                    ", os_pa8 = @os_pa8 " + 
                                                    ", os_qtpa8 = @os_qtpa8 " + 
                                                    ", os_vlinitpa8 = @os_vlinitpa8 " + 
                                                    ", os_vlpa8 = @os_vlpa8 " + 
                                                    ", os_pa9Cod = @os_pa9Cod " + 
                                                    ", os_pa9 = @os_pa9 " + 
                                                    ", os_qtpa9 = @os_qtpa9 " + 
                                                    ", os_vlinitpa9 = @os_vlinitpa9 " + 
                                                    ", os_vlpa9 = @os_vlpa9 " +
                                                    ", os_totpa = @os_totpa"+
                                                    ", ValorSinalEntrada = @ValorSinalEntrada, TipoPagamento = @TipoPagamento, AnotInt = @AnotInt where os_codigo = @os_codigo;"
                
            };
            // obj.OsCodigo selects the row to overwrite, so it must hold an existing code, as set
            // by Incluir or CarregaModeloOS. With 0 or an unknown code the UPDATE matches no row
            // and returns quietly. Parameters are matched by name, so their order here need not
            // follow the SET list.
            cmd.Parameters.AddWithValue("@os_codigo", obj.OsCodigo);
            // Every column from the insert is rewritten, so the model must carry the full current
            // state of the order. A ModeloOS from RecarregaModeloDesconto, which fills only code
            // and discount, would overwrite the other columns with that model's unset values. Both
            // dates go through AddWithValue here, and a DateTime value still infers
            // SqlDbType.DateTime as in Incluir.
            cmd.Parameters.AddWithValue("@os_dataentrada", obj.OsDataentrada);
            cmd.Parameters.AddWithValue("@os_celularcli", obj.OsCelularcli);
            cmd.Parameters.AddWithValue("@os_linkwhatsApp", obj.OsLinkwhatsApp);
            cmd.Parameters.AddWithValue("@os_acessorio", obj.OsAcessorio);
            cmd.Parameters.AddWithValue("@os_voltagem", obj.OsVoltagem);
            cmd.Parameters.AddWithValue("@os_serie", obj.OsSerie);
            cmd.Parameters.AddWithValue("@os_descricao", obj.OsDescricao);
            cmd.Parameters.AddWithValue("@os_avarias", obj.OsAvarias);
            cmd.Parameters.AddWithValue("@os_observacao", obj.OsObservacao);
            cmd.Parameters.AddWithValue("@os_laudo", obj.OsLaudo);
            cmd.Parameters.AddWithValue("@os_valorpeca", obj.OsValorpeca);
            cmd.Parameters.AddWithValue("@os_valorservico", obj.OsValorservico);
            cmd.Parameters.AddWithValue("@os_desconto", obj.OsDesconto);
            cmd.Parameters.AddWithValue("@os_valortotal", obj.OsValortotal);
            cmd.Parameters.AddWithValue("@os_dataprevisao", obj.OsDataprevisao);
            cmd.Parameters.AddWithValue("@os_datasaida", obj.OsDatasaida);
            cmd.Parameters.AddWithValue("@os_nf", obj.OsNf);
            cmd.Parameters.AddWithValue("@os_garantia", obj.OsGarantia);
            cmd.Parameters.AddWithValue("@os_entregue_a", obj.OsEntregue_a);
            cmd.Parameters.AddWithValue("@fun_cod", obj.FunCod);
            cmd.Parameters.AddWithValue("@cli_cod", obj.CliCod);
            cmd.Parameters.AddWithValue("@equi_cod", obj.EquiCod);
            cmd.Parameters.AddWithValue("@mod_cod", obj.ModCod);
            cmd.Parameters.AddWithValue("@mar_cod", obj.MarCod);
            cmd.Parameters.AddWithValue("@tec_cod", obj.TecCod);
            cmd.Parameters.AddWithValue("@status_cod", obj.StatusCod);
            cmd.Parameters.AddWithValue("@empresa_cod", obj.EmpresaCod);
            // The nine service slots and the nine os_pa slots are rewritten in the same five-value
            // pattern Incluir uses. A slot the user emptied is stored with whatever values the
            // model holds for it.
            cmd.Parameters.AddWithValue("@os_serv1Cod", obj.Osserv1Cod);
            cmd.Parameters.AddWithValue("@os_serv1", obj.Osserv1);
            cmd.Parameters.AddWithValue("@os_qtserv1", obj.Osqtserv1);
            cmd.Parameters.AddWithValue("@os_vlinitserv1", obj.Osvlinitserv1);
            cmd.Parameters.AddWithValue("@os_vlserv1", obj.Osvlserv1);
            cmd.Parameters.AddWithValue("@os_serv2Cod", obj.Osserv2Cod);
            cmd.Parameters.AddWithValue("@os_serv2", obj.Osserv2);
            cmd.Parameters.AddWithValue("@os_qtserv2", obj.Osqtserv2);
            cmd.Parameters.AddWithValue("@os_vlinitserv2", obj.Osvlinitserv2);
            cmd.Parameters.AddWithValue("@os_vlserv2", obj.Osvlserv2);
            cmd.Parameters.AddWithValue("@os_serv3Cod", obj.Osserv3Cod);
            cmd.Parameters.AddWithValue("@os_serv3", obj.Osserv3);
            cmd.Parameters.AddWithValue("@os_qtserv3", obj.Osqtserv3);
            cmd.Parameters.AddWithValue("@os_vlinitserv3", obj.Osvlinitserv3);
            cmd.Parameters.AddWithValue("@os_vlserv3", obj.Osvlserv3);
            cmd.Parameters.AddWithValue("@os_serv4Cod", obj.Osserv4Cod);
            cmd.Parameters.AddWithValue("@os_serv4", obj.Osserv4);
            cmd.Parameters.AddWithValue("@os_qtserv4", obj.Osqtserv4);
            cmd.Parameters.AddWithValue("@os_vlinitserv4", obj.Osvlinitserv4);
            cmd.Parameters.AddWithValue("@os_vlserv4", obj.Osvlserv4);
            cmd.Parameters.AddWithValue("@os_serv5Cod", obj.Osserv5Cod);
            cmd.Parameters.AddWithValue("@os_serv5", obj.Osserv5);
            cmd.Parameters.AddWithValue("@os_qtserv5", obj.Osqtserv5);
            cmd.Parameters.AddWithValue("@os_vlinitserv5", obj.Osvlinitserv5);
            cmd.Parameters.AddWithValue("@os_vlserv5", obj.Osvlserv5);
            cmd.Parameters.AddWithValue("@os_serv6Cod", obj.Osserv6Cod);
            cmd.Parameters.AddWithValue("@os_serv6", obj.Osserv6);
            cmd.Parameters.AddWithValue("@os_qtserv6", obj.Osqtserv6);
            cmd.Parameters.AddWithValue("@os_vlinitserv6", obj.Osvlinitserv6);
            cmd.Parameters.AddWithValue("@os_vlserv6", obj.Osvlserv6);
            cmd.Parameters.AddWithValue("@os_serv7Cod", obj.Osserv7Cod);
            cmd.Parameters.AddWithValue("@os_serv7", obj.Osserv7);
            cmd.Parameters.AddWithValue("@os_qtserv7", obj.Osqtserv7);
            cmd.Parameters.AddWithValue("@os_vlinitserv7", obj.Osvlinitserv7);
            cmd.Parameters.AddWithValue("@os_vlserv7", obj.Osvlserv7);
            cmd.Parameters.AddWithValue("@os_serv8Cod", obj.Osserv8Cod);
            cmd.Parameters.AddWithValue("@os_serv8", obj.Osserv8);
            cmd.Parameters.AddWithValue("@os_qtserv8", obj.Osqtserv8);
            cmd.Parameters.AddWithValue("@os_vlinitserv8", obj.Osvlinitserv8);
            cmd.Parameters.AddWithValue("@os_vlserv8", obj.Osvlserv8);
            cmd.Parameters.AddWithValue("@os_serv9Cod", obj.Osserv9Cod);
            cmd.Parameters.AddWithValue("@os_serv9", obj.Osserv9);
            cmd.Parameters.AddWithValue("@os_qtserv9", obj.Osqtserv9);
            cmd.Parameters.AddWithValue("@os_vlinitserv9", obj.Osvlinitserv9);
            cmd.Parameters.AddWithValue("@os_vlserv9", obj.Osvlserv9);
            // os_totserv and, further down, os_totpa are written as given, with no check against
            // the slot values.
            cmd.Parameters.AddWithValue("@os_totserv", obj.Ostotserv);
            cmd.Parameters.AddWithValue("@os_pa1Cod", obj.Ospa1Cod);
            cmd.Parameters.AddWithValue("@os_pa1", obj.Ospa1);
            cmd.Parameters.AddWithValue("@os_qtpa1", obj.Osqtpa1);
            cmd.Parameters.AddWithValue("@os_vlinitpa1", obj.Osvlinitpa1);
            cmd.Parameters.AddWithValue("@os_vlpa1", obj.Osvlpa1);
            cmd.Parameters.AddWithValue("@os_pa2Cod", obj.Ospa2Cod);
            cmd.Parameters.AddWithValue("@os_pa2", obj.Ospa2);
            cmd.Parameters.AddWithValue("@os_qtpa2", obj.Osqtpa2);
            cmd.Parameters.AddWithValue("@os_vlinitpa2", obj.Osvlinitpa2);
            cmd.Parameters.AddWithValue("@os_vlpa2", obj.Osvlpa2);
            cmd.Parameters.AddWithValue("@os_pa3Cod", obj.Ospa3Cod);
            cmd.Parameters.AddWithValue("@os_pa3", obj.Ospa3);
            cmd.Parameters.AddWithValue("@os_qtpa3", obj.Osqtpa3);
            cmd.Parameters.AddWithValue("@os_vlinitpa3", obj.Osvlinitpa3);
            cmd.Parameters.AddWithValue("@os_vlpa3", obj.Osvlpa3);
            cmd.Parameters.AddWithValue("@os_pa4Cod", obj.Ospa4Cod);
            cmd.Parameters.AddWithValue("@os_pa4", obj.Ospa4);
            cmd.Parameters.AddWithValue("@os_qtpa4", obj.Osqtpa4);
            cmd.Parameters.AddWithValue("@os_vlinitpa4", obj.Osvlinitpa4);
            cmd.Parameters.AddWithValue("@os_vlpa4", obj.Osvlpa4);
            cmd.Parameters.AddWithValue("@os_pa5Cod", obj.Ospa5Cod);
            cmd.Parameters.AddWithValue("@os_pa5", obj.Ospa5);
            cmd.Parameters.AddWithValue("@os_qtpa5", obj.Osqtpa5);
            cmd.Parameters.AddWithValue("@os_vlinitpa5", obj.Osvlinitpa5);
            cmd.Parameters.AddWithValue("@os_vlpa5", obj.Osvlpa5);
            cmd.Parameters.AddWithValue("@os_pa6Cod", obj.Ospa6Cod);
            cmd.Parameters.AddWithValue("@os_pa6", obj.Ospa6);
            cmd.Parameters.AddWithValue("@os_qtpa6", obj.Osqtpa6);
            cmd.Parameters.AddWithValue("@os_vlinitpa6", obj.Osvlinitpa6);
            cmd.Parameters.AddWithValue("@os_vlpa6", obj.Osvlpa6);
            cmd.Parameters.AddWithValue("@os_pa7Cod", obj.Ospa7Cod);
            cmd.Parameters.AddWithValue("@os_pa7", obj.Ospa7);
            cmd.Parameters.AddWithValue("@os_qtpa7", obj.Osqtpa7);
            cmd.Parameters.AddWithValue("@os_vlinitpa7", obj.Osvlinitpa7);
            cmd.Parameters.AddWithValue("@os_vlpa7", obj.Osvlpa7);
            cmd.Parameters.AddWithValue("@os_pa8Cod", obj.Ospa8Cod);
            cmd.Parameters.AddWithValue("@os_pa8", obj.Ospa8);
            cmd.Parameters.AddWithValue("@os_qtpa8", obj.Osqtpa8);
            cmd.Parameters.AddWithValue("@os_vlinitpa8", obj.Osvlinitpa8);
            cmd.Parameters.AddWithValue("@os_vlpa8", obj.Osvlpa8);
            cmd.Parameters.AddWithValue("@os_pa9Cod", obj.Ospa9Cod);
            cmd.Parameters.AddWithValue("@os_pa9", obj.Ospa9);
            cmd.Parameters.AddWithValue("@os_qtpa9", obj.Osqtpa9);
            cmd.Parameters.AddWithValue("@os_vlinitpa9", obj.Osvlinitpa9);
            cmd.Parameters.AddWithValue("@os_vlpa9", obj.Osvlpa9);
            cmd.Parameters.AddWithValue("@os_totpa", obj.Ostotpa);
            // ValorSinalEntrada is overwritten here too, so a full update also replaces any
            // advance set earlier through AlterarAdiantamento.
            cmd.Parameters.AddWithValue("@ValorSinalEntrada", obj.OSValorEntrada);
            cmd.Parameters.AddWithValue("@TipoPagamento", obj.OsTipoPagamento);
            // AnotInt is overwritten like every other column, so passing an empty string clears
            // the stored AnotInt text.
            cmd.Parameters.AddWithValue("@AnotInt", obj.AnotInt);
            try
            {
                //Conecto e executo o comando SQL.
                conexao.Conectar();
                // ExecuteNonQuery returns the affected-row count, which is discarded. Callers
                // cannot tell an update of one row from an update of none.
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                //Lanço uma nova exceção
                throw new Exception(ex.Message);
            }
            finally
            {
                //Desconecto do Banco de dados.
                conexao.DesConectar();
            }
        }
        #endregion

        /// <summary>
        /// Atualiza o status da OS no Banco de Dados
        /// </summary>
        /// <param name="codigoOSAtual"> Codigo da OS que será atualizado o Status</param>
        /// <param name="status"> Novo status da OS</param>
        #region ATUALIZAR STATUS DA OS
        public void AtualizarStatusOS(int codigoOSAtual, int status)
        {
            //A classe SqlCommand serve para executar códigos SQL.
            //Aqui criamos uma instrução, ou seja... um comando SQL
            // que será executado no Banco de Dados
            SqlCommand cmd = new SqlCommand
            {
                Connection = conexao.ObjetoConexao,
                CommandText = "UPDATE tblOS SET " +
                                                    "status_cod = @status_cod where os_codigo = @os_codigo;"

            };
            // Only status_cod changes and every other column stays as stored. This is therefore
            // the update to use when the rest of the model has not been loaded.
            cmd.Parameters.AddWithValue("@os_codigo", codigoOSAtual);
            // The status is an int that must match a status_cod in tblStatusOS. Otherwise the
            // order drops out of every search that inner-joins that table, though
            // LocalizarPorCodigo, which does not join it, still finds the order.
            cmd.Parameters.AddWithValue("@status_cod", status);
            try
            {
                //Conecto e executo o comando SQL.
                conexao.Conectar();
                // A code with no matching row updates nothing and is not reported.
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                //Lanço uma nova exceção
                throw new Exception(ex.Message);
            }
            finally
            {
                //Desconecto do Banco de dados.
                conexao.DesConectar();
            }
        }
        #endregion

        /// <summary>
        /// Atualiza o valor de desconto no total da OS no Banco de Dados
        /// </summary>
        /// <param name="obj"> Modelo de OS a ser atualizado o valor de desconto</param>
        #region ATUALIZAR O DESCONTO DA OS
        public void AlterarDesconto(ModeloOS obj)
        {
            //A classe SqlCommand serve para executar códigos SQL.
            //Aqui criamos uma instrução, ou seja... um comando SQL
            // que será executado no Banco de Dados
            SqlCommand cmd = new SqlCommand
            {
                Connection = conexao.ObjetoConexao,
                CommandText = "UPDATE tblOS SET " +
                                                    "os_desconto = @os_desconto where os_codigo = @os_codigo;"

            };
            // Only OsCodigo and OsDesconto are read from obj. os_valortotal and every other column
            // stay as stored, so this method does not change the stored total when the discount
            // changes.
            cmd.Parameters.AddWithValue("@os_codigo", obj.OsCodigo);
            // RecarregaModeloDesconto reads this same column back along with the code. The two
            // methods form a write-and-read pair for the discount alone.
            cmd.Parameters.AddWithValue("@os_desconto", obj.OsDesconto);
            try
            {
                //Conecto e executo o comando SQL.
                conexao.Conectar();
                // Failures come back as a plain Exception carrying the server's message. A code
                // with no row is not reported.
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                //Lanço uma nova exceção
                throw new Exception(ex.Message);
            }
            finally
            {
                //Desconecto do Banco de dados.
                conexao.DesConectar();
            }
        }
        #endregion

        /// <summary>
        /// Atualiza o valor do adiantamento (sinal de entrada) da OS no Banco de Dados
        /// </summary>
        /// <param name="obj"> Modelo de OS a ser atualizado o valor do adiantamento</param>
        #region ATUALIZAR O ADIANTAMENTO DA OS
        public void AlterarAdiantamento(ModeloOS obj)
        {
            //A classe SqlCommand serve para executar códigos SQL.
            //Aqui criamos uma instrução, ou seja... um comando SQL
            // que será executado no Banco de Dados
            SqlCommand cmd = new SqlCommand
            {
                Connection = conexao.ObjetoConexao,
                CommandText = "UPDATE tblOS SET " +
                                                    "ValorSinalEntrada = @ValorSinalEntrada where os_codigo = @os_codigo;"

            };
            // Only OsCodigo and OSValorEntrada are read from obj, and OSValorEntrada lands in
            // ValorSinalEntrada. CarregaModeloOS turns a NULL in that column back into 0.
            cmd.Parameters.AddWithValue("@os_codigo", obj.OsCodigo);
            cmd.Parameters.AddWithValue("@ValorSinalEntrada", obj.OSValorEntrada);
            try
            {
                //Conecto e executo o comando SQL.
                conexao.Conectar();
                // Every other column of the row stays untouched, including os_valortotal and
                // TipoPagamento.
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                //Lanço uma nova exceção
                throw new Exception(ex.Message);
            }
            finally
            {
                //Desconecto do Banco de dados.
                conexao.DesConectar();
            }
        }
        #endregion

        #region CANCELAR OS
        /// <summary>
        /// Reports the outcome through the return value rather than an exception. It returns true
        /// when the UPDATE runs, even if no row matched, and false when building or executing the
        /// command throws after the connection is open.
        /// </summary>
        public Boolean CancelarOS(int codigo)
        {
            // Starts as true, so a code that matches no row still returns true. Only the catch
            // below turns it false.
            Boolean resultado = true;

            SqlCommand cmd = new SqlCommand();
            cmd.Connection = conexao.ObjetoConexao;
            // Conectar runs before the try, so an exception while opening the connection leaves
            // the method as an exception and is never turned into false.
            conexao.Conectar();

            try
            {
                // Writes the fixed status code 11 as a quoted literal, which the server converts
                // to the column's type. To change the status this method sets, edit this literal.
                // Nothing else in the class refers to it.
                cmd.CommandText = "UPDATE tblOS SET " +
                                                    "status_cod = '11' where os_codigo = @os_codigo;";
                // The order code is bound as an int parameter, unlike the status value, which is
                // part of the SQL text.
                cmd.Parameters.AddWithValue("@os_codigo", codigo);
                cmd.ExecuteNonQuery();
            }
            catch
            {
                // On failure DesConectar runs here and again in the finally, so on this path it is
                // called twice for one Conectar.
                conexao.DesConectar();
                // The exception is discarded without its message, so the caller learns only that
                // the update failed.
                resultado = false;
            }
            finally
            {
                conexao.DesConectar();
            }

            // Returns true after a successful run and false after a caught failure. Callers cannot
            // tell whether a row was actually changed.
            return resultado;
        }
        #endregion

        /// <summary>
        /// Busca OS apartir do valor passado como parâmetro.
        /// </summary>
        /// <param name="valor">Qual valor será usado na busca.</param>
        /// <returns> Retorna um objeto DataTable contendo o resultado da busca.</returns>
        #region LOCALIZAR OS POR NOME CLIENTE

        public DataTable Localizar(string valor)
        {
            //Variavel para armeazenar os resultados do sql!
            DataTable dataTable = new DataTable();
            //Para efetuar uma consulta no Banco de Dados a fim de
            //verificar se há registros no BD para serem listados em um
            //datagridview, é necessário usarmos um SqlDataAdapter para
            //trazer os registros
            SqlDataAdapter adapter = new SqlDataAdapter("select o.os_codigo, o.os_dataentrada, " +
            "o.os_celularcli, o.os_linkwhatsApp, o.os_acessorio, o.os_voltagem, o.os_serie, o.os_descricao, "+
            "o.os_avarias, o.os_observacao, o.os_laudo, o.os_valorpeca, o.os_valorservico, o.os_desconto, "+
            "o.ValorSinalEntrada, o.TipoPagamento, o.os_valortotal, o.os_dataprevisao, o.os_datasaida, "+
            "o.os_nf, o.os_garantia, o.os_entregue_a, o.fun_cod, o.cli_cod, o.equi_cod, o.mod_cod, "+
            "o.mar_cod, o.tec_cod, o.status_cod, cli.cli_cod, cli.cli_nome, e.equi_nome, mo.mod_nome, ma.mar_nome, " +
            "te.tec_cod, te.tec_Nome, st.status_cod, st.status_Nome, " +
            "o.AnotInt " +
            "from tblOS o inner join cliente cli on " +
            "o.cli_cod = cli.cli_cod inner join tblEquipamento e on o.equi_cod = e.equi_cod " +
            "inner join tblModeloEquipamento mo on o.mod_cod = mo.mod_cod " +
            "inner join tblMarcaEquipamento ma on o.mar_cod = ma.mar_cod " +
            "inner join tblTecnico te on o.tec_cod = te.tec_cod " +
            "inner join tblStatusOS st on o.status_cod = st.status_cod " +
            "where cli_nome like @valor", conexao.StringConexao);
            // The value is wrapped in % on both sides, so the search is a substring match: "ana"
            // matches any client name containing ana, with case handling set by the column
            // collation. A null or empty valor gives "%%", which returns every order whose client
            // name is not NULL. A % or _ typed by the user keeps its LIKE wildcard meaning.
            adapter.SelectCommand.Parameters.AddWithValue("@valor", "%" + valor + "%");

            // Fill opens a connection from StringConexao, runs the query and closes it again, so
            // no Conectar is needed. With no matches the table still gets its columns and has zero
            // rows. cli_cod, tec_cod and status_cod are selected from both tblOS and the joined
            // table, so Fill names the second copy cli_cod1, tec_cod1 and status_cod1. The plain
            // names hold the tblOS values.
            adapter.Fill(dataTable);
            // The caller receives and owns the table. This class keeps no reference to it.
            return dataTable;
        }
        #endregion

        #region LOCALIZAR OS CPF/CNPJ
        /// <summary>
        /// Returns the same joined column set as Localizar, filtered by a substring match on
        /// cli.cli_cpfcnpj. The input is compared exactly as typed, so whether punctuation in it
        /// matches depends on how the column stores the document.
        /// </summary>
        public DataTable LocalizarCPF(string valor)
        {
            //Variavel para armeazenar os resultados do sql!
            DataTable dataTable = new DataTable();
            //Para efetuar uma consulta no Banco de Dados a fim de
            //verificar se há registros no BD para serem listados em um
            //datagridview, é necessário usarmos um SqlDataAdapter para
            //trazer os registros
            SqlDataAdapter adapter = new SqlDataAdapter("select o.os_codigo, o.os_dataentrada, " +
            "o.os_celularcli, o.os_linkwhatsApp, o.os_acessorio, o.os_voltagem, o.os_serie, o.os_descricao, " +
            "o.os_avarias, o.os_observacao, o.os_laudo, o.os_valorpeca, o.os_valorservico, o.os_desconto, " +
            "o.ValorSinalEntrada, o.TipoPagamento, o.os_valortotal, o.os_dataprevisao, o.os_datasaida, " +
            "o.os_nf, o.os_garantia, o.os_entregue_a, o.fun_cod, o.cli_cod, o.equi_cod, o.mod_cod, " +
            "o.mar_cod, o.tec_cod, o.status_cod, cli.cli_cod, cli.cli_nome, e.equi_nome, mo.mod_nome, ma.mar_nome, " +
            "te.tec_cod, te.tec_Nome, st.status_cod, st.status_Nome, " +
            "o.AnotInt " +
            "from tblOS o inner join cliente cli on " +
            "o.cli_cod = cli.cli_cod inner join tblEquipamento e on o.equi_cod = e.equi_cod " +
            "inner join tblModeloEquipamento mo on o.mod_cod = mo.mod_cod " +
            "inner join tblMarcaEquipamento ma on o.mar_cod = ma.mar_cod " +
            "inner join tblTecnico te on o.tec_cod = te.tec_cod " +
            "inner join tblStatusOS st on o.status_cod = st.status_cod " +
            "where cli.cli_cpfcnpj like @valor", conexao.StringConexao);
            // A partial input such as "123" becomes %123%, and every order whose client document
            // contains that run of characters comes back.
            adapter.SelectCommand.Parameters.AddWithValue("@valor", "%" + valor + "%");

            // Orders whose client row has a NULL cli_cpfcnpj never match, because LIKE against
            // NULL is not true.
            adapter.Fill(dataTable);
            return dataTable;
        }
        #endregion

        #region LOCALIZAR OS CELULAR CLIENTE

        /// <summary>
        /// Filters on cli.cli_cel from the cliente table, not on os_celularcli stored on the order
        /// itself. An order whose own phone differs from the client's current one is found only
        /// through the client's number.
        /// </summary>
        public DataTable LocalizarCell(string valor)
        {
            //Variavel para armeazenar os resultados do sql!
            DataTable dataTable = new DataTable();
            //Para efetuar uma consulta no Banco de Dados a fim de
            //verificar se há registros no BD para serem listados em um
            //datagridview, é necessário usarmos um SqlDataAdapter para
            //trazer os registros
            SqlDataAdapter adapter = new SqlDataAdapter("select o.os_codigo, o.os_dataentrada, " +
            "o.os_celularcli, o.os_linkwhatsApp, o.os_acessorio, o.os_voltagem, o.os_serie, o.os_descricao, " +
            "o.os_avarias, o.os_observacao, o.os_laudo, o.os_valorpeca, o.os_valorservico, o.os_desconto, " +
            "o.ValorSinalEntrada, o.TipoPagamento, o.os_valortotal, o.os_dataprevisao, o.os_datasaida, " +
            "o.os_nf, o.os_garantia, o.os_entregue_a, o.fun_cod, o.cli_cod, o.equi_cod, o.mod_cod, " +
            "o.mar_cod, o.tec_cod, o.status_cod, cli.cli_cod, cli.cli_nome, e.equi_nome, mo.mod_nome, ma.mar_nome, " +
            "te.tec_cod, te.tec_Nome, st.status_cod, st.status_Nome, " +
            "o.AnotInt " +
            "from tblOS o inner join cliente cli on " +
            "o.cli_cod = cli.cli_cod inner join tblEquipamento e on o.equi_cod = e.equi_cod " +
            "inner join tblModeloEquipamento mo on o.mod_cod = mo.mod_cod " +
            "inner join tblMarcaEquipamento ma on o.mar_cod = ma.mar_cod " +
            "inner join tblTecnico te on o.tec_cod = te.tec_cod " +
            "inner join tblStatusOS st on o.status_cod = st.status_cod " +
            "where cli.cli_cel like @valor", conexao.StringConexao);
            // The number is matched as a substring, so a few trailing digits are enough, provided
            // they appear in the stored text in the same form.
            adapter.SelectCommand.Parameters.AddWithValue("@valor", "%" + valor + "%");

            adapter.Fill(dataTable);
            return dataTable;
        }
        #endregion

        #region LOCALIZAR OS NOME DO EQUIPAMENTO
        /// <summary>
        /// Substring search on the equipment name joined through o.equi_cod. An order whose
        /// equi_cod has no tblEquipamento row never appears.
        /// </summary>
        public DataTable LocalizarNomeEquipamento(string valor)
        {
            //Variavel para armeazenar os resultados do sql!
            DataTable dataTable = new DataTable();
            //Para efetuar uma consulta no Banco de Dados a fim de
            //verificar se há registros no BD para serem listados em um
            //datagridview, é necessário usarmos um SqlDataAdapter para
            //trazer os registros
            SqlDataAdapter adapter = new SqlDataAdapter("select o.os_codigo, o.os_dataentrada, " +
            "o.os_celularcli, o.os_linkwhatsApp, o.os_acessorio, o.os_voltagem, o.os_serie, o.os_descricao, " +
            "o.os_avarias, o.os_observacao, o.os_laudo, o.os_valorpeca, o.os_valorservico, o.os_desconto, " +
            "o.ValorSinalEntrada, o.TipoPagamento, o.os_valortotal, o.os_dataprevisao, o.os_datasaida, " +
            "o.os_nf, o.os_garantia, o.os_entregue_a, o.fun_cod, o.cli_cod, o.equi_cod, o.mod_cod, " +
            "o.mar_cod, o.tec_cod, o.status_cod, cli.cli_cod, cli.cli_nome, e.equi_nome, mo.mod_nome, ma.mar_nome, " +
            "te.tec_cod, te.tec_Nome, st.status_cod, st.status_Nome, " +
            "o.AnotInt " +
            "from tblOS o inner join cliente cli on " +
            "o.cli_cod = cli.cli_cod inner join tblEquipamento e on o.equi_cod = e.equi_cod " +
            "inner join tblModeloEquipamento mo on o.mod_cod = mo.mod_cod " +
            "inner join tblMarcaEquipamento ma on o.mar_cod = ma.mar_cod " +
            "inner join tblTecnico te on o.tec_cod = te.tec_cod " +
            "inner join tblStatusOS st on o.status_cod = st.status_cod " +
            "where e.equi_nome like @valor", conexao.StringConexao);
            // "note" matches every equipment name containing those letters. An empty valor lists
            // every order that survives all six joins.
            adapter.SelectCommand.Parameters.AddWithValue("@valor", "%" + valor + "%");

            adapter.Fill(dataTable);
            return dataTable;
        }
        #endregion

        #region LOCALIZAR OS  NOME DO TECNICO
        /// <summary>
        /// Filters by te.tec_Nome with tblTecnico joined on o.tec_cod, so it finds orders by the
        /// technician recorded in tec_cod.
        /// </summary>
        public DataTable LocalizarT(string valor)
        {
            //Variavel para armeazenar os resultados do sql!
            DataTable dataTable = new DataTable();
            //Para efetuar uma consulta no Banco de Dados a fim de
            //verificar se há registros no BD para serem listados em um
            //datagridview, é necessário usarmos um SqlDataAdapter para
            //trazer os registros
            SqlDataAdapter adapter = new SqlDataAdapter("select o.os_codigo, o.os_dataentrada, " +
            "o.os_celularcli, o.os_linkwhatsApp, o.os_acessorio, o.os_voltagem, o.os_serie, o.os_descricao, " +
            "o.os_avarias, o.os_observacao, o.os_laudo, o.os_valorpeca, o.os_valorservico, o.os_desconto, " +
            "o.ValorSinalEntrada, o.TipoPagamento, o.os_valortotal, o.os_dataprevisao, o.os_datasaida, " +
            "o.os_nf, o.os_garantia, o.os_entregue_a, o.fun_cod, o.cli_cod, o.equi_cod, o.mod_cod, " +
            "o.mar_cod, o.tec_cod, o.status_cod, cli.cli_cod, cli.cli_nome, e.equi_nome, mo.mod_nome, ma.mar_nome, " +
            "te.tec_cod, te.tec_Nome, st.status_cod, st.status_Nome, " +
            "o.AnotInt " +
            "from tblOS o inner join cliente cli on " +
            "o.cli_cod = cli.cli_cod inner join tblEquipamento e on o.equi_cod = e.equi_cod " +
            "inner join tblModeloEquipamento mo on o.mod_cod = mo.mod_cod " +
            "inner join tblMarcaEquipamento ma on o.mar_cod = ma.mar_cod " +
            "inner join tblTecnico te on o.tec_cod = te.tec_cod " +
            "inner join tblStatusOS st on o.status_cod = st.status_cod " +
            "where te.tec_Nome like @valor", conexao.StringConexao);
            // Partial names match, so a short input can return orders from several technicians
            // whose names share the text.
            adapter.SelectCommand.Parameters.AddWithValue("@valor", "%" + valor + "%");

            adapter.Fill(dataTable);
            return dataTable;
        }
        #endregion

        #region LOCALIZAR OS  ATENDENTE
        /// <summary>
        /// Same shape as LocalizarT, but tblTecnico is joined on o.fun_cod instead of o.tec_cod.
        /// The name matched, and the tec_cod and tec_Nome columns returned, belong to the
        /// tblTecnico row whose tec_cod equals the order's fun_cod. An order whose fun_cod has no
        /// such row is left out by the inner join.
        /// </summary>
        public DataTable LocalizarA(string valor)
        {
            //Variavel para armeazenar os resultados do sql!
            DataTable dataTable = new DataTable();
            //Para efetuar uma consulta no Banco de Dados a fim de
            //verificar se há registros no BD para serem listados em um
            //datagridview, é necessário usarmos um SqlDataAdapter para
            //trazer os registros
            SqlDataAdapter adapter = new SqlDataAdapter("select o.os_codigo, o.os_dataentrada, " +
            "o.os_celularcli, o.os_linkwhatsApp, o.os_acessorio, o.os_voltagem, o.os_serie, o.os_descricao, " +
            "o.os_avarias, o.os_observacao, o.os_laudo, o.os_valorpeca, o.os_valorservico, o.os_desconto, " +
            "o.ValorSinalEntrada, o.TipoPagamento, o.os_valortotal, o.os_dataprevisao, o.os_datasaida, " +
            "o.os_nf, o.os_garantia, o.os_entregue_a, o.fun_cod, o.cli_cod, o.equi_cod, o.mod_cod, " +
            "o.mar_cod, o.tec_cod, o.status_cod, cli.cli_cod, cli.cli_nome, e.equi_nome, mo.mod_nome, ma.mar_nome, " +
            "te.tec_cod, te.tec_Nome, st.status_cod, st.status_Nome, " +
            "o.AnotInt " +
            "from tblOS o inner join cliente cli on " +
            "o.cli_cod = cli.cli_cod inner join tblEquipamento e on o.equi_cod = e.equi_cod " +
            "inner join tblModeloEquipamento mo on o.mod_cod = mo.mod_cod " +
            "inner join tblMarcaEquipamento ma on o.mar_cod = ma.mar_cod " +
            "inner join tblTecnico te on o.fun_cod = te.tec_cod " +
            "inner join tblStatusOS st on o.status_cod = st.status_cod " +
            "where te.tec_Nome like @valor", conexao.StringConexao);
            // With the fun_cod join, tec_cod1 in the filled table holds the matched tblTecnico
            // code, which here equals the order's fun_cod rather than its tec_cod.
            adapter.SelectCommand.Parameters.AddWithValue("@valor", "%" + valor + "%");

            adapter.Fill(dataTable);
            return dataTable;
        }
        #endregion LOCALIZAR OS  ATENDENTE

        #region LOCALIZAR OS GARANTIA
        /// <summary>
        /// Also joins tblTecnico on o.fun_cod, so the tec columns describe that match, and orders
        /// without one are dropped. The filter is a substring match on os_garantia.
        /// </summary>
        public DataTable LocalizarGarantia(string valor)
        {
            //Variavel para armeazenar os resultados do sql!
            DataTable dataTable = new DataTable();
            //Para efetuar uma consulta no Banco de Dados a fim de
            //verificar se há registros no BD para serem listados em um
            //datagridview, é necessário usarmos um SqlDataAdapter para
            //trazer os registros
            SqlDataAdapter adapter = new SqlDataAdapter("select o.os_codigo, o.os_dataentrada, " +
            "o.os_celularcli, o.os_linkwhatsApp, o.os_acessorio, o.os_voltagem, o.os_serie, o.os_descricao, " +
            "o.os_avarias, o.os_observacao, o.os_laudo, o.os_valorpeca, o.os_valorservico, o.os_desconto, " +
            "o.ValorSinalEntrada, o.TipoPagamento, o.os_valortotal, o.os_dataprevisao, o.os_datasaida, " +
            "o.os_nf, o.os_garantia, o.os_entregue_a, o.fun_cod, o.cli_cod, o.equi_cod, o.mod_cod, " +
            "o.mar_cod, o.tec_cod, o.status_cod, cli.cli_cod, cli.cli_nome, e.equi_nome, mo.mod_nome, ma.mar_nome, " +
            "te.tec_cod, te.tec_Nome, st.status_cod, st.status_Nome, " +
            "o.AnotInt " +
            "from tblOS o inner join cliente cli on " +
            "o.cli_cod = cli.cli_cod inner join tblEquipamento e on o.equi_cod = e.equi_cod " +
            "inner join tblModeloEquipamento mo on o.mod_cod = mo.mod_cod " +
            "inner join tblMarcaEquipamento ma on o.mar_cod = ma.mar_cod " +
            "inner join tblTecnico te on o.fun_cod = te.tec_cod " +
            "inner join tblStatusOS st on o.status_cod = st.status_cod " +
            "where o.os_garantia like @valor", conexao.StringConexao);
            // CarregaModeloOS reads os_garantia as a string, and the pattern matches any stored
            // text that contains valor.
            adapter.SelectCommand.Parameters.AddWithValue("@valor", "%" + valor + "%");

            adapter.Fill(dataTable);
            return dataTable;
        }
        #endregion

        #region LOCALIZAR OS POR CODIGO
        /// <summary>
        /// Takes the code as text so a partial entry can match. The LIKE comparison makes the
        /// server turn the numeric os_codigo into text before matching.
        /// </summary>
        public DataTable Localizarcodigo(string colunacodigo)
        {
            //Variavel para armeazenar os resultados do sql!
            DataTable dataTable = new DataTable();
            //Para efetuar uma consulta no Banco de Dados a fim de
            //verificar se há registros no BD para serem listados em um
            //datagridview, é necessário usarmos um SqlDataAdapter para
            //trazer os registros
            SqlDataAdapter adapter = new SqlDataAdapter(
                "select " +
                "o.os_codigo, o.os_dataentrada, o.os_celularcli, o.os_linkwhatsApp, " +
                "o.os_acessorio, o.os_voltagem, o.os_serie, o.os_descricao, o.os_avarias, " +
                "o.os_observacao, o.os_laudo, o.os_valorpeca, o.os_valorservico, " +
                "o.os_desconto, o.ValorSinalEntrada, o.TipoPagamento, o.os_valortotal, " +
                "o.os_dataprevisao, o.os_datasaida, o.os_nf, o.os_garantia, " +
                "o.os_entregue_a, o.fun_cod, o.cli_cod, o.equi_cod, o.mod_cod, " +
                "o.mar_cod, o.tec_cod, o.status_cod, " +
                "cli.cli_cod, cli.cli_nome, e.equi_nome, mo.mod_nome, ma.mar_nome, " +
                "te.tec_cod, te.tec_Nome, st.status_cod, st.status_Nome, " +
                "o.AnotInt " +
                "from tblOS o " +
                "inner join cliente cli on o.cli_cod = cli.cli_cod " +
                "inner join tblEquipamento e on o.equi_cod = e.equi_cod " +
                "inner join tblModeloEquipamento mo on o.mod_cod = mo.mod_cod " +
                "inner join tblMarcaEquipamento ma on o.mar_cod = ma.mar_cod " +
                "inner join tblTecnico te on o.tec_cod = te.tec_cod " +
                "inner join tblStatusOS st on o.status_cod = st.status_cod " +
                "where o.os_codigo like @colunacodigo"
            , conexao.StringConexao);
            // With "12", the pattern %12% matches codes 12, 112, 120 and 1234 alike, so this is a
            // contains-search and not a lookup. LocalizarBuscaRapida2 and LocalizarPorCodigo
            // compare with = for one exact code.
            adapter.SelectCommand.Parameters.AddWithValue("@colunacodigo", "%" + colunacodigo + "%");
            // Several rows can come back for one input, ordered however the server returns them,
            // since no ORDER BY is given.
            adapter.Fill(dataTable);
            return dataTable;
        }
        #endregion

        #region LOCALIZAR BUSCA RAPIDA
        //Método 1
        public DataTable LocalizarBuscaRapida(string colunacodigo)
        {
            //Variavel para armeazenar os resultados do sql!
            DataTable dataTable = new DataTable();
            //Para efetuar uma consulta no Banco de Dados a fim de
            //verificar se há registros no BD para serem listados em um
            //datagridview, é necessário usarmos um SqlDataAdapter para
            //trazer os registros
            SqlDataAdapter adapter = new SqlDataAdapter("select o.os_codigo,st.status_Nome "+
                "from tblOS o "+
                "inner join tblStatusOS st on o.status_cod = st.status_cod "+
                "where o.os_codigo=@colunacodigo"
            , conexao.StringConexao);
            // The string goes in unchanged and is compared with = against the integer os_codigo,
            // so SQL Server converts it to int. "57" finds order 57, while non-numeric text makes
            // Fill throw a conversion error instead of returning an empty table. Only os_codigo
            // and status_Nome are returned.
            adapter.SelectCommand.Parameters.AddWithValue("@colunacodigo", colunacodigo);
            // The inner join to tblStatusOS means an order whose status_cod has no match returns
            // no row here, even when the code exists.
            adapter.Fill(dataTable);
            return dataTable;
        }
        #endregion

        #region LOCALIZAR BUSCA RAPIDO
        //Método 2
        public DataTable LocalizarBuscaRapida2(string colunacodigo)
        {
            // Returns the full joined row for one exact code. The text is parsed on the client, so
            // malformed input never reaches the server as a string.
            DataTable dataTable = new DataTable();

            // The command gets its own SqlConnection built from the connection string rather than
            // the shared ObjetoConexao, and Fill opens and closes it. The using blocks dispose the
            // command and the adapter once the table is filled.
            using (SqlCommand cmd = new SqlCommand(
                "select " +
                "o.os_codigo, o.os_dataentrada, o.os_celularcli, o.os_linkwhatsApp, " +
                "o.os_acessorio, o.os_voltagem, o.os_serie, o.os_descricao, o.os_avarias, " +
                "o.os_observacao, o.os_laudo, o.os_valorpeca, o.os_valorservico, " +
                "o.os_desconto, o.ValorSinalEntrada, o.TipoPagamento, o.os_valortotal, " +
                "o.os_dataprevisao, o.os_datasaida, o.os_nf, o.os_garantia, " +
                "o.os_entregue_a, o.fun_cod, o.cli_cod, o.equi_cod, o.mod_cod, " +
                "o.mar_cod, o.tec_cod, o.status_cod, " +
                "cli.cli_cod, cli.cli_nome, e.equi_nome, mo.mod_nome, ma.mar_nome, " +
                "te.tec_cod, te.tec_Nome, st.status_cod, st.status_Nome, " +
                "o.AnotInt " +
                "from tblOS o " +
                "inner join cliente cli on o.cli_cod = cli.cli_cod " +
                "inner join tblEquipamento e on o.equi_cod = e.equi_cod " +
                "inner join tblModeloEquipamento mo on o.mod_cod = mo.mod_cod " +
                "inner join tblMarcaEquipamento ma on o.mar_cod = ma.mar_cod " +
                "inner join tblTecnico te on o.tec_cod = te.tec_cod " +
                "inner join tblStatusOS st on o.status_cod = st.status_cod " +
                "where o.os_codigo = @codigo",
                new SqlConnection(conexao.StringConexao)))
            {
                // int.TryParse with the default style accepts surrounding spaces and a leading
                // sign, so " 57 " becomes 57. "57a", an empty string, null and any value beyond
                // the Int32 range all fail and fall to the else branch.
                if (int.TryParse(colunacodigo, out int codigo))
                {
                    cmd.Parameters.AddWithValue("@codigo", codigo);
                }
                else
                {
                    // -1 is bound in place of unparsable text, so the parameter is always a typed
                    // int. As long as no order has code -1, bad input yields an empty table with
                    // the full column set instead of an exception.
                    cmd.Parameters.AddWithValue("@codigo", -1);
                }
                using (SqlDataAdapter adapter = new SqlDataAdapter(cmd))
                {
                    // At most one row is expected per code. The six inner joins can still leave
                    // the table empty for an existing order whose related codes have no match.
                    adapter.Fill(dataTable);
                }
            }
            return dataTable;
        }
        #endregion

        #region FATURADA
        /// <summary>
        /// Runs the same contains-search on the code as Localizarcodigo, limited to rows whose
        /// joined status_Nome equals the literal 'Faturado'. If that status is renamed in
        /// tblStatusOS, this method returns nothing.
        /// </summary>
        public DataTable Localizarcodigo2(string colunacodigo)
        {
            //Variavel para armeazenar os resultados do sql!
            DataTable dataTable = new DataTable();
            //Para efetuar uma consulta no Banco de Dados a fim de
            //verificar se há registros no BD para serem listados em um
            //datagridview, é necessário usarmos um SqlDataAdapter para
            //trazer os registros
            SqlDataAdapter adapter = new SqlDataAdapter("select o.os_codigo, o.os_dataentrada, " +
            "o.os_celularcli, o.os_linkwhatsApp, o.os_acessorio, o.os_voltagem, o.os_serie, o.os_descricao, " +
            "o.os_avarias, o.os_observacao, o.os_laudo, o.os_valorpeca, o.os_valorservico, o.os_desconto, " +
            "o.ValorSinalEntrada, o.TipoPagamento, o.os_valortotal, o.os_dataprevisao, o.os_datasaida, " +
            "o.os_nf, o.os_garantia, o.os_entregue_a, o.fun_cod, o.cli_cod, o.equi_cod, o.mod_cod, " +
            "o.mar_cod, o.tec_cod, o.status_cod, cli.cli_cod, cli.cli_nome, e.equi_nome, mo.mod_nome, ma.mar_nome, " +
            "te.tec_cod, te.tec_Nome, st.status_cod, st.status_Nome, " +
            "o.AnotInt " +
            "from tblOS o inner join cliente cli on " +
            "o.cli_cod = cli.cli_cod inner join tblEquipamento e on o.equi_cod = e.equi_cod " +
            "inner join tblModeloEquipamento mo on o.mod_cod = mo.mod_cod " +
            "inner join tblMarcaEquipamento ma on o.mar_cod = ma.mar_cod " +
            "inner join tblTecnico te on o.tec_cod = te.tec_cod " +
            "inner join tblStatusOS st on o.status_cod = st.status_cod " +
            "where st.status_Nome = 'Faturado' And " +
            " o.os_codigo like @colunacodigo"
            , conexao.StringConexao);
            // Example: with "5" and orders 5, 15 and 50 where only 15 has that status, one row
            // (15) comes back.
            adapter.SelectCommand.Parameters.AddWithValue("@colunacodigo", "%" + colunacodigo + "%");
            adapter.Fill(dataTable);
            return dataTable;
        }
        #endregion

        #region LOCALIZAR OS DEFEITO
        /// <summary>
        /// The colunacodigo text is matched against o.os_descricao, so this is a substring search
        /// over the order description and not over codes.
        /// </summary>
        public DataTable LocalizarDefeito(string colunacodigo)
        {
            //Variavel para armeazenar os resultados do sql!
            DataTable dataTable = new DataTable();
            //Para efetuar uma consulta no Banco de Dados a fim de
            //verificar se há registros no BD para serem listados em um
            //datagridview, é necessário usarmos um SqlDataAdapter para
            //trazer os registros
            SqlDataAdapter adapter = new SqlDataAdapter("select o.os_codigo, o.os_dataentrada, " +
            "o.os_celularcli, o.os_linkwhatsApp, o.os_acessorio, o.os_voltagem, o.os_serie, o.os_descricao, " +
            "o.os_avarias, o.os_observacao, o.os_laudo, o.os_valorpeca, o.os_valorservico, o.os_desconto, " +
            "o.ValorSinalEntrada, o.TipoPagamento, o.os_valortotal, o.os_dataprevisao, o.os_datasaida, " +
            "o.os_nf, o.os_garantia, o.os_entregue_a, o.fun_cod, o.cli_cod, o.equi_cod, o.mod_cod, " +
            "o.mar_cod, o.tec_cod, o.status_cod, cli.cli_cod, cli.cli_nome, e.equi_nome, mo.mod_nome, ma.mar_nome, " +
            "te.tec_cod, te.tec_Nome, st.status_cod, st.status_Nome, " +
            "o.AnotInt " +
            "from tblOS o inner join cliente cli on " +
            "o.cli_cod = cli.cli_cod inner join tblEquipamento e on o.equi_cod = e.equi_cod " +
            "inner join tblModeloEquipamento mo on o.mod_cod = mo.mod_cod " +
            "inner join tblMarcaEquipamento ma on o.mar_cod = ma.mar_cod " +
            "inner join tblTecnico te on o.tec_cod = te.tec_cod " +
            "inner join tblStatusOS st on o.status_cod = st.status_cod " +
            "where o.os_descricao like @colunacodigo"
            , conexao.StringConexao);
            // The description is matched as free text, so "tela" also finds descriptions where
            // those letters appear inside a longer word.
            adapter.SelectCommand.Parameters.AddWithValue("@colunacodigo", "%" + colunacodigo + "%");
            adapter.Fill(dataTable);
            return dataTable;
        }
        #endregion

        #region LOCALIZAR OS LAUDO
        /// <summary>
        /// The colunacodigo text is matched against o.os_laudo as a substring, with the same joins
        /// and columns as the other searches.
        /// </summary>
        public DataTable LocalizarLaudo(string colunacodigo)
        {
            //Variavel para armeazenar os resultados do sql!
            DataTable dataTable = new DataTable();
            //Para efetuar uma consulta no Banco de Dados a fim de
            //verificar se há registros no BD para serem listados em um
            //datagridview, é necessário usarmos um SqlDataAdapter para
            //trazer os registros
            SqlDataAdapter adapter = new SqlDataAdapter("select o.os_codigo, o.os_dataentrada, " +
            "o.os_celularcli, o.os_linkwhatsApp, o.os_acessorio, o.os_voltagem, o.os_serie, o.os_descricao, " +
            "o.os_avarias, o.os_observacao, o.os_laudo, o.os_valorpeca, o.os_valorservico, o.os_desconto, " +
            "o.ValorSinalEntrada, o.TipoPagamento, o.os_valortotal, o.os_dataprevisao, o.os_datasaida, " +
            "o.os_nf, o.os_garantia, o.os_entregue_a, o.fun_cod, o.cli_cod, o.equi_cod, o.mod_cod, " +
            "o.mar_cod, o.tec_cod, o.status_cod, cli.cli_cod, cli.cli_nome, e.equi_nome, mo.mod_nome, ma.mar_nome, " +
            "te.tec_cod, te.tec_Nome, st.status_cod, st.status_Nome, " +
            "o.AnotInt " +
            "from tblOS o inner join cliente cli on " +
            "o.cli_cod = cli.cli_cod inner join tblEquipamento e on o.equi_cod = e.equi_cod " +
            "inner join tblModeloEquipamento mo on o.mod_cod = mo.mod_cod " +
            "inner join tblMarcaEquipamento ma on o.mar_cod = ma.mar_cod " +
            "inner join tblTecnico te on o.tec_cod = te.tec_cod " +
            "inner join tblStatusOS st on o.status_cod = st.status_cod " +
            "where o.os_laudo like @colunacodigo"
            , conexao.StringConexao);
            // Orders with a NULL os_laudo never match, not even with an empty input, because LIKE
            // against NULL is not true.
            adapter.SelectCommand.Parameters.AddWithValue("@colunacodigo", "%" + colunacodigo + "%");
            adapter.Fill(dataTable);
            return dataTable;
        }
        #endregion

        #region LOCALIZAR OS STATUS
        /// <summary>
        /// Substring match on the joined status_Nome. "Fat" matches every status name containing
        /// those letters, so to select one status exactly, the caller must pass text that only that
        /// name contains.
        /// </summary>
        public DataTable LocalizarPorStatus(string valor)
        {
            //Variavel para armeazenar os resultados do sql!
            DataTable dataTable = new DataTable();
            //Para efetuar uma consulta no Banco de Dados a fim de
            //verificar se há registros no BD para serem listados em um
            //datagridview, é necessário usarmos um SqlDataAdapter para
            //trazer os registros
            SqlDataAdapter adapter = new SqlDataAdapter("select o.os_codigo, o.os_dataentrada, " +
            "o.os_celularcli, o.os_linkwhatsApp, o.os_acessorio, o.os_voltagem, o.os_serie, o.os_descricao, " +
            "o.os_avarias, o.os_observacao, o.os_laudo, o.os_valorpeca, o.os_valorservico, o.os_desconto, " +
            "o.ValorSinalEntrada, o.TipoPagamento, o.os_valortotal, o.os_dataprevisao, o.os_datasaida, " +
            "o.os_nf, o.os_garantia, o.os_entregue_a, o.fun_cod, o.cli_cod, o.equi_cod, o.mod_cod, " +
            "o.mar_cod, o.tec_cod, o.status_cod, cli.cli_cod, cli.cli_nome, e.equi_nome, mo.mod_nome, ma.mar_nome, " +
            "te.tec_cod, te.tec_Nome, st.status_cod, st.status_Nome, " +
            "o.AnotInt " +
            "from tblOS o inner join cliente cli on " +
            "o.cli_cod = cli.cli_cod inner join tblEquipamento e on o.equi_cod = e.equi_cod " +
            "inner join tblModeloEquipamento mo on o.mod_cod = mo.mod_cod " +
            "inner join tblMarcaEquipamento ma on o.mar_cod = ma.mar_cod " +
            "inner join tblTecnico te on o.tec_cod = te.tec_cod " +
            "inner join tblStatusOS st on o.status_cod = st.status_cod " +
            "where st.status_Nome like @valor", conexao.StringConexao);
            // An empty valor gives %% and returns every order that passes the joins, whatever its
            // status.
            adapter.SelectCommand.Parameters.AddWithValue("@valor", "%" + valor + "%");

            adapter.Fill(dataTable);
            return dataTable;
        }
        #endregion

        #region LOCALIZAR OS FATURADAS
        /// <summary>
        /// Runs the same query and filter as LocalizarPorStatus. Nothing ties it to one status, so
        /// the result depends entirely on valor.
        /// </summary>
        public DataTable LocalizarFaturadas(string valor)
        {
            //Variavel para armeazenar os resultados do sql!
            DataTable dataTable = new DataTable();
            //Para efetuar uma consulta no Banco de Dados a fim de
            //verificar se há registros no BD para serem listados em um
            //datagridview, é necessário usarmos um SqlDataAdapter para
            //trazer os registros
            SqlDataAdapter adapter = new SqlDataAdapter("select o.os_codigo, o.os_dataentrada, " +
            "o.os_celularcli, o.os_linkwhatsApp, o.os_acessorio, o.os_voltagem, o.os_serie, o.os_descricao, " +
            "o.os_avarias, o.os_observacao, o.os_laudo, o.os_valorpeca, o.os_valorservico, o.os_desconto, " +
            "o.ValorSinalEntrada, o.TipoPagamento, o.os_valortotal, o.os_dataprevisao, o.os_datasaida, " +
            "o.os_nf, o.os_garantia, o.os_entregue_a, o.fun_cod, o.cli_cod, o.equi_cod, o.mod_cod, " +
            "o.mar_cod, o.tec_cod, o.status_cod, cli.cli_cod, cli.cli_nome, e.equi_nome, mo.mod_nome, ma.mar_nome, " +
            "te.tec_cod, te.tec_Nome, st.status_cod, st.status_Nome, " +
            "o.AnotInt " +
            "from tblOS o inner join cliente cli on " +
            "o.cli_cod = cli.cli_cod inner join tblEquipamento e on o.equi_cod = e.equi_cod " +
            "inner join tblModeloEquipamento mo on o.mod_cod = mo.mod_cod " +
            "inner join tblMarcaEquipamento ma on o.mar_cod = ma.mar_cod " +
            "inner join tblTecnico te on o.tec_cod = te.tec_cod " +
            "inner join tblStatusOS st on o.status_cod = st.status_cod " +
            "where st.status_Nome like @valor", conexao.StringConexao);
            // Unlike Localizarcodigo2, no status literal is fixed here, so the caller chooses the
            // status text.
            adapter.SelectCommand.Parameters.AddWithValue("@valor", "%" + valor + "%");

            adapter.Fill(dataTable);
            return dataTable;
        }
        #endregion

        #region LOCALIZAR OS POR CODIGO
        public DataTable LocalizarPorCodigo(string codigo)
        {
            // Exact lookup by code. tblStatusOS is not joined here, so no status_Nome column is
            // returned, and an order whose status_cod has no match is still found. o.status_cod is
            // still in the result.
            DataTable dataTable = new DataTable();
            // The other five tables are inner-joined as in the remaining searches, so an order
            // with an unmatched client, equipment, model, brand or technician code still returns
            // no row.
            SqlDataAdapter adapter = new SqlDataAdapter(
                "select " +
                "o.os_codigo, o.os_dataentrada, o.os_celularcli, o.os_linkwhatsApp, " +
                "o.os_acessorio, o.os_voltagem, o.os_serie, o.os_descricao, o.os_avarias, " +
                "o.os_observacao, o.os_laudo, o.os_valorpeca, o.os_valorservico, " +
                "o.os_desconto, o.ValorSinalEntrada, o.TipoPagamento, o.os_valortotal, " +
                "o.os_dataprevisao, o.os_datasaida, o.os_nf, o.os_garantia, " +
                "o.os_entregue_a, o.fun_cod, o.cli_cod, o.equi_cod, o.mod_cod, " +
                "o.mar_cod, o.tec_cod, o.status_cod, " +
                "cli.cli_cod, cli.cli_nome, e.equi_nome, mo.mod_nome, ma.mar_nome, " +
                "te.tec_cod, te.tec_Nome, " +
                "o.AnotInt " +
                "from tblOS o " +
                "inner join cliente cli on o.cli_cod = cli.cli_cod " +
                "inner join tblEquipamento e on o.equi_cod = e.equi_cod " +
                "inner join tblModeloEquipamento mo on o.mod_cod = mo.mod_cod " +
                "inner join tblMarcaEquipamento ma on o.mar_cod = ma.mar_cod " +
                "inner join tblTecnico te on o.tec_cod = te.tec_cod " +
                "where o.os_codigo = @codigo"
            , conexao.StringConexao);
            // Null becomes an empty string and surrounding spaces are dropped, so the method never
            // dereferences a null input.
            string valorCodigo = (codigo ?? "").Trim();
            // One leading = is removed and the rest trimmed again: " = 57 " trims to "= 57", loses
            // the = to become " 57", and ends as "57". Only the first = is stripped, so "==57"
            // still keeps one.
            if (valorCodigo.StartsWith("="))
            {
                valorCodigo = valorCodigo.Substring(1).Trim();
            }
            // The cleaned text is bound as a string and compared with = to the integer os_codigo,
            // so SQL Server converts it to int. Digits find one order, and text that is not a
            // valid int makes Fill throw a conversion error.
            adapter.SelectCommand.Parameters.AddWithValue("@codigo", valorCodigo);
            adapter.Fill(dataTable);
            return dataTable;
        }
        #endregion

        #region LOCALIZAR OS NUMERO DE SERIE
        /// <summary>
        /// Substring search on the order's own os_serie column, with the same joined columns as the
        /// other searches.
        /// </summary>
        public DataTable LocalizarNSerie(string valor)
        {
            //Variavel para armeazenar os resultados do sql!
            DataTable dataTable = new DataTable();
            //Para efetuar uma consulta no Banco de Dados a fim de
            //verificar se há registros no BD para serem listados em um
            //datagridview, é necessário usarmos um SqlDataAdapter para
            //trazer os registros
            SqlDataAdapter adapter = new SqlDataAdapter("select o.os_codigo, o.os_dataentrada, " +
            "o.os_celularcli, o.os_linkwhatsApp, o.os_acessorio, o.os_voltagem, o.os_serie, o.os_descricao, " +
            "o.os_avarias, o.os_observacao, o.os_laudo, o.os_valorpeca, o.os_valorservico, o.os_desconto, " +
            "o.ValorSinalEntrada, o.TipoPagamento, o.os_valortotal, o.os_dataprevisao, o.os_datasaida, " +
            "o.os_nf, o.os_garantia, o.os_entregue_a, o.fun_cod, o.cli_cod, o.equi_cod, o.mod_cod, " +
            "o.mar_cod, o.tec_cod, o.status_cod, cli.cli_cod, cli.cli_nome, e.equi_nome, mo.mod_nome, ma.mar_nome, " +
            "te.tec_cod, te.tec_Nome, st.status_cod, st.status_Nome, " +
            "o.AnotInt " +
            "from tblOS o inner join cliente cli on " +
            "o.cli_cod = cli.cli_cod inner join tblEquipamento e on o.equi_cod = e.equi_cod " +
            "inner join tblModeloEquipamento mo on o.mod_cod = mo.mod_cod " +
            "inner join tblMarcaEquipamento ma on o.mar_cod = ma.mar_cod " +
            "inner join tblTecnico te on o.tec_cod = te.tec_cod " +
            "inner join tblStatusOS st on o.status_cod = st.status_cod " +
            "where o.os_serie like @valor", conexao.StringConexao);
            // A fragment such as the last characters of a serial is enough to match. Orders with a
            // NULL os_serie never match.
            adapter.SelectCommand.Parameters.AddWithValue("@valor", "%" + valor + "%");

            adapter.Fill(dataTable);
            return dataTable;
        }
        #endregion

        #region CARREGA MODELO OS
        /// <summary>
        /// Loads one order by code into a fresh ModeloOS. With no matching row, the newly
        /// constructed model comes back untouched, so callers can spot a miss only from its unset
        /// values.
        /// </summary>
        public ModeloOS CarregaModeloOS(int codigo)
        {
            //Modelo MODELO que armazenará os dados
            ModeloOS modelo = new ModeloOS();
            //O SqlCommand recebe os códigos Sql que serão executados
            SqlCommand cmd = new SqlCommand
            {
                Connection = conexao.ObjetoConexao,
                CommandText = "select * from tblOS where os_codigo = @codigo"
            };
            //O método AddWithValue adiciona um parâmetro ao comando SQL,
            //com o respectivo valor.
            cmd.Parameters.AddWithValue("@codigo", codigo);
            //Aqui efetuamos a conexão com o Banco de Dados
            conexao.Conectar();
            //Executa o comando SQL e armazena em um SqlDataReader
            //para percorrermos ("arrastando") os dados.
            SqlDataReader dr = cmd.ExecuteReader();
            //Arrastamos os dados utilizando o Read() e armazenamos
            //as informações retornadas do sql no modelo.
            if (dr.HasRows)//Se possuir linhas (ou seja, registros).
            {
                // Only the first row is read. select * returns every column of tblOS by name, and
                // each lookup below throws IndexOutOfRangeException if that column is absent from
                // the result.
                dr.Read();//Faremos a leitura do objetivo, recebendo no caso a row 1.
                //Os campos do dr acessando a coluna por nome.
                modelo.OsCodigo = Convert.ToInt32(dr["os_codigo"]);
                // Convert.ToDateTime, ToInt32 and ToDecimal throw InvalidCastException when the
                // column holds NULL. The dates, the codes and all the amounts must therefore be
                // non-null for the load to succeed.
                modelo.OsDataentrada = Convert.ToDateTime(dr["os_dataentrada"]);
                // Convert.ToString turns a NULL column into an empty string, so the text
                // properties never come back null from this method.
                modelo.OsCelularcli = Convert.ToString(dr["os_celularcli"]);
                modelo.OsLinkwhatsApp = Convert.ToString(dr["os_linkwhatsApp"]);
                modelo.OsAcessorio = Convert.ToString(dr["os_acessorio"]);
                modelo.OsVoltagem = Convert.ToString(dr["os_voltagem"]);
                modelo.OsSerie = Convert.ToString(dr["os_serie"]);
                modelo.OsDescricao = Convert.ToString(dr["os_descricao"]);
                modelo.OsAvarias = Convert.ToString(dr["os_avarias"]);
                modelo.OsObservacao = Convert.ToString(dr["os_observacao"]);
                modelo.OsLaudo = Convert.ToString(dr["os_laudo"]);
                modelo.OsValorpeca = Convert.ToDecimal(dr["os_valorpeca"]);
                modelo.OsValorservico = Convert.ToDecimal(dr["os_valorservico"]);
                modelo.OsDesconto = Convert.ToDecimal(dr["os_desconto"]);      
                modelo.OsValortotal = Convert.ToDecimal(dr["os_valortotal"]);
                modelo.OsDataprevisao = Convert.ToDateTime(dr["os_dataprevisao"]);
                // os_datasaida is kept as text on the model whatever the column's own type, which
                // is why Incluir and Alterar bind it as a string.
                modelo.OsDatasaida = Convert.ToString(dr["os_datasaida"]);            
                modelo.OsNf = Convert.ToString(dr["os_nf"]);
                modelo.OsGarantia = Convert.ToString(dr["os_garantia"]);
                modelo.OsEntregue_a = Convert.ToString(dr["os_entregue_a"]);
                modelo.FunCod = Convert.ToInt32(dr["fun_cod"]);
                modelo.CliCod = Convert.ToInt32(dr["cli_cod"]);
                modelo.EquiCod = Convert.ToInt32(dr["equi_cod"]);
                modelo.ModCod = Convert.ToInt32(dr["mod_cod"]);
                modelo.MarCod = Convert.ToInt32(dr["mar_cod"]);
                modelo.TecCod = Convert.ToInt32(dr["tec_cod"]);
                modelo.StatusCod = Convert.ToInt32(dr["status_cod"]);
                // empresa_cod is read here even though none of the joined searches select it, so
                // this method is the way to obtain it.
                modelo.EmpresaCod = Convert.ToInt32(dr["empresa_cod"]);
                // The nine service slots, then the nine os_pa slots, are read in the five-value
                // pattern Incluir writes: Cod as int, text as string, and qt, vlinit and vl as
                // decimal. A NULL in any Cod or amount of an unused slot stops the load.
                modelo.Osserv1Cod = Convert.ToInt32(dr["os_serv1Cod"]);
                modelo.Osserv1 = Convert.ToString(dr["os_serv1"]);
                modelo.Osqtserv1 = Convert.ToDecimal(dr["os_qtserv1"]);
                modelo.Osvlinitserv1 = Convert.ToDecimal(dr["os_vlinitserv1"]);
                modelo.Osvlserv1 = Convert.ToDecimal(dr["os_vlserv1"]);
                modelo.Osserv2Cod = Convert.ToInt32(dr["os_serv2Cod"]);
                modelo.Osserv2 = Convert.ToString(dr["os_serv2"]);
                modelo.Osqtserv2 = Convert.ToDecimal(dr["os_qtserv2"]);
                modelo.Osvlinitserv2 = Convert.ToDecimal(dr["os_vlinitserv2"]);
                modelo.Osvlserv2 = Convert.ToDecimal(dr["os_vlserv2"]);
                modelo.Osserv3Cod = Convert.ToInt32(dr["os_serv3Cod"]);
                modelo.Osserv3 = Convert.ToString(dr["os_serv3"]);
                modelo.Osqtserv3 = Convert.ToDecimal(dr["os_qtserv3"]);
                modelo.Osvlinitserv3 = Convert.ToDecimal(dr["os_vlinitserv3"]);
                modelo.Osvlserv3 = Convert.ToDecimal(dr["os_vlserv3"]);
                modelo.Osserv4Cod = Convert.ToInt32(dr["os_serv4Cod"]);
                modelo.Osserv4 = Convert.ToString(dr["os_serv4"]);
                modelo.Osqtserv4 = Convert.ToDecimal(dr["os_qtserv4"]);
                modelo.Osvlinitserv4 = Convert.ToDecimal(dr["os_vlinitserv4"]);
                modelo.Osvlserv4 = Convert.ToDecimal(dr["os_vlserv4"]);
                modelo.Osserv5Cod = Convert.ToInt32(dr["os_serv5Cod"]);
                modelo.Osserv5 = Convert.ToString(dr["os_serv5"]);
                modelo.Osqtserv5 = Convert.ToDecimal(dr["os_qtserv5"]);
                modelo.Osvlinitserv5 = Convert.ToDecimal(dr["os_vlinitserv5"]);
                modelo.Osvlserv5 = Convert.ToDecimal(dr["os_vlserv5"]);
                modelo.Osserv6Cod = Convert.ToInt32(dr["os_serv6Cod"]);
                modelo.Osserv6 = Convert.ToString(dr["os_serv6"]);
                modelo.Osqtserv6 = Convert.ToDecimal(dr["os_qtserv6"]);
                modelo.Osvlinitserv6 = Convert.ToDecimal(dr["os_vlinitserv6"]);
                modelo.Osvlserv6 = Convert.ToDecimal(dr["os_vlserv6"]);
                modelo.Osserv7Cod = Convert.ToInt32(dr["os_serv7Cod"]);
                modelo.Osserv7 = Convert.ToString(dr["os_serv7"]);
                modelo.Osqtserv7 = Convert.ToDecimal(dr["os_qtserv7"]);
                modelo.Osvlinitserv7 = Convert.ToDecimal(dr["os_vlinitserv7"]);
                modelo.Osvlserv7 = Convert.ToDecimal(dr["os_vlserv7"]);
                modelo.Osserv8Cod = Convert.ToInt32(dr["os_serv8Cod"]);
                modelo.Osserv8 = Convert.ToString(dr["os_serv8"]);
                modelo.Osqtserv8 = Convert.ToDecimal(dr["os_qtserv8"]);
                modelo.Osvlinitserv8 = Convert.ToDecimal(dr["os_vlinitserv8"]);
                modelo.Osvlserv8 = Convert.ToDecimal(dr["os_vlserv8"]);
                modelo.Osserv9Cod = Convert.ToInt32(dr["os_serv9Cod"]);
                modelo.Osserv9 = Convert.ToString(dr["os_serv9"]);
                modelo.Osqtserv9 = Convert.ToDecimal(dr["os_qtserv9"]);
                modelo.Osvlinitserv9 = Convert.ToDecimal(dr["os_vlinitserv9"]);
                modelo.Osvlserv9 = Convert.ToDecimal(dr["os_vlserv9"]);
                // os_totserv is read as stored, not recomputed from the nine slots above.
                modelo.Ostotserv = Convert.ToDecimal(dr["os_totserv"]);
                modelo.Ospa1Cod = Convert.ToInt32(dr["os_pa1Cod"]);
                modelo.Ospa1 = Convert.ToString(dr["os_pa1"]);
                modelo.Osqtpa1 = Convert.ToDecimal(dr["os_qtpa1"]);
                modelo.Osvlinitpa1 = Convert.ToDecimal(dr["os_vlinitpa1"]);
                modelo.Osvlpa1 = Convert.ToDecimal(dr["os_vlpa1"]);
                modelo.Ospa2Cod = Convert.ToInt32(dr["os_pa2Cod"]);
                modelo.Ospa2 = Convert.ToString(dr["os_pa2"]);
                modelo.Osqtpa2 = Convert.ToDecimal(dr["os_qtpa2"]);
                modelo.Osvlinitpa2 = Convert.ToDecimal(dr["os_vlinitpa2"]);
                modelo.Osvlpa2 = Convert.ToDecimal(dr["os_vlpa2"]);
                modelo.Ospa3Cod = Convert.ToInt32(dr["os_pa3Cod"]);
                modelo.Ospa3 = Convert.ToString(dr["os_pa3"]);
                modelo.Osqtpa3 = Convert.ToDecimal(dr["os_qtpa3"]);
                modelo.Osvlinitpa3 = Convert.ToDecimal(dr["os_vlinitpa3"]);
                modelo.Osvlpa3 = Convert.ToDecimal(dr["os_vlpa3"]);
                modelo.Ospa4Cod = Convert.ToInt32(dr["os_pa4Cod"]);
                modelo.Ospa4 = Convert.ToString(dr["os_pa4"]);
                modelo.Osqtpa4 = Convert.ToDecimal(dr["os_qtpa4"]);
                modelo.Osvlinitpa4 = Convert.ToDecimal(dr["os_vlinitpa4"]);
                modelo.Osvlpa4 = Convert.ToDecimal(dr["os_vlpa4"]);
                modelo.Ospa5Cod = Convert.ToInt32(dr["os_pa5Cod"]);
                modelo.Ospa5 = Convert.ToString(dr["os_pa5"]);
                modelo.Osqtpa5 = Convert.ToDecimal(dr["os_qtpa5"]);
                modelo.Osvlinitpa5 = Convert.ToDecimal(dr["os_vlinitpa5"]);
                modelo.Osvlpa5 = Convert.ToDecimal(dr["os_vlpa5"]);
                modelo.Ospa6Cod = Convert.ToInt32(dr["os_pa6Cod"]);
                modelo.Ospa6 = Convert.ToString(dr["os_pa6"]);
                modelo.Osqtpa6 = Convert.ToDecimal(dr["os_qtpa6"]);
                modelo.Osvlinitpa6 = Convert.ToDecimal(dr["os_vlinitpa6"]);
                modelo.Osvlpa6 = Convert.ToDecimal(dr["os_vlpa6"]);
                modelo.Ospa7Cod = Convert.ToInt32(dr["os_pa7Cod"]);
                modelo.Ospa7 = Convert.ToString(dr["os_pa7"]);
                modelo.Osqtpa7 = Convert.ToDecimal(dr["os_qtpa7"]);
                modelo.Osvlinitpa7 = Convert.ToDecimal(dr["os_vlinitpa7"]);
                modelo.Osvlpa7 = Convert.ToDecimal(dr["os_vlpa7"]);
                modelo.Ospa8Cod = Convert.ToInt32(dr["os_pa8Cod"]);
                modelo.Ospa8 = Convert.ToString(dr["os_pa8"]);
                modelo.Osqtpa8 = Convert.ToDecimal(dr["os_qtpa8"]);
                modelo.Osvlinitpa8 = Convert.ToDecimal(dr["os_vlinitpa8"]);
                modelo.Osvlpa8 = Convert.ToDecimal(dr["os_vlpa8"]);
                modelo.Ospa9Cod = Convert.ToInt32(dr["os_pa9Cod"]);
                modelo.Ospa9 = Convert.ToString(dr["os_pa9"]);
                modelo.Osqtpa9 = Convert.ToDecimal(dr["os_qtpa9"]);
                modelo.Osvlinitpa9 = Convert.ToDecimal(dr["os_vlinitpa9"]);
                modelo.Osvlpa9 = Convert.ToDecimal(dr["os_vlpa9"]);
                // os_totpa is likewise taken as stored, independent of the os_pa slot values.
                modelo.Ostotpa = Convert.ToDecimal(dr["os_totpa"]);
                // AnotInt is read with Convert.ToString, so a NULL becomes an empty string. An
                // absent column still throws, because it is outside the try that follows.
                modelo.AnotInt = Convert.ToString(dr["AnotInt"]);
                try
                {
                    // ValorSinalEntrada is the only column read inside a try. If it is NULL
                    // (InvalidCastException) or absent from the result (IndexOutOfRangeException),
                    // the model gets 0 instead of the whole load failing.
                    modelo.OSValorEntrada = Convert.ToDecimal(dr["ValorSinalEntrada"]);
                }
                catch
                {
                    modelo.OSValorEntrada = 0;
                }
                // TipoPagamento is read outside that guard. An absent column makes the method
                // throw, while NULL becomes an empty string.
                modelo.OsTipoPagamento = Convert.ToString(dr["TipoPagamento"]);
            }
            // Runs whether or not a row was found, and releases the shared connection before the
            // model is returned.
            conexao.DesConectar();
            return modelo;
        }
        #endregion

        #region CARREGA MODELO DESCONTO
        /// <summary>
        /// Returns a ModeloOS with only OsCodigo and OsDesconto filled from the row. Every other
        /// property keeps what the ModeloOS constructor gave it, so this model must not be passed
        /// to Alterar.
        /// </summary>
        public ModeloOS RecarregaModeloDesconto(int codigo)
        {
            //Modelo MODELO que armazenará os dados
            ModeloOS modelo = new ModeloOS();

            //O SqlCommand recebe os códigos Sql que serão executados
            SqlCommand cmd = new SqlCommand
            {
                Connection = conexao.ObjetoConexao,
                CommandText = "select os_codigo, os_desconto from tblOS where os_codigo = @codigo"
            };

            //O método AddWithValue adiciona um parâmetro ao comando SQL,
            //com o respectivo valor.
            cmd.Parameters.AddWithValue("@codigo", codigo);

            //Aqui efetuamos a conexão com o Banco de Dados
            conexao.Conectar();

            //Executa o comando SQL e armazena em um SqlDataReader
            //para percorrermos ("arrastando") os dados.
            SqlDataReader dr = cmd.ExecuteReader();

            //Arrastamos os dados utilizando o Read() e armazenamos
            //as informações retornadas do sql no modelo.
            if (dr.HasRows)//Se possuir linhas (ou seja, registros).
            {
                // Only the first row is read. When no row matches, the returned model has neither
                // field set.
                dr.Read();//Faremos a leitura do objetivo, recebendo no caso a row 1.

                //Os campos do dr acessando a coluna por nome.
                modelo.OsCodigo = Convert.ToInt32(dr["os_codigo"]);
                // A NULL os_desconto throws InvalidCastException from Convert.ToDecimal. Unlike
                // ValorSinalEntrada in CarregaModeloOS, there is no fallback to 0 here.
                modelo.OsDesconto = Convert.ToDecimal(dr["os_desconto"]);
            }

            // Releases the shared connection whether or not a row was found.
            conexao.DesConectar();
            return modelo;
        }
        #endregion

        #region INICIO OS
        /// <summary>
        /// Sets the identity seed of tblOS to the given value with DBCC CHECKIDENT RESEED, which
        /// changes the os_codigo the next Incluir receives. Existing rows keep their codes.
        /// </summary>
        public void InicioOS(int codigo)
        {
            //Aqui criamos uma instrução, ou seja... um comando SQL
            // que será executado no Banco de Dados
            SqlCommand cmd = new SqlCommand
            {
                Connection = conexao.ObjetoConexao,
                CommandText = "DBCC CHECKIDENT (tblOS, RESEED, @os_codigo);"
            };
            // Under SQL Server's reseed rule, on a table that has had rows, the next insert gets
            // the new value plus one: reseeding to 999 makes the next Incluir return 1000. On a
            // table that has never had rows, the next insert gets the value itself.
            cmd.Parameters.AddWithValue("@os_codigo", codigo);
            try
            {
                //Conecto e executo o comando SQL.
                conexao.Conectar();
                // Any server error, including a refusal because the login lacks the rights DBCC
                // CHECKIDENT needs, reaches the caller as a plain Exception with only the message.
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                //Lanço uma nova exceção
                throw new Exception(ex.Message);
            }
            finally
            {
                //Desconecto do Banco de dados.
                conexao.DesConectar();
            }
        }
        #endregion

        #region VERIFICA SE EXISTE OS ESALVAS
        /// <summary>
        /// Answers whether tblOS has any row with os_codigo above 0, through both the return value
        /// and the existe field.
        /// </summary>
        public bool VerificaSeExisteOSSalvas()
        {
            //Aqui criamos uma instrução, ou seja... um comando SQL
            // que será executado no Banco de Dados
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = conexao.ObjetoConexao; //Conexão com o Banco de Dados.
            // select * returns full rows, but only HasRows is checked, so the query serves only as
            // an existence test.
            cmd.CommandText = "select * from tblOS where os_codigo > 0";// Comando SQL que será executado.
            try
            {
                // Conectar is inside the try, so a SqlException while opening is caught too and
                // reported through mensagem instead of being thrown.
                conexao.Conectar();//Conecto com o Banco de Dados.
                //Aqui executo o comando SQL e, com o metodo
                //HasRows testo se retorna alguma linha (registro),
                //caso seja true a variavel existe recebe true.
                if (cmd.ExecuteReader().HasRows)
                {
                    // Only true is ever assigned. When no row exists, the method returns whatever
                    // existe already held, which on a new instance is false.
                    existe = true;
                }
            }
            catch (SqlException)
            {
                // The exception is not rethrown. The caller gets existe unchanged and must read
                // mensagem to know the check did not run.
                mensagem = "Erro com o banco de dados!";
            }
            // Unlike the other write paths, this call is outside any finally, so only a
            // SqlException or success reaches it.
            conexao.DesConectar();//Desconecto do Banco de dados.
            // The value returned is the field, not a local result, so it can reflect an earlier
            // call on the same instance.
            return existe;
        }
        #endregion

        #region VERIFICA SE EXISTE ESSA OS
        /// <summary>
        /// Checks for one order code. The int is joined into the SQL text rather than bound as a
        /// parameter, which gives a numeric literal for any int value, including negatives such as
        /// os_codigo=-5.
        /// </summary>
        public bool VerificaSeExisteEssaOS(int numeroos)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = conexao.ObjetoConexao;
            cmd.CommandText = "select * from tblOS where os_codigo=" + numeroos + "";
            try
            {
                // Conectar is inside the try. A SqlException leaves existeOS at its previous value
                // and sets mensagem.
                conexao.Conectar();
                if (cmd.ExecuteReader().HasRows)
                {
                    // existeOS is set on every successful query, so each call reports only the
                    // code it was given.
                    existeOS = true;
                }
                else
                {
                    existeOS = false;
                }

            }
            catch (SqlException)
            {
                // The same fixed text as VerificaSeExisteOSSalvas, so mensagem does not say which
                // check failed.
                mensagem = "Erro com o banco de dados!";
            }
            conexao.DesConectar();
            // After a caught SqlException, the return is the previous call's answer, false on a
            // new instance.
            return existeOS;
        }
        #endregion

        #region VERIFICAÇÃO TABELASOS
        /// <summary>
        /// Returns the os_codigo of the first row the server returns with a code greater than
        /// valor, or 0 when there is none. With no ORDER BY, the server decides which qualifying
        /// row comes first, so the result is some code above valor and not necessarily the next
        /// one.
        /// </summary>
        public int VerificaTabelaOS(int valor)
        {
            int resultado = 0;
            SqlCommand cbTabelaOS = new SqlCommand
            {
                Connection = conexao.ObjetoConexao,
                CommandText = "select * from tblOS where os_codigo > @os_codigo"
            };
            cbTabelaOS.Parameters.AddWithValue("@os_codigo", valor);
            // Conectar and the reader run outside any try, so connection or query errors reach the
            // caller as their original exception types, without DesConectar.
            conexao.Conectar();
            SqlDataReader ret = cbTabelaOS.ExecuteReader();
            if (ret.HasRows)//Se possuir linhas (ou seja, registros).
            {
                // Only the first row's os_codigo is used. The remaining rows are never read.
                ret.Read();//Faremos a leitura do objetivo, recebendo no caso a row 1.
                   //Os campos do dr acessando a coluna por nome.
                resultado = Convert.ToInt32(ret["os_codigo"]);

            }
            // Closing the reader ends the result set before DesConectar releases the shared
            // connection.
            ret.Close();
            conexao.DesConectar();
            // A return of 0 means no row had a code above valor. The method does not tell that
            // apart from an order whose code is 0.
            return resultado;
        }
        #endregion

        #region DALPARCELAOS
        #region PROCEDURES TABELA OS
        #region CRIAR CAMPOS
        #region CRIAR CAMPO VALOR ENTRADA
        /// <summary>
        /// Runs the stored procedure SP_Campo_os_valor_entrada_Existe_tblOS on a connection of its
        /// own, built from the static StringConexao.StringDeConexao rather than this instance's
        /// DALConexao. It reports the outcome as text instead of throwing.
        /// </summary>
        public string CriarCampoVETabelaOS()
        {
            // An empty return means the procedure ran without error. Otherwise the string holds
            // the exception message.
            string retorno = "";
            SqlConnection cn = new SqlConnection();
            try
            {
                // The connection string is assigned inside the try, so a malformed string is
                // caught and returned as text like any other failure.
                cn.ConnectionString = StringConexao.StringDeConexao;
                cn.Open();
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = cn;
                cmd.CommandText = "SP_Campo_os_valor_entrada_Existe_tblOS";
                // CommandType.StoredProcedure makes CommandText the procedure name. If the
                // database has no such procedure, the server's error comes back as the returned
                // message.
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                retorno = ex.Message;
            }
            finally
            {
                // Close runs only when Open succeeded, so a failed open does not lead to a second
                // error in the finally.
                if (cn.State == ConnectionState.Open)
                {
                    cn.Close();
                }
            }
            return retorno;
        }
        #endregion

        #region CRIAR CAMPO TIPO PAGAMENTO
        /// <summary>
        /// Follows the same pattern as CriarCampoVETabelaOS with the procedure
        /// SP_Campo_os_forma_pagamento_Existe_tblOS: its own connection from
        /// StringConexao.StringDeConexao, an empty string on success and the exception message on
        /// failure.
        /// </summary>
        public string CriarCampoTipoPagamento()
        {
            string retorno = "";
            SqlConnection cn = new SqlConnection();
            try
            {
                cn.ConnectionString = StringConexao.StringDeConexao;
                cn.Open();
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = cn;
                cmd.CommandText = "SP_Campo_os_forma_pagamento_Existe_tblOS";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                // Every exception type is caught, so this method never throws for database
                // reasons. Callers must test the returned string.
                retorno = ex.Message;
            }
            finally
            {
                if (cn.State == ConnectionState.Open)
                {
                    cn.Close();
                }
            }
            return retorno;
        }
        #endregion

        #region CRIAR CAMPO ANOTAÇÕES INTERNAS
        /// <summary>
        /// Follows the same pattern as the two methods above with the procedure
        /// SP_Campo_os_anotacoes_interna_Existe_tblOS.
        /// </summary>
        public string CriarCampoAnotInt()
        {
            string retorno = "";
            
            SqlConnection cn = new SqlConnection();
            try
            {
                cn.ConnectionString = StringConexao.StringDeConexao;
                cn.Open();
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = cn;
                cmd.CommandText = "SP_Campo_os_anotacoes_interna_Existe_tblOS";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                // The message is returned unchanged, so a caller can show it or log it as the
                // server worded it.
                retorno = ex.Message;
            }
            finally
            {
                if (cn.State == ConnectionState.Open)
                {
                    cn.Close();
                }
            }
            return retorno;
        }
        #endregion CRIAR CAMPO ANOTAÇÕES INTERNAS
        #endregion CRIAR CAMPOS
        #endregion PROCEDURES TABELA OS

        #region LOCALIZAR MARCA
        /// <summary>
        /// Substring search on the brand name joined through o.mar_cod, returning the standard
        /// joined column set.
        /// </summary>
        public DataTable LocalizarMarca(string valor)
        {
            //Variavel para armeazenar os resultados do sql!
            DataTable dataTable = new DataTable();
            //Para efetuar uma consulta no Banco de Dados a fim de
            //verificar se há registros no BD para serem listados em um
            //datagridview, é necessário usarmos um SqlDataAdapter para
            //trazer os registros
            SqlDataAdapter adapter = new SqlDataAdapter("select o.os_codigo, o.os_dataentrada, " +
            "o.os_celularcli, o.os_linkwhatsApp, o.os_acessorio, o.os_voltagem, o.os_serie, o.os_descricao, " +
            "o.os_avarias, o.os_observacao, o.os_laudo, o.os_valorpeca, o.os_valorservico, o.os_desconto, " +
            "o.ValorSinalEntrada, o.TipoPagamento, o.os_valortotal, o.os_dataprevisao, o.os_datasaida, " +
            "o.os_nf, o.os_garantia, o.os_entregue_a, o.fun_cod, o.cli_cod, o.equi_cod, o.mod_cod, " +
            "o.mar_cod, o.tec_cod, o.status_cod, cli.cli_cod, cli.cli_nome, e.equi_nome, mo.mod_nome, ma.mar_nome, " +
            "te.tec_cod, te.tec_Nome, st.status_cod, st.status_Nome, " +
            "o.AnotInt " +
            "from tblOS o inner join cliente cli on " +
            "o.cli_cod = cli.cli_cod inner join tblEquipamento e on o.equi_cod = e.equi_cod " +
            "inner join tblModeloEquipamento mo on o.mod_cod = mo.mod_cod " +
            "inner join tblMarcaEquipamento ma on o.mar_cod = ma.mar_cod " +
            "inner join tblTecnico te on o.tec_cod = te.tec_cod " +
            "inner join tblStatusOS st on o.status_cod = st.status_cod " +
            "where ma.mar_nome like @valor", conexao.StringConexao);
            // "sam" matches every brand whose name contains those letters, and an empty valor
            // lists every order that passes the joins.
            adapter.SelectCommand.Parameters.AddWithValue("@valor", "%" + valor + "%");

            adapter.Fill(dataTable);
            return dataTable;
        }
        #endregion

        #region LOCALIZAR MODELO
        /// <summary>
        /// Substring search on the model name joined through o.mod_cod, returning the standard
        /// joined column set.
        /// </summary>
        public DataTable LocalizarModelo(string valor)
        {
            //Variavel para armeazenar os resultados do sql!
            DataTable dataTable = new DataTable();
            //Para efetuar uma consulta no Banco de Dados a fim de
            //verificar se há registros no BD para serem listados em um
            //datagridview, é necessário usarmos um SqlDataAdapter para
            //trazer os registros
            SqlDataAdapter adapter = new SqlDataAdapter("select o.os_codigo, o.os_dataentrada, " +
            "o.os_celularcli, o.os_linkwhatsApp, o.os_acessorio, o.os_voltagem, o.os_serie, o.os_descricao, " +
            "o.os_avarias, o.os_observacao, o.os_laudo, o.os_valorpeca, o.os_valorservico, o.os_desconto, " +
            "o.ValorSinalEntrada, o.TipoPagamento, o.os_valortotal, o.os_dataprevisao, o.os_datasaida, " +
            "o.os_nf, o.os_garantia, o.os_entregue_a, o.fun_cod, o.cli_cod, o.equi_cod, o.mod_cod, " +
            "o.mar_cod, o.tec_cod, o.status_cod, cli.cli_cod, cli.cli_nome, e.equi_nome, mo.mod_nome, ma.mar_nome, " +
            "te.tec_cod, te.tec_Nome, st.status_cod, st.status_Nome, " +
            "o.AnotInt " +
            "from tblOS o inner join cliente cli on " +
            "o.cli_cod = cli.cli_cod inner join tblEquipamento e on o.equi_cod = e.equi_cod " +
            "inner join tblModeloEquipamento mo on o.mod_cod = mo.mod_cod " +
            "inner join tblMarcaEquipamento ma on o.mar_cod = ma.mar_cod " +
            "inner join tblTecnico te on o.tec_cod = te.tec_cod " +
            "inner join tblStatusOS st on o.status_cod = st.status_cod " +
            "where mo.mod_nome like @valor", conexao.StringConexao);
            // The brand is not part of this filter, so the same model text can match orders from
            // different brands.
            adapter.SelectCommand.Parameters.AddWithValue("@valor", "%" + valor + "%");

            adapter.Fill(dataTable);
            return dataTable;
        }
        #endregion

        #region LOCALIZAR ORDENS PENDENTES
        /// <summary>
        /// Lists one row per order that has at least one parcelasOS row with pve_datapagto NULL.
        /// Each row holds the client name, os_datasaida, and the count and sum of those rows.
        /// </summary>
        public DataTable LocalizarOrdensPendentes()
        {
            DataTable dataTable = new DataTable();
            using (SqlCommand cmd = new SqlCommand())
            {
                try
                {
                    // The adapter uses the shared ObjetoConexao. Fill opens it if it is closed and
                    // closes it again afterwards, and leaves it open if it was already open, so no
                    // Conectar call is needed.
                    cmd.Connection = conexao.ObjetoConexao;
                    // The inner join with parcelasOS plus the IS NULL filter drops orders with no
                    // parcelasOS rows and orders whose rows all have pve_datapagto set.
                    // COUNT(p.pve_cod) counts only non-null pve_cod values, and ISNULL makes a
                    // NULL pve_valor add 0. Example: an order with unpaid rows of 50 and 30 and a
                    // paid row of 20 gives QtdParcelasPendentes 2 and ValorTotalPendente 80.
                    cmd.CommandText = @"SELECT
                                        o.os_codigo,
                                        c.cli_nome,
                                        o.os_datasaida,
                                        COUNT(p.pve_cod) AS QtdParcelasPendentes,
                                        SUM(ISNULL(p.pve_valor, 0)) AS ValorTotalPendente
                                    FROM tblOS o
                                    INNER JOIN cliente c ON o.cli_cod = c.cli_cod
                                    INNER JOIN parcelasOS p ON o.os_codigo = p.os_codigo
                                    WHERE p.pve_datapagto IS NULL
                                    GROUP BY
                                        o.os_codigo,
                                        c.cli_nome,
                                        o.os_datasaida
                                    ORDER BY o.os_datasaida DESC";
                    using (SqlDataAdapter adapter = new SqlDataAdapter(cmd))
                    {
                        adapter.Fill(dataTable);
                    }
                }
                catch (Exception ex)
                {
                    // Failures are wrapped with a prefix, so callers get a plain Exception whose
                    // message starts with 'Erro ao buscar dados: '.
                    throw new Exception("Erro ao buscar dados: " + ex.Message);

                }
            }

            return dataTable;
        }
        #endregion

        #region LOCALIZAR ORDENS PENDENTES DATA INICIAL E DATA FINAL
        /// <summary>
        /// Uses the same grouping as LocalizarOrdensPendentes, limited to orders whose os_datasaida
        /// falls on a day from dataInicial to dataFinal inclusive. Results are sorted by os_codigo
        /// descending rather than by date.
        /// </summary>
        public DataTable LocalizarOSPendentesDataIniFini(DateTime dataInicial, DateTime dataFinal)
        {
            DataTable dataTable = new DataTable();
            using (SqlCommand cmd = new SqlCommand())
            {
                try
                {
                    cmd.Connection = conexao.ObjetoConexao;
                    // The range is half-open: from the start day's midnight, inclusive, up to the
                    // midnight after the end day, exclusive, so times late on the final day are
                    // included. Example: both bounds set to day D, with any time of day, become D
                    // 00:00 and D+1 00:00 and cover all of day D. If dataInicial is after
                    // dataFinal, the range and the table are empty.
                    cmd.CommandText = @"
                SELECT 
                    o.os_codigo,
                    c.cli_nome,
                    o.os_datasaida,
                    COUNT(p.pve_cod) AS QtdParcelasPendentes,
                    SUM(ISNULL(p.pve_valor, 0)) AS ValorTotalPendente
                FROM tblOS o
                INNER JOIN cliente c 
                    ON o.cli_cod = c.cli_cod
                INNER JOIN parcelasOS p 
                    ON o.os_codigo = p.os_codigo
                WHERE p.pve_datapagto IS NULL
                  AND o.os_datasaida >= @dataInicial
                  AND o.os_datasaida < DATEADD(DAY, 1, @dataFinal)
                GROUP BY 
                    o.os_codigo,
                    c.cli_nome,
                    o.os_datasaida
                ORDER BY o.os_codigo DESC";
                    // Date drops the time on the client, so a start passed with a time of day
                    // still begins at midnight.
                    cmd.Parameters.AddWithValue("@dataInicial", dataInicial.Date);
                    // The end is truncated the same way, and the SQL then adds one day to it to
                    // cover the whole final day.
                    cmd.Parameters.AddWithValue("@dataFinal", dataFinal.Date);

                    using (SqlDataAdapter adapter = new SqlDataAdapter(cmd))
                    {
                        adapter.Fill(dataTable);
                    }
                }
                catch (Exception ex)
                {
                    throw new Exception("Erro ao buscar dados: " + ex.Message);
                }
            }

            return dataTable;
        }
        #endregion

        #region LOCALIZAR ORDENS PENDENTES POR CODIGO
        /// <summary>
        /// Returns the pending-installment summary, filtered by a contains-match on the order code.
        /// </summary>
        public DataTable LocalizarOrdensPendentesPorCodigo(string codigo)
        {
            DataTable dataTable = new DataTable();
            using (SqlCommand cmd = new SqlCommand())
            {
                try
                {
                    cmd.Connection = conexao.ObjetoConexao;
                    // CONVERT(VARCHAR, o.os_codigo) turns the code into text so that LIKE can
                    // match part of it.
                    cmd.CommandText = @"SELECT
                                        o.os_codigo,
                                        c.cli_nome,
                                        o.os_datasaida,
                                        COUNT(p.pve_cod) AS QtdParcelasPendentes,
                                        SUM(ISNULL(p.pve_valor, 0)) AS ValorTotalPendente
                                    FROM tblOS o
                                    INNER JOIN cliente c ON o.cli_cod = c.cli_cod
                                    INNER JOIN parcelasOS p ON o.os_codigo = p.os_codigo
                                    WHERE p.pve_datapagto IS NULL
                                      AND CONVERT(VARCHAR, o.os_codigo) LIKE @codigo
                                   GROUP BY 
                                        o.os_codigo,
                                        c.cli_nome,
                                        o.os_datasaida
                                    ORDER BY o.os_codigo DESC";

                    // With "7", the pattern %7% keeps orders 7, 17 and 70 if they have unpaid
                    // rows. An empty or null codigo gives %% and returns every pending order.
                    cmd.Parameters.AddWithValue("@codigo", "%" + codigo + "%");

                    using (SqlDataAdapter adapter = new SqlDataAdapter(cmd))
                    {
                        adapter.Fill(dataTable);
                    }
                }
                catch (Exception ex)
                {
                    // Failures are wrapped with the same prefix as the other pending-order
                    // searches, so callers cannot tell from the message which one failed.
                    throw new Exception("Erro ao buscar dados: " + ex.Message);
                }
            }

            return dataTable;
        }
        #endregion
        #endregion

        #endregion
    }
}
