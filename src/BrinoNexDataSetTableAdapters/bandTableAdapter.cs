/*
 * Loads rows of the band table over ODBC and saves them back. InitAdapter maps the columns and
 * defines DELETE, INSERT and UPDATE commands keyed on ID, which Update uses to write changed rows.
 * InitCommandCollection defines three SELECTs: one row by ID with all columns, only the ID of
 * every row, and every row without pic. Each read method first points the shared adapter's
 * SelectCommand at one of these, so the adapter keeps whichever query the last call chose. The
 * adapter, connection and commands are created lazily, and building the adapter also creates the
 * connection.
 */
namespace BrinoNex.BrinoNexDataSetTableAdapters {
    public class bandTableAdapter : global::System.ComponentModel.Component {

        private global::System.Data.Odbc.OdbcDataAdapter _adapter;

        private global::System.Data.Odbc.OdbcConnection _connection;

        private global::System.Data.Odbc.OdbcCommand[] _commandCollection;

        /// <summary>
        /// ClearBeforeFill starts true, so FillBy empties the caller's table before loading unless
        /// a caller turns the flag off.
        /// </summary>
        public bandTableAdapter() {
            this.ClearBeforeFill = true;
        }

        /// <summary>
        /// The first access runs InitAdapter, which builds the three write commands and, through
        /// Connection, the shared connection. Later accesses return the same adapter, so a
        /// SelectCommand set by one method stays until another method replaces it.
        /// </summary>
        protected internal global::System.Data.Odbc.OdbcDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }

