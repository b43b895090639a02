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
    public class ProdutosVendidosOSTableAdapter : global::System.ComponentModel.Component {
        
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        
        private global::System.Data.SqlClient.SqlConnection _connection;
        
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        
        private bool _clearBeforeFill;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public ProdutosVendidosOSTableAdapter() {
            this.ClearBeforeFill = true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected internal global::System.Data.SqlClient.SqlDataAdapter Adapter {
            get {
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
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            set {
                this._connection = value;
                if ((this.Adapter.InsertCommand != null)) {
                    this.Adapter.InsertCommand.Connection = value;
                }
                if ((this.Adapter.DeleteCommand != null)) {
                    this.Adapter.DeleteCommand.Connection = value;
                }
                if ((this.Adapter.UpdateCommand != null)) {
                    this.Adapter.UpdateCommand.Connection = value;
                }
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        ((global::System.Data.SqlClient.SqlCommand)(this.CommandCollection[i])).Connection = value;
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
                this._transaction = value;
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    this.CommandCollection[i].Transaction = this._transaction;
                }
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
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }
        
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
            this._adapter = new global::System.Data.SqlClient.SqlDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "ProdutosVendidosOS";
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
            tableMapping.ColumnMappings.Add("os_laudo", "os_laudo");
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
            tableMapping.ColumnMappings.Add("codcli", "codcli");
            tableMapping.ColumnMappings.Add("CodigoEmpresa", "CodigoEmpresa");
            tableMapping.ColumnMappings.Add("status_Nome", "status_Nome");
            this._adapter.TableMappings.Add(tableMapping);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitConnection() {
            this._connection = new global::System.Data.SqlClient.SqlConnection();
            this._connection.ConnectionString = ControleDeEstoque.Properties.Settings.Default.BD_ControleDeEstoqueConnectionString;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[2];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = @"SELECT        tblOS.os_codigo, tblOS.os_dataentrada, tblOS.os_celularcli, tblOS.os_linkwhatsApp, tblOS.os_acessorio, tblOS.os_voltagem, tblOS.os_serie, tblOS.os_descricao, tblOS.os_avarias, tblOS.os_observacao, tblOS.os_valorpeca, 
                         tblOS.os_valorservico, tblOS.os_desconto, tblOS.os_valortotal, tblOS.os_dataprevisao, tblOS.os_datasaida, tblOS.os_nf, tblOS.os_garantia, tblOS.os_entregue_a, tblOS.fun_cod, tblOS.cli_cod, tblOS.equi_cod, tblOS.mod_cod, 
                         tblOS.mar_cod, tblOS.tec_cod, tblOS.status_cod, cliente.cli_cod AS codcli, cliente.cli_nome, cliente.cli_nomefantasia, cliente.cli_cpfcnpj, cliente.cli_rgie, cliente.cli_rsocial, cliente.cli_tipo, cliente.cli_cep, cliente.cli_endereco, 
                         cliente.cli_bairro, cliente.cli_fone, cliente.cli_cel, cliente.cli_WhatsApp, cliente.cli_email, cliente.cli_endnumero, cliente.cli_cidade, cliente.cli_estado, tblOS.os_laudo, tblOS.os_serv1Cod, tblOS.os_serv1, tblOS.os_qtserv1, 
                         tblOS.os_vlinitserv1, tblOS.os_vlserv1, tblOS.os_serv2Cod, tblOS.os_serv2, tblOS.os_qtserv2, tblOS.os_vlinitserv2, tblOS.os_vlserv2, tblOS.os_serv3Cod, tblOS.os_serv3, tblOS.os_qtserv3, tblOS.os_vlinitserv3, 
                         tblOS.os_vlserv3, tblOS.os_serv4Cod, tblOS.os_serv4, tblOS.os_qtserv4, tblOS.os_vlinitserv4, tblOS.os_vlserv4, tblOS.os_serv5Cod, tblOS.os_serv5, tblOS.os_qtserv5, tblOS.os_vlinitserv5, tblOS.os_vlserv5, 
                         tblOS.os_serv6Cod, tblOS.os_serv6, tblOS.os_qtserv6, tblOS.os_vlinitserv6, tblOS.os_vlserv6, tblOS.os_serv7Cod, tblOS.os_serv7, tblOS.os_qtserv7, tblOS.os_vlinitserv7, tblOS.os_vlserv7, tblOS.os_serv8Cod, 
                         tblOS.os_serv8, tblOS.os_qtserv8, tblOS.os_vlinitserv8, tblOS.os_vlserv8, tblOS.os_serv9Cod, tblOS.os_serv9, tblOS.os_qtserv9, tblOS.os_vlinitserv9, tblOS.os_vlserv9, tblOS.os_totserv, tblOS.os_pa1Cod, tblOS.os_pa1, 
                         tblOS.os_qtpa1, tblOS.os_vlinitpa1, tblOS.os_vlpa1, tblOS.os_pa2Cod, tblOS.os_pa2, tblOS.os_qtpa2, tblOS.os_vlinitpa2, tblOS.os_vlpa2, tblOS.os_pa3Cod, tblOS.os_pa3, tblOS.os_qtpa3, tblOS.os_vlinitpa3, tblOS.os_vlpa3, 
                         tblOS.os_pa4Cod, tblOS.os_pa4, tblOS.os_qtpa4, tblOS.os_vlinitpa4, tblOS.os_vlpa4, tblOS.os_pa5Cod, tblOS.os_pa5, tblOS.os_qtpa5, tblOS.os_vlinitpa5, tblOS.os_vlpa5, tblOS.os_pa6Cod, tblOS.os_pa6, tblOS.os_qtpa6, 
                         tblOS.os_vlinitpa6, tblOS.os_vlpa6, tblOS.os_pa7Cod, tblOS.os_pa7, tblOS.os_qtpa7, tblOS.os_vlinitpa7, tblOS.os_vlpa7, tblOS.os_pa8Cod, tblOS.os_pa8, tblOS.os_qtpa8, tblOS.os_vlinitpa8, tblOS.os_vlpa8, tblOS.os_pa9Cod, 
                         tblOS.os_pa9, tblOS.os_qtpa9, tblOS.os_vlinitpa9, tblOS.os_vlpa9, tblOS.os_totpa, tblOS.empresa_cod AS CodigoEmpresa, tblStatusOS.status_Nome
FROM            tblOS INNER JOIN
                         cliente ON tblOS.cli_cod = cliente.cli_cod INNER JOIN
                         tblStatusOS ON tblOS.status_cod = tblStatusOS.status_cod
WHERE        (tblOS.os_dataentrada BETWEEN @dtinicial AND @dtfinal)";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@dtinicial", global::System.Data.SqlDbType.DateTime, 8, global::System.Data.ParameterDirection.Input, 0, 0, "os_dataentrada", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@dtfinal", global::System.Data.SqlDbType.DateTime, 8, global::System.Data.ParameterDirection.Input, 0, 0, "os_dataentrada", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = @"SELECT        tblOS.os_codigo, tblOS.os_dataentrada, tblOS.os_celularcli, tblOS.os_linkwhatsApp, tblOS.os_acessorio, tblOS.os_voltagem, tblOS.os_serie, tblOS.os_descricao, tblOS.os_avarias, tblOS.os_observacao, tblOS.os_valorpeca, 
                         tblOS.os_valorservico, tblOS.os_desconto, tblOS.os_valortotal, tblOS.os_dataprevisao, tblOS.os_datasaida, tblOS.os_nf, tblOS.os_garantia, tblOS.os_entregue_a, tblOS.fun_cod, tblOS.cli_cod, tblOS.equi_cod, tblOS.mod_cod, 
                         tblOS.mar_cod, tblOS.tec_cod, tblOS.status_cod, cliente.cli_cod AS codcli, cliente.cli_nome, cliente.cli_nomefantasia, cliente.cli_cpfcnpj, cliente.cli_rgie, cliente.cli_rsocial, cliente.cli_tipo, cliente.cli_cep, cliente.cli_endereco, 
                         cliente.cli_bairro, cliente.cli_fone, cliente.cli_cel, cliente.cli_WhatsApp, cliente.cli_email, cliente.cli_endnumero, cliente.cli_cidade, cliente.cli_estado, tblOS.os_laudo, tblOS.os_serv1Cod, tblOS.os_serv1, tblOS.os_qtserv1, 
                         tblOS.os_vlinitserv1, tblOS.os_vlserv1, tblOS.os_serv2Cod, tblOS.os_serv2, tblOS.os_qtserv2, tblOS.os_vlinitserv2, tblOS.os_vlserv2, tblOS.os_serv3Cod, tblOS.os_serv3, tblOS.os_qtserv3, tblOS.os_vlinitserv3, 
                         tblOS.os_vlserv3, tblOS.os_serv4Cod, tblOS.os_serv4, tblOS.os_qtserv4, tblOS.os_vlinitserv4, tblOS.os_vlserv4, tblOS.os_serv5Cod, tblOS.os_serv5, tblOS.os_qtserv5, tblOS.os_vlinitserv5, tblOS.os_vlserv5, 
                         tblOS.os_serv6Cod, tblOS.os_serv6, tblOS.os_qtserv6, tblOS.os_vlinitserv6, tblOS.os_vlserv6, tblOS.os_serv7Cod, tblOS.os_serv7, tblOS.os_qtserv7, tblOS.os_vlinitserv7, tblOS.os_vlserv7, tblOS.os_serv8Cod, 
                         tblOS.os_serv8, tblOS.os_qtserv8, tblOS.os_vlinitserv8, tblOS.os_vlserv8, tblOS.os_serv9Cod, tblOS.os_serv9, tblOS.os_qtserv9, tblOS.os_vlinitserv9, tblOS.os_vlserv9, tblOS.os_totserv, tblOS.os_pa1Cod, tblOS.os_pa1, 
                         tblOS.os_qtpa1, tblOS.os_vlinitpa1, tblOS.os_vlpa1, tblOS.os_pa2Cod, tblOS.os_pa2, tblOS.os_qtpa2, tblOS.os_vlinitpa2, tblOS.os_vlpa2, tblOS.os_pa3Cod, tblOS.os_pa3, tblOS.os_qtpa3, tblOS.os_vlinitpa3, tblOS.os_vlpa3, 
                         tblOS.os_pa4Cod, tblOS.os_pa4, tblOS.os_qtpa4, tblOS.os_vlinitpa4, tblOS.os_vlpa4, tblOS.os_pa5Cod, tblOS.os_pa5, tblOS.os_qtpa5, tblOS.os_vlinitpa5, tblOS.os_vlpa5, tblOS.os_pa6Cod, tblOS.os_pa6, tblOS.os_qtpa6, 
                         tblOS.os_vlinitpa6, tblOS.os_vlpa6, tblOS.os_pa7Cod, tblOS.os_pa7, tblOS.os_qtpa7, tblOS.os_vlinitpa7, tblOS.os_vlpa7, tblOS.os_pa8Cod, tblOS.os_pa8, tblOS.os_qtpa8, tblOS.os_vlinitpa8, tblOS.os_vlpa8, tblOS.os_pa9Cod, 
                         tblOS.os_pa9, tblOS.os_qtpa9, tblOS.os_vlinitpa9, tblOS.os_vlpa9, tblOS.os_totpa, tblOS.empresa_cod AS CodigoEmpresa, tblStatusOS.status_Nome
FROM            tblOS INNER JOIN
                         cliente ON tblOS.cli_cod = cliente.cli_cod INNER JOIN
                         tblStatusOS ON tblOS.status_cod = tblStatusOS.status_cod
WHERE        (tblOS.os_dataentrada BETWEEN @dtinicial AND @dtfinal) AND (tblStatusOS.status_Nome = @status)";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@dtinicial", global::System.Data.SqlDbType.DateTime, 8, global::System.Data.ParameterDirection.Input, 0, 0, "os_dataentrada", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@dtfinal", global::System.Data.SqlDbType.DateTime, 8, global::System.Data.ParameterDirection.Input, 0, 0, "os_dataentrada", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@status", global::System.Data.SqlDbType.VarChar, 200, global::System.Data.ParameterDirection.Input, 0, 0, "status_Nome", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int FillProdutosVendidosOS(DS_ControleDeEstoque.ProdutosVendidosOSDataTable dataTable, System.Nullable<System.DateTime> dtinicial, System.Nullable<System.DateTime> dtfinal) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((dtinicial.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[0].Value = ((System.DateTime)(dtinicial.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            if ((dtfinal.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[1].Value = ((System.DateTime)(dtfinal.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
        public virtual DS_ControleDeEstoque.ProdutosVendidosOSDataTable GetDataProdutosVendidosOS(System.Nullable<System.DateTime> dtinicial, System.Nullable<System.DateTime> dtfinal) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((dtinicial.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[0].Value = ((System.DateTime)(dtinicial.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            if ((dtfinal.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[1].Value = ((System.DateTime)(dtfinal.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            DS_ControleDeEstoque.ProdutosVendidosOSDataTable dataTable = new DS_ControleDeEstoque.ProdutosVendidosOSDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        public virtual int FillByProdutosVendidosOSStaus(DS_ControleDeEstoque.ProdutosVendidosOSDataTable dataTable, System.Nullable<System.DateTime> dtinicial, System.Nullable<System.DateTime> dtfinal, string status) {
            this.Adapter.SelectCommand = this.CommandCollection[1];
            if ((dtinicial.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[0].Value = ((System.DateTime)(dtinicial.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            if ((dtfinal.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[1].Value = ((System.DateTime)(dtfinal.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            if ((status == null)) {
                this.Adapter.SelectCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.SelectCommand.Parameters[2].Value = ((string)(status));
            }
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual DS_ControleDeEstoque.ProdutosVendidosOSDataTable GetDataByProdutosVendidosOSStaus(System.Nullable<System.DateTime> dtinicial, System.Nullable<System.DateTime> dtfinal, string status) {
            this.Adapter.SelectCommand = this.CommandCollection[1];
            if ((dtinicial.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[0].Value = ((System.DateTime)(dtinicial.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            if ((dtfinal.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[1].Value = ((System.DateTime)(dtfinal.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            if ((status == null)) {
                this.Adapter.SelectCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.SelectCommand.Parameters[2].Value = ((string)(status));
            }
            DS_ControleDeEstoque.ProdutosVendidosOSDataTable dataTable = new DS_ControleDeEstoque.ProdutosVendidosOSDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
    }
}

#pragma warning restore 1591
