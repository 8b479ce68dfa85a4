/*
 * Shows the rows of sqlstream in a list box that displays each name and carries its ID as the
 * value. Selecting a row copies its name, description and statement into the three text boxes,
 * where they can be edited. Neu, Ändern and Löschen send the text boxes or the selected ID through
 * FrmLieferant.Ausfuehren, then rebind the whole list from the table adapter. Only Ändern selects
 * its row again afterwards.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace BrinoNex
{
    /// <summary>
    /// Lists the saved SQL queries (table sqlstream) and adds, changes or deletes one. Form1
    /// reads its own list again when this window is closed.
    /// </summary>
    public partial class FRMSqlAbfrage : Form
    {
        Form1 frm1;

        public FRMSqlAbfrage(Form1 frm)
        {
            InitializeComponent();
            frm1 = frm;
            // -1 means no row is forced, so the list keeps whatever selection the new binding
            // gives it.
            Abfragen_ListFill(-1);
        }

        private void Abfragen_ListFill(int id)
        {
            Abfragen.DisplayMember = "name";
            Abfragen.ValueMember = "ID";
            // Each call binds a fresh table, so rows written since the last fill show up. The two
            // member names are set first so the new binding uses them at once.
            Abfragen.DataSource = sqlstreamTableAdapter.GetData();
            if (id > -1)
                Abfragen.SelectedValue = id;
        }

        private void Abfragen_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataRowView zeile = Abfragen.SelectedItem as DataRowView;
            // This is null while the list is empty, and then the text boxes keep their old text.
            if (zeile == null)
                return;
            Name_txt.Text = zeile["name"].ToString();
            Beschreibung_txt.Text = zeile["beschreibung"].ToString();
            Stream_txt.Text = zeile["stream"].ToString();
        }

        private void Neu_Click(object sender, EventArgs e)
        {
            FrmLieferant.Ausfuehren("INSERT INTO sqlstream (name, beschreibung, stream) VALUES (?, ?, ?)", Name_txt.Text, Beschreibung_txt.Text, Stream_txt.Text);
            // The new row's ID is not read back, so nothing is selected after the insert.
            Abfragen_ListFill(-1);
        }

        private void Aendern_Click(object sender, EventArgs e)
        {
            if (Abfragen.SelectedValue == null)
                return;
            // The ID is taken before the rebind, which replaces the selection.
            int id = Convert.ToInt32(Abfragen.SelectedValue);
            FrmLieferant.Ausfuehren("UPDATE sqlstream SET name = ?, beschreibung = ?, stream = ? WHERE ID = ?", Name_txt.Text, Beschreibung_txt.Text, Stream_txt.Text, id);
            Abfragen_ListFill(id);
        }

        private void Loeschen_Click(object sender, EventArgs e)
        {
            if (Abfragen.SelectedValue == null)
                return;
            FrmLieferant.Ausfuehren("DELETE FROM sqlstream WHERE ID = ?", Convert.ToInt32(Abfragen.SelectedValue));
            Abfragen_ListFill(-1);
        }
    }
}
