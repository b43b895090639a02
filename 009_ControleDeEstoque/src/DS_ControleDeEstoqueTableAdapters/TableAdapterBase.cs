namespace ControleDeEstoque.DS_ControleDeEstoqueTableAdapters {
    using System;
    using System.Data;
    using System.Data.SqlClient;

    /// <summary>
    /// The connection and commands shared by the TableAdapters of DS_ControleDeEstoque, as in the
    /// two generated adapters beside it: one lazily built SqlDataAdapter mapping the result set
    /// "Table" to the DataSet table, a connection from the settings, and a command collection with
    /// one command per query method.
    /// </summary>
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.ToolboxItem(true)]
    [System.ComponentModel.DataObjectAttribute(true)]
    [System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public abstract class TableAdapterBase : System.ComponentModel.Component {

        private readonly string _tableName;

        private SqlDataAdapter _adapter;

        private SqlConnection _connection;

        private SqlTransaction _transaction;

        private SqlCommand[] _commandCollection;

        protected TableAdapterBase(string tableName) {
            this._tableName = tableName;
            this.ClearBeforeFill = true;
        }

        public bool ClearBeforeFill { get; set; }

        protected internal SqlDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this._adapter = new SqlDataAdapter();
                    this._adapter.TableMappings.Add(new System.Data.Common.DataTableMapping("Table", this._tableName));
                    SqlCommand update = this.CreateUpdateCommand();
                    if ((update != null)) {
                        update.Connection = this.Connection;
                        update.Transaction = this._transaction;
                        this._adapter.UpdateCommand = update;
                    }
                }
                return this._adapter;
            }
        }

        /// <summary>
        /// Read and set through dynamic binding by ReportHelper.BlindarAdapters, which shares one
        /// open connection among the adapters of a report.
        /// </summary>
        internal SqlConnection Connection {
            get {
                if ((this._connection == null)) {
                    this._connection = new SqlConnection();
                    this._connection.ConnectionString = global::ControleDeEstoque.Properties.Settings.Default.BD_ControleDeEstoqueConnectionString;
                }
                return this._connection;
            }
            set {
                this._connection = value;
                if ((this.Adapter.UpdateCommand != null)) {
                    this.Adapter.UpdateCommand.Connection = value;
                }
                foreach (SqlCommand command in this.CommandCollection) {
                    command.Connection = value;
                }
            }
        }

        internal SqlTransaction Transaction {
            get {
                return this._transaction;
            }
            set {
                this._transaction = value;
                foreach (SqlCommand command in this.CommandCollection) {
                    command.Transaction = value;
                }
                if ((this.Adapter.UpdateCommand != null)) {
                    this.Adapter.UpdateCommand.Transaction = value;
                }
            }
        }

        protected SqlCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this._commandCollection = this.InitCommandCollection();
                    foreach (SqlCommand command in this._commandCollection) {
                        command.Connection = this.Connection;
                        command.Transaction = this._transaction;
                    }
                }
                return this._commandCollection;
            }
        }

        /// <summary>The commands of the query methods, by index.</summary>
        protected virtual SqlCommand[] InitCommandCollection() {
            return new SqlCommand[0];
        }

        /// <summary>The command that writes a changed row back (TableAdapterManager.UpdateAll).</summary>
        protected virtual SqlCommand CreateUpdateCommand() {
            return null;
        }

        protected static SqlCommand NewCommand(string commandText, params SqlParameter[] parameters) {
            SqlCommand command = new SqlCommand(commandText);
            command.CommandType = CommandType.Text;
            command.Parameters.AddRange(parameters);
            return command;
        }

        protected static SqlParameter NewParameter(string name, SqlDbType type, string sourceColumn) {
            SqlParameter parameter = new SqlParameter(name, type);
            parameter.SourceColumn = sourceColumn;
            return parameter;
        }

        /// <summary>Sets the parameters of a command in order; a null value is sent as NULL.</summary>
        private SqlCommand Prepare(int index, object[] values) {
            SqlCommand command = this.CommandCollection[index];
            for (int i = 0; (i < values.Length); i = (i + 1)) {
                command.Parameters[i].Value = (values[i] ?? DBNull.Value);
            }
            return command;
        }

        /// <summary>Runs query <paramref name="index"/> into the table, emptying it first when ClearBeforeFill is set.</summary>
        protected int FillWith(int index, DataTable dataTable, params object[] values) {
            this.Adapter.SelectCommand = this.Prepare(index, values);
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            return this.Adapter.Fill(dataTable);
        }

        /// <summary>Runs command <paramref name="index"/>, opening the connection only for this call if it was closed.</summary>
        protected int Execute(int index, params object[] values) {
            SqlCommand command = this.Prepare(index, values);
            ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & ConnectionState.Open) != ConnectionState.Open)) {
                command.Connection.Open();
            }
            try {
                return command.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
        }
    }
}
