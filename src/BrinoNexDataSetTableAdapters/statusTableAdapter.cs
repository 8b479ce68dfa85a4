/*
 * Loads the status table in two shapes into the same typed statusDataTable. GetData returns ID,
 * name and nummer for each status. GetBandAnzStatus returns each status's ID and name, together
 * with how many band rows point at it and the sum of their prices. The mapping lists all five
 * columns so that either result fits the one typed table, and columns a query does not select get
 * no value from it. Both queries sort by status ID and run on one lazily created connection.
 */
namespace BrinoNex.BrinoNexDataSetTableAdapters {
    public class statusTableAdapter : global::System.ComponentModel.Component {

        private global::System.Data.Odbc.OdbcDataAdapter _adapter;

        private global::System.Data.Odbc.OdbcConnection _connection;

        private global::System.Data.Odbc.OdbcCommand[] _commandCollection;

        public statusTableAdapter() {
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
            tableMapping.DataSetTable = "status";
            tableMapping.ColumnMappings.Add("ID", "ID");
            tableMapping.ColumnMappings.Add("name", "name");
            tableMapping.ColumnMappings.Add("nummer", "nummer");
            // Expr1 and Expr2 come only from the aggregate query, as the band count and the price
            // total.
            tableMapping.ColumnMappings.Add("Expr1", "Expr1");
            tableMapping.ColumnMappings.Add("Expr2", "Expr2");
            this._adapter.TableMappings.Add(tableMapping);
        }

        private void InitConnection() {
            this._connection = new global::System.Data.Odbc.OdbcConnection();
            this._connection.ConnectionString = global::BrinoNex.Properties.Settings.Default.ConnectionString;
        }

        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.Odbc.OdbcCommand[2];
            this._commandCollection[0] = new global::System.Data.Odbc.OdbcCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT ID, name, nummer FROM status ORDER BY ID";
            this._commandCollection[1] = new global::System.Data.Odbc.OdbcCommand();
            this._commandCollection[1].Connection = this.Connection;
            // The LEFT JOIN keeps statuses that have no band, and COUNT(band.ID) counts only
            // matched rows, so such a status gets Expr1 0. IFNULL turns its NULL sum into 0 for
            // Expr2. For example, a status with bands priced 5 and 7 yields Expr1 2 and Expr2 12.
            // GROUP BY lists name as well as ID so that name can be selected.
            this._commandCollection[1].CommandText = "SELECT status.ID, status.name, COUNT(band.ID) AS Expr1, IFNULL(SUM(band.preis), 0) AS Expr2 FROM status LEFT JOIN band ON band.status = status.ID GROUP BY status.ID, status.name ORDER BY status.ID";
        }

        public virtual BrinoNexDataSet.statusDataTable GetData() {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            BrinoNexDataSet.statusDataTable dataTable = new BrinoNexDataSet.statusDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        /// <summary>
        /// Returns one row per status with its totals; nummer receives no value from this query.
        /// </summary>
        public virtual BrinoNexDataSet.statusDataTable GetBandAnzStatus() {
            this.Adapter.SelectCommand = this.CommandCollection[1];
            BrinoNexDataSet.statusDataTable dataTable = new BrinoNexDataSet.statusDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
    }
}
