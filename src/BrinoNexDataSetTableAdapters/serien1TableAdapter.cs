/*
 * Reads and writes the serien table through the serien1 typed table, which carries only ID and
 * name. GetDataBy loads the rows whose name matches a LIKE pattern. Update sends the table's
 * added, changed and deleted rows back through the insert, update and delete commands prepared in
 * InitAdapter. Update acts on each row's state, so rows that are unchanged send nothing. All
 * commands share one connection, which lets the RowUpdated handler ask that same session for the
 * ID an insert just produced and write it into the row.
 */
namespace BrinoNex.BrinoNexDataSetTableAdapters {
    public class serien1TableAdapter : global::System.ComponentModel.Component {

        private global::System.Data.Odbc.OdbcDataAdapter _adapter;

        private global::System.Data.Odbc.OdbcConnection _connection;

        private global::System.Data.Odbc.OdbcCommand[] _commandCollection;

        public serien1TableAdapter() {
            this.ClearBeforeFill = true;
        }

        protected internal global::System.Data.Odbc.OdbcDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }

        internal global::System.Data.Odbc.OdbcConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
        }

        protected global::System.Data.Odbc.OdbcCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }

        public bool ClearBeforeFill { get; set; }

        private void InitAdapter() {
            this._adapter = new global::System.Data.Odbc.OdbcDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "serien1";
            tableMapping.ColumnMappings.Add("ID", "ID");
            tableMapping.ColumnMappings.Add("name", "name");
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.DeleteCommand = new global::System.Data.Odbc.OdbcCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            this._adapter.DeleteCommand.CommandText = "DELETE FROM serien WHERE ID = ?";
            // ODBC binds parameters by position, one to each ? in order. Original_ID reads the
            // Original version of the row's ID, so the delete targets the row as it was loaded
            // even if ID was edited.
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.Odbc.OdbcParameter("Original_ID", global::System.Data.Odbc.OdbcType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ID", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.InsertCommand = new global::System.Data.Odbc.OdbcCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            // Only name is inserted; the database supplies the ID, which the RowUpdated handler
            // then reads back.
            this._adapter.InsertCommand.CommandText = "INSERT INTO serien (name) VALUES (?)";
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.Odbc.OdbcParameter("name", global::System.Data.Odbc.OdbcType.NVarChar, 0, "name"));
            this._adapter.UpdateCommand = new global::System.Data.Odbc.OdbcCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            this._adapter.UpdateCommand.CommandText = "UPDATE serien SET name = ? WHERE ID = ?";
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.Odbc.OdbcParameter("name", global::System.Data.Odbc.OdbcType.NVarChar, 0, "name"));
            // The parameter order must follow the placeholders: name fills the SET value and
            // Original_ID the WHERE. Swapping the two Add calls would bind each value to the other
            // placeholder.
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.Odbc.OdbcParameter("Original_ID", global::System.Data.Odbc.OdbcType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ID", global::System.Data.DataRowVersion.Original, false, null));
            // The handler is attached once, when the adapter is built, so it runs for every row
            // that Update sends.
            this._adapter.RowUpdated += new global::System.Data.Odbc.OdbcRowUpdatedEventHandler(this.Adapter_RowUpdated);
        }

        // An inserted row takes the ID that the database gave it, so a later save updates that row.
        private void Adapter_RowUpdated(object sender, global::System.Data.Odbc.OdbcRowUpdatedEventArgs e) {
            // Only successful inserts are handled; updates, deletes and rows whose status is not
            // Continue are left as they are. LAST_INSERT_ID() reports the ID made on the current
            // connection, and Update keeps that connection open while it raises this event, so the
            // query sees the insert just made. For example, inserting a row whose database ID
            // becomes 42 sets e.Row["ID"] to 42.
            if (((e.StatementType == global::System.Data.StatementType.Insert) && (e.Status == global::System.Data.UpdateStatus.Continue))) {
                e.Row["ID"] = global::System.Convert.ToInt32(new global::System.Data.Odbc.OdbcCommand("SELECT LAST_INSERT_ID()", this.Connection).ExecuteScalar());
            }
        }

        private void InitConnection() {
            this._connection = new global::System.Data.Odbc.OdbcConnection();
            this._connection.ConnectionString = global::BrinoNex.Properties.Settings.Default.ConnectionString;
        }

        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.Odbc.OdbcCommand[1];
            this._commandCollection[0] = new global::System.Data.Odbc.OdbcCommand();
            this._commandCollection[0].Connection = this.Connection;
            // The ? is a LIKE pattern used exactly as given, so the caller must supply any
            // wildcards. For example, "Ab%" matches names that start with Ab, while "Ab" matches
            // only that exact name.
            this._commandCollection[0].CommandText = "SELECT ID, name FROM serien WHERE name LIKE ? ORDER BY name";
            this._commandCollection[0].Parameters.Add(new global::System.Data.Odbc.OdbcParameter("name", global::System.Data.Odbc.OdbcType.NVarChar, 0, "name"));
        }

        public virtual BrinoNexDataSet.serien1DataTable GetDataBy(string name) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            // The pattern is stored on the cached command and replaced on every call.
            this.Adapter.SelectCommand.Parameters[0].Value = ((object)(name));
            BrinoNexDataSet.serien1DataTable dataTable = new BrinoNexDataSet.serien1DataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        /// <summary>
        /// Sends each added, modified or deleted row through the matching command. Returns the
        /// number of rows the adapter reports as updated.
        /// </summary>
        public virtual int Update(BrinoNexDataSet.serien1DataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }
    }
}
