/*
 * Runs parameterised ODBC SELECT queries that join band rows with their serien, status and verlage
 * rows, and loads the results into a DataTable2DataTable. Every query method shares one
 * OdbcDataAdapter, one OdbcConnection and an array of seven prepared OdbcCommand objects, and each
 * of these is created lazily on first use. A Fill or GetData method points the adapter's
 * SelectCommand at one array entry, copies its arguments into that command's positional
 * parameters, and then lets the adapter run the query and load the rows. The Fill methods write
 * into the caller's table and return a row count, while the GetData methods return a new table.
 * The Connection and Transaction setters push their value into the prepared commands.
 */
#pragma warning disable 1591

namespace BrinoNex.BrinoNexDataSetTableAdapters {
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public class DataTable2TableAdapter : global::System.ComponentModel.Component {
        
        /// <summary>
        /// Created by InitAdapter the first time Adapter is read. It holds the single table
        /// mapping, and each query method gives it a different SelectCommand, so between calls its
        /// SelectCommand is whichever command the most recent method used.
        /// </summary>
        private global::System.Data.Odbc.OdbcDataAdapter _adapter;
        
        /// <summary>
        /// Backing field for Connection. It stays null until Connection is read, which calls
        /// InitConnection, or until it is assigned. Each command in _commandCollection is bound to
        /// whatever Connection returns at the moment the array is built.
        /// </summary>
        private global::System.Data.Odbc.OdbcConnection _connection;
        
        /// <summary>
        /// Changes only through the Transaction setter, which copies it into the prepared commands.
        /// Nothing in this class begins, commits or rolls back a transaction.
        /// </summary>
        private global::System.Data.Odbc.OdbcTransaction _transaction;
        
        /// <summary>
        /// Holds the seven SELECT commands built by InitCommandCollection. Each public method
        /// selects its SQL purely by a hard-coded index into this array, so reordering the entries
        /// means changing the index in every Fill and GetData method as well.
        /// </summary>
        private global::System.Data.Odbc.OdbcCommand[] _commandCollection;

        /// <summary>
        /// Read only by the Fill methods. The GetData methods always load into a new empty table,
        /// so this setting has no effect on them.
        /// </summary>
        private bool _clearBeforeFill;
        
        /// <summary>
        /// Sets ClearBeforeFill to true by default, so a Fill call replaces the target table's rows
        /// unless the caller switches it off to append. The constructor creates no adapter,
        /// connection or commands; the lazy getters build those on first access.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        public DataTable2TableAdapter() {
            this.ClearBeforeFill = true;
        }
        
        /// <summary>
        /// Creates the adapter on first read, so callers never see null. Because the Connection and
        /// Transaction setters read this property, setting either of them also builds the adapter
        /// if it does not exist yet.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        protected internal global::System.Data.Odbc.OdbcDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }
        
