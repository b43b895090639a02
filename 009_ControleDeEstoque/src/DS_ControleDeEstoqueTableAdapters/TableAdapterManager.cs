/*
 * Writes the pending rows of a DS_ControleDeEstoque inside one SqlTransaction. UpdateAll pairs the
 * assigned adapters with their tables and borrows the first adapter's connection, opening it if it
 * was closed. It points every adapter at that connection and transaction, then sends the rows one
 * state at a time, in the order UpdateOrder picks. A failure rolls back, optionally restores the
 * DataSet from a copy, and rethrows. In every case each adapter gets its own connection back, and
 * a connection opened here is closed again.
 */
namespace ControleDeEstoque.DS_ControleDeEstoqueTableAdapters {
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;

    /// <summary>
    /// Writes the changes of a DS_ControleDeEstoque back through the adapters assigned to it, in
    /// one transaction. Of the adapters, fornecedor2 and tblConfGeral write changed rows.
    /// </summary>
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.ToolboxItem(true)]
    [System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerDesigner, Microsoft.VSDesigner" +
        ", Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapterManager")]
    public partial class TableAdapterManager : System.ComponentModel.Component {

        /// <summary>Update order option.</summary>
        public enum UpdateOrderOption {
            /// <summary>
            /// This is the default value of UpdateOrder, since an enum property starts at 0: added
            /// rows go first, then modified rows, then deleted rows.
            /// </summary>
            InsertUpdateDelete = 0,
            /// <summary>
            /// Modified rows go before added rows; deleted rows stay last under both options.
            /// </summary>
            UpdateInsertDelete = 1,
        }

        public UpdateOrderOption UpdateOrder { get; set; }

        /// <summary>
        /// When true, UpdateAll copies the whole DataSet before writing, so a failed call can put
        /// the rows back; the copy grows with the size of the DataSet.
        /// </summary>
        public bool BackupDataSetBeforeUpdate { get; set; }

        public caixaTableAdapter caixaTableAdapter { get; set; }
        public categoriaTableAdapter categoriaTableAdapter { get; set; }
        public categoria_produtoTableAdapter categoria_produtoTableAdapter { get; set; }
        public clienteTableAdapter clienteTableAdapter { get; set; }
        public compraTableAdapter compraTableAdapter { get; set; }
        public ContasTableAdapter ContasTableAdapter { get; set; }
        public fornecedorTableAdapter fornecedorTableAdapter { get; set; }
        /// <summary>
        /// Read by UpdateAll; within each row state, its fornecedor2 rows are sent before the
        /// tblConfGeral rows.
        /// </summary>
        public fornecedor2TableAdapter fornecedor2TableAdapter { get; set; }
        public itenscompraTableAdapter itenscompraTableAdapter { get; set; }
        public itensPecaAcessorioTableAdapter itensPecaAcessorioTableAdapter { get; set; }
        public itensservicoTableAdapter itensservicoTableAdapter { get; set; }
        public itensvendaTableAdapter itensvendaTableAdapter { get; set; }
        public parcelascompraTableAdapter parcelascompraTableAdapter { get; set; }
        public parcelasvendaTableAdapter parcelasvendaTableAdapter { get; set; }
        public PrimeiraParcelaTableAdapter PrimeiraParcelaTableAdapter { get; set; }
        public produtoTableAdapter produtoTableAdapter { get; set; }
        public RelatorioClienteTableAdapter RelatorioClienteTableAdapter { get; set; }
        public SangriaTableAdapter SangriaTableAdapter { get; set; }
        public servicoTableAdapter servicoTableAdapter { get; set; }
        public subcategoriaTableAdapter subcategoriaTableAdapter { get; set; }
        public tblCheckListsTableAdapter tblCheckListsTableAdapter { get; set; }
        /// <summary>
        /// Read by UpdateAll; when it is the only one of the two set, its connection becomes the
        /// working connection.
        /// </summary>
        public tblConfGeralTableAdapter tblConfGeralTableAdapter { get; set; }
        public tblEmpresaTableAdapter tblEmpresaTableAdapter { get; set; }
        public tblEquipamentoTableAdapter tblEquipamentoTableAdapter { get; set; }
        public tblFundoTelaTableAdapter tblFundoTelaTableAdapter { get; set; }
        public tblItensCheck2TableAdapter tblItensCheck2TableAdapter { get; set; }
        public tblMarcaEquipamentoTableAdapter tblMarcaEquipamentoTableAdapter { get; set; }
        public tblModeloEquipamentoTableAdapter tblModeloEquipamentoTableAdapter { get; set; }
        public tblOSTableAdapter tblOSTableAdapter { get; set; }
        public tblOS1TableAdapter tblOS1TableAdapter { get; set; }
        public tblPermissoesUserTableAdapter tblPermissoesUserTableAdapter { get; set; }
        public tblStatusOSTableAdapter tblStatusOSTableAdapter { get; set; }
        public tblTecnicoTableAdapter tblTecnicoTableAdapter { get; set; }
        public tblUsuariosTableAdapter tblUsuariosTableAdapter { get; set; }
        public tipoESTableAdapter tipoESTableAdapter { get; set; }
        public tipopagamentoTableAdapter tipopagamentoTableAdapter { get; set; }
        public undmedidaTableAdapter undmedidaTableAdapter { get; set; }
        public vendaTableAdapter vendaTableAdapter { get; set; }

        /// <summary>
        /// Writes the added, changed and deleted rows of the tables whose adapters are assigned
        /// and returns the number of rows written. On an error the transaction is rolled back, the
        /// DataSet is restored when BackupDataSetBeforeUpdate is set, and the error is rethrown.
        /// </summary>
        public virtual int UpdateAll(DS_ControleDeEstoque dataSet) {
            if ((dataSet == null)) {
                throw new ArgumentNullException("dataSet");
            }
            // A DataSet with no pending changes returns 0 here, before the adapters are checked,
            // so an unassigned manager raises no error in that case.
            if ((dataSet.HasChanges() == false)) {
                return 0;
            }
            // The list order, fornecedor2 and then tblConfGeral, is the order in which the tables
            // are written in each pass.
            List<KeyValuePair<TableAdapterBase, DataTable>> tabelas = new List<KeyValuePair<TableAdapterBase, DataTable>>();
            if ((this.fornecedor2TableAdapter != null)) {
                tabelas.Add(new KeyValuePair<TableAdapterBase, DataTable>(this.fornecedor2TableAdapter, dataSet.fornecedor2));
            }
            if ((this.tblConfGeralTableAdapter != null)) {
                tabelas.Add(new KeyValuePair<TableAdapterBase, DataTable>(this.tblConfGeralTableAdapter, dataSet.tblConfGeral));
            }
            // Reached only when there are changes and neither of the two adapters is set.
            if ((tabelas.Count == 0)) {
                throw new ArgumentException("TableAdapterManager contains no connection information. Set each TableAdapterManager TableAdapter property to a valid TableAdapter instance.");
            }
            // Example: a table with one added, one modified and one deleted row. Under the default
            // InsertUpdateDelete they are sent in the passes Added, ModifiedCurrent, Deleted;
            // UpdateInsertDelete swaps the first two passes.
            DataViewRowState[] ordem = (this.UpdateOrder == UpdateOrderOption.UpdateInsertDelete)
                ? new DataViewRowState[] { DataViewRowState.ModifiedCurrent, DataViewRowState.Added, DataViewRowState.Deleted }
                : new DataViewRowState[] { DataViewRowState.Added, DataViewRowState.ModifiedCurrent, DataViewRowState.Deleted };

            // The copy is taken before any connection work, so it holds the rows and their row
            // states exactly as the caller left them.
            DataSet backupDataSet = null;
            if (this.BackupDataSetBeforeUpdate) {
                backupDataSet = new DataSet();
                backupDataSet.Merge(dataSet);
            }
            // The first adapter in the list supplies the connection that all of them share for the
            // transaction.
            SqlConnection workConnection = tabelas[0].Key.Connection;
            Dictionary<TableAdapterBase, SqlConnection> conexoesOriginais = new Dictionary<TableAdapterBase, SqlConnection>();
            bool workConnOpened = false;
            // Open is a flag in ConnectionState, so it is tested with a mask. Only a connection
            // opened here is closed in finally; a connection the caller already had open stays
            // open.
            if (((workConnection.State & ConnectionState.Open) != ConnectionState.Open)) {
                workConnection.Open();
                workConnOpened = true;
            }
            // One transaction spans both tables, so a failure in either table undoes what the
            // other already wrote.
            SqlTransaction workTransaction = workConnection.BeginTransaction();
            int result = 0;
            try {
                foreach (KeyValuePair<TableAdapterBase, DataTable> par in tabelas) {
                    // Each adapter's own connection is saved before it is replaced, so finally can
                    // hand it back; only adapters reached in this loop are restored.
                    conexoesOriginais[par.Key] = par.Key.Connection;
                    par.Key.Connection = workConnection;
                    par.Key.Transaction = workTransaction;
                }
                // The outer loop runs over row states and the inner loop over tables, so every
                // added row of both tables is written before any modified row.
                foreach (DataViewRowState estado in ordem) {
                    foreach (KeyValuePair<TableAdapterBase, DataTable> par in tabelas) {
                        // DataTable.Select with a null filter and a null sort returns just the
                        // rows in that state; an empty result skips the Update call.
                        DataRow[] linhas = par.Value.Select(null, null, estado);
                        if ((linhas.Length > 0)) {
                            // Adds the count Update returns for this batch, so result is the total
                            // over all tables and states.
                            result = (result + par.Key.Adapter.Update(linhas));
                        }
                    }
                }
                workTransaction.Commit();
            }
            catch {
                // Any exception in the passes or in Commit rolls back everything written in this
                // call.
                workTransaction.Rollback();
                if ((backupDataSet != null)) {
                    // Clear followed by Merge puts back the rows and row states copied before the
                    // writes, so the DataSet again holds the same pending changes.
                    dataSet.Clear();
                    dataSet.Merge(backupDataSet);
                }
                throw;
            }
            finally {
                // Runs on success and on failure: it clears the transaction and gives each adapter
                // its saved connection back.
                foreach (KeyValuePair<TableAdapterBase, SqlConnection> par in conexoesOriginais) {
                    par.Key.Transaction = null;
                    par.Key.Connection = par.Value;
                }
                if (workConnOpened) {
                    workConnection.Close();
                }
            }
            return result;
        }
    }
}
