/*
 * Defines the in-memory schema the table adapters fill: a DataSet holding ten typed tables, plus
 * further typed tables that adapters create on their own. Every table derives from TypedTable.
 * TypedTable turns a compact "name type" column list into DataColumns and hands row creation to a
 * per-table factory, so DataTable produces the matching typed row class. The dataset registers its
 * tables once in its constructor, and its properties look them up by name. The name passed to each
 * base constructor must therefore match both the property's lookup string and the DataSetTable
 * that an adapter maps its results into.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;

namespace BrinoNex
{
    /// <summary>
    /// Typed dataset of BrinoNex. Each table is named like its short name ("band", "DataTable21"),
    /// which the adapters' table mappings expect. Column types follow what MariaDB returns through
    /// ODBC: INT int, text string, DATETIME DateTime, FLOAT float, LONGBLOB byte[],
    /// COUNT long, SUM over a float double.
    /// </summary>
    public partial class BrinoNexDataSet : DataSet
    {
        /// <summary>
        /// Each table name may be registered only once, since Tables.Add throws
        /// DuplicateNameException on a second table with the same name. Tables defined below but
        /// not added here, such as DataTable1 and DataTable4, exist only as standalone tables
        /// returned by their adapters.
        /// </summary>
        public BrinoNexDataSet()
        {
            DataSetName = "BrinoNexDataSet";
            Tables.Add(new bandDataTable());
            Tables.Add(new bestellungenDataTable());
            Tables.Add(new lagerortDataTable());
            Tables.Add(new serien1DataTable());
            Tables.Add(new serien11DataTable());
            Tables.Add(new verlage1DataTable());
            Tables.Add(new DataTable2DataTable());
            Tables.Add(new DataTable21DataTable());
            Tables.Add(new DataTable3DataTable());
            Tables.Add(new DataTable5DataTable());
        }

        // Read from Tables, so the properties stay right after Clone or Reset.
        public bandDataTable band { get { return (bandDataTable)Tables["band"]; } }
        /// <summary>
        /// Each accessor casts whatever Tables holds under that key. A name that was never
        /// registered gives null rather than an exception, so a mismatch surfaces later at the
        /// caller.
        /// </summary>
        public bestellungenDataTable bestellungen { get { return (bestellungenDataTable)Tables["bestellungen"]; } }
        public lagerortDataTable lagerort { get { return (lagerortDataTable)Tables["lagerort"]; } }
        public serien1DataTable serien1 { get { return (serien1DataTable)Tables["serien1"]; } }
        public serien11DataTable serien11 { get { return (serien11DataTable)Tables["serien11"]; } }
        public verlage1DataTable verlage1 { get { return (verlage1DataTable)Tables["verlage1"]; } }
        public DataTable2DataTable DataTable2 { get { return (DataTable2DataTable)Tables["DataTable2"]; } }
        public DataTable21DataTable DataTable21 { get { return (DataTable21DataTable)Tables["DataTable21"]; } }
        public DataTable3DataTable DataTable3 { get { return (DataTable3DataTable)Tables["DataTable3"]; } }
        public DataTable5DataTable DataTable5 { get { return (DataTable5DataTable)Tables["DataTable5"]; } }

        /// <summary>
        /// Base of the typed tables. columns lists "name type" pairs separated by commas; string
        /// columns get "" as default so new rows never hold DBNull there.
        /// </summary>
        public abstract class TypedTable<TRow> : DataTable, IEnumerable where TRow : DataRow
        {
            /// <summary>
            /// Maps the type words allowed in a column list to CLR types. Lookup is case-sensitive,
            /// so a word not listed here, such as "Int" or "Int32", makes the constructor throw
            /// KeyNotFoundException.
            /// </summary>
            private static readonly Dictionary<string, Type> types = new Dictionary<string, Type>
            {
                { "int", typeof(int) }, { "long", typeof(long) }, { "string", typeof(string) },
                { "float", typeof(float) }, { "double", typeof(double) },
                { "DateTime", typeof(DateTime) }, { "byte[]", typeof(byte[]) }
            };
            /// <summary>
            /// The row factory is supplied by each subclass because a generic new() constraint
            /// cannot pass the DataRowBuilder argument that DataRow constructors require.
            /// </summary>
            private readonly Func<DataRowBuilder, TRow> newRow;

            /// <summary>
            /// Splits the list on commas, trims each entry and splits it on single spaces, so
            /// part[0] is the column name and part[1] the type word. For example, "ID int, name
            /// string" yields an Int32 column ID and a String column name. Exactly one space must
            /// separate the name from the type: two spaces leave an empty part[1] and throw
            /// KeyNotFoundException, and a missing type throws IndexOutOfRangeException. The order
            /// of this list fixes the ItemArray order.
            /// </summary>
            protected TypedTable(string name, Func<DataRowBuilder, TRow> newRow, string columns)
            {
                TableName = name;
                this.newRow = newRow;
                foreach (string column in columns.Split(','))
                {
                    string[] part = column.Trim().Split(' ');
                    DataColumn col = Columns.Add(part[0], types[part[1]]);
                    // The default applies only to rows created through NewRow; a NULL loaded from
                    // the database still arrives as DBNull.
                    if (col.DataType == typeof(string))
                        col.DefaultValue = "";
                }
            }

            /// <summary>
            /// Forwards to Rows.Count, which is 0 right after Clear or on a fresh table.
            /// </summary>
            public int Count { get { return Rows.Count; } }

            /// <summary>
            /// Makes foreach over the table yield its DataRow objects in Rows order, typed as
            /// object by the non-generic interface.
            /// </summary>
            public IEnumerator GetEnumerator() { return Rows.GetEnumerator(); }

            /// <summary>
            /// DataTable uses this type and NewRowFromBuilder whenever it creates rows, so both
            /// NewRow and adapter fills produce TRow instances that callers can cast to the typed
            /// row class.
            /// </summary>
            protected override Type GetRowType() { return typeof(TRow); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return newRow(builder); }
        }

        public class serienDataTable : TypedTable<serienRow>
        {
            public serienDataTable() : base("serien", b => new serienRow(b),
                "ID int, name string, anzahl int, dealer int, SerienLieferant string") { }
        }
        public class serienRow : DataRow
        {
            internal serienRow(DataRowBuilder b) : base(b) { }
            /// <summary>
            /// The cast throws InvalidCastException when the cell holds DBNull, which happens for
            /// rows filled from a NULL database value despite the "" default.
            /// </summary>
            public string SerienLieferant { get { return (string)this["SerienLieferant"]; } }
        }

        public class serien1DataTable : TypedTable<serien1Row>
        {
            public serien1DataTable() : base("serien1", b => new serien1Row(b), "ID int, name string") { }
        }
        public class serien1Row : DataRow { internal serien1Row(DataRowBuilder b) : base(b) { } }

        public class serien11DataTable : TypedTable<serien11Row>
        {
            public serien11DataTable() : base("serien11", b => new serien11Row(b), "serie string, lieferant string") { }
        }
        public class serien11Row : DataRow
        {
            internal serien11Row(DataRowBuilder b) : base(b) { }
            public string serie { get { return (string)this["serie"]; } }
            public string lieferant { get { return (string)this["lieferant"]; } }
        }

        /// <summary>
        /// ID counts down from -1 for rows added here; the database gives the real ID on insert.
        /// </summary>
        public class bandDataTable : TypedTable<bandRow>
        {
            public bandDataTable() : base("band", b => new bandRow(b),
                "ID int, status int, titel int, untertitel string, sprache int, jahr DateTime, auflage string, " +
                "autor string, verlagid int, bandnummer int, format string, kategorie int, genre int, zustand int, " +
                "einband int, dealer int, bemerkung string, Land string, cover int, ISBN string, lagerort int, " +
                "preis float, lieferant string, artikelnum string, orginalnum string, pic byte[]")
            {
                // AutoIncrement is switched on after base construction because the column-list
                // syntax cannot express it. With seed -1 and step -1, the first new row gets -1
                // and the second gets -2, keeping them apart from positive IDs loaded from the
                // database.
                Columns["ID"].AutoIncrement = true;
                Columns["ID"].AutoIncrementSeed = -1;
                Columns["ID"].AutoIncrementStep = -1;
            }
        }
        public class bandRow : DataRow
        {
            internal bandRow(DataRowBuilder b) : base(b) { }
            /// <summary>
            /// Each int accessor unboxes directly and throws InvalidCastException on DBNull, so
            /// call IsNull with the column name first for columns that may be NULL in the database.
            /// </summary>
            public int titel { get { return (int)this["titel"]; } }
            public int bandnummer { get { return (int)this["bandnummer"]; } }
            public int cover { get { return (int)this["cover"]; } }
            public int verlagid { get { return (int)this["verlagid"]; } }
            public int sprache { get { return (int)this["sprache"]; } }
            public int zustand { get { return (int)this["zustand"]; } }
            public int kategorie { get { return (int)this["kategorie"]; } }
            public int genre { get { return (int)this["genre"]; } }
            public int status { get { return (int)this["status"]; } }
            public int lagerort { get { return (int)this["lagerort"]; } }
            public string lieferant { get { return (string)this["lieferant"]; } }
        }

        /// <summary>
        /// GetData fills ID, name and nummer; GetBandAnzStatus ID, name, Expr1 (COUNT, long) and
        /// Expr2 (SUM of preis, double).
        /// </summary>
        public class statusDataTable : TypedTable<statusRow>
        {
            /// <summary>
            /// One table shape serves both queries. A column the running query does not return
            /// keeps its default in filled rows, which is DBNull for the numeric columns.
            /// </summary>
            public statusDataTable() : base("status", b => new statusRow(b),
                "ID int, name string, nummer int, Expr1 long, Expr2 double") { }
        }
        public class statusRow : DataRow
        {
            internal statusRow(DataRowBuilder b) : base(b) { }
            public string name { get { return (string)this["name"]; } }
        }

        public class VariableDataTable : TypedTable<VariableRow>
        {
            public VariableDataTable() : base("Variable", b => new VariableRow(b), "bez string, val string") { }
        }
        public class VariableRow : DataRow { internal VariableRow(DataRowBuilder b) : base(b) { } }

        public class verlageDataTable : TypedTable<verlageRow>
        {
            public verlageDataTable() : base("verlage", b => new verlageRow(b),
                "ID int, name string, Anschrift string, plz string, Ort string, link string") { }
        }
        public class verlageRow : DataRow { internal verlageRow(DataRowBuilder b) : base(b) { } }

        public class verlage1DataTable : TypedTable<verlage1Row>
        {
            public verlage1DataTable() : base("verlage1", b => new verlage1Row(b), "name string, link string") { }
        }
        public class verlage1Row : DataRow { internal verlage1Row(DataRowBuilder b) : base(b) { } }

        public class lieferantenDataTable : TypedTable<lieferantenRow>
        {
            public lieferantenDataTable() : base("lieferanten", b => new lieferantenRow(b), "ID int, name string, link string") { }
        }
        public class lieferantenRow : DataRow { internal lieferantenRow(DataRowBuilder b) : base(b) { } }

        public class bandspracheDataTable : TypedTable<bandspracheRow>
        {
            public bandspracheDataTable() : base("bandsprache", b => new bandspracheRow(b), "ID int, name string") { }
        }
        public class bandspracheRow : DataRow { internal bandspracheRow(DataRowBuilder b) : base(b) { } }

        /// <summary>
        /// Rows of the database table zustandstabelle.
        /// </summary>
        public class zustandtabelleDataTable : TypedTable<zustandtabelleRow>
        {
            /// <summary>
            /// The table is named zustandtabelle, so an adapter mapping for it must use this
            /// spelling rather than the database's name.
            /// </summary>
            public zustandtabelleDataTable() : base("zustandtabelle", b => new zustandtabelleRow(b), "ID int, name string") { }
        }
        public class zustandtabelleRow : DataRow { internal zustandtabelleRow(DataRowBuilder b) : base(b) { } }

        public class tblkategorieDataTable : TypedTable<tblkategorieRow>
        {
            public tblkategorieDataTable() : base("tblkategorie", b => new tblkategorieRow(b), "ID int, name string") { }
        }
        public class tblkategorieRow : DataRow { internal tblkategorieRow(DataRowBuilder b) : base(b) { } }

        public class tblgenreDataTable : TypedTable<tblgenreRow>
        {
            public tblgenreDataTable() : base("tblgenre", b => new tblgenreRow(b), "ID int, name string") { }
        }
        public class tblgenreRow : DataRow { internal tblgenreRow(DataRowBuilder b) : base(b) { } }

        public class coverDataTable : TypedTable<coverRow>
        {
            public coverDataTable() : base("cover", b => new coverRow(b), "ID int, name string") { }
        }
        public class coverRow : DataRow { internal coverRow(DataRowBuilder b) : base(b) { } }

        public class lagerortDataTable : TypedTable<lagerortRow>
        {
            public lagerortDataTable() : base("lagerort", b => new lagerortRow(b), "ID int, ort string") { }
        }
        public class lagerortRow : DataRow { internal lagerortRow(DataRowBuilder b) : base(b) { } }

        public class bestellungenDataTable : TypedTable<bestellungenRow>
        {
            public bestellungenDataTable() : base("bestellungen", b => new bestellungenRow(b),
                "ID int, name string, erstellung DateTime, lieferant int, bmerkung string, LieferantName string") { }
        }
        public class bestellungenRow : DataRow { internal bestellungenRow(DataRowBuilder b) : base(b) { } }

        public class sqlstreamDataTable : TypedTable<sqlstreamRow>
        {
            public sqlstreamDataTable() : base("sqlstream", b => new sqlstreamRow(b),
                "ID int, name string, beschreibung string, stream string") { }
        }
        public class sqlstreamRow : DataRow { internal sqlstreamRow(DataRowBuilder b) : base(b) { } }

        /// <summary>
        /// ID is the second column: Form1.SetListBox2 compares ItemArray[1] with the volume ID.
        /// </summary>
        public class DataTable1DataTable : TypedTable<DataTable1Row>
        {
            /// <summary>
            /// With untertitel declared first, ItemArray[0] is untertitel and ItemArray[1] is ID,
            /// even though the adapter's query selects band.ID first. Fill maps result columns by
            /// name, so only this list decides the order.
            /// </summary>
            public DataTable1DataTable() : base("DataTable1", b => new DataTable1Row(b), "untertitel string, ID int") { }
        }
        public class DataTable1Row : DataRow { internal DataTable1Row(DataRowBuilder b) : base(b) { } }

        /// <summary>
        /// Search results. Expr1 is status.name, Expr2 verlage.name, dealer serien.dealer and
        /// BandDealer band.dealer.
        /// </summary>
        public class DataTable2DataTable : TypedTable<DataTable2Row>
        {
            /// <summary>
            /// jahr and pic have no default value, so rows created with NewRow hold DBNull in them
            /// until they are set.
            /// </summary>
            public DataTable2DataTable() : base("DataTable2", b => new DataTable2Row(b),
                "untertitel string, titel int, isbn string, status int, autor string, bandnummer int, name string, " +
                "anzahl int, Expr1 string, ID int, pic byte[], jahr DateTime, Expr2 string, preis float, dealer int, " +
                "BandDealer int") { }
        }
        public class DataTable2Row : DataRow { internal DataTable2Row(DataRowBuilder b) : base(b) { } }

        /// <summary>
        /// Volumes of one order; Expr1 is status.name.
        /// </summary>
        public class DataTable21DataTable : TypedTable<DataTable21Row>
        {
            /// <summary>
            /// These column names match the adapter's SELECT aliases one to one, so Fill's name
            /// mapping fills every column.
            /// </summary>
            public DataTable21DataTable() : base("DataTable21", b => new DataTable21Row(b),
                "ID int, titel int, untertitel string, bandnummer int, name string, Expr1 string, preis float") { }
        }
        public class DataTable21Row : DataRow { internal DataTable21Row(DataRowBuilder b) : base(b) { } }

        public class DataTable3DataTable : TypedTable<DataTable3Row>
        {
            /// <summary>
            /// A single string column; the adapter adds one row per serien row.
            /// </summary>
            public DataTable3DataTable() : base("DataTable3", b => new DataTable3Row(b), "name string") { }
        }
        public class DataTable3Row : DataRow { internal DataTable3Row(DataRowBuilder b) : base(b) { } }

        /// <summary>
        /// Expr1 is SUM(preis) of one order, double (NULL when the order is empty).
        /// </summary>
        public class DataTable4DataTable : TypedTable<DataTable4Row>
        {
            /// <summary>
            /// Read Expr1 only after checking IsNull("Expr1"), because a direct (double) cast of
            /// DBNull throws InvalidCastException.
            /// </summary>
            public DataTable4DataTable() : base("DataTable4", b => new DataTable4Row(b), "Expr1 double") { }
        }
        public class DataTable4Row : DataRow { internal DataTable4Row(DataRowBuilder b) : base(b) { } }

        /// <summary>
        /// Expr1 is COUNT(ID) of one order, long.
        /// </summary>
        public class DataTable41DataTable : TypedTable<DataTable41Row>
        {
            /// <summary>
            /// Unbox Expr1 as long: (int)row["Expr1"] throws InvalidCastException even for small
            /// counts.
            /// </summary>
            public DataTable41DataTable() : base("DataTable41", b => new DataTable41Row(b), "Expr1 long") { }
        }
        public class DataTable41Row : DataRow { internal DataTable41Row(DataRowBuilder b) : base(b) { } }

        /// <summary>
        /// Tree rows: Expr1 is status.name, dealer serien.dealer, ID band.ID.
        /// </summary>
        public class DataTable5DataTable : TypedTable<DataTable5Row>
        {
            /// <summary>
            /// ID is declared last, so ItemArray[7] holds the volume ID and ItemArray[0] the series
            /// name.
            /// </summary>
            public DataTable5DataTable() : base("DataTable5", b => new DataTable5Row(b),
                "name string, untertitel string, Expr1 string, bandnummer int, anzahl int, dealer int, titel int, ID int") { }
        }
        public class DataTable5Row : DataRow { internal DataTable5Row(DataRowBuilder b) : base(b) { } }
    }
}
