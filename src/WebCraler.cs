/*
 * Runs one lookup when the window is first shown. It builds the address from the registry value or
 * the default, downloads the page, extracts eight fields and the cover, and fills the view. Each
 * failure path sets Meldung and returns with Übernehmen still disabled, so no partial result can
 * be handed on. A successful lookup keeps its results in werte and cover until Übernehmen passes
 * them on and closes the window.
 */
using System;
using System.Drawing;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Microsoft.Win32;

namespace BrinoNex
{
    /// <summary>
    /// Holt die Buchseite zur ISBN von der Adresse im App-Wert ISBNSearchUrl ({0} = ISBN, nur
    /// Ziffern), liest Untertitel, Nummer, ISBN, Autor, Format, Datum, Verlag, Genre und das Cover
    /// und gibt sie mit "Übernehmen" an Form1.InsertDatenWeb.
    /// </summary>
    public partial class WebCraler : Form
    {
        internal const string ISBNSearchUrlDefault = "https://collector-db.example/isbn/{0}";
        /// <summary>
        /// The order here decides three things: werte[i], the {i} slots of the Daten text, and the
        /// argument order to InsertDatenWeb. Indexes 0 and 2 are the fields checked for a hit.
        /// </summary>
        static readonly string[] Felder = { "untertitel", "nummer", "isbn", "autor", "format", "datum", "verlag", "genre" };

        Form1 frm;
        string[] werte = new string[8];
        Image cover;
        /// <summary>
        /// The caller sets this before showing the window, and only the Shown handler reads it.
        /// </summary>
        public string ISBNtxt = "";

        public WebCraler(Form1 frm)
        {
            InitializeComponent();
            this.frm = frm;
        }

        private void WebCraler_Shown(object sender, EventArgs e)
        {
            string url = ISBNSearchUrlDefault;
            RegistryKey key = Registry.CurrentUser.OpenSubKey("SOFTWARE\\BrinoNex\\App");
            // nicht schließen: Mono teilt den Schlüssel mit Form1.myKey (siehe FRMEinstellungen)
            if (key != null)
                url = key.GetValue("ISBNSearchUrl", ISBNSearchUrlDefault).ToString();
            // Every character that is not a digit is removed, so 978-3-16-148410-0 becomes
            // 9783161484100. A null value gives an empty number.
            url = string.Format(url, Regex.Replace(ISBNtxt ?? "", "[^0-9]", ""));
            Meldung.Text = "Suche " + url;
            // The message is painted now, because the download below blocks the UI thread.
            Refresh();

            string seite;
            using (WebClient web = new WebClient())
            {
                web.Encoding = Encoding.UTF8;
                try
                {
                    seite = web.DownloadString(url);
                }
                catch (WebException ex)
                {
                    // Only an HTTP 404 counts as not found. A timeout, a name failure or any other
                    // status shows the exception text instead.
                    HttpWebResponse antwort = ex.Response as HttpWebResponse;
                    if (antwort != null && antwort.StatusCode == HttpStatusCode.NotFound)
                        Meldung.Text = "ISBN nicht gefunden";
                    else
                        Meldung.Text = "Seite nicht erreichbar: " + ex.Message;
                    return;
                }
                for (int i = 0; i < Felder.Length; i++)
                {
                    // Captures the text between the tag that carries this id and the next <.
                    // Nested markup therefore cuts the value short, and a missing tag gives "".
                    Match m = Regex.Match(seite, "id=\"" + Felder[i] + "\"[^>]*>([^<]*)<");
                    werte[i] = m.Success ? WebUtility.HtmlDecode(m.Groups[1].Value).Trim() : "";
                }
                // A page that answers but has neither a subtitle nor an ISBN is treated as no hit.
                if (werte[0] == "" && werte[2] == "")
                {
                    Meldung.Text = "ISBN nicht gefunden";
                    return;
                }
                Match img = Regex.Match(seite, "<img[^>]*id=\"cover\"[^>]*>");
                // src is searched only inside the matched img tag. When no tag matched, img.Value
                // is empty and src fails.
                Match src = Regex.Match(img.Value, "src=\"([^\"]*)\"");
                try
                {
                    if (src.Success)
                        cover = Image.FromStream(new MemoryStream(web.DownloadData(new Uri(new Uri(url), WebUtility.HtmlDecode(src.Groups[1].Value)))));
                }
                catch (Exception)
                {
                    // A cover that fails to download or decode leaves the result without an image
                    // instead of stopping the lookup.
                    cover = null;
                }
            }
            // The string array serves as the params object array, so werte[0] to werte[7] fill {0}
            // to {7} in order.
            Daten.Text = string.Format("Untertitel: {0}\r\nNummer: {1}\r\nISBN: {2}\r\nAutor: {3}\r\nFormat: {4}\r\nDatum: {5}\r\nVerlag: {6}\r\nGenre: {7}", werte);
            Bild.Image = cover;
            Meldung.Text = "Gefunden";
            Uebernehmen.Enabled = true;
        }

        private void Uebernehmen_Click(object sender, EventArgs e)
        {
            frm.InsertDatenWeb(werte[0], werte[1], werte[2], werte[3], werte[4], werte[5], werte[6], werte[7], cover);
            Close();
        }
    }
}