        /// <summary>
        /// Reading this property lazily creates a connection from the application settings. Writing
        /// it rebinds the adapter's modification commands and every prepared SELECT command to the
        /// new connection, so all later queries run on it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        internal global::System.Data.Odbc.OdbcConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            set {
                // The field is assigned before CommandCollection is read below. If the array is
                // first built during this call, InitCommandCollection reads Connection and binds
                // the new commands to value, not to a settings-based connection.
                this._connection = value;
                // InitAdapter assigns no insert, delete or update command. These three branches
                // therefore take effect only once such a command has been set on Adapter.
                if ((this.Adapter.InsertCommand != null)) {
                    this.Adapter.InsertCommand.Connection = value;
                }
                if ((this.Adapter.DeleteCommand != null)) {
                    this.Adapter.DeleteCommand.Connection = value;
                }
                if ((this.Adapter.UpdateCommand != null)) {
                    this.Adapter.UpdateCommand.Connection = value;
                }
                // Reading CommandCollection here builds the seven commands if they do not exist
                // yet. The per-entry null check skips any empty slot.
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        this.CommandCollection[i].Connection = value;
                    }
                }
            }
        }
        
        /// <summary>
        /// The setter stores the transaction and assigns it to the seven SELECT commands and to any
        /// insert, delete or update command on the adapter. Setting null detaches it from all of
        /// them again. ADO.NET requires a command's transaction to belong to that command's
        /// connection, so the value has to be begun on Connection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        internal global::System.Data.Odbc.OdbcTransaction Transaction {
            get {
                return this._transaction;
            }
            set {
                this._transaction = value;
                // Reading CommandCollection first builds the seven commands if needed, each
                // already bound to Connection. Each command then receives the transaction.
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    this.CommandCollection[i].Transaction = this._transaction;
                }
                // Adapter is read through its lazy getter, which creates the adapter if it is
                // absent. The delete, insert and update commands are null until they are assigned,
                // and only then do they take the same transaction.
                if (((this.Adapter != null) 
                            && (this.Adapter.DeleteCommand != null))) {
                    this.Adapter.DeleteCommand.Transaction = this._transaction;
                }
                if (((this.Adapter != null) 
                            && (this.Adapter.InsertCommand != null))) {
                    this.Adapter.InsertCommand.Transaction = this._transaction;
                }
                if (((this.Adapter != null) 
                            && (this.Adapter.UpdateCommand != null))) {
                    this.Adapter.UpdateCommand.Transaction = this._transaction;
                }
            }
        }
        
        /// <summary>
        /// Builds the seven SELECT commands on first read. Indexes 0 to 6 pick the query variant
        /// each public method runs; InitCommandCollection shows the filter that each index applies.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        protected global::System.Data.Odbc.OdbcCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }
        
        /// <summary>
        /// When true, which is the constructor's default, the Fill methods call Clear on the target
        /// table before loading, so the table ends up holding only the new result. When false, rows
        /// from earlier fills stay, and the new rows are loaded alongside them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }
        
        /// <summary>
        /// Creates the adapter with a single table mapping. ADO.NET names the first result set of a
        /// query "Table", so mapping that name to "DataTable2" lets the adapter apply these column
        /// mappings when it loads query results.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        private void InitAdapter() {
            this._adapter = new global::System.Data.Odbc.OdbcDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "DataTable2";
            // Each mapping keeps the column name unchanged. All seven SELECT lists return these
            // sixteen names, though in differing order, and the adapter matches columns by name,
            // so the order in which a query lists its columns does not matter.
            tableMapping.ColumnMappings.Add("untertitel", "untertitel");
            tableMapping.ColumnMappings.Add("titel", "titel");
            tableMapping.ColumnMappings.Add("isbn", "isbn");
            tableMapping.ColumnMappings.Add("status", "status");
            tableMapping.ColumnMappings.Add("autor", "autor");
            tableMapping.ColumnMappings.Add("bandnummer", "bandnummer");
            // This "name" is serien.name. The queries return status.name and verlage.name under
            // the aliases Expr1 and Expr2, so the three name columns do not collide in one result.
            tableMapping.ColumnMappings.Add("name", "name");
            tableMapping.ColumnMappings.Add("anzahl", "anzahl");
            tableMapping.ColumnMappings.Add("Expr1", "Expr1");
            tableMapping.ColumnMappings.Add("ID", "ID");
            tableMapping.ColumnMappings.Add("pic", "pic");
            tableMapping.ColumnMappings.Add("jahr", "jahr");
            tableMapping.ColumnMappings.Add("Expr2", "Expr2");
            tableMapping.ColumnMappings.Add("preis", "preis");
            // This "dealer" is serien.dealer. Every query aliases band.dealer as BandDealer, so
            // the two dealer columns stay distinct.
            tableMapping.ColumnMappings.Add("dealer", "dealer");
            tableMapping.ColumnMappings.Add("BandDealer", "BandDealer");
            this._adapter.TableMappings.Add(tableMapping);
        }
        
        /// <summary>
        /// Builds a connection from the ConnectionString application setting but does not open it.
        /// DataAdapter.Fill opens a closed connection for the duration of the query and closes it
        /// again, so the query methods need no explicit open or close.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        private void InitConnection() {
            this._connection = new global::System.Data.Odbc.OdbcConnection();
            // The setting is read once, when the connection is created. A later change to the
            // setting does not reach an existing connection or the commands already bound to it.
            this._connection.ConnectionString = global::BrinoNex.Properties.Settings.Default.ConnectionString;
        }
        
        /// <summary>
        /// Builds the seven query variants. Each one joins serien, band, status and verlage through
        /// its WHERE clause (serien.ID = band.titel, band.status = status.ID, band.verlagid =
        /// verlage.ID), so a band row lacking a match in any of the other three tables is never
        /// returned. All seven sort by serien.name, then band.bandnummer, then band.untertitel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        private void InitCommandCollection() {
            // The array has a fixed size of seven. Adding a query means enlarging the array while
            // keeping the existing indexes, because the public methods hard-code them.
            this._commandCollection = new global::System.Data.Odbc.OdbcCommand[7];
            this._commandCollection[0] = new global::System.Data.Odbc.OdbcCommand();
            // Reads Connection, which creates the settings-based connection on first use unless a
            // connection was already assigned.
            this._commandCollection[0].Connection = this.Connection;
            // Command 0, used by Fill and GetData, has seven ? markers. LIKE filters apply to
            // band.untertitel, serien.name and status.name, an inclusive BETWEEN range applies to
            // band.jahr, and further LIKE filters apply to band.autor and verlage.name. There is
            // no condition on serien.dealer. Example: untertitel "%", name "A%", name1 "%", autor
            // "%" and name2 "%" keep the bands of series whose name starts with A, provided
            // band.jahr lies within the range and no filtered column is NULL.
            this._commandCollection[0].CommandText = @"SELECT        band.untertitel, band.titel, band.isbn, band.status, band.autor, band.bandnummer, serien.name, serien.anzahl, status.name AS Expr1, band.ID, band.pic, band.jahr, band.preis, serien.dealer, band.dealer AS BandDealer, 
                         verlage.name AS Expr2
FROM            serien, band, status, verlage
WHERE        serien.ID = band.titel AND band.status = status.ID AND band.verlagid = verlage.ID AND (band.untertitel LIKE ?) AND (serien.name LIKE ?) AND (status.name LIKE ?) AND (band.jahr BETWEEN ? AND ?) AND (band.autor LIKE ?) 
                         AND (verlage.name LIKE ?)
