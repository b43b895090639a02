/*
 * Reads one service-order report row from SQL Server into the typed RelatorioOS table by joining
 * the order with its client and with one company record chosen by code. The connection, the data
 * adapter and the single SELECT command are each built lazily by their property getters on first
 * use. The Connection and Transaction setters push new values onto every command that exists.
 * FillRelatorioPorCodigo and GetData both point the adapter's SelectCommand at that one command,
 * bind the order code and the company code by position, and let the adapter fill a table.
 * ClearBeforeFill, on by default, decides whether a fill replaces or appends to rows already in
 * the caller's table.
 */
namespace ControleDeEstoque.DS_ControleDeEstoqueTableAdapters {
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public class RelatorioOSTableAdapter : global::System.ComponentModel.Component {
        
        /// <summary>
        /// Created on the first read of Adapter and given only the table mapping; its SelectCommand
        /// is reassigned by each fill method before use.
        /// </summary>
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        
        /// <summary>
        /// Null until Connection is first read or set; every command in the collection points at
        /// this same connection object.
        /// </summary>
        private global::System.Data.SqlClient.SqlConnection _connection;
        
        /// <summary>
        /// Last value assigned through Transaction; the setter also copies it onto each command, so
        /// the getter and the commands agree.
        /// </summary>
        private global::System.Data.SqlClient.SqlTransaction _transaction;

        [System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public RelatorioOSTableAdapter() {
            // Defaults to emptying the target table before each fill, so repeated
            // FillRelatorioPorCodigo calls on one table hold only the latest order's rows instead
            // of accumulating them.
            this.ClearBeforeFill = true;
        }

        /// <summary>
        /// One-element array built by InitCommandCollection; slot 0 is the parameterized report
        /// SELECT, and both fill methods use that slot.
        /// </summary>
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        
        /// <summary>
        /// Backing field for ClearBeforeFill; FillRelatorioPorCodigo reads it and GetData does not.
        /// </summary>
        private bool _clearBeforeFill;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected internal global::System.Data.SqlClient.SqlDataAdapter Adapter {
            get {
                // Lazy creation means callers never see null here: the first read runs InitAdapter
                // and later reads reuse the same adapter.
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        internal global::System.Data.SqlClient.SqlConnection Connection {
            get {
                // The first read builds a connection from application settings; later reads return
                // that instance until the setter replaces it.
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            set {
                // Stored before anything else, so if the lines below trigger
                // InitCommandCollection, its read of Connection returns this new connection
                // instead of building one from settings.
                this._connection = value;
                // Reading Adapter here creates the adapter if needed; InitAdapter assigns no
                // insert, delete or update command, so each null check skips its command unless
                // one has been assigned to the adapter.
                if ((this.Adapter.InsertCommand != null)) {
                    this.Adapter.InsertCommand.Connection = value;
                }
                if ((this.Adapter.DeleteCommand != null)) {
                    this.Adapter.DeleteCommand.Connection = value;
                }
                if ((this.Adapter.UpdateCommand != null)) {
                    this.Adapter.UpdateCommand.Connection = value;
                }
                // Reading CommandCollection may build the SELECT command at this point; either way
                // every non-null command ends up on the new connection, keeping them all on one
                // connection.
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        this.CommandCollection[i].Connection = value;
                    }
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        internal global::System.Data.SqlClient.SqlTransaction Transaction {
            get {
                return this._transaction;
            }
            set {
                // SqlClient refuses to run a command whose transaction belongs to a different
                // connection, so Connection should be set to the transaction's connection before
                // this is assigned.
                this._transaction = value;
                // Reading CommandCollection creates the SELECT command if it is absent, so the
                // command always carries the assigned transaction; assigning null detaches it
                // again.
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    this.CommandCollection[i].Transaction = this._transaction;
                }
                // The adapter's write commands get the same transaction, each one only when it has
                // been assigned.
                if (((this.Adapter != null) 
                            && (this.Adapter.DeleteCommand != null))) {
                    this.Adapter.DeleteCommand.Transaction = this._transaction;
                }
                if (((this.Adapter != null) 
                            && (this.Adapter.InsertCommand != null))) {
                    this.Adapter.InsertCommand.Transaction = this._transaction;
                }
                if (((this.Adapter != null) 
                            && (this.Adapter.UpdateCommand != null))) {
                    this.Adapter.UpdateCommand.Transaction = this._transaction;
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected global::System.Data.SqlClient.SqlCommand[] CommandCollection {
            get {
                // Built once; later changes of connection or transaction reach this command
                // through the setters above rather than by rebuilding it.
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }
        /// <summary>
        /// Has no effect on GetData, which always fills a newly created table that starts empty.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitAdapter() {
            // The adapter starts with no commands of its own; the fill methods attach the SELECT
            // command before calling Fill.
            this._adapter = new global::System.Data.SqlClient.SqlDataAdapter();
            // "Table" is the default name DataAdapter gives the first result set; mapping it to
            // RelatorioOS, with each column mapped to the same name, lets query columns land in
            // the typed table's columns. A column renamed or added in the SQL must be mirrored
            // here and in the typed table.
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "RelatorioOS";
            tableMapping.ColumnMappings.Add("os_codigo", "os_codigo");
            tableMapping.ColumnMappings.Add("os_dataentrada", "os_dataentrada");
            tableMapping.ColumnMappings.Add("os_celularcli", "os_celularcli");
            tableMapping.ColumnMappings.Add("os_linkwhatsApp", "os_linkwhatsApp");
            tableMapping.ColumnMappings.Add("os_acessorio", "os_acessorio");
            tableMapping.ColumnMappings.Add("os_voltagem", "os_voltagem");
            tableMapping.ColumnMappings.Add("os_serie", "os_serie");
            tableMapping.ColumnMappings.Add("os_descricao", "os_descricao");
            tableMapping.ColumnMappings.Add("os_avarias", "os_avarias");
            tableMapping.ColumnMappings.Add("os_observacao", "os_observacao");
            tableMapping.ColumnMappings.Add("os_valorpeca", "os_valorpeca");
            tableMapping.ColumnMappings.Add("os_valorservico", "os_valorservico");
            tableMapping.ColumnMappings.Add("os_desconto", "os_desconto");
            tableMapping.ColumnMappings.Add("os_valortotal", "os_valortotal");
            tableMapping.ColumnMappings.Add("os_dataprevisao", "os_dataprevisao");
            tableMapping.ColumnMappings.Add("os_datasaida", "os_datasaida");
            tableMapping.ColumnMappings.Add("os_nf", "os_nf");
            tableMapping.ColumnMappings.Add("os_garantia", "os_garantia");
            tableMapping.ColumnMappings.Add("os_entregue_a", "os_entregue_a");
            tableMapping.ColumnMappings.Add("fun_cod", "fun_cod");
            tableMapping.ColumnMappings.Add("cli_cod", "cli_cod");
            tableMapping.ColumnMappings.Add("equi_cod", "equi_cod");
            tableMapping.ColumnMappings.Add("mod_cod", "mod_cod");
            tableMapping.ColumnMappings.Add("mar_cod", "mar_cod");
            tableMapping.ColumnMappings.Add("tec_cod", "tec_cod");
            tableMapping.ColumnMappings.Add("status_cod", "status_cod");
            tableMapping.ColumnMappings.Add("cli_nome", "cli_nome");
            tableMapping.ColumnMappings.Add("cli_nomefantasia", "cli_nomefantasia");
            tableMapping.ColumnMappings.Add("cli_cpfcnpj", "cli_cpfcnpj");
            // Expr1 is the alias the query gives cliente.cli_cod so it does not clash with
            // tblOS.cli_cod; the join condition makes both hold the same value in every row.
            tableMapping.ColumnMappings.Add("Expr1", "Expr1");
            tableMapping.ColumnMappings.Add("cli_rgie", "cli_rgie");
            tableMapping.ColumnMappings.Add("cli_rsocial", "cli_rsocial");
            tableMapping.ColumnMappings.Add("cli_tipo", "cli_tipo");
            tableMapping.ColumnMappings.Add("cli_cep", "cli_cep");
            tableMapping.ColumnMappings.Add("cli_endereco", "cli_endereco");
            tableMapping.ColumnMappings.Add("cli_bairro", "cli_bairro");
            tableMapping.ColumnMappings.Add("cli_fone", "cli_fone");
            tableMapping.ColumnMappings.Add("cli_cel", "cli_cel");
            tableMapping.ColumnMappings.Add("cli_WhatsApp", "cli_WhatsApp");
            tableMapping.ColumnMappings.Add("cli_email", "cli_email");
            tableMapping.ColumnMappings.Add("cli_endnumero", "cli_endnumero");
            tableMapping.ColumnMappings.Add("cli_cidade", "cli_cidade");
            tableMapping.ColumnMappings.Add("cli_estado", "cli_estado");
            tableMapping.ColumnMappings.Add("empresa_cod", "empresa_cod");
            tableMapping.ColumnMappings.Add("empresa_logo", "empresa_logo");
            tableMapping.ColumnMappings.Add("empresa_slogan", "empresa_slogan");
            tableMapping.ColumnMappings.Add("empresa_descricao", "empresa_descricao");
            tableMapping.ColumnMappings.Add("empresa_cnpj", "empresa_cnpj");
            tableMapping.ColumnMappings.Add("empresa_ie", "empresa_ie");
            tableMapping.ColumnMappings.Add("empresa_rsocial", "empresa_rsocial");
            tableMapping.ColumnMappings.Add("empresa_nfantasia", "empresa_nfantasia");
            tableMapping.ColumnMappings.Add("empresa_endereco", "empresa_endereco");
            tableMapping.ColumnMappings.Add("empresa_numero", "empresa_numero");
            tableMapping.ColumnMappings.Add("empresa_bairro", "empresa_bairro");
            tableMapping.ColumnMappings.Add("empresa_cidade", "empresa_cidade");
            tableMapping.ColumnMappings.Add("empresa_cep", "empresa_cep");
            tableMapping.ColumnMappings.Add("empresa_uf", "empresa_uf");
            tableMapping.ColumnMappings.Add("empresa_telefone", "empresa_telefone");
            tableMapping.ColumnMappings.Add("empresa_celular", "empresa_celular");
            tableMapping.ColumnMappings.Add("empresa_site", "empresa_site");
            tableMapping.ColumnMappings.Add("empresa_rodapeE", "empresa_rodapeE");
            tableMapping.ColumnMappings.Add("empresa_rodapeO", "empresa_rodapeO");
            tableMapping.ColumnMappings.Add("empresa_rodapeS", "empresa_rodapeS");
            tableMapping.ColumnMappings.Add("os_laudo", "os_laudo");
            // Nine numbered serv slots follow, each with five columns (the Cod column, the slot
            // itself, qt, vlinit and vl), and os_totserv closes the group.
            tableMapping.ColumnMappings.Add("os_serv1Cod", "os_serv1Cod");
            tableMapping.ColumnMappings.Add("os_serv1", "os_serv1");
            tableMapping.ColumnMappings.Add("os_qtserv1", "os_qtserv1");
            tableMapping.ColumnMappings.Add("os_vlinitserv1", "os_vlinitserv1");
            tableMapping.ColumnMappings.Add("os_vlserv1", "os_vlserv1");
            tableMapping.ColumnMappings.Add("os_serv2Cod", "os_serv2Cod");
            tableMapping.ColumnMappings.Add("os_serv2", "os_serv2");
            tableMapping.ColumnMappings.Add("os_qtserv2", "os_qtserv2");
            tableMapping.ColumnMappings.Add("os_vlinitserv2", "os_vlinitserv2");
            tableMapping.ColumnMappings.Add("os_vlserv2", "os_vlserv2");
            tableMapping.ColumnMappings.Add("os_serv3Cod", "os_serv3Cod");
            tableMapping.ColumnMappings.Add("os_serv3", "os_serv3");
            tableMapping.ColumnMappings.Add("os_qtserv3", "os_qtserv3");
            tableMapping.ColumnMappings.Add("os_vlinitserv3", "os_vlinitserv3");
            tableMapping.ColumnMappings.Add("os_vlserv3", "os_vlserv3");
            tableMapping.ColumnMappings.Add("os_serv4Cod", "os_serv4Cod");
            tableMapping.ColumnMappings.Add("os_serv4", "os_serv4");
            tableMapping.ColumnMappings.Add("os_qtserv4", "os_qtserv4");
            tableMapping.ColumnMappings.Add("os_vlinitserv4", "os_vlinitserv4");
            tableMapping.ColumnMappings.Add("os_vlserv4", "os_vlserv4");
            tableMapping.ColumnMappings.Add("os_serv5Cod", "os_serv5Cod");
            tableMapping.ColumnMappings.Add("os_serv5", "os_serv5");
            tableMapping.ColumnMappings.Add("os_qtserv5", "os_qtserv5");
            tableMapping.ColumnMappings.Add("os_vlinitserv5", "os_vlinitserv5");
            tableMapping.ColumnMappings.Add("os_vlserv5", "os_vlserv5");
            tableMapping.ColumnMappings.Add("os_serv6Cod", "os_serv6Cod");
            tableMapping.ColumnMappings.Add("os_serv6", "os_serv6");
            tableMapping.ColumnMappings.Add("os_qtserv6", "os_qtserv6");
            tableMapping.ColumnMappings.Add("os_vlinitserv6", "os_vlinitserv6");
            tableMapping.ColumnMappings.Add("os_vlserv6", "os_vlserv6");
            tableMapping.ColumnMappings.Add("os_serv7Cod", "os_serv7Cod");
            tableMapping.ColumnMappings.Add("os_serv7", "os_serv7");
            tableMapping.ColumnMappings.Add("os_qtserv7", "os_qtserv7");
            tableMapping.ColumnMappings.Add("os_vlinitserv7", "os_vlinitserv7");
            tableMapping.ColumnMappings.Add("os_vlserv7", "os_vlserv7");
            tableMapping.ColumnMappings.Add("os_serv8Cod", "os_serv8Cod");
            tableMapping.ColumnMappings.Add("os_serv8", "os_serv8");
            tableMapping.ColumnMappings.Add("os_qtserv8", "os_qtserv8");
            tableMapping.ColumnMappings.Add("os_vlinitserv8", "os_vlinitserv8");
            tableMapping.ColumnMappings.Add("os_vlserv8", "os_vlserv8");
            tableMapping.ColumnMappings.Add("os_serv9Cod", "os_serv9Cod");
            tableMapping.ColumnMappings.Add("os_serv9", "os_serv9");
            tableMapping.ColumnMappings.Add("os_qtserv9", "os_qtserv9");
            tableMapping.ColumnMappings.Add("os_vlinitserv9", "os_vlinitserv9");
            tableMapping.ColumnMappings.Add("os_vlserv9", "os_vlserv9");
            tableMapping.ColumnMappings.Add("os_totserv", "os_totserv");
            // The nine pa slots repeat the same five-column pattern as the serv slots, closed by
            // os_totpa.
            tableMapping.ColumnMappings.Add("os_pa1Cod", "os_pa1Cod");
            tableMapping.ColumnMappings.Add("os_pa1", "os_pa1");
            tableMapping.ColumnMappings.Add("os_qtpa1", "os_qtpa1");
            tableMapping.ColumnMappings.Add("os_vlinitpa1", "os_vlinitpa1");
            tableMapping.ColumnMappings.Add("os_vlpa1", "os_vlpa1");
            tableMapping.ColumnMappings.Add("os_pa2Cod", "os_pa2Cod");
            tableMapping.ColumnMappings.Add("os_pa2", "os_pa2");
            tableMapping.ColumnMappings.Add("os_qtpa2", "os_qtpa2");
            tableMapping.ColumnMappings.Add("os_vlinitpa2", "os_vlinitpa2");
            tableMapping.ColumnMappings.Add("os_vlpa2", "os_vlpa2");
            tableMapping.ColumnMappings.Add("os_pa3Cod", "os_pa3Cod");
            tableMapping.ColumnMappings.Add("os_pa3", "os_pa3");
            tableMapping.ColumnMappings.Add("os_qtpa3", "os_qtpa3");
            tableMapping.ColumnMappings.Add("os_vlinitpa3", "os_vlinitpa3");
            tableMapping.ColumnMappings.Add("os_vlpa3", "os_vlpa3");
            tableMapping.ColumnMappings.Add("os_pa4Cod", "os_pa4Cod");
            tableMapping.ColumnMappings.Add("os_pa4", "os_pa4");
            tableMapping.ColumnMappings.Add("os_qtpa4", "os_qtpa4");
            tableMapping.ColumnMappings.Add("os_vlinitpa4", "os_vlinitpa4");
            tableMapping.ColumnMappings.Add("os_vlpa4", "os_vlpa4");
            tableMapping.ColumnMappings.Add("os_pa5Cod", "os_pa5Cod");
            tableMapping.ColumnMappings.Add("os_pa5", "os_pa5");
            tableMapping.ColumnMappings.Add("os_qtpa5", "os_qtpa5");
            tableMapping.ColumnMappings.Add("os_vlinitpa5", "os_vlinitpa5");
            tableMapping.ColumnMappings.Add("os_vlpa5", "os_vlpa5");
            tableMapping.ColumnMappings.Add("os_pa6Cod", "os_pa6Cod");
            tableMapping.ColumnMappings.Add("os_pa6", "os_pa6");
            tableMapping.ColumnMappings.Add("os_qtpa6", "os_qtpa6");
            tableMapping.ColumnMappings.Add("os_vlinitpa6", "os_vlinitpa6");
            tableMapping.ColumnMappings.Add("os_vlpa6", "os_vlpa6");
            tableMapping.ColumnMappings.Add("os_pa7Cod", "os_pa7Cod");
            tableMapping.ColumnMappings.Add("os_pa7", "os_pa7");
            tableMapping.ColumnMappings.Add("os_qtpa7", "os_qtpa7");
            tableMapping.ColumnMappings.Add("os_vlinitpa7", "os_vlinitpa7");
            tableMapping.ColumnMappings.Add("os_vlpa7", "os_vlpa7");
            tableMapping.ColumnMappings.Add("os_pa8Cod", "os_pa8Cod");
            tableMapping.ColumnMappings.Add("os_pa8", "os_pa8");
            tableMapping.ColumnMappings.Add("os_qtpa8", "os_qtpa8");
            tableMapping.ColumnMappings.Add("os_vlinitpa8", "os_vlinitpa8");
            tableMapping.ColumnMappings.Add("os_vlpa8", "os_vlpa8");
            tableMapping.ColumnMappings.Add("os_pa9Cod", "os_pa9Cod");
            tableMapping.ColumnMappings.Add("os_pa9", "os_pa9");
            tableMapping.ColumnMappings.Add("os_qtpa9", "os_qtpa9");
            tableMapping.ColumnMappings.Add("os_vlinitpa9", "os_vlinitpa9");
            tableMapping.ColumnMappings.Add("os_vlpa9", "os_vlpa9");
            tableMapping.ColumnMappings.Add("os_totpa", "os_totpa");
            // Expr2 is the query's alias for tblOS.empresa_cod, kept apart from
            // tblEmpresa.empresa_cod, which holds the company that was actually joined by
            // parameter.
            tableMapping.ColumnMappings.Add("Expr2", "Expr2");
            tableMapping.ColumnMappings.Add("ValorSinalEntrada", "ValorSinalEntrada");
            tableMapping.ColumnMappings.Add("TipoPagamento", "TipoPagamento");
            this._adapter.TableMappings.Add(tableMapping);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitConnection() {
            // Created but not opened here; DataAdapter.Fill opens a closed connection itself and
            // closes it again afterwards.
            this._connection = new global::System.Data.SqlClient.SqlConnection();
            // The connection string is read from application settings once, when the connection is
            // first needed.
            this._connection.ConnectionString = global::ControleDeEstoque.Properties.Settings.Default.BD_ControleDeEstoqueConnectionString;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitCommandCollection() {
            // There is only one query, so the array has one slot, and both fill methods refer to
            // it by index 0.
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[1];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            // Goes through the Connection property, which creates the settings-based connection if
            // none was set, so the command shares the connection the setters manage.
            this._commandCollection[0].Connection = this.Connection;
            // The inner join drops any order whose cli_cod has no client row. The cross join with
            // tblEmpresa, narrowed by the WHERE clause to the empresa_cod parameter, attaches that
            // one company's fields to the order, so the company comes from the parameter and not
            // from tblOS.empresa_cod. Example: os_codigo 15 with empresa_cod 1 returns rows only
            // if order 15 exists with a matching client and company 1 exists; if either is
            // missing, the result is empty.
            this._commandCollection[0].CommandText = @"SELECT        tblOS.os_codigo, tblOS.os_dataentrada, tblOS.os_celularcli, tblOS.os_linkwhatsApp, tblOS.os_acessorio, tblOS.os_voltagem, tblOS.os_serie, tblOS.os_descricao, tblOS.os_avarias, tblOS.os_observacao, tblOS.os_valorpeca, 
                         tblOS.os_valorservico, tblOS.os_desconto, tblOS.os_valortotal, tblOS.os_dataprevisao, tblOS.os_datasaida, tblOS.os_nf, tblOS.os_garantia, tblOS.os_entregue_a, tblOS.fun_cod, tblOS.cli_cod, tblOS.equi_cod, tblOS.mod_cod, 
                         tblOS.mar_cod, tblOS.tec_cod, tblOS.status_cod, cliente.cli_cod AS Expr1, cliente.cli_nome, cliente.cli_nomefantasia, cliente.cli_cpfcnpj, cliente.cli_rgie, cliente.cli_rsocial, cliente.cli_tipo, cliente.cli_cep, cliente.cli_endereco, 
                         cliente.cli_bairro, cliente.cli_fone, cliente.cli_cel, cliente.cli_WhatsApp, cliente.cli_email, cliente.cli_endnumero, cliente.cli_cidade, cliente.cli_estado, tblEmpresa.empresa_cod, tblEmpresa.empresa_logo, 
                         tblEmpresa.empresa_slogan, tblEmpresa.empresa_descricao, tblEmpresa.empresa_cnpj, tblEmpresa.empresa_ie, tblEmpresa.empresa_rsocial, tblEmpresa.empresa_nfantasia, tblEmpresa.empresa_endereco, 
                         tblEmpresa.empresa_numero, tblEmpresa.empresa_bairro, tblEmpresa.empresa_cidade, tblEmpresa.empresa_cep, tblEmpresa.empresa_uf, tblEmpresa.empresa_telefone, tblEmpresa.empresa_celular, 
                         tblEmpresa.empresa_site, tblEmpresa.empresa_rodapeE, tblEmpresa.empresa_rodapeO, tblEmpresa.empresa_rodapeS, tblOS.os_laudo, tblOS.os_serv1Cod, tblOS.os_serv1, tblOS.os_qtserv1, tblOS.os_vlinitserv1, 
                         tblOS.os_vlserv1, tblOS.os_serv2Cod, tblOS.os_serv2, tblOS.os_qtserv2, tblOS.os_vlinitserv2, tblOS.os_vlserv2, tblOS.os_serv3Cod, tblOS.os_serv3, tblOS.os_qtserv3, tblOS.os_vlinitserv3, tblOS.os_vlserv3, 
                         tblOS.os_serv4Cod, tblOS.os_serv4, tblOS.os_qtserv4, tblOS.os_vlinitserv4, tblOS.os_vlserv4, tblOS.os_serv5Cod, tblOS.os_serv5, tblOS.os_qtserv5, tblOS.os_vlinitserv5, tblOS.os_vlserv5, tblOS.os_serv6Cod, 
                         tblOS.os_serv6, tblOS.os_qtserv6, tblOS.os_vlinitserv6, tblOS.os_vlserv6, tblOS.os_serv7Cod, tblOS.os_serv7, tblOS.os_qtserv7, tblOS.os_vlinitserv7, tblOS.os_vlserv7, tblOS.os_serv8Cod, tblOS.os_serv8, tblOS.os_qtserv8, 
                         tblOS.os_vlinitserv8, tblOS.os_vlserv8, tblOS.os_serv9Cod, tblOS.os_serv9, tblOS.os_qtserv9, tblOS.os_vlinitserv9, tblOS.os_vlserv9, tblOS.os_totserv, tblOS.os_pa1Cod, tblOS.os_pa1, tblOS.os_qtpa1, tblOS.os_vlinitpa1, 
                         tblOS.os_vlpa1, tblOS.os_pa2Cod, tblOS.os_pa2, tblOS.os_qtpa2, tblOS.os_vlinitpa2, tblOS.os_vlpa2, tblOS.os_pa3Cod, tblOS.os_pa3, tblOS.os_qtpa3, tblOS.os_vlinitpa3, tblOS.os_vlpa3, tblOS.os_pa4Cod, tblOS.os_pa4, 
                         tblOS.os_qtpa4, tblOS.os_vlinitpa4, tblOS.os_vlpa4, tblOS.os_pa5Cod, tblOS.os_pa5, tblOS.os_qtpa5, tblOS.os_vlinitpa5, tblOS.os_vlpa5, tblOS.os_pa6Cod, tblOS.os_pa6, tblOS.os_qtpa6, tblOS.os_vlinitpa6, tblOS.os_vlpa6, 
                         tblOS.os_pa7Cod, tblOS.os_pa7, tblOS.os_qtpa7, tblOS.os_vlinitpa7, tblOS.os_vlpa7, tblOS.os_pa8Cod, tblOS.os_pa8, tblOS.os_qtpa8, tblOS.os_vlinitpa8, tblOS.os_vlpa8, tblOS.os_pa9Cod, tblOS.os_pa9, tblOS.os_qtpa9, 
                         tblOS.os_vlinitpa9, tblOS.os_vlpa9, tblOS.os_totpa, tblOS.empresa_cod AS Expr2, tblOS.ValorSinalEntrada, tblOS.TipoPagamento
FROM            tblOS INNER JOIN
                         cliente ON tblOS.cli_cod = cliente.cli_cod CROSS JOIN
                         tblEmpresa
WHERE        (tblOS.os_codigo = @os_codigo) AND (tblEmpresa.empresa_cod = @empresa_cod)";
            // Plain text SQL; the @ names in the query are bound to the two parameters added
            // below.
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            // Parameter order matters: the fill methods set Parameters[0] and Parameters[1] by
            // position, so @os_codigo must stay first and @empresa_cod second. Both are input-only
            // 32-bit ints.
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@os_codigo", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 0, 0, "os_codigo", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@empresa_cod", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 0, 0, "empresa_cod", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int FillRelatorioPorCodigo(DS_ControleDeEstoque.RelatorioOSDataTable dataTable, int os_codigo, int empresa_cod) {
            // SelectCommand is reassigned on every call, so the adapter always runs the report
            // query even if another command was put on it in between.
            this.Adapter.SelectCommand = this.CommandCollection[0];
            // Values are written into the shared command's parameters, so they stay set until the
            // next fill call overwrites them.
            this.Adapter.SelectCommand.Parameters[0].Value = ((int)(os_codigo));
            this.Adapter.SelectCommand.Parameters[1].Value = ((int)(empresa_cod));
            // With ClearBeforeFill set to false, the fetched rows are added after whatever the
            // table already holds.
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            // Fill returns the number of rows it added, for example 0 when the order code or the
            // company code matches nothing, so callers can detect a missing order from this count.
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
        public virtual DS_ControleDeEstoque.RelatorioOSDataTable GetData(int os_codigo, int empresa_cod) {
            // Binds the parameters the same way as FillRelatorioPorCodigo, but the rows go into a
            // new table and the row count is dropped; an empty returned table means no order and
            // company matched.
            this.Adapter.SelectCommand = this.CommandCollection[0];
            this.Adapter.SelectCommand.Parameters[0].Value = ((int)(os_codigo));
            this.Adapter.SelectCommand.Parameters[1].Value = ((int)(empresa_cod));
            DS_ControleDeEstoque.RelatorioOSDataTable dataTable = new DS_ControleDeEstoque.RelatorioOSDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
    }
}
#pragma warning restore 1591
