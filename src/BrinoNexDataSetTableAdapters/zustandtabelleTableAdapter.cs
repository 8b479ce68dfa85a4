/*
 * Reads ID and name from the database table zustandstabelle into the typed table zustandtabelle,
 * ordered by ID. As in the other adapters, the adapter, connection and command are created on
 * first property access, and the command uses the one shared connection. GetData assigns the
 * command before each fill and returns a new table.
 */
namespace BrinoNex.BrinoNexDataSetTableAdapters {
    public class zustandtabelleTableAdapter : global::System.ComponentModel.Component {

        private global::System.Data.Odbc.OdbcDataAdapter _adapter;

        private global::System.Data.Odbc.OdbcConnection _connection;

        private global::System.Data.Odbc.OdbcCommand[] _commandCollection;

        public zustandtabelleTableAdapter() {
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
            // The mapping sends Fill's default result-set name "Table" to the typed table
            // zustandtabelle, independent of the database table name used in the query.
            tableMapping.DataSetTable = "zustandtabelle";
            tableMapping.ColumnMappings.Add("ID", "ID");
            tableMapping.ColumnMappings.Add("name", "name");
            this._adapter.TableMappings.Add(tableMapping);
        }

        private void InitConnection() {
            this._connection = new global::System.Data.Odbc.OdbcConnection();
            // The connection string is read from the application settings only when the connection
            // is first needed, and Fill opens and closes the connection around the query.
            this._connection.ConnectionString = global::BrinoNex.Properties.Settings.Default.ConnectionString;
        }

        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.Odbc.OdbcCommand[1];
            this._commandCollection[0] = new global::System.Data.Odbc.OdbcCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT ID, name FROM zustandstabelle ORDER BY ID";
        }

        /// <summary>
        /// Every call runs the query again and returns a new table, so changes made to an earlier
        /// result are not carried over. An empty database table yields an empty table.
        /// </summary>
        public virtual BrinoNexDataSet.zustandtabelleDataTable GetData() {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            BrinoNexDataSet.zustandtabelleDataTable dataTable = new BrinoNexDataSet.zustandtabelleDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
    }
}