        /// <summary>
        /// Every command in this class is bound to the one connection returned here, so all of them
        /// use the same connection string from the application settings.
        /// </summary>
        internal global::System.Data.Odbc.OdbcConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
        }

        /// <summary>
        /// The indexes 0, 1 and 2 are hard-wired into GetData, GetDataAnzahl and FillBy, so
        /// reordering this array changes which query each method runs.
        /// </summary>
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
            // table "band", with every column under its own name. pic is mapped as well, so the
            // query that includes it fills the image column.
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "band";
            tableMapping.ColumnMappings.Add("ID", "ID");
            tableMapping.ColumnMappings.Add("status", "status");
            tableMapping.ColumnMappings.Add("titel", "titel");
            tableMapping.ColumnMappings.Add("untertitel", "untertitel");
            tableMapping.ColumnMappings.Add("sprache", "sprache");
            tableMapping.ColumnMappings.Add("jahr", "jahr");
            tableMapping.ColumnMappings.Add("auflage", "auflage");
            tableMapping.ColumnMappings.Add("autor", "autor");
            tableMapping.ColumnMappings.Add("verlagid", "verlagid");
            tableMapping.ColumnMappings.Add("bandnummer", "bandnummer");
            tableMapping.ColumnMappings.Add("format", "format");
            tableMapping.ColumnMappings.Add("kategorie", "kategorie");
            tableMapping.ColumnMappings.Add("genre", "genre");
            tableMapping.ColumnMappings.Add("zustand", "zustand");
            tableMapping.ColumnMappings.Add("einband", "einband");
            tableMapping.ColumnMappings.Add("dealer", "dealer");
            tableMapping.ColumnMappings.Add("bemerkung", "bemerkung");
            tableMapping.ColumnMappings.Add("Land", "Land");
            tableMapping.ColumnMappings.Add("cover", "cover");
            tableMapping.ColumnMappings.Add("ISBN", "ISBN");
            tableMapping.ColumnMappings.Add("lagerort", "lagerort");
            tableMapping.ColumnMappings.Add("preis", "preis");
            tableMapping.ColumnMappings.Add("lieferant", "lieferant");
            tableMapping.ColumnMappings.Add("artikelnum", "artikelnum");
            tableMapping.ColumnMappings.Add("orginalnum", "orginalnum");
            tableMapping.ColumnMappings.Add("pic", "pic");
            this._adapter.TableMappings.Add(tableMapping);
            // The DELETE matches only on ID. Its parameter reads the row's Original version, so a
            // row whose ID was edited in memory still deletes the database row it was loaded from.
            this._adapter.DeleteCommand = new global::System.Data.Odbc.OdbcCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            this._adapter.DeleteCommand.CommandText = "DELETE FROM band WHERE ID = ?";
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.Odbc.OdbcParameter("Original_ID", global::System.Data.Odbc.OdbcType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ID", global::System.Data.DataRowVersion.Original, false, null));
            this._adapter.InsertCommand = new global::System.Data.Odbc.OdbcCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            // ODBC binds the question marks by position, so the 25 parameters added below must
            // stay in the same order as this column list. ID is not supplied, so its value comes
            // from the database. Each parameter names a source column, and during Update it takes
            // that column's current value from the row being inserted.
            this._adapter.InsertCommand.CommandText = "INSERT INTO band (status, titel, untertitel, sprache, jahr, auflage, autor, verlagid, bandnummer, format, kategorie, genre, zustand, einband, dealer, bemerkung, Land, cover, ISBN, lagerort, preis, lieferant, artikelnum, orginalnum, pic) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.Odbc.OdbcParameter("status", global::System.Data.Odbc.OdbcType.Int, 0, "status"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.Odbc.OdbcParameter("titel", global::System.Data.Odbc.OdbcType.Int, 0, "titel"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.Odbc.OdbcParameter("untertitel", global::System.Data.Odbc.OdbcType.NVarChar, 0, "untertitel"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.Odbc.OdbcParameter("sprache", global::System.Data.Odbc.OdbcType.Int, 0, "sprache"));
            // jahr is sent as a DateTime, so the row's jahr column must hold a date value or
            // DBNull.
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.Odbc.OdbcParameter("jahr", global::System.Data.Odbc.OdbcType.DateTime, 0, "jahr"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.Odbc.OdbcParameter("auflage", global::System.Data.Odbc.OdbcType.NVarChar, 0, "auflage"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.Odbc.OdbcParameter("autor", global::System.Data.Odbc.OdbcType.NVarChar, 0, "autor"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.Odbc.OdbcParameter("verlagid", global::System.Data.Odbc.OdbcType.Int, 0, "verlagid"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.Odbc.OdbcParameter("bandnummer", global::System.Data.Odbc.OdbcType.Int, 0, "bandnummer"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.Odbc.OdbcParameter("format", global::System.Data.Odbc.OdbcType.NVarChar, 0, "format"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.Odbc.OdbcParameter("kategorie", global::System.Data.Odbc.OdbcType.Int, 0, "kategorie"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.Odbc.OdbcParameter("genre", global::System.Data.Odbc.OdbcType.Int, 0, "genre"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.Odbc.OdbcParameter("zustand", global::System.Data.Odbc.OdbcType.Int, 0, "zustand"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.Odbc.OdbcParameter("einband", global::System.Data.Odbc.OdbcType.Int, 0, "einband"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.Odbc.OdbcParameter("dealer", global::System.Data.Odbc.OdbcType.Int, 0, "dealer"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.Odbc.OdbcParameter("bemerkung", global::System.Data.Odbc.OdbcType.NVarChar, 0, "bemerkung"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.Odbc.OdbcParameter("Land", global::System.Data.Odbc.OdbcType.NVarChar, 0, "Land"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.Odbc.OdbcParameter("cover", global::System.Data.Odbc.OdbcType.Int, 0, "cover"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.Odbc.OdbcParameter("ISBN", global::System.Data.Odbc.OdbcType.NVarChar, 0, "ISBN"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.Odbc.OdbcParameter("lagerort", global::System.Data.Odbc.OdbcType.Int, 0, "lagerort"));
            // preis is sent as OdbcType.Real, which maps to a single-precision floating-point
            // value.
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.Odbc.OdbcParameter("preis", global::System.Data.Odbc.OdbcType.Real, 0, "preis"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.Odbc.OdbcParameter("lieferant", global::System.Data.Odbc.OdbcType.NVarChar, 0, "lieferant"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.Odbc.OdbcParameter("artikelnum", global::System.Data.Odbc.OdbcType.NVarChar, 0, "artikelnum"));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.Odbc.OdbcParameter("orginalnum", global::System.Data.Odbc.OdbcType.NVarChar, 0, "orginalnum"));
            // pic is sent as OdbcType.Image, a binary type, carrying the row's raw bytes.
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.Odbc.OdbcParameter("pic", global::System.Data.Odbc.OdbcType.Image, 0, "pic"));
            this._adapter.UpdateCommand = new global::System.Data.Odbc.OdbcCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            // The SET list repeats the INSERT's columns in the same order and ends with WHERE ID =
            // ?, so the 26th parameter, Original_ID, must stay last. Only ID is compared, so any
            // other column changed in the database since the row was loaded is overwritten with
            // the row's current values. When no database row matches, the adapter reports a
            // concurrency error for that row.
            this._adapter.UpdateCommand.CommandText = "UPDATE band SET status = ?, titel = ?, untertitel = ?, sprache = ?, jahr = ?, auflage = ?, autor = ?, verlagid = ?, bandnummer = ?, format = ?, kategorie = ?, genre = ?, zustand = ?, einband = ?, dealer = ?, bemerkung = ?, Land = ?, cover = ?, ISBN = ?, lagerort = ?, preis = ?, lieferant = ?, artikelnum = ?, orginalnum = ?, pic = ? WHERE ID = ?";
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.Odbc.OdbcParameter("status", global::System.Data.Odbc.OdbcType.Int, 0, "status"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.Odbc.OdbcParameter("titel", global::System.Data.Odbc.OdbcType.Int, 0, "titel"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.Odbc.OdbcParameter("untertitel", global::System.Data.Odbc.OdbcType.NVarChar, 0, "untertitel"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.Odbc.OdbcParameter("sprache", global::System.Data.Odbc.OdbcType.Int, 0, "sprache"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.Odbc.OdbcParameter("jahr", global::System.Data.Odbc.OdbcType.DateTime, 0, "jahr"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.Odbc.OdbcParameter("auflage", global::System.Data.Odbc.OdbcType.NVarChar, 0, "auflage"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.Odbc.OdbcParameter("autor", global::System.Data.Odbc.OdbcType.NVarChar, 0, "autor"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.Odbc.OdbcParameter("verlagid", global::System.Data.Odbc.OdbcType.Int, 0, "verlagid"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.Odbc.OdbcParameter("bandnummer", global::System.Data.Odbc.OdbcType.Int, 0, "bandnummer"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.Odbc.OdbcParameter("format", global::System.Data.Odbc.OdbcType.NVarChar, 0, "format"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.Odbc.OdbcParameter("kategorie", global::System.Data.Odbc.OdbcType.Int, 0, "kategorie"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.Odbc.OdbcParameter("genre", global::System.Data.Odbc.OdbcType.Int, 0, "genre"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.Odbc.OdbcParameter("zustand", global::System.Data.Odbc.OdbcType.Int, 0, "zustand"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.Odbc.OdbcParameter("einband", global::System.Data.Odbc.OdbcType.Int, 0, "einband"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.Odbc.OdbcParameter("dealer", global::System.Data.Odbc.OdbcType.Int, 0, "dealer"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.Odbc.OdbcParameter("bemerkung", global::System.Data.Odbc.OdbcType.NVarChar, 0, "bemerkung"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.Odbc.OdbcParameter("Land", global::System.Data.Odbc.OdbcType.NVarChar, 0, "Land"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.Odbc.OdbcParameter("cover", global::System.Data.Odbc.OdbcType.Int, 0, "cover"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.Odbc.OdbcParameter("ISBN", global::System.Data.Odbc.OdbcType.NVarChar, 0, "ISBN"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.Odbc.OdbcParameter("lagerort", global::System.Data.Odbc.OdbcType.Int, 0, "lagerort"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.Odbc.OdbcParameter("preis", global::System.Data.Odbc.OdbcType.Real, 0, "preis"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.Odbc.OdbcParameter("lieferant", global::System.Data.Odbc.OdbcType.NVarChar, 0, "lieferant"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.Odbc.OdbcParameter("artikelnum", global::System.Data.Odbc.OdbcType.NVarChar, 0, "artikelnum"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.Odbc.OdbcParameter("orginalnum", global::System.Data.Odbc.OdbcType.NVarChar, 0, "orginalnum"));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.Odbc.OdbcParameter("pic", global::System.Data.Odbc.OdbcType.Image, 0, "pic"));
            // This parameter reads the Original version of ID, so the UPDATE targets the stored
            // row even after ID was changed in memory.
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.Odbc.OdbcParameter("Original_ID", global::System.Data.Odbc.OdbcType.Int, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ID", global::System.Data.DataRowVersion.Original, false, null));
        }

        private void InitConnection() {
            this._connection = new global::System.Data.Odbc.OdbcConnection();
            this._connection.ConnectionString = global::BrinoNex.Properties.Settings.Default.ConnectionString;
        }

        private void InitCommandCollection() {
            // There are three commands, and only the first takes a parameter.
            this._commandCollection = new global::System.Data.Odbc.OdbcCommand[3];
            this._commandCollection[0] = new global::System.Data.Odbc.OdbcCommand();
            this._commandCollection[0].Connection = this.Connection;
            // Selects all 26 columns of the band rows with a given ID. GetData fills the
            // positional ? before each run.
            this._commandCollection[0].CommandText = "SELECT ID, status, titel, untertitel, sprache, jahr, auflage, autor, verlagid, bandnummer, format, kategorie, genre, zustand, einband, dealer, bemerkung, Land, cover, ISBN, lagerort, preis, lieferant, artikelnum, orginalnum, pic FROM band WHERE ID = ?";
            this._commandCollection[0].Parameters.Add(new global::System.Data.Odbc.OdbcParameter("ID", global::System.Data.Odbc.OdbcType.Int, 0, "ID"));
            this._commandCollection[1] = new global::System.Data.Odbc.OdbcCommand();
            this._commandCollection[1].Connection = this.Connection;
            // Returns only the ID column of every band row.
            this._commandCollection[1].CommandText = "SELECT ID FROM band";
            this._commandCollection[2] = new global::System.Data.Odbc.OdbcCommand();
            this._commandCollection[2].Connection = this.Connection;
            // These are the same columns as the first query except pic, so rows loaded through
            // FillBy carry nothing in pic.
            this._commandCollection[2].CommandText = "SELECT ID, status, titel, untertitel, sprache, jahr, auflage, autor, verlagid, bandnummer, format, kategorie, genre, zustand, einband, dealer, bemerkung, Land, cover, ISBN, lagerort, preis, lieferant, artikelnum, orginalnum FROM band";
        }

        /// <summary>
        /// Writes ID into the command's only parameter, where the value stays until the next call
        /// overwrites it. The method then fills a new table; an ID with no matching row gives an
        /// empty table.
        /// </summary>
        public virtual BrinoNexDataSet.bandDataTable GetData(int ID) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            this.Adapter.SelectCommand.Parameters[0].Value = ((object)(ID));
            BrinoNexDataSet.bandDataTable dataTable = new BrinoNexDataSet.bandDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        /// <summary>
        /// Loads only the ID column of every band row into a new table, so the other columns of
        /// each returned row stay empty. The row count equals the number of rows in band.
        /// </summary>
        public virtual BrinoNexDataSet.bandDataTable GetDataAnzahl() {
            this.Adapter.SelectCommand = this.CommandCollection[1];
            BrinoNexDataSet.bandDataTable dataTable = new BrinoNexDataSet.bandDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        /// <summary>
        /// Runs the all-rows query without pic into the caller's table, clearing the table first
        /// when ClearBeforeFill is true. Returns the number of rows added or refreshed.
        /// </summary>
        public virtual int FillBy(BrinoNexDataSet.bandDataTable dataTable) {
            this.Adapter.SelectCommand = this.CommandCollection[2];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }

        /// <summary>
        /// Sends every added, modified and deleted row of the table through the INSERT, UPDATE or
        /// DELETE command matching its RowState. Returns the number of rows written. Unchanged rows
        /// are skipped.
        /// </summary>
        public virtual int Update(BrinoNexDataSet.bandDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }

        public virtual int Update(global::System.Data.DataRow dataRow) {
            // Wraps the single row in a one-element array so the adapter handles it exactly like a
            // table's rows, picking the command from its RowState.
            return this.Adapter.Update(new global::System.Data.DataRow[] { dataRow });
        }
    }
}
