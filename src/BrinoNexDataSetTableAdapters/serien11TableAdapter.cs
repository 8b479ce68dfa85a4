/*
 * Lists series for the serien11 typed table. It queries the serien table but returns only name and
 * SerienLieferant, renamed serie and lieferant, for rows whose dealer is above 1, sorted by name.
 * Fill loads the rows into a caller's table, clearing it first when ClearBeforeFill is true, and
 * GetData returns a new table. Both use the same lazily built command on the one shared
 * connection.
 */
namespace BrinoNex.BrinoNexDataSetTableAdapters {
    public class serien11TableAdapter : global::System.ComponentModel.Component {

        private global::System.Data.Odbc.OdbcDataAdapter _adapter;

        private global::System.Data.Odbc.OdbcConnection _connection;

        private global::System.Data.Odbc.OdbcCommand[] _commandCollection;

        public serien11TableAdapter() {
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

        /// <summary>
        /// The mapping names serie and lieferant rather than the underlying columns because the
        /// query renames them. Each alias in the SQL and its entry here must stay equal.
        /// </summary>
        private void InitAdapter() {
            this._adapter = new global::System.Data.Odbc.OdbcDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "serien11";
            tableMapping.ColumnMappings.Add("serie", "serie");
            tableMapping.ColumnMappings.Add("lieferant", "lieferant");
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
            // dealer > 1 is strict: a row with dealer 1 is left out and a row with dealer 2 is
            // returned. Rows where dealer is NULL also fail the test and are left out.
            this._commandCollection[0].CommandText = "SELECT name AS serie, SerienLieferant AS lieferant FROM serien WHERE dealer > 1 ORDER BY name";
        }

        /// <summary>
        /// With ClearBeforeFill true, the caller's table ends up holding only the fresh result;
        /// otherwise the old rows remain. Returns the row count reported by the adapter.
        /// </summary>
        public virtual int Fill(BrinoNexDataSet.serien11DataTable dataTable) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }

        /// <summary>
        /// Always fills a new table, so rows from earlier calls never mix into the result.
        /// </summary>
        public virtual BrinoNexDataSet.serien11DataTable GetData() {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            BrinoNexDataSet.serien11DataTable dataTable = new BrinoNexDataSet.serien11DataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
    }
}
