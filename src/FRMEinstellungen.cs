/*
 * Fills the dialog's controls from the registry and the Variable table on Load, and writes them
 * back on Speichern. The registry is written and flushed first. Then each user field is saved with
 * its own UPDATE over a separate ODBC connection, so a database failure leaves the registry values
 * saved and only shows the error in Hinweis.
 */
using System;
using System.Data;
using System.Data.Odbc;
using System.Windows.Forms;
using Microsoft.Win32;
using BrinoNex.BrinoNexDataSetTableAdapters;

namespace BrinoNex
{
    /// <summary>
    /// Einstellungen: die Werte des Schlüssels HKCU\SOFTWARE\BrinoNex\App (wird angelegt, wenn er
    /// fehlt) und die Benutzerdaten der Tabelle Variable. Form1 liest beides nur beim Start.
    /// </summary>
    public partial class FRMEinstellungen : Form
    {
        Form1 frm;
        const string AppKey = "SOFTWARE\\BrinoNex\\App";

        public FRMEinstellungen(Form1 frm)
        {
            InitializeComponent();
            this.frm = frm;
        }

        // Der Schlüssel wird nicht geschlossen: Mono teilt ihn mit Form1.myKey, und Close macht
        // auch diesen unbrauchbar.
        private void FRMEinstellungen_Load(object sender, EventArgs e)
        {
            RegistryKey key = Registry.CurrentUser.CreateSubKey(AppKey);
            // A missing value reads as 0 or as an empty string. A checkbox is checked only when
            // the stored number is exactly 1, so a stored 2 shows as unchecked.
            LocalWeb.Checked = Convert.ToInt32(key.GetValue("LocalWeb", 0)) == 1;
            WebCachePath.Text = key.GetValue("WebCachePath", "").ToString();
            NoScalePic.Checked = Convert.ToInt32(key.GetValue("NoScalePic", 0)) == 1;
            // The control accepts 0 to 100000000, so a stored value outside that range makes this
            // assignment throw.
            MaxBytePic.Value = Convert.ToInt32(key.GetValue("MaxBytePic", 0));
            ISBNSearchUrl.Text = key.GetValue("ISBNSearchUrl", WebCraler.ISBNSearchUrlDefault).ToString();
            foreach (DataRow dr in new VariableTableAdapter().GetData().Rows)
            {
                // Each row's bez selects a text box by name; for example, bez ort fills
                // Benutzer_ort. Only top-level controls are searched, and rows without a matching
                // control are skipped.
                Control[] feld = Controls.Find("Benutzer_" + dr["bez"].ToString(), false);
                if (feld.Length == 1)
                    feld[0].Text = dr["val"].ToString();
            }
        }

        private void Speichern_Click(object sender, EventArgs e)
        {
            RegistryKey key = Registry.CurrentUser.CreateSubKey(AppKey);
            key.SetValue("LocalWeb", LocalWeb.Checked ? 1 : 0, RegistryValueKind.DWord);
            key.SetValue("WebCachePath", WebCachePath.Text);
            key.SetValue("NoScalePic", NoScalePic.Checked ? 1 : 0, RegistryValueKind.DWord);
            key.SetValue("MaxBytePic", (int)MaxBytePic.Value, RegistryValueKind.DWord);
            key.SetValue("ISBNSearchUrl", ISBNSearchUrl.Text);
            key.Flush();
            try
            {
                using (OdbcConnection con = new OdbcConnection("dsn=BrinoNex"))
                {
                    con.Open();
                    foreach (TextBox feld in new TextBox[] { Benutzer_name, Benutzer_strasse, Benutzer_ort, Benutzer_tel, Benutzer_email })
                    {
                        OdbcCommand cmd = new OdbcCommand("UPDATE Variable SET val = ? WHERE bez = ?", con);
                        cmd.Parameters.AddWithValue("val", feld.Text);
                        // Substring(9) strips the 9-character prefix Benutzer_, so Benutzer_tel
                        // becomes tel. The parameters are bound by position, so val must be added
                        // before bez. A bez with no row updates nothing, and no row is inserted.
                        cmd.Parameters.AddWithValue("bez", feld.Name.Substring(9));
                        cmd.ExecuteNonQuery();
                    }
                }
                Hinweis.Text = "Gespeichert. Die Werte gelten ab dem nächsten Programmstart.";
            }
            catch (Exception ex)
            {
                Hinweis.Text = "Benutzerdaten nicht gespeichert: " + ex.Message;
            }
        }

        private void Schliessen_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
