/*
 * Binds the lieferanten rows to a list box by name and ID. Selecting a row copies its name and
 * link into the text boxes. Neu, Ändern and Löschen send the text boxes or the selected ID to the
 * shared static Ausfuehren, then rebind the list. Only Ändern selects its row again.
 */
using System;
using System.Data;
using System.Data.Odbc;
using System.Windows.Forms;

namespace BrinoNex
{
    /// <summary>
    /// Lists the suppliers (table lieferanten) and adds, changes or deletes one. The list is
    /// read again after each write.
    /// </summary>
    public partial class FrmLieferant : Form
    {
        public FrmLieferant()
        {
            InitializeComponent();
            Lieferanten_ListFill(-1);
        }

        private void Lieferanten_ListFill(int id)
        {
            Lieferanten.DisplayMember = "name";
            Lieferanten.ValueMember = "ID";
            // The member names are set before the data source so the new binding uses them at
            // once.
            Lieferanten.DataSource = lieferantenTableAdapter.GetData();
            if (id > -1)
                Lieferanten.SelectedValue = id;
        }

        /// <summary>
        /// Runs one statement through the data source, the values bound to its ? in order; the
        /// saved-query window writes through it too.
        /// </summary>
        internal static void Ausfuehren(string sql, params object[] werte)
        {
            // Every call opens its own connection to the ODBC data source BrinoNex and closes it
            // after the single statement.
            OdbcConnection verbindung = new OdbcConnection("dsn=BrinoNex");
            OdbcCommand befehl = new OdbcCommand(sql, verbindung);
            foreach (object wert in werte)
                befehl.Parameters.AddWithValue("?", wert);
            verbindung.Open();
            // The number of affected rows is dropped, so an UPDATE or DELETE that matches no ID
            // returns the same way as one that succeeds.
            befehl.ExecuteNonQuery();
            verbindung.Close();
        }

        private void Lieferanten_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataRowView zeile = Lieferanten.SelectedItem as DataRowView;
            // This is null while the list is empty, and then the text boxes keep their old text.
            if (zeile == null)
                return;
            Name_txt.Text = zeile["name"].ToString();
            Link_txt.Text = zeile["link"].ToString();
        }

        private void Neu_Click(object sender, EventArgs e)
        {
            Ausfuehren("INSERT INTO lieferanten (name, link) VALUES (?, ?)", Name_txt.Text, Link_txt.Text);
            Lieferanten_ListFill(-1);
        }

        private void Aendern_Click(object sender, EventArgs e)
        {
            if (Lieferanten.SelectedValue == null)
                return;
            // The ID is read before the rebind, because the rebind replaces the selection.
            int id = Convert.ToInt32(Lieferanten.SelectedValue);
            Ausfuehren("UPDATE lieferanten SET name = ?, link = ? WHERE ID = ?", Name_txt.Text, Link_txt.Text, id);
            Lieferanten_ListFill(id);
        }

        private void Loeschen_Click(object sender, EventArgs e)
        {
            // With no selection there is nothing to delete, and the list is left as it is.
            if (Lieferanten.SelectedValue == null)
                return;
            Ausfuehren("DELETE FROM lieferanten WHERE ID = ?", Convert.ToInt32(Lieferanten.SelectedValue));
            Lieferanten_ListFill(-1);
        }
    }
}
