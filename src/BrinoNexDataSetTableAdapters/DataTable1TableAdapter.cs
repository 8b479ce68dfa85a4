/*
 * Loads the ID and subtitle of every volume in a named series into a new standalone DataTable1
 * table, in one of three sort orders. The adapter, connection and command array are each built on
 * first access through their properties. InitCommandCollection reads Connection, so all three
 * commands share one connection created from the stored connection string. Each GetData variant
 * selects its command, binds the series name to the single ? marker, and lets the data adapter
 * open and close the connection around the query.
 */
namespace BrinoNex.BrinoNexDataSetTableAdapters {
    public class DataTable1TableAdapter : global::System.ComponentModel.Component {

        private global::System.Data.Odbc.OdbcDataAdapter _adapter;

        private global::System.Data.Odbc.OdbcConnection _connection;

        private global::System.Data.Odbc.OdbcCommand[] _commandCollection;

        public DataTable1TableAdapter() {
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
        /// Fill names a single result set "Table", so this mapping routes it to DataTable1 and
        /// copies the ID and untertitel result columns into the table columns of the same names.
        /// </summary>
        private void InitAdapter() {
            this._adapter = new global::System.Data.Odbc.OdbcDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "DataTable1";
            tableMapping.ColumnMappings.Add("ID", "ID");
            tableMapping.ColumnMappings.Add("untertitel", "untertitel");
            this._adapter.TableMappings.Add(tableMapping);
        }

        /// <summary>
        /// Only the connection string is set here; the connection stays closed until a Fill opens
        /// it for the duration of the query.
        /// </summary>
        private void InitConnection() {
            this._connection = new global::System.Data.Odbc.OdbcConnection();
            this._connection.ConnectionString = global::BrinoNex.Properties.Settings.Default.ConnectionString;
        }

        /// <summary>
        /// The three queries share the same join and filter and differ only in ORDER BY: index 0
        /// sorts by band.ID, index 1 by band.untertitel and index 2 by band.bandnummer. ODBC
        /// markers are positional, so Parameters[0] binds the one ?. The inner join drops volumes
        /// whose titel matches no serien row.
        /// </summary>
        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.Odbc.OdbcCommand[3];
            this._commandCollection[0] = new global::System.Data.Odbc.OdbcCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT band.ID, band.untertitel FROM band INNER JOIN serien ON band.titel = serien.ID WHERE serien.name = ? ORDER BY band.ID";
            this._commandCollection[0].Parameters.Add(new global::System.Data.Odbc.OdbcParameter("name", global::System.Data.Odbc.OdbcType.NVarChar, 0, "name"));
            this._commandCollection[1] = new global::System.Data.Odbc.OdbcCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT band.ID, band.untertitel FROM band INNER JOIN serien ON band.titel = serien.ID WHERE serien.name = ? ORDER BY band.untertitel";
            this._commandCollection[1].Parameters.Add(new global::System.Data.Odbc.OdbcParameter("name", global::System.Data.Odbc.OdbcType.NVarChar, 0, "name"));
            this._commandCollection[2] = new global::System.Data.Odbc.OdbcCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "SELECT band.ID, band.untertitel FROM band INNER JOIN serien ON band.titel = serien.ID WHERE serien.name = ? ORDER BY band.bandnummer";
            this._commandCollection[2].Parameters.Add(new global::System.Data.Odbc.OdbcParameter("name", global::System.Data.Odbc.OdbcType.NVarChar, 0, "name"));
        }

        /// <summary>
        /// Sorts by ID; for a series with volume IDs 12, 5 and 9, the rows come back as 5, 9, 12.
        /// The table is created here and is not attached to a BrinoNexDataSet.
        /// </summary>
        public virtual BrinoNexDataSet.DataTable1DataTable GetData(string name) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            this.Adapter.SelectCommand.Parameters[0].Value = ((object)(name));
            BrinoNexDataSet.DataTable1DataTable dataTable = new BrinoNexDataSet.DataTable1DataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        /// <summary>
        /// Returns the same rows sorted by untertitel, following the database collation for text.
        /// </summary>
        public virtual BrinoNexDataSet.DataTable1DataTable GetData2(string name) {
            this.Adapter.SelectCommand = this.CommandCollection[1];
            this.Adapter.SelectCommand.Parameters[0].Value = ((object)(name));
            BrinoNexDataSet.DataTable1DataTable dataTable = new BrinoNexDataSet.DataTable1DataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        /// <summary>
        /// Returns the same rows sorted by bandnummer; volumes with equal numbers come back in no
        /// guaranteed order.
        /// </summary>
        public virtual BrinoNexDataSet.DataTable1DataTable GetData3(string name) {
            this.Adapter.SelectCommand = this.CommandCollection[2];
            this.Adapter.SelectCommand.Parameters[0].Value = ((object)(name));
            BrinoNexDataSet.DataTable1DataTable dataTable = new BrinoNexDataSet.DataTable1DataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
    }
}
