/*
 * Reads every bez/val pair from the Variable table into a fresh typed Variable table over ODBC.
 * The adapter, the connection and the one SELECT command are created lazily on first access. They
 * share one connection built from the connection string in the application settings. GetData is
 * the only reading method: it sets the adapter's SelectCommand, fills a new table and returns it.
 * No insert, update or delete command is defined, so nothing is written back through this class.
 */
namespace BrinoNex.BrinoNexDataSetTableAdapters {
    public class VariableTableAdapter : global::System.ComponentModel.Component {

        private global::System.Data.Odbc.OdbcDataAdapter _adapter;

        private global::System.Data.Odbc.OdbcConnection _connection;

        private global::System.Data.Odbc.OdbcCommand[] _commandCollection;

        public VariableTableAdapter() {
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
            // The adapter names its first result set "Table"; this mapping sends that result into
            // the dataset table "Variable", with bez and val keeping their names.
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "Variable";
            tableMapping.ColumnMappings.Add("bez", "bez");
            tableMapping.ColumnMappings.Add("val", "val");
            this._adapter.TableMappings.Add(tableMapping);
        }

        private void InitConnection() {
            this._connection = new global::System.Data.Odbc.OdbcConnection();
            this._connection.ConnectionString = global::BrinoNex.Properties.Settings.Default.ConnectionString;
        }

        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.Odbc.OdbcCommand[1];
            this._commandCollection[0] = new global::System.Data.Odbc.OdbcCommand();
            this._commandCollection[0].Connection = this.Connection;
            // There is no WHERE or ORDER BY, so every row comes back, in whatever order the
            // database yields it.
            this._commandCollection[0].CommandText = "SELECT bez, val FROM Variable";
        }

        public virtual BrinoNexDataSet.VariableDataTable GetData() {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            BrinoNexDataSet.VariableDataTable dataTable = new BrinoNexDataSet.VariableDataTable();
            // Each call fills a new table, so the result never holds rows left over from an
            // earlier call.
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
    }
}
