/*
 * Drives the windows that Form1 opens (orders, suppliers, saved queries, settings, reports, the
 * ISBN lookup and the lookup editor) through their real controls, then checks the database or the
 * main form. Most of these windows are shown modally, so each test registers its dialog actions
 * with WhenOpen before pressing the button that opens the dialog. The timer then fills in and
 * confirms the dialog while ShowDialog is still running. Results are read back with Db queries or
 * through reflection on Form1's fields.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace BrinoNex.Tests
{
	public class DialogTests : FormTest
	{
		/// <summary>
		/// Fills and confirms an order dialog: it creates a new order for the first supplier in the
		/// list, which after the reset is the only one, and then presses Uebernehmen.
		/// </summary>
		static void NewOrder(FrmBestellungen d, string name)
		{
			Ctl<TextBox>(d, "Name_txt").Text = name;
			Ctl<ComboBox>(d, "Lieferant").SelectedIndex = 0;
			Ctl<Button>(d, "NeueBestellung").PerformClick();
			Ctl<Button>(d, "Uebernehmen").PerformClick();
		}

		[Fact]
		public void OrderCreatedFromSearchTakesTheVolume()
		{
			Tab(2);
			// Filtering on series Beta leaves only volume 4 in the result.
			Get<TextBox>("Serie_txt").Text = "Beta";
			Get<CheckBox>("FrageStatus").Checked = true;
			Click("button10");
			// The handler is registered before the click because button12 blocks in ShowDialog
			// until the dialog closes.
			WhenOpen<FrmBestellungen>(d => NewOrder(d, "Winter"));
			Click("button12");
			// The volume must point at the new order through its dealer column and carry status 6.
			// The order must have stored the supplier's name.
			Assert.Equal(1, Db.Int("SELECT COUNT(*) FROM band b JOIN bestellungen o ON o.ID = b.dealer WHERE b.ID = 4 AND b.status = 6 AND o.name = 'Winter' AND o.LieferantName = 'Buchladen'"));
		}

		[Fact]
		public void OrderCreatedOnOrderTabIsListed()
		{
			Tab(4);
			WhenOpen<FrmBestellungen>(d => NewOrder(d, "Sommer"));
			Click("BestellungPage5");
			ListBox liste = Get<ListBox>("Bestellung");
			// The list is compared by displayed text, so it does not matter what the items are
			// bound to.
			Assert.Contains("Sommer", liste.Items.Cast<object>().Select(o => liste.GetItemText(o)));
		}

		[Fact]
		public void SuppliersAreAddedChangedAndDeleted()
		{
			Tab(1);
			// All steps run inside the supplier dialog: add a supplier, rename the fixture's only
			// supplier, then delete the one just added.
			WhenOpen<FrmLieferant>(d =>
			{
				Ctl<TextBox>(d, "Name_txt").Text = "Comicshop";
				Ctl<TextBox>(d, "Link_txt").Text = "https://comics.example/";
				Ctl<Button>(d, "Neu").PerformClick();
				ListBox liste = Ctl<ListBox>(d, "Lieferanten");
				liste.SelectedIndex = liste.FindStringExact("Buchladen");
				Ctl<TextBox>(d, "Name_txt").Text = "Buchladen Nord";
				Ctl<Button>(d, "Aendern").PerformClick();
				liste.SelectedIndex = liste.FindStringExact("Comicshop");
				Ctl<Button>(d, "Loeschen").PerformClick();
				// The dialog is closed from inside the callback so ShowDialog returns and the test
				// can go on.
				d.Close();
			});
			Click("button16");
			// GROUP_CONCAT joins every remaining name. A single name shows that the added supplier
			// is gone and that the old one was renamed, not copied.
			Assert.Equal(new object[] { "Buchladen Nord" }, new[] { Db.Scalar("SELECT GROUP_CONCAT(name) FROM lieferanten") });
		}

		[Fact]
		public void SavedQueryIsAddedAndLoadsIntoTerminal()
		{
			WhenOpen<FRMSqlAbfrage>(d =>
			{
				Ctl<TextBox>(d, "Name_txt").Text = "Serien";
				Ctl<TextBox>(d, "Beschreibung_txt").Text = "alle Serien";
				Ctl<TextBox>(d, "Stream_txt").Text = "SELECT name FROM serien";
				Ctl<Button>(d, "Neu").PerformClick();
				// Closing from the callback ends the modal dialog once the query is saved.
				d.Close();
			});
			// This menu item opens the saved-query dialog, which the handler above fills, saves
			// and closes.
			Get<ToolStripMenuItem>("sQLAbfragenToolStripMenuItem").PerformClick();
			Tab(3);
			ComboBox abfragen = Get<ComboBox>("SqlAbfragen_txt");
			// Choosing the saved query by name must copy its statement and description into the
			// terminal fields.
			abfragen.SelectedIndex = abfragen.FindStringExact("Serien");
			Assert.Equal("SELECT name FROM serien", Get<TextBox>("TerminalIn").Text);
			Assert.Equal("alle Serien", Get<TextBox>("SqlBeschreibung_txt").Text);
		}

		[Fact]
		public void SettingsAreReadAtNextStart()
		{
			Get<ToolStripMenuItem>("toolStripMenuItem2").PerformClick();
			Application.DoEvents();
			// PerformClick has returned while the settings window is open, so it is not modal and
			// can be taken straight from OpenForms.
			FRMEinstellungen d = Application.OpenForms.OfType<FRMEinstellungen>().Single();
			Ctl<CheckBox>(d, "NoScalePic").Checked = true;
			Ctl<NumericUpDown>(d, "MaxBytePic").Value = 5000;
			Ctl<TextBox>(d, "Benutzer_name").Text = "Erika Muster";
			Ctl<Button>(d, "Speichern").PerformClick();
			// The new Form1 reads the values the dialog has just stored.
			Restart();
			// Both values are set back to 0 as soon as the restarted form has read them, so later
			// tests do not start with these settings.
			Registry.CurrentUser.OpenSubKey(@"SOFTWARE\BrinoNex\App", true).SetValue("NoScalePic", 0);
			Registry.CurrentUser.OpenSubKey(@"SOFTWARE\BrinoNex\App", true).SetValue("MaxBytePic", 0);
			Assert.Equal(1, Get<int>("NoScalePic"));
			Assert.Equal(5000, Get<int>("MaxBytePic"));
			// The user name must appear in the InfoBox as a line behind its dotted label.
			Assert.Contains(Get<ListBox>("InfoBox").Items.Cast<object>(), o => o.ToString().StartsWith("Benutzer.......................: Erika Muster"));
		}

		/// <summary>
		/// Returns the report title followed by the grid's untertitel values. The report is
		/// disposed so the next report can again be found with Single.
		/// </summary>
		static string[] ReportRows()
		{
			FrmReport r = Application.OpenForms.OfType<FrmReport>().Single();
			DataGridView grid = (DataGridView)FindGrid(r);
			string titel = Ctl<Label>(r, "Titel").Text;
			string[] rows = grid.Rows.Cast<DataGridViewRow>().Select(z => z.Cells["untertitel"].Value.ToString()).ToArray();
			r.Dispose();
			return new[] { titel }.Concat(rows).ToArray();
		}

		/// <summary>
		/// Searches depth first for the first DataGridView in the control or its descendants, and
		/// returns null when there is none.
		/// </summary>
		static Control FindGrid(Control c)
		{
			if (c is DataGridView)
				return c;
			return c.Controls.Cast<Control>().Select(FindGrid).FirstOrDefault(g => g != null);
		}

		[Fact]
		public void ReportsShowSearchResultAndOrder()
		{
			Tab(2);
			Get<TextBox>("Serie_txt").Text = "Alpha";
			Get<CheckBox>("FrageStatus").Checked = true;
			Click("button10");
			Click("Button_ReportSuche1");
			// The search over Alpha reports its three volumes in volume order, under the title.
			Assert.Equal(new[] { "Suchergebnis", "Der Anfang", "Die Mitte", "Das Ende" }, ReportRows());

			Tab(4);
			// Fixture order 2 holds only volume 3, priced 7.5, which gives the sum in the title.
			Get<ListBox>("Bestellung").SelectedValue = 2;
			Click("Button_BestellungsReport");
			string[] bestellung = ReportRows();
			// The title also carries a date, so only its start and end are checked.
			Assert.StartsWith("Bestellung Herbst bei Buchladen vom ", bestellung[0]);
			Assert.EndsWith("Summe 7,50", bestellung[0]);
			Assert.Equal(new[] { "Das Ende" }, bestellung.Skip(1));
		}

		/// <summary>
		/// Points the ISBN search at a local endpoint through the registry and starts it from the
		/// edit tab. It then waits until the message no longer starts with "Suche", at most 100 ×
		/// 50 ms = 5 s, and returns the crawler window.
		/// </summary>
		WebCraler Crawl(string isbn)
		{
			Registry.CurrentUser.CreateSubKey(@"SOFTWARE\BrinoNex\App").SetValue("ISBNSearchUrl", "http://127.0.0.1:8799/isbn/{0}");
			Tab(1);
			Get<DBText>("ISBN").Text = isbn;
			Click("ISBNSearch");
			WebCraler w = Application.OpenForms.OfType<WebCraler>().Single();
			// Sleeping alone would freeze the window, so DoEvents lets the search finish and
			// update the label between waits.
			for (int i = 0; i < 100 && Ctl<Label>(w, "Meldung").Text.StartsWith("Suche"); i++)
			{
				System.Threading.Thread.Sleep(50);
				Application.DoEvents();
			}
			return w;
		}

		[Fact]
		public void IsbnSearchFillsVolumeFromBookSite()
		{
			WebCraler w = Crawl("978-3-423-13579-5");
			// Taking over must fill the edit fields and load a cover 120 pixels wide.
			Ctl<Button>(w, "Uebernehmen").PerformClick();
			Assert.Equal("Mord im Kurpark", Get<DBText>("Untertitel").Text);
			Assert.Equal("3", Get<DBText>("Nummer").Text);
			Assert.Equal("Helga Brandt", Get<DBText>("Autor").Text);
			Assert.Equal("05.03.2021", Get<DBText>("EDatum").Text);
			Assert.Equal(120, Get<DBPic>("dbPic1").Image.Width);

			// The endpoint has no book for this ISBN, so the window reports it and disables taking
			// over.
			w = Crawl("9783161484100");
			Assert.Equal("ISBN nicht gefunden", Ctl<Label>(w, "Meldung").Text);
			Assert.False(Ctl<Button>(w, "Uebernehmen").Enabled);
		}

		static Button Taste(DBCombo combo)
		{
			// The combo's button is a private field, reached through reflection.
			return (Button)typeof(DBCombo).GetField("taste", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(combo);
		}

		[Fact]
		public void LookupEntryIsAddedAndRenamedFromComboButton()
		{
			Tab(1);
			// A series is chosen first so that a volume and its genre combo are loaded.
			Get<TextBox>("TextBox6").Text = "Alpha";
			Click("Button1");
			DBCombo genre = Get<DBCombo>("Genre");
			// The lookup editor opens from the combo's button. The handler adds a new genre, and
			// the combo must then show and select it.
			WhenOpen<FrmLookup>(d => { Ctl<TextBox>(d, "Wert").Text = "Krimi"; Ctl<Button>(d, "Neu").PerformClick(); });
			Taste(genre).PerformClick();
			Assert.Equal("Krimi", genre.Text);
			int id = Convert.ToInt32(genre.SelectedValue);
			Assert.Equal("Krimi", Db.Scalar("SELECT name FROM tblgenre WHERE ID = ?", id));

			// Renaming keeps the same id, so the second lookup is checked against the id taken
			// above.
			WhenOpen<FrmLookup>(d => { Ctl<TextBox>(d, "Wert").Text = "Kriminalroman"; Ctl<Button>(d, "Umbenennen").PerformClick(); });
			Taste(genre).PerformClick();
			Assert.Equal("Kriminalroman", Db.Scalar("SELECT name FROM tblgenre WHERE ID = ?", id));
			// Two rows means the rename changed the new genre in place, next to the single genre
			// left by the reset, instead of adding a row.
			Assert.Equal(2, Db.Int("SELECT COUNT(*) FROM tblgenre"));
		}
	}
}
