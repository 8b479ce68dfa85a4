using System;
using System.Data;
using System.Data.Odbc;
using System.Windows.Forms;

namespace BrinoNex
{
    /// <summary>
    /// Chooses an existing order (bestellungen with ID > 1; 1 is the stock) or creates a new one.
    /// getOrderID gives the chosen order after "Übernehmen", -1 when the window was left
    /// otherwise.
    /// </summary>
    public partial class FrmBestellungen : Form
    {
        private int orderID = -1;

        public FrmBestellungen()
        {
            InitializeComponent();
            Lieferant.DisplayMember = "name";
            Lieferant.ValueMember = "ID";
            Lieferant.DataSource = lieferantenTableAdapter.GetData();
            Bestellungen_ListFill(-1);
        }

        public int getOrderID()
        {
            return orderID;
        }

        /// <summary>
        /// Shows each order as "name - LieferantName" and selects the order id, if given.
        /// </summary>
        private void Bestellungen_ListFill(int id)
        {
            BrinoNexDataSet.bestellungenDataTable tbl = bestellungenTableAdapter.GetData();
            tbl.Columns.Add("anzeige", typeof(string), "name + ' - ' + ISNULL(LieferantName, '')");
            Bestellungen.DisplayMember = "anzeige";
            Bestellungen.ValueMember = "ID";
            Bestellungen.DataSource = new DataView(tbl, "ID > 1", "name", DataViewRowState.CurrentRows);
            // Without an id nothing stays selected, so "Übernehmen" needs a choice.
            if (id > -1)
                Bestellungen.SelectedValue = id;
            else
                Bestellungen.SelectedIndex = -1;
        }

        private void NeueBestellung_Click(object sender, EventArgs e)
        {
            int id;
            if (Name_txt.Text == "" || Lieferant.SelectedValue == null)
                return;
            OdbcConnection verbindung = new OdbcConnection("dsn=BrinoNex");
            OdbcCommand befehl = new OdbcCommand("INSERT INTO bestellungen (name, erstellung, lieferant, bmerkung, LieferantName) VALUES (?, ?, ?, ?, ?)", verbindung);
            befehl.Parameters.AddWithValue("name", Name_txt.Text);
            befehl.Parameters.AddWithValue("erstellung", DateTime.Now);
            befehl.Parameters.AddWithValue("lieferant", Convert.ToInt32(Lieferant.SelectedValue));
            befehl.Parameters.AddWithValue("bmerkung", bmerkung.Text);
            befehl.Parameters.AddWithValue("LieferantName", Lieferant.Text);
            verbindung.Open();
            befehl.ExecuteNonQuery();
            befehl = new OdbcCommand("SELECT LAST_INSERT_ID()", verbindung);
            id = Convert.ToInt32(befehl.ExecuteScalar());
            verbindung.Close();
            Bestellungen_ListFill(id);
        }

        private void Uebernehmen_Click(object sender, EventArgs e)
        {
            if (Bestellungen.SelectedValue == null)
                return;
            orderID = Convert.ToInt32(Bestellungen.SelectedValue);
            DialogResult = DialogResult.OK;
        }
    }
}