ORDER BY serien.name, band.bandnummer, band.untertitel";
            // With a Text command type the string is sent as SQL, and the ODBC driver fills the ?
            // markers by position.
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            // OdbcParameter names play no part in binding; the ? markers are filled in the order
            // the parameters are added. This list must therefore follow the placeholders in the
            // WHERE clause: untertitel, name, name1, jahr, jahr1, autor, name2.
            this._commandCollection[0].Parameters.Add(new global::System.Data.Odbc.OdbcParameter("untertitel", global::System.Data.Odbc.OdbcType.NVarChar, 1024, global::System.Data.ParameterDirection.Input, 0, 0, "untertitel", global::System.Data.DataRowVersion.Current, false, null));
            // NVarChar with size 1024 is the declared type and length of each text pattern. The
            // query methods assign the parameter values directly before each run.
            this._commandCollection[0].Parameters.Add(new global::System.Data.Odbc.OdbcParameter("name", global::System.Data.Odbc.OdbcType.NVarChar, 1024, global::System.Data.ParameterDirection.Input, 0, 0, "name", global::System.Data.DataRowVersion.Current, false, null));
            // name1 is matched against status.name, which the result returns as Expr1, so this
            // parameter's source column is Expr1.
            this._commandCollection[0].Parameters.Add(new global::System.Data.Odbc.OdbcParameter("name1", global::System.Data.Odbc.OdbcType.NVarChar, 1024, global::System.Data.ParameterDirection.Input, 0, 0, "Expr1", global::System.Data.DataRowVersion.Current, false, null));
            // jahr is the lower bound and jahr1 the upper bound of BETWEEN, and both bounds are
            // inclusive. Example: with jahr at the first day of some year and jahr1 at that year's
            // last day, a row whose band.jahr falls on either of those days still matches. If jahr
            // is later than jahr1, no row matches.
            this._commandCollection[0].Parameters.Add(new global::System.Data.Odbc.OdbcParameter("jahr", global::System.Data.Odbc.OdbcType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "jahr", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[0].Parameters.Add(new global::System.Data.Odbc.OdbcParameter("jahr1", global::System.Data.Odbc.OdbcType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "jahr", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[0].Parameters.Add(new global::System.Data.Odbc.OdbcParameter("autor", global::System.Data.Odbc.OdbcType.NVarChar, 1024, global::System.Data.ParameterDirection.Input, 0, 0, "autor", global::System.Data.DataRowVersion.Current, false, null));
            // name2 is matched against verlage.name, which the result returns as Expr2.
            this._commandCollection[0].Parameters.Add(new global::System.Data.Odbc.OdbcParameter("name2", global::System.Data.Odbc.OdbcType.NVarChar, 1024, global::System.Data.ParameterDirection.Input, 0, 0, "Expr2", global::System.Data.DataRowVersion.Current, false, null));
            // Command 1, used by FillBy, has the same SQL text and the same seven parameters as
            // command 0. For the same arguments it therefore selects the same rows.
            this._commandCollection[1] = new global::System.Data.Odbc.OdbcCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = @"SELECT        band.untertitel, band.titel, band.isbn, band.status, band.autor, band.bandnummer, serien.name, serien.anzahl, status.name AS Expr1, band.ID, band.pic, band.jahr, band.preis, serien.dealer, band.dealer AS BandDealer, 
                         verlage.name AS Expr2
FROM            serien, band, status, verlage
WHERE        serien.ID = band.titel AND band.status = status.ID AND band.verlagid = verlage.ID AND (band.untertitel LIKE ?) AND (serien.name LIKE ?) AND (status.name LIKE ?) AND (band.jahr BETWEEN ? AND ?) AND (band.autor LIKE ?) 
                         AND (verlage.name LIKE ?)
ORDER BY serien.name, band.bandnummer, band.untertitel";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.Odbc.OdbcParameter("untertitel", global::System.Data.Odbc.OdbcType.NVarChar, 1024, global::System.Data.ParameterDirection.Input, 0, 0, "untertitel", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[1].Parameters.Add(new global::System.Data.Odbc.OdbcParameter("name", global::System.Data.Odbc.OdbcType.NVarChar, 1024, global::System.Data.ParameterDirection.Input, 0, 0, "name", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[1].Parameters.Add(new global::System.Data.Odbc.OdbcParameter("name1", global::System.Data.Odbc.OdbcType.NVarChar, 1024, global::System.Data.ParameterDirection.Input, 0, 0, "Expr1", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[1].Parameters.Add(new global::System.Data.Odbc.OdbcParameter("jahr", global::System.Data.Odbc.OdbcType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "jahr", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[1].Parameters.Add(new global::System.Data.Odbc.OdbcParameter("jahr1", global::System.Data.Odbc.OdbcType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "jahr", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[1].Parameters.Add(new global::System.Data.Odbc.OdbcParameter("autor", global::System.Data.Odbc.OdbcType.NVarChar, 1024, global::System.Data.ParameterDirection.Input, 0, 0, "autor", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[1].Parameters.Add(new global::System.Data.Odbc.OdbcParameter("name2", global::System.Data.Odbc.OdbcType.NVarChar, 1024, global::System.Data.ParameterDirection.Input, 0, 0, "Expr2", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[2] = new global::System.Data.Odbc.OdbcCommand();
            this._commandCollection[2].Connection = this.Connection;
            // Command 2, used by FillOhnePer and GetDataOhnePer, applies the seven filters of
            // command 0 plus serien.dealer = 1. Its SELECT lists Expr2 earlier, which the
            // name-based mapping absorbs. Parameter order is unchanged, because the dealer
            // condition is a literal and adds no placeholder.
            this._commandCollection[2].CommandText = @"SELECT        band.untertitel, band.titel, band.isbn, band.status, band.autor, band.bandnummer, serien.name, serien.anzahl, status.name AS Expr1, band.ID, band.pic, band.jahr, verlage.name AS Expr2, band.preis, serien.dealer, 
                         band.dealer AS BandDealer
FROM            serien, band, status, verlage
WHERE        serien.ID = band.titel AND band.status = status.ID AND band.verlagid = verlage.ID AND (band.untertitel LIKE ?) AND (serien.name LIKE ?) AND (status.name LIKE ?) AND (serien.dealer = 1) AND (band.jahr BETWEEN ? AND 
                         ?) AND (band.autor LIKE ?) AND (verlage.name LIKE ?)
ORDER BY serien.name, band.bandnummer, band.untertitel";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.Odbc.OdbcParameter("untertitel", global::System.Data.Odbc.OdbcType.NVarChar, 1024, global::System.Data.ParameterDirection.Input, 0, 0, "untertitel", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[2].Parameters.Add(new global::System.Data.Odbc.OdbcParameter("name", global::System.Data.Odbc.OdbcType.NVarChar, 1024, global::System.Data.ParameterDirection.Input, 0, 0, "name", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[2].Parameters.Add(new global::System.Data.Odbc.OdbcParameter("name1", global::System.Data.Odbc.OdbcType.NVarChar, 1024, global::System.Data.ParameterDirection.Input, 0, 0, "Expr1", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[2].Parameters.Add(new global::System.Data.Odbc.OdbcParameter("jahr", global::System.Data.Odbc.OdbcType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "jahr", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[2].Parameters.Add(new global::System.Data.Odbc.OdbcParameter("jahr1", global::System.Data.Odbc.OdbcType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "jahr", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[2].Parameters.Add(new global::System.Data.Odbc.OdbcParameter("autor", global::System.Data.Odbc.OdbcType.NVarChar, 1024, global::System.Data.ParameterDirection.Input, 0, 0, "autor", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[2].Parameters.Add(new global::System.Data.Odbc.OdbcParameter("name2", global::System.Data.Odbc.OdbcType.NVarChar, 1024, global::System.Data.ParameterDirection.Input, 0, 0, "Expr2", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[3] = new global::System.Data.Odbc.OdbcCommand();
            this._commandCollection[3].Connection = this.Connection;
            // Command 3, used by FillOhnePerTab5 and GetDataOhnePerTab5, combines serien.dealer =
            // 1 with only the LIKE filters on band.untertitel, serien.name and status.name. It
            // places no restriction on band.jahr, band.autor or verlage.name, so only three
            // parameters follow.
            this._commandCollection[3].CommandText = @"SELECT   band.untertitel, band.titel, band.isbn, band.status, band.autor, band.bandnummer, serien.name, serien.anzahl, status.name AS Expr1, band.ID, band.pic, band.jahr, verlage.name AS Expr2, 
                         band.preis, serien.dealer, band.dealer AS BandDealer
FROM         serien, band, status, verlage
WHERE     serien.ID = band.titel AND band.status = status.ID AND band.verlagid = verlage.ID AND (band.untertitel LIKE ?) AND (serien.name LIKE ?) AND (status.name LIKE ?) AND (serien.dealer = 1)
ORDER BY serien.name, band.bandnummer, band.untertitel";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            // The three-parameter commands reuse the first three parameters of the seven-parameter
            // commands in the same order, which matches their three ? markers.
            this._commandCollection[3].Parameters.Add(new global::System.Data.Odbc.OdbcParameter("untertitel", global::System.Data.Odbc.OdbcType.NVarChar, 1024, global::System.Data.ParameterDirection.Input, 0, 0, "untertitel", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[3].Parameters.Add(new global::System.Data.Odbc.OdbcParameter("name", global::System.Data.Odbc.OdbcType.NVarChar, 1024, global::System.Data.ParameterDirection.Input, 0, 0, "name", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[3].Parameters.Add(new global::System.Data.Odbc.OdbcParameter("name1", global::System.Data.Odbc.OdbcType.NVarChar, 1024, global::System.Data.ParameterDirection.Input, 0, 0, "Expr1", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[4] = new global::System.Data.Odbc.OdbcCommand();
            this._commandCollection[4].Connection = this.Connection;
            // Command 4, used by FillPer and GetDataPer, has the same seven placeholders as
            // command 2 but keeps series whose serien.dealer is greater than 1. Example: among
            // series with dealer values 0, 1, 2 and 5, only the rows with 2 and 5 pass. A NULL
            // dealer also fails the comparison under standard SQL.
            this._commandCollection[4].CommandText = @"SELECT        band.untertitel, band.titel, band.isbn, band.status, band.autor, band.bandnummer, serien.name, serien.anzahl, status.name AS Expr1, band.ID, band.pic, band.jahr, verlage.name AS Expr2, band.preis, serien.dealer, 
                         band.dealer AS BandDealer
FROM            serien, band, status, verlage
WHERE        serien.ID = band.titel AND band.status = status.ID AND band.verlagid = verlage.ID AND (band.untertitel LIKE ?) AND (serien.name LIKE ?) AND (status.name LIKE ?) AND (serien.dealer > 1) AND (band.jahr BETWEEN ? AND 
                         ?) AND (band.autor LIKE ?) AND (verlage.name LIKE ?)
ORDER BY serien.name, band.bandnummer, band.untertitel";
            this._commandCollection[4].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[4].Parameters.Add(new global::System.Data.Odbc.OdbcParameter("untertitel", global::System.Data.Odbc.OdbcType.NVarChar, 1024, global::System.Data.ParameterDirection.Input, 0, 0, "untertitel", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[4].Parameters.Add(new global::System.Data.Odbc.OdbcParameter("name", global::System.Data.Odbc.OdbcType.NVarChar, 1024, global::System.Data.ParameterDirection.Input, 0, 0, "name", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[4].Parameters.Add(new global::System.Data.Odbc.OdbcParameter("name1", global::System.Data.Odbc.OdbcType.NVarChar, 1024, global::System.Data.ParameterDirection.Input, 0, 0, "Expr1", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[4].Parameters.Add(new global::System.Data.Odbc.OdbcParameter("jahr", global::System.Data.Odbc.OdbcType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "jahr", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[4].Parameters.Add(new global::System.Data.Odbc.OdbcParameter("jahr1", global::System.Data.Odbc.OdbcType.DateTime, 0, global::System.Data.ParameterDirection.Input, 0, 0, "jahr", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[4].Parameters.Add(new global::System.Data.Odbc.OdbcParameter("autor", global::System.Data.Odbc.OdbcType.NVarChar, 1024, global::System.Data.ParameterDirection.Input, 0, 0, "autor", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[4].Parameters.Add(new global::System.Data.Odbc.OdbcParameter("name2", global::System.Data.Odbc.OdbcType.NVarChar, 1024, global::System.Data.ParameterDirection.Input, 0, 0, "Expr2", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[5] = new global::System.Data.Odbc.OdbcCommand();
            this._commandCollection[5].Connection = this.Connection;
            // Command 5, used by FillPerTab5 and GetDataPerTab5, combines serien.dealer > 1 with
            // only the three LIKE filters on band.untertitel, serien.name and status.name.
            this._commandCollection[5].CommandText = @"SELECT   band.untertitel, band.titel, band.isbn, band.status, band.autor, band.bandnummer, serien.name, serien.anzahl, status.name AS Expr1, band.ID, band.pic, band.jahr, verlage.name AS Expr2, 
                         band.preis, serien.dealer, band.dealer AS BandDealer
FROM         serien, band, status, verlage
WHERE     serien.ID = band.titel AND band.status = status.ID AND band.verlagid = verlage.ID AND (band.untertitel LIKE ?) AND (serien.name LIKE ?) AND (status.name LIKE ?) AND (serien.dealer > 1)
ORDER BY serien.name, band.bandnummer, band.untertitel";
            this._commandCollection[5].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[5].Parameters.Add(new global::System.Data.Odbc.OdbcParameter("untertitel", global::System.Data.Odbc.OdbcType.NVarChar, 1024, global::System.Data.ParameterDirection.Input, 0, 0, "untertitel", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[5].Parameters.Add(new global::System.Data.Odbc.OdbcParameter("name", global::System.Data.Odbc.OdbcType.NVarChar, 1024, global::System.Data.ParameterDirection.Input, 0, 0, "name", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[5].Parameters.Add(new global::System.Data.Odbc.OdbcParameter("name1", global::System.Data.Odbc.OdbcType.NVarChar, 1024, global::System.Data.ParameterDirection.Input, 0, 0, "Expr1", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[6] = new global::System.Data.Odbc.OdbcCommand();
            this._commandCollection[6].Connection = this.Connection;
            // Command 6, used by FillTab5 and GetDataTab5, applies the three LIKE filters alone,
            // with no condition on serien.dealer, band.jahr, band.autor or verlage.name. The joins
            // still drop band rows that lack a serien, status or verlage match.
            this._commandCollection[6].CommandText = @"SELECT   band.untertitel, band.titel, band.isbn, band.status, band.autor, band.bandnummer, serien.name, serien.anzahl, status.name AS Expr1, band.ID, band.pic, band.jahr, verlage.name AS Expr2, 
                         band.preis, serien.dealer, band.dealer AS BandDealer
FROM         serien, band, status, verlage
WHERE     serien.ID = band.titel AND band.status = status.ID AND band.verlagid = verlage.ID AND (band.untertitel LIKE ?) AND (serien.name LIKE ?) AND (status.name LIKE ?)
ORDER BY serien.name, band.bandnummer, band.untertitel";
            this._commandCollection[6].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[6].Parameters.Add(new global::System.Data.Odbc.OdbcParameter("untertitel", global::System.Data.Odbc.OdbcType.NVarChar, 1024, global::System.Data.ParameterDirection.Input, 0, 0, "untertitel", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[6].Parameters.Add(new global::System.Data.Odbc.OdbcParameter("name", global::System.Data.Odbc.OdbcType.NVarChar, 1024, global::System.Data.ParameterDirection.Input, 0, 0, "name", global::System.Data.DataRowVersion.Current, false, null));
            this._commandCollection[6].Parameters.Add(new global::System.Data.Odbc.OdbcParameter("name1", global::System.Data.Odbc.OdbcType.NVarChar, 1024, global::System.Data.ParameterDirection.Input, 0, 0, "Expr1", global::System.Data.DataRowVersion.Current, false, null));
        }
        
        /// <summary>
        /// Runs command 0 into dataTable and returns the result of DbDataAdapter.Fill, which is the
        /// number of rows loaded. Null handling differs by argument: a null untertitel or autor, or
        /// a jahr or jahr1 without a value, is sent as DBNull, while a null name, name1 or name2 is
        /// rejected.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(BrinoNexDataSet.DataTable2DataTable dataTable, string untertitel, string name, string name1, global::System.Nullable<global::System.DateTime> jahr, global::System.Nullable<global::System.DateTime> jahr1, string autor, string name2) {
            // Each call reassigns SelectCommand and the parameter values on the shared adapter.
            // Two overlapping calls on one instance would overwrite each other's command and
            // values, so calls on an instance have to run one after another.
            this.Adapter.SelectCommand = this.CommandCollection[0];
            // A null pattern is sent as DBNull. Under standard SQL, LIKE against NULL is never
            // true, so the call then returns no rows. Passing "%" instead matches every value that
            // is not NULL.
            if ((untertitel == null)) {
                this.Adapter.SelectCommand.Parameters[0].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((object)(untertitel));
            }
            // These arguments have no DBNull path: null throws ArgumentNullException before any
            // query runs. Because clearing happens later, dataTable keeps its rows, while
            // parameters assigned earlier in this call keep their new values on the shared
            // command.
            if ((name == null)) {
                throw new global::System.ArgumentNullException("name");
            }
            else {
                this.Adapter.SelectCommand.Parameters[1].Value = ((object)(name));
            }
            if ((name1 == null)) {
                throw new global::System.ArgumentNullException("name1");
            }
            else {
                this.Adapter.SelectCommand.Parameters[2].Value = ((object)(name1));
            }
            // A date without a value becomes DBNull. A BETWEEN with a NULL bound is never true
            // under standard SQL, so leaving either date empty makes the query return nothing.
            // Explicit wide bounds are needed when no date restriction is wanted.
            if ((jahr.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[3].Value = ((object)(jahr.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            if ((jahr1.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[4].Value = ((object)(jahr1.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            // autor follows the same rule as untertitel: null becomes DBNull, and the LIKE against
            // it then matches no row.
            if ((autor == null)) {
                this.Adapter.SelectCommand.Parameters[5].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[5].Value = ((object)(autor));
            }
            if ((name2 == null)) {
                throw new global::System.ArgumentNullException("name2");
            }
            else {
                this.Adapter.SelectCommand.Parameters[6].Value = ((object)(name2));
            }
            // Clearing happens only after every argument has been checked, so a rejected argument
            // leaves the table intact. When ClearBeforeFill is false, the new rows are loaded next
            // to the existing ones. If dataTable is null and clearing is on, this line throws
            // NullReferenceException.
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            // The adapter opens the connection if it is closed and closes it afterwards. A query
            // or driver error surfaces as an exception, by which point the clear above has already
            // emptied the table.
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        /// <summary>
        /// Uses the same command 0 and the same argument rules as Fill, but loads into a new
        /// DataTable2DataTable and returns it. ClearBeforeFill does not apply here, and the row
        /// count is discarded.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
        public virtual BrinoNexDataSet.DataTable2DataTable GetData(string untertitel, string name, string name1, global::System.Nullable<global::System.DateTime> jahr, global::System.Nullable<global::System.DateTime> jahr1, string autor, string name2) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((untertitel == null)) {
                this.Adapter.SelectCommand.Parameters[0].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((object)(untertitel));
            }
            if ((name == null)) {
                throw new global::System.ArgumentNullException("name");
            }
            else {
                this.Adapter.SelectCommand.Parameters[1].Value = ((object)(name));
            }
            if ((name1 == null)) {
                throw new global::System.ArgumentNullException("name1");
            }
            else {
                this.Adapter.SelectCommand.Parameters[2].Value = ((object)(name1));
            }
            if ((jahr.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[3].Value = ((object)(jahr.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            if ((jahr1.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[4].Value = ((object)(jahr1.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            if ((autor == null)) {
                this.Adapter.SelectCommand.Parameters[5].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[5].Value = ((object)(autor));
            }
            if ((name2 == null)) {
                throw new global::System.ArgumentNullException("name2");
            }
            else {
                this.Adapter.SelectCommand.Parameters[6].Value = ((object)(name2));
            }
            // The new table starts empty, so no Clear is needed. If the query fails, the exception
            // leaves this method and no table is returned.
            BrinoNexDataSet.DataTable2DataTable dataTable = new BrinoNexDataSet.DataTable2DataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        /// <summary>
        /// Runs command 1 with argument handling identical to Fill, so for the same arguments it
        /// loads the same rows into dataTable and returns their count.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        public virtual int FillBy(BrinoNexDataSet.DataTable2DataTable dataTable, string untertitel, string name, string name1, global::System.Nullable<global::System.DateTime> jahr, global::System.Nullable<global::System.DateTime> jahr1, string autor, string name2) {
            // This method uses index 1, not 0. Each method's index is its only link to its query,
            // so these indexes and the array order in InitCommandCollection must change together.
            this.Adapter.SelectCommand = this.CommandCollection[1];
            if ((untertitel == null)) {
                this.Adapter.SelectCommand.Parameters[0].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((object)(untertitel));
            }
            if ((name == null)) {
                throw new global::System.ArgumentNullException("name");
            }
            else {
                this.Adapter.SelectCommand.Parameters[1].Value = ((object)(name));
            }
            if ((name1 == null)) {
                throw new global::System.ArgumentNullException("name1");
            }
            else {
                this.Adapter.SelectCommand.Parameters[2].Value = ((object)(name1));
            }
            if ((jahr.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[3].Value = ((object)(jahr.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            if ((jahr1.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[4].Value = ((object)(jahr1.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            if ((autor == null)) {
                this.Adapter.SelectCommand.Parameters[5].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[5].Value = ((object)(autor));
            }
            if ((name2 == null)) {
                throw new global::System.ArgumentNullException("name2");
            }
            else {
                this.Adapter.SelectCommand.Parameters[6].Value = ((object)(name2));
            }
            // As in Fill, the target table is cleared only after all arguments have passed their
            // checks.
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        /// <summary>
        /// Runs command 2, which applies Fill's seven filters plus serien.dealer = 1, and loads
        /// into the caller's table under the ClearBeforeFill rule.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        public virtual int FillOhnePer(BrinoNexDataSet.DataTable2DataTable dataTable, string untertitel, string name, string name1, global::System.Nullable<global::System.DateTime> jahr, global::System.Nullable<global::System.DateTime> jahr1, string autor, string name2) {
            this.Adapter.SelectCommand = this.CommandCollection[2];
            if ((untertitel == null)) {
                this.Adapter.SelectCommand.Parameters[0].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((object)(untertitel));
            }
            if ((name == null)) {
                throw new global::System.ArgumentNullException("name");
            }
            else {
                this.Adapter.SelectCommand.Parameters[1].Value = ((object)(name));
            }
            if ((name1 == null)) {
                throw new global::System.ArgumentNullException("name1");
            }
            else {
                this.Adapter.SelectCommand.Parameters[2].Value = ((object)(name1));
            }
            if ((jahr.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[3].Value = ((object)(jahr.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            if ((jahr1.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[4].Value = ((object)(jahr1.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            if ((autor == null)) {
                this.Adapter.SelectCommand.Parameters[5].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[5].Value = ((object)(autor));
            }
            // A null name2 throws here, after the first six parameters have already been written
            // to the shared command and before the table is touched.
            if ((name2 == null)) {
                throw new global::System.ArgumentNullException("name2");
            }
            else {
                this.Adapter.SelectCommand.Parameters[6].Value = ((object)(name2));
            }
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        /// <summary>
        /// Runs command 2 like FillOhnePer, but returns the rows in a new table instead of filling
        /// one passed in.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual BrinoNexDataSet.DataTable2DataTable GetDataOhnePer(string untertitel, string name, string name1, global::System.Nullable<global::System.DateTime> jahr, global::System.Nullable<global::System.DateTime> jahr1, string autor, string name2) {
            this.Adapter.SelectCommand = this.CommandCollection[2];
            if ((untertitel == null)) {
                this.Adapter.SelectCommand.Parameters[0].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((object)(untertitel));
            }
            if ((name == null)) {
                throw new global::System.ArgumentNullException("name");
            }
            else {
                this.Adapter.SelectCommand.Parameters[1].Value = ((object)(name));
            }
            if ((name1 == null)) {
                throw new global::System.ArgumentNullException("name1");
            }
            else {
                this.Adapter.SelectCommand.Parameters[2].Value = ((object)(name1));
            }
            if ((jahr.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[3].Value = ((object)(jahr.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            if ((jahr1.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[4].Value = ((object)(jahr1.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            if ((autor == null)) {
                this.Adapter.SelectCommand.Parameters[5].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[5].Value = ((object)(autor));
            }
            if ((name2 == null)) {
                throw new global::System.ArgumentNullException("name2");
            }
            else {
                this.Adapter.SelectCommand.Parameters[6].Value = ((object)(name2));
            }
            BrinoNexDataSet.DataTable2DataTable dataTable = new BrinoNexDataSet.DataTable2DataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        /// <summary>
        /// Runs command 3 with only the three LIKE patterns. There is no date, autor or
        /// verlage.name argument, and the serien.dealer = 1 condition is fixed in the SQL.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        public virtual int FillOhnePerTab5(BrinoNexDataSet.DataTable2DataTable dataTable, string untertitel, string name, string name1) {
            // Command 3 has only three parameters, so only indexes 0 to 2 are set here. untertitel
            // may be null, which is sent as DBNull and yields no rows; name and name1 may not be
            // null.
            this.Adapter.SelectCommand = this.CommandCollection[3];
            if ((untertitel == null)) {
                this.Adapter.SelectCommand.Parameters[0].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((object)(untertitel));
            }
            if ((name == null)) {
                throw new global::System.ArgumentNullException("name");
            }
            else {
                this.Adapter.SelectCommand.Parameters[1].Value = ((object)(name));
            }
            if ((name1 == null)) {
                throw new global::System.ArgumentNullException("name1");
            }
            else {
                this.Adapter.SelectCommand.Parameters[2].Value = ((object)(name1));
            }
            // Cleared only after the three arguments have been accepted, and only when
            // ClearBeforeFill is true.
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        /// <summary>
        /// Runs command 3 like FillOhnePerTab5, but returns a new table holding the rows with
        /// serien.dealer = 1 that match the three patterns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual BrinoNexDataSet.DataTable2DataTable GetDataOhnePerTab5(string untertitel, string name, string name1) {
            this.Adapter.SelectCommand = this.CommandCollection[3];
            if ((untertitel == null)) {
                this.Adapter.SelectCommand.Parameters[0].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((object)(untertitel));
            }
            if ((name == null)) {
                throw new global::System.ArgumentNullException("name");
            }
            else {
                this.Adapter.SelectCommand.Parameters[1].Value = ((object)(name));
            }
            if ((name1 == null)) {
                throw new global::System.ArgumentNullException("name1");
            }
            else {
                this.Adapter.SelectCommand.Parameters[2].Value = ((object)(name1));
            }
            // A fresh empty table receives the rows, so the caller's earlier results are never
            // affected.
            BrinoNexDataSet.DataTable2DataTable dataTable = new BrinoNexDataSet.DataTable2DataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        /// <summary>
        /// Runs command 4: Fill's seven filters, with serien.dealer &gt; 1 in place of no dealer
        /// condition, loaded into the caller's table under the ClearBeforeFill rule.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        public virtual int FillPer(BrinoNexDataSet.DataTable2DataTable dataTable, string untertitel, string name, string name1, global::System.Nullable<global::System.DateTime> jahr, global::System.Nullable<global::System.DateTime> jahr1, string autor, string name2) {
            this.Adapter.SelectCommand = this.CommandCollection[4];
            if ((untertitel == null)) {
                this.Adapter.SelectCommand.Parameters[0].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((object)(untertitel));
            }
            if ((name == null)) {
                throw new global::System.ArgumentNullException("name");
            }
            else {
                this.Adapter.SelectCommand.Parameters[1].Value = ((object)(name));
            }
            if ((name1 == null)) {
                // The argument checks and DBNull substitutions match Fill exactly; only the
                // command index differs.
                throw new global::System.ArgumentNullException("name1");
            }
            else {
                this.Adapter.SelectCommand.Parameters[2].Value = ((object)(name1));
            }
            if ((jahr.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[3].Value = ((object)(jahr.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            if ((jahr1.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[4].Value = ((object)(jahr1.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            if ((autor == null)) {
                this.Adapter.SelectCommand.Parameters[5].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[5].Value = ((object)(autor));
            }
            if ((name2 == null)) {
                throw new global::System.ArgumentNullException("name2");
            }
            else {
                this.Adapter.SelectCommand.Parameters[6].Value = ((object)(name2));
            }
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        /// <summary>
        /// Runs command 4 like FillPer, but returns a new table instead of filling one passed in.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual BrinoNexDataSet.DataTable2DataTable GetDataPer(string untertitel, string name, string name1, global::System.Nullable<global::System.DateTime> jahr, global::System.Nullable<global::System.DateTime> jahr1, string autor, string name2) {
            this.Adapter.SelectCommand = this.CommandCollection[4];
            if ((untertitel == null)) {
                this.Adapter.SelectCommand.Parameters[0].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((object)(untertitel));
            }
            if ((name == null)) {
                throw new global::System.ArgumentNullException("name");
            }
            else {
                this.Adapter.SelectCommand.Parameters[1].Value = ((object)(name));
            }
            if ((name1 == null)) {
                throw new global::System.ArgumentNullException("name1");
            }
            else {
                this.Adapter.SelectCommand.Parameters[2].Value = ((object)(name1));
            }
            if ((jahr.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[3].Value = ((object)(jahr.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            if ((jahr1.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[4].Value = ((object)(jahr1.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            if ((autor == null)) {
                this.Adapter.SelectCommand.Parameters[5].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[5].Value = ((object)(autor));
            }
            if ((name2 == null)) {
                throw new global::System.ArgumentNullException("name2");
            }
            else {
                this.Adapter.SelectCommand.Parameters[6].Value = ((object)(name2));
            }
            BrinoNexDataSet.DataTable2DataTable dataTable = new BrinoNexDataSet.DataTable2DataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        /// <summary>
        /// Runs command 5, which combines serien.dealer &gt; 1 with the three LIKE patterns only,
        /// and loads into the caller's table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        public virtual int FillPerTab5(BrinoNexDataSet.DataTable2DataTable dataTable, string untertitel, string name, string name1) {
            this.Adapter.SelectCommand = this.CommandCollection[5];
            if ((untertitel == null)) {
                this.Adapter.SelectCommand.Parameters[0].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((object)(untertitel));
            }
            if ((name == null)) {
                throw new global::System.ArgumentNullException("name");
            }
            else {
                this.Adapter.SelectCommand.Parameters[1].Value = ((object)(name));
            }
            if ((name1 == null)) {
                throw new global::System.ArgumentNullException("name1");
            }
            else {
                this.Adapter.SelectCommand.Parameters[2].Value = ((object)(name1));
            }
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        /// <summary>
        /// Runs command 5 like FillPerTab5, but returns a new table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual BrinoNexDataSet.DataTable2DataTable GetDataPerTab5(string untertitel, string name, string name1) {
            this.Adapter.SelectCommand = this.CommandCollection[5];
            if ((untertitel == null)) {
                this.Adapter.SelectCommand.Parameters[0].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((object)(untertitel));
            }
            if ((name == null)) {
                throw new global::System.ArgumentNullException("name");
            }
            else {
                this.Adapter.SelectCommand.Parameters[1].Value = ((object)(name));
            }
            if ((name1 == null)) {
                throw new global::System.ArgumentNullException("name1");
            }
            else {
                this.Adapter.SelectCommand.Parameters[2].Value = ((object)(name1));
            }
            BrinoNexDataSet.DataTable2DataTable dataTable = new BrinoNexDataSet.DataTable2DataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        /// <summary>
        /// Runs command 6, which applies the three LIKE patterns with no dealer condition. Of the
        /// three-argument queries it restricts the least; only the patterns and the joins limit its
        /// rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        public virtual int FillTab5(BrinoNexDataSet.DataTable2DataTable dataTable, string untertitel, string name, string name1) {
            // The parameter values stay on the shared command after the call, and the next call
            // through command 6 overwrites all three.
            this.Adapter.SelectCommand = this.CommandCollection[6];
            if ((untertitel == null)) {
                this.Adapter.SelectCommand.Parameters[0].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((object)(untertitel));
            }
            if ((name == null)) {
                throw new global::System.ArgumentNullException("name");
            }
            else {
                this.Adapter.SelectCommand.Parameters[1].Value = ((object)(name));
            }
            if ((name1 == null)) {
                throw new global::System.ArgumentNullException("name1");
            }
            else {
                this.Adapter.SelectCommand.Parameters[2].Value = ((object)(name1));
            }
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        /// <summary>
        /// Runs command 6 like FillTab5, but returns a new table holding every joined row that
        /// matches the three patterns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual BrinoNexDataSet.DataTable2DataTable GetDataTab5(string untertitel, string name, string name1) {
            this.Adapter.SelectCommand = this.CommandCollection[6];
            if ((untertitel == null)) {
                this.Adapter.SelectCommand.Parameters[0].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((object)(untertitel));
            }
            if ((name == null)) {
                throw new global::System.ArgumentNullException("name");
            }
            else {
                this.Adapter.SelectCommand.Parameters[1].Value = ((object)(name));
            }
            if ((name1 == null)) {
                throw new global::System.ArgumentNullException("name1");
            }
            else {
                this.Adapter.SelectCommand.Parameters[2].Value = ((object)(name1));
            }
            BrinoNexDataSet.DataTable2DataTable dataTable = new BrinoNexDataSet.DataTable2DataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
    }
}

#pragma warning restore 1591
