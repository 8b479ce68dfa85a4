using System;
using System.Data;
using System.Data.Odbc;
using System.Windows.Forms;

namespace BrinoNex
{
    /// <summary>
    /// Unterform der Auswahl-Combos (Serie, Kategorie, Format, Verlag, ...): benennt den gewählten
    /// Eintrag um oder legt einen neuen an, füllt danach die Liste von dbcom neu und stellt sie auf
    /// den Eintrag. Tabelle und Spalte kommen fest aus Form1, die Werte gehen als Parameter.
    /// </summary>
    public partial class FrmLookup : MeUnterform
    {
        string tabelle;
        string spalte;

        public FrmLookup(string tabelle, string spalte)
        {
            InitializeComponent();
            this.tabelle = tabelle;
            this.spalte = spalte;
        }

        // Load kommt nur beim ersten Anzeigen, das Fenster wird aber für jeden Klick wieder gezeigt.
        private void FrmLookup_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible)
            {
                nummer = -1;
                Wert.Text = ValueText;
            }
        }

        public override int getID()
        {
            return nummer;
        }

        private void Umbenennen_Click(object sender, EventArgs e)
        {
            Schreiben(int.Parse(dbcom.SelectedValue.ToString()));
        }

        private void Neu_Click(object sender, EventArgs e)
        {
            Schreiben(-1);
        }

        private void Abbrechen_Click(object sender, EventArgs e)
        {
            nummer = -1;
            Close();
        }

        // id -1: neuer Eintrag, sonst Umbenennen des Eintrags id
        private void Schreiben(int id)
        {
            if (Wert.Text.Trim() == "")
                return;
            DataTable tbl = new DataTable();
            try
            {
                using (OdbcConnection con = new OdbcConnection("dsn=BrinoNex"))
                {
                    con.Open();
                    OdbcCommand cmd;
                    if (id == -1)
                    {
                        cmd = new OdbcCommand("INSERT INTO " + tabelle + " (" + spalte + ") VALUES (?)", con);
                        cmd.Parameters.AddWithValue("wert", Wert.Text.Trim());
                        cmd.ExecuteNonQuery();
                        id = Convert.ToInt32(new OdbcCommand("SELECT LAST_INSERT_ID()", con).ExecuteScalar());
                    }
                    else
                    {
                        cmd = new OdbcCommand("UPDATE " + tabelle + " SET " + spalte + " = ? WHERE ID = ?", con);
                        cmd.Parameters.AddWithValue("wert", Wert.Text.Trim());
                        cmd.Parameters.AddWithValue("id", id);
                        cmd.ExecuteNonQuery();
                    }
                    new OdbcDataAdapter("SELECT ID, " + spalte + " FROM " + tabelle + " ORDER BY ID", con).Fill(tbl);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Fehler beim Speichern");
                return;
            }
            dbcom.BeginUpdate();
            dbcom.DisplayMember = spalte;
            dbcom.ValueMember = "ID";
            dbcom.DataSource = tbl;
            dbcom.ItemPos(id);
            dbcom.EndUpdate();
            nummer = id;
            Close();
        }
    }
}
