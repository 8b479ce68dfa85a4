/*
 * Reads the bestellungen table over ODBC and writes changes back to it. Two SELECTs return the
 * same six columns: index 0 returns every row and is used by Fill and GetData, and index 1 returns
 * the rows with a given ID and is used by GetDataByID. Update sends changed rows back through the
 * INSERT, UPDATE and DELETE commands defined in InitAdapter. Each of those binds its question
 * marks by position, and deletes and updates are keyed on the row's original ID. The adapter,
 * connection and commands are created lazily and share one connection built from the application
 * settings.
 */
namespace BrinoNex.BrinoNexDataSetTableAdapters {
    public class bestellungenTableAdapter : global::System.ComponentModel.Component {

        private global::System.Data.Odbc.OdbcDataAdapter _adapter;

        private global::System.Data.Odbc.OdbcConnection _connection;

        private global::System.Data.Odbc.OdbcCommand[] _commandCollection;

        /// <summary>
        /// ClearBeforeFill defaults to true, so Fill replaces the caller's rows instead of adding
        /// to them.
        /// </summary>
        public bestellungenTableAdapter() {
            this.ClearBeforeFill = true;
        }

        /// <summary>
        /// Building the adapter also builds the shared connection, because InitAdapter binds the
        /// write commands to Connection.
        /// </summary>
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
            // The adapter names the first result set "Table"; this mapping sends it to the dataset
            // table "bestellungen", with all six columns keeping their names.
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "bestellungen";
            tableMapping.ColumnMappings.Add("ID", "ID");
            tableMapping.ColumnMappings.Add("name", "name");
            tableMapping.ColumnMappings.Add("erstellung", "erstellung");
            tableMapping.ColumnMappings.Add("lieferant", "lieferant");
            tableMapping.ColumnMappings.Add("bmerkung", "bmerkung");
            tableMapping.ColumnMappings.Add("LieferantName", "LieferantName");
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.DeleteCommand = new global::System.Data.Odbc.OdbcCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            // Matches on the Original version of ID, so a row whose ID was edited in memory still
            // removes the database row it came from.
            this._adapter.DeleteCommand.CommandText = "DELETE FROM bestellungen WHERE ID = ?";
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.Odbc.OdbcParameter("Original_ID", global::System.Data.Odbc.OdbcType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ID", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.InsertCommand = new global::System.Data.Odbc.OdbcCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            // ODBC binds ? by position, so the five parameters below must stay in the column order
            // of this statement. ID is left out, so the database supplies it.
            this._adapter.InsertCommand.CommandText = "INSERT INTO bestellungen (name, erstellung, lieferant, bmerkung, LieferantName) VALUES (?, ?, ?, ?, ?)";
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.Odbc.OdbcParameter("name", global::System.Data.Odbc.OdbcType.NVarChar, 0, "name"));
            // erstellung is sent as a DateTime, so the row's column must hold a date value or
            // DBNull.
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.Odbc.OdbcParameter("erstellung", global::System.Data.Odbc.OdbcType.DateTime, 0, "erstellung"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.Odbc.OdbcParameter("lieferant", global::System.Data.Odbc.OdbcType.Int, 0, "lieferant"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.Odbc.OdbcParameter("bmerkung", global::System.Data.Odbc.OdbcType.NVarChar, 0, "bmerkung"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.Odbc.OdbcParameter("LieferantName", global::System.Data.Odbc.OdbcType.NVarChar, 0, "LieferantName"));
            this._adapter.UpdateCommand = new global::System.Data.Odbc.OdbcCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            // Only ID appears in the WHERE clause, so the row's current name, erstellung,
            // lieferant, bmerkung and LieferantName replace whatever the database holds. If no row
            // has that ID, the adapter reports a concurrency error for the row.
            this._adapter.UpdateCommand.CommandText = "UPDATE bestellungen SET name = ?, erstellung = ?, lieferant = ?, bmerkung = ?, LieferantName = ? WHERE ID = ?";
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.Odbc.OdbcParameter("name", global::System.Data.Odbc.OdbcType.NVarChar, 0, "name"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.Odbc.OdbcParameter("erstellung", global::System.Data.Odbc.OdbcType.DateTime, 0, "erstellung"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.Odbc.OdbcParameter("lieferant", global::System.Data.Odbc.OdbcType.Int, 0, "lieferant"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.Odbc.OdbcParameter("bmerkung", global::System.Data.Odbc.OdbcType.NVarChar, 0, "bmerkung"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.Odbc.OdbcParameter("LieferantName", global::System.Data.Odbc.OdbcType.NVarChar, 0, "LieferantName"));
            // Added last to match the final ? in WHERE ID = ?. It reads the Original version, so
            // an ID edited in memory still finds the stored row.
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.Odbc.OdbcParameter("Original_ID", global::System.Data.Odbc.OdbcType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ID", global::System.Data.DataRowVersion.Original, false, null));
        }

        private void InitConnection() {
            this._connection = new global::System.Data.Odbc.OdbcConnection();
            this._connection.ConnectionString = global::BrinoNex.Properties.Settings.Default.ConnectionString;
        }

        private void InitCommandCollection() {
            // Index 0 serves Fill and GetData, and index 1 serves GetDataByID, so changing the
            // order changes which query each method runs.
            this._commandCollection = new global::System.Data.Odbc.OdbcCommand[2];
            this._commandCollection[0] = new global::System.Data.Odbc.OdbcCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT ID, name, erstellung, lieferant, bmerkung, LieferantName FROM bestellungen";
            this._commandCollection[1] = new global::System.Data.Odbc.OdbcCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT ID, name, erstellung, lieferant, bmerkung, LieferantName FROM bestellungen WHERE ID = ?";
            // GetDataByID sets this parameter's Value right before each fill.
            this._commandCollection[1].Parameters.Add(new global::System.Data.Odbc.OdbcParameter("ID", global::System.Data.Odbc.OdbcType.Int, 0, "ID"));
        }

        /// <summary>
        /// Loads all rows into the caller's table, first clearing it when ClearBeforeFill is true.
        /// Returns how many rows were added or refreshed.
        /// </summary>
        public virtual int Fill(BrinoNexDataSet.bestellungenDataTable dataTable) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }

        /// <summary>
        /// Runs the same all-rows query as Fill but into a new table, so ClearBeforeFill has no
        /// effect here.
        /// </summary>
        public virtual BrinoNexDataSet.bestellungenDataTable GetData() {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            BrinoNexDataSet.bestellungenDataTable dataTable = new BrinoNexDataSet.bestellungenDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        /// <summary>
        /// Writes ID into the only parameter, which keeps that value until the next call, and fills
        /// a new table. An ID with no matching row yields an empty table.
        /// </summary>
        public virtual BrinoNexDataSet.bestellungenDataTable GetDataByID(int ID) {
            this.Adapter.SelectCommand = this.CommandCollection[1];
            this.Adapter.SelectCommand.Parameters[0].Value = ((object)(ID));
            BrinoNexDataSet.bestellungenDataTable dataTable = new BrinoNexDataSet.bestellungenDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        /// <summary>
        /// Each added, modified or deleted row goes through the INSERT, UPDATE or DELETE command
        /// matching its RowState. The return value is the number of rows written, and unchanged
        /// rows are skipped.
        /// </summary>
        public virtual int Update(BrinoNexDataSet.bestellungenDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }
    }
}
