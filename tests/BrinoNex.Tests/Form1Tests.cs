/*
 * Covers the main window tab by tab: the info tab, series and volume editing with its validation
 * shadows and cover handling, then the search, order, tree, SQL terminal and web tabs, and
 * closing. Tests act on Form1's controls through FormTest and check the result in the database or
 * in the controls. Helpers choose a series, a volume, a search or an order the way a user would,
 * so each test reads as a sequence of user steps. Colours are compared exactly against the shadow
 * colours the DB controls set.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualBasic.PowerPacks;
using Xunit;

namespace BrinoNex.Tests
{
	public class Form1Tests : FormTest
	{
		/// <summary>
		/// Shadow colours as the tests use them: Rot marks rejected input, Gruen a valid or changed
		/// value, Grau an unchanged field.
		/// </summary>
		static readonly Color Rot = Color.FromArgb(255, 128, 0, 0);
		static readonly Color Gruen = Color.FromArgb(255, 98, 124, 54);
		static readonly Color Grau = Color.FromArgb(255, 100, 100, 100);

		string[] Items(ListBox l)
		{
			// GetItemText returns the displayed text, with display formatting applied, not the
			// bound objects.
			return l.Items.Cast<object>().Select(o => l.GetItemText(o)).ToArray();
		}

		/// <summary>
		/// Applies a LIKE-style series filter on the edit tab. This fills ListBox1 and the volume
		/// list of the series it selects.
		/// </summary>
		void ChooseSeries(string filter)
		{
			Tab(1);
			Get<TextBox>("TextBox6").Text = filter;
			Click("Button1");
		}

		void ChooseVolume(string untertitel)
		{
			ListBox l = Get<ListBox>("ListBox2");
			// FindStringExact returns -1 for an unknown title, which clears the selection instead
			// of throwing.
			l.SelectedIndex = l.FindStringExact(untertitel);
			Application.DoEvents();
		}

		[Fact]
		public void StartFillsInfoTabFromDsnAndDatabase()
		{
			string[] info = Items(Get<ListBox>("InfoBox"));
			Assert.Contains("Datenbank-Name.................: brinonex_test", info);
			Assert.Contains("Datenbank-Treiber..............: MariaDB Unicode", info);
			Assert.Contains("BrinoNex Tabellenversion.........: 1.0", info);
			Assert.Contains("Anzahl von Bände...............: 4", info);
			Assert.Contains("Anzahl von Serien..............: 2", info);
			// each status line starts from the clean template, whatever the name before it
			Assert.Contains("Anzahl von Bänden Suchend......: 2", info);
			Assert.Contains("Anzahl von Bänden Order........: 1", info);
			// 7,5 is the price of volume 3, the only volume with status Order.
			Assert.Contains("GesamtKosten Order.............: 7,5", info);
		}

		[Fact]
		public void SeriesFilterListsVolumesInChosenOrderAndShowsVolume()
		{
			// "Al%" matches only Alpha, and by default its volumes are listed by volume number.
			ChooseSeries("Al%");
			Assert.Equal(new[] { "Alpha" }, Items(Get<ListBox>("ListBox1")));
			Assert.Equal(new[] { "Der Anfang", "Die Mitte", "Das Ende" }, Items(Get<ListBox>("ListBox2")));
			// Von shows the series' anzahl, 3 for Alpha, and SerienOrder_txt shows its supplier.
			Assert.Equal("3", Get<TextBox>("Von").Text);
			Assert.Equal("Buchladen", Get<TextBox>("SerienOrder_txt").Text);
			// Ausw_AN sorts the volumes alphabetically by untertitel: Das < Der < Die.
			Get<RadioButton>("Ausw_AN").Checked = true;
			Click("Button1");
			Assert.Equal(new[] { "Das Ende", "Der Anfang", "Die Mitte" }, Items(Get<ListBox>("ListBox2")));
			// Clearing the series selection empties the volume list, so the series is chosen again
			// before opening a volume.
			Get<ListBox>("ListBox1").SelectedIndex = -1;
			Assert.Empty(Items(Get<ListBox>("ListBox2")));
			ChooseSeries("Al%");

			ChooseVolume("Die Mitte");
			Assert.Equal("2", Get<DBText>("Nummer").Text);
			Assert.Equal("Anna Autor", Get<DBText>("Autor").Text);
			// The date shows day first and the price uses a comma decimal with two places.
			Assert.Equal("01.06.2003", Get<DBText>("EDatum").Text);
			Assert.Equal("12,50", Get<DBText>("Preis").Text);
			Assert.Equal("Suchend", Get<DBCombo>("Status").Text);
			Assert.Equal("Alpha", Get<DBCombo>("SerienCombo").Text);
		}

		void FillNewVolume(string untertitel, string datum)
		{
			Get<DBText>("Untertitel").Text = untertitel;
			Get<DBText>("Nummer").Text = "4";
			Get<DBText>("EDatum").Text = datum;
			Get<DBText>("Preis").Text = "9,99";
			// Each lookup combo is set to id 1, the id the reset keeps, and the status to 2.
			foreach (string c in new[] { "Kategorie", "Format", "Verlag", "Zustand", "Sprache", "Genre", "LagerOrt" })
				Get<DBCombo>(c).SelectedValue = 1;
			Get<DBCombo>("Status").SelectedValue = 2;
		}

		[Fact]
		public void NewVolumeIsSavedChangedAndDeleted()
		{
			ChooseSeries("Alpha");
			Click("button6");
			// button6 starts a new volume, and the date is given in year-first form.
			FillNewVolume("Neuer Band", "2021-03-05");
			// The failed save shows a message box, which the timer closes.
			CloseMessageBox();
			Click("button5");
			// The year-first date is marked red and no row is written.
			Assert.Equal(Rot, Shadow(Get<DBText>("EDatum")));
			Assert.Equal(0, Db.Int("SELECT COUNT(*) FROM band WHERE untertitel = 'Neuer Band'"));

			// The same date in day.month.year form is accepted and stored as a date, in series
			// Alpha (titel 1) with status 2.
			Get<DBText>("EDatum").Text = "05.03.2021";
			Click("button5");
			Assert.Equal(1, Db.Int("SELECT COUNT(*) FROM band WHERE untertitel = 'Neuer Band' AND jahr = '2021-03-05' AND titel = 1 AND status = 2"));
			Assert.Contains("Neuer Band", Items(Get<ListBox>("ListBox2")));

			// Choosing another volume loads it into the form, so the next save updates its row.
			ChooseVolume("Die Mitte");
			Get<DBText>("Untertitel").Text = "Die Mitte, neu";
			Click("button5");
			Assert.Equal("Die Mitte, neu", Db.Scalar("SELECT untertitel FROM band WHERE ID = 2"));

			ChooseVolume("Der Anfang");
			// button9 deletes the volume open on the form.
			Click("button9");
			Assert.Equal(0, Db.Int("SELECT COUNT(*) FROM band WHERE ID = 1"));
		}

		[Fact]
		public void NewVolumeInSameSeriesKeepsSeriesFields()
		{
			ChooseSeries("Alpha");
			ChooseVolume("Die Mitte");
			// button8 starts a new volume in the same series. textBox13 shows -1 for the row not
			// yet saved, untertitel is cleared and the author is carried over.
			Click("button8");
			Assert.Equal("-1", Get<TextBox>("textBox13").Text);
			Assert.Equal("", Get<DBText>("Untertitel").Text);
			Assert.Equal("Anna Autor", Get<DBText>("Autor").Text);
		}

		/// <summary>
		/// Saves the open volume and returns the width of the picture stored for volume 2, the
		/// volume every caller has open.
		/// </summary>
		int SavedCoverWidth()
		{
			Click("button5");
			byte[] pic = (byte[])Db.Scalar("SELECT pic FROM band WHERE ID = 2");
			return Image.FromStream(new MemoryStream(pic)).Width;
		}

		[Fact]
		public void CoverIsLoadedScaledOnSaveSavedToFileAndRemoved()
		{
			string png = Path.Combine(Path.GetTempPath(), "brinonex-cover.png");
			// An empty 400 × 600 bitmap is wider than the stored size, so any scaling shows in the
			// width.
			new Bitmap(400, 600).Save(png);
			ChooseSeries("Alpha");
			ChooseVolume("Die Mitte");
			// The file dialog's answer is registered before button2 opens the dialog.
			ChooseFile(png, "Open");
			Click("button2");
			// The form shows the picture at full size; only the saved copy is scaled, to 160
			// pixels wide.
			Assert.Equal(400, Get<DBPic>("dbPic1").Image.Width);
			Assert.Equal(160, SavedCoverWidth());

			ChooseVolume("Die Mitte");
			// The file is removed first, so the save dialog does not ask about overwriting, which
			// the handler would not answer.
			File.Delete(png);
			ChooseFile(png, "Save");
			// The picture's first context menu entry writes the shown cover, now the scaled one,
			// to the chosen file.
			Get<DBPic>("dbPic1").ContextMenuStrip.Items[0].PerformClick();
			Assert.Equal(160, Image.FromFile(png).Width);

			Get<DBPic>("dbPic1").Image = new Bitmap(400, 600);
			// Setting the field NoScalePic to 1 turns scaling off, so all 400 pixels are stored.
			typeof(Form1).GetField("NoScalePic", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(F, 1);
			Assert.Equal(400, SavedCoverWidth());

			// a palette picture (GIF) is scaled too
			string gif = Path.ChangeExtension(png, ".gif");
			new Bitmap(400, 600).Save(gif, System.Drawing.Imaging.ImageFormat.Gif);
			Get<DBPic>("dbPic1").Image = Image.FromFile(gif);
			// Scaling is switched back on for the GIF, and its indexed pixel format must still
			// give a result 160 pixels wide.
			typeof(Form1).GetField("NoScalePic", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(F, 0);
			Assert.Equal(160, SavedCoverWidth());

			ChooseVolume("Die Mitte");
			// button4 removes the picture, and the save after it stores NULL.
			Click("button4");
			Click("button5");
			Assert.Equal(DBNull.Value, Db.Scalar("SELECT pic FROM band WHERE ID = 2"));
		}

		/// <summary>Answers the next file dialog with the path and its Open or Save button.</summary>
		static void ChooseFile(string path, string button)
		{
			// File dialogs appear as a form whose type name contains DialogForm.
			WhenOpen<Form>(d =>
			{
				// The name box is the combo that is empty or still holds the last file name, and
				// the button is found by its caption.
				d.Controls.OfType<ComboBox>().First(c => c.Text == "" || c.Text == "brinonex-cover").Text = path;
				d.Controls.OfType<Button>().First(b => b.Text == button).PerformClick();
			}, "DialogForm");
		}

		[Fact]
		public void IsbnAndDateChecksColourTheShadow()
		{
			ChooseSeries("Alpha");
			ChooseVolume("Der Anfang");
			DBText isbn = Get<DBText>("ISBN");
			// Double-clicking the label checks the stored ISBN-13, which is valid.
			Raise(Get<Label>("Label5"), "OnDoubleClick", EventArgs.Empty);
			Assert.Equal(Gruen, Shadow(isbn));
			// Changing only the last digit must fail the check.
			isbn.Text = "9783161484101";
			// A key-up on the inner edit box runs the live check.
			Raise(isbn.edit, "OnKeyUp", new KeyEventArgs(Keys.D1));
			Assert.Equal(Rot, Shadow(isbn));
			// An ISBN-10 with hyphens and X as its check digit must pass.
			isbn.Text = "0-8044-2957-X";
			Raise(isbn.edit, "OnKeyUp", new KeyEventArgs(Keys.X));
			Assert.Equal(Gruen, Shadow(isbn));

			DBText datum = Get<DBText>("EDatum");
			// An impossible day is rejected, while the leap day of a leap year is accepted.
			datum.Text = "31.02.2020";
			Raise(datum.edit, "OnKeyUp", new KeyEventArgs(Keys.D0));
			Assert.Equal(Rot, Shadow(datum));
			datum.Text = "29.02.2020";
			Raise(datum.edit, "OnKeyUp", new KeyEventArgs(Keys.D0));
			Assert.Equal(Gruen, Shadow(datum));

			// entering and leaving a field unchanged keeps its shadow neutral, a change marks it
			DBText autor = Get<DBText>("Autor");
			Raise(autor.edit, "OnGotFocus", EventArgs.Empty);
			Raise(autor.edit, "OnLostFocus", EventArgs.Empty);
			Assert.Equal(Grau, Shadow(autor));
			Raise(autor.edit, "OnGotFocus", EventArgs.Empty);
			autor.edit.Text = "Bert Buch";
			Raise(autor.edit, "OnLostFocus", EventArgs.Empty);
			Assert.Equal(Gruen, Shadow(autor));
			DBCombo status = Get<DBCombo>("Status");
			// DBCombo's inner ComboBox is a private field, so its focus events are raised through
			// reflection.
			var box = (ComboBox)typeof(DBCombo).GetField("edit", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(status);
			Raise(box, "OnGotFocus", EventArgs.Empty);
			Raise(box, "OnLostFocus", EventArgs.Empty);
			Assert.Equal(Grau, Shadow(status));
		}

		[Fact]
		public void SeriesAddedWithNavigatorAppearsAfterFilter()
		{
			Tab(1);
			BindingNavigator nav = Get<BindingNavigator>("serien1BindingNavigator");
			// Each save uses a navigator item to add a row or move to one, types the name and
			// presses the navigator's save button.
			Action<ToolStripItem, string> save = (item, name) =>
			{
				item.PerformClick();
				Get<TextBox>("serienNameTextBox").Text = name;
				Get<ToolStripButton>("serien1BindingNavigatorSaveItem").PerformClick();
			};
			save(nav.AddNewItem, "Gamma");
			save(nav.AddNewItem, "Delta");
			// MoveFirstItem must land on the Gamma row. Afterwards "G%" finds only the renamed
			// entry, and the table holds four series.
			save(nav.MoveFirstItem, "Gamma neu");
			Assert.Equal(1, Db.Int("SELECT COUNT(*) FROM serien WHERE name = 'Gamma neu'"));
			Assert.Equal(1, Db.Int("SELECT COUNT(*) FROM serien WHERE name = 'Delta'"));
			Assert.Equal(4, Db.Int("SELECT COUNT(*) FROM serien"));
			ChooseSeries("G%");
			Assert.Equal(new[] { "Gamma neu" }, Items(Get<ListBox>("ListBox1")));
		}

		/// <summary>
		/// Runs the search tab with a series filter, the status check on, optional date bounds and
		/// the series dealer chosen by index.
		/// </summary>
		DataRepeater Search(string serie, int dealer, string von = null, string bis = null)
		{
			Tab(2);
			Get<TextBox>("Serie_txt").Text = serie;
			Get<CheckBox>("FrageStatus").Checked = true;
			Get<CheckBox>("FrageDatum").Checked = von != null;
			Get<TextBox>("Datvon").Text = von;
			Get<TextBox>("Datbis").Text = bis;
			Get<ComboBox>("SerienDealer").SelectedIndex = dealer;
			Click("button10");
			return Get<DataRepeater>("dataRepeater2");
		}

		/// <summary>"in Bestellung" on the search tab, answering the order window with the given order.</summary>
		void PutSearchResultInOrder(int order)
		{
			WhenOpen<FrmBestellungen>(d =>
			{
				Ctl<ListBox>(d, "Bestellungen").SelectedValue = order;
				Ctl<Button>(d, "Uebernehmen").PerformClick();
			});
			Click("button12");
		}

		[Fact]
		public void SearchFiltersAndOpensOrOrdersResult()
		{
			// Dealer choice 0 returns all four volumes, 1 returns Alpha's three (series dealer 1)
			// and 2 returns the single Beta volume.
			Assert.Equal(4, Search("%", 0).ItemCount);
			Assert.Equal(3, Search("%", 1).ItemCount);
			Assert.Equal(1, Search("%", 2).ItemCount);
			Get<ListBox>("dataTable3ListBox").SelectedIndex = 0;
			// Clicking a series in the list puts it into the search field, wrapped in % wildcards.
			Raise(Get<ListBox>("dataTable3ListBox"), "OnClick", EventArgs.Empty);
			Assert.Equal("%Alpha%", Get<TextBox>("Serie_txt").Text);
			// Only the second Alpha volume falls inside these bounds.
			DataRepeater rep = Search("%Alpha%", 0, "1.1.2002", "31.12.2004");
			Assert.Equal(1, rep.ItemCount);
			Assert.Equal("Die Mitte", rep.CurrentItem.Controls["untertitelTextBox"].Text);

			// button13 opens the current search result on the edit tab.
			Click("button13");
			Assert.Equal(1, Get<TabControl>("TabControl1").SelectedIndex);
			Assert.Equal("Die Mitte", Get<DBText>("Untertitel").Text);

			Search("%Alpha%", 0, "1.1.2002", "31.12.2004");
			PutSearchResultInOrder(2);
			// Putting the result into order 2 sets the volume's dealer to that order and its
			// status to 6.
			Assert.Equal(1, Db.Int("SELECT COUNT(*) FROM band WHERE ID = 2 AND dealer = 2 AND status = 6"));
		}

		void ChooseOrder(int id)
		{
			Tab(4);
			// Selecting by id lets the tab's selection handlers fill the order fields.
			Get<ListBox>("Bestellung").SelectedValue = id;
			Application.DoEvents();
		}

		[Fact]
		public void OrderTabShowsMovesAndReceivesVolumes()
		{
			ChooseOrder(2);
			Assert.Equal("Buchladen", Get<TextBox>("Lieferant_txt_Tab5").Text);
			// Order 2 holds only volume 3, so the sum is 7,50 and the count 1.
			Assert.Equal("7,50", Get<TextBox>("Summe_txt_Tab5").Text);
			Assert.Equal("1", Get<TextBox>("Anzahl_txt_Tab5").Text);

			Get<TextBox>("Serie_txt_Tab5").Text = "Alpha";
			Get<CheckBox>("FrageStatus_Tab5").Checked = true;
			Click("button10_Tab5");
			DataRepeater open = Get<DataRepeater>("dataRepeaterOpen");
			Assert.Equal(3, open.ItemCount);
			// The second open entry is volume 2, priced 12.5, so after moving it in the sum is 7.5
			// + 12.5 = 20,00 and the order lists two volumes.
			Pick(open, 1);
			Click("Set2Bestellung");
			Assert.Equal("20,00", Get<TextBox>("Summe_txt_Tab5").Text);
			Assert.Equal(2, Get<DataRepeater>("dataRepeaterBestellung").ItemCount);

			Pick(Get<DataRepeater>("dataRepeaterBestellung"), 0);
			// Taking volume 2 back out must restore dealer 1 and status 2.
			Click("Clear4Bestellung");
			Assert.Equal(1, Db.Int("SELECT COUNT(*) FROM band WHERE ID = 2 AND dealer = 1 AND status = 2"));
			// button14 keeps the order while volume 3 is still in it.
			Click("button14");
			Assert.Equal(1, Db.Int("SELECT COUNT(*) FROM bestellungen WHERE ID = 2"));
			Pick(Get<DataRepeater>("dataRepeaterBestellung"), 0);
			// Set2Bestand moves volume 3 into stock with dealer 1 and status 1. This empties the
			// order, so the next button14 deletes it.
			Click("Set2Bestand");
			Assert.Equal(1, Db.Int("SELECT COUNT(*) FROM band WHERE ID = 3 AND dealer = 1 AND status = 1"));
			Click("button14");
			Assert.Equal(0, Db.Int("SELECT COUNT(*) FROM bestellungen WHERE ID = 2"));
			Get<ListBox>("Bestellung").SelectedIndex = -1;
		}

		[Fact]
		public void EmptyOrderFilledFromSearchIsNotDeleted()
		{
			// Volume 3 leaves order 2 first, so the order is empty when the tab shows it.
			Db.Scalar("UPDATE band SET dealer = 1 WHERE ID = 3");
			ChooseOrder(2);
			Search("%Alpha%", 0, "1.1.2002", "31.12.2004");
			PutSearchResultInOrder(2);
			Tab(4);
			// The order was shown empty, but it has since received volume 2 from the search, so
			// button14 must leave both the order and the volume in place.
			Click("button14");
			Assert.Equal(1, Db.Int("SELECT COUNT(*) FROM bestellungen WHERE ID = 2"));
			Assert.Equal(1, Db.Int("SELECT COUNT(*) FROM band WHERE ID = 2 AND dealer = 2 AND status = 6"));
		}

		[Fact]
		public void OrderTabOpensVolumeOnEditTab()
		{
			ChooseOrder(2);
			// button17 opens the order's volume on the edit tab.
			Click("button17");
			Assert.Equal(1, Get<TabControl>("TabControl1").SelectedIndex);
			Assert.Equal("Das Ende", Get<DBText>("Untertitel").Text);
		}

		[Fact]
		public void TreeGroupsSeriesAndOpensVolume()
		{
			Tab(5);
			// The tree is built on a click on the tab control, so that click is raised after
			// switching tabs.
			Raise(Get<TabControl>("TabControl1"), "OnClick", EventArgs.Empty);
			TreeView tree = Get<TreeView>("treeView1");
			// Only Beta carries the permanent-order mark, and Alpha's node holds its three
			// volumes.
			Assert.Equal(new[] { "Alpha", "Beta [PermanentBestellung]" }, tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
			Assert.Equal(3, tree.Nodes[0].Nodes.Count);
			// Both buttons act on the whole tree, which is checked here on Beta.
			Click("TreeExpand");
			Assert.True(tree.Nodes[1].IsExpanded);
			Click("TreeClose");
			Assert.False(tree.Nodes[1].IsExpanded);

			// Selecting a volume node shows its data on the tree tab, and a double click opens it
			// on the edit tab.
			tree.SelectedNode = tree.Nodes[0].Nodes[0];
			Application.DoEvents();
			Assert.Equal("9783161484100", Get<DBText>("ISBN_Tab6").Text);
			Raise(tree, "OnDoubleClick", EventArgs.Empty);
			Assert.Equal(1, Get<TabControl>("TabControl1").SelectedIndex);
			Assert.Equal("Der Anfang", Get<DBText>("Untertitel").Text);
		}

		[Fact]
		public void SaveAndDeleteActOnOpenVolumeAfterTreeSelection()
		{
			ChooseSeries("Alpha");
			ChooseVolume("Das Ende");
			Tab(5);
			Raise(Get<TabControl>("TabControl1"), "OnClick", EventArgs.Empty);
			TreeView tree = Get<TreeView>("treeView1");
			// The edit tab still has volume 3 open while the tree selects volume 1. The save must
			// write to volume 3 and leave volume 1 exactly as the fixture has it.
			tree.SelectedNode = tree.Nodes[0].Nodes[0];
			Tab(1);
			Get<DBText>("Bemerkung").Text = "signiert";
			Click("button5");
			Assert.Equal("signiert", Db.Scalar("SELECT bemerkung FROM band WHERE ID = 3"));
			Assert.Equal(1, Db.Int("SELECT COUNT(*) FROM band WHERE ID = 1 AND untertitel = 'Der Anfang' AND ISBN = '9783161484100' AND preis = 10"));

			tree.SelectedNode = tree.Nodes[0].Nodes[1];
			Tab(1);
			// The tree now points at another node, yet button9 removes only volume 3, the one open
			// for editing.
			Click("button9");
			Assert.Equal(0, Db.Int("SELECT COUNT(*) FROM band WHERE ID = 3"));
			Assert.Equal(3, Db.Int("SELECT COUNT(*) FROM band"));
		}

		/// <summary>
		/// Runs one statement in the terminal and returns the output text.
		/// </summary>
		string RunSql(string sql)
		{
			Tab(3);
			Get<TextBox>("TerminalIn").Text = sql;
			Click("bt_SendSql");
			return Get<TextBox>("TerminalOut").Text;
		}

		[Fact]
		public void SqlTerminalPrintsTableRefusesAndAsksForVariables()
		{
			string[] lines = RunSql("SELECT name FROM serien ORDER BY name").Split(new[] { "\r\n" }, StringSplitOptions.None);
			// The result is drawn with box characters. Each column is padded to its widest value
			// or header: the five letters of "Alpha" set the width of the name column.
			Assert.Equal(new[] { "│ name  ", "├──────┤", "│ Alpha ", "│ Beta  " }, lines.Take(4));
			// A column qualified by its table, and a line break inside the statement, still give
			// the bare column name as the header.
			lines = RunSql("SELECT serien.SerienLieferant\r\nFROM serien ORDER BY name").Split(new[] { "\r\n" }, StringSplitOptions.None);
			Assert.Equal(new[] { "│ SerienLieferant ", "├────────────────┤", "│ Buchladen       ", "│ Comicshop       " }, lines.Take(4));

			RunSql("DELETE FROM serien");
			// A DELETE is refused: the panel turns dark red and no row is removed.
			Assert.Equal(Color.FromArgb(255, 128, 0, 0), Get<Panel>("panel7").BackColor);
			Assert.Equal(2, Db.Int("SELECT COUNT(*) FROM serien"));

			// @nr makes the terminal ask for a value in SQLInput, and the answer 2 selects Beta.
			WhenOpen<SQLInput>(d => { d.SQL_Input.Text = "2"; Ctl<Button>(d, "buttonOK").PerformClick(); });
			Assert.Contains("│ Beta", RunSql("SELECT name FROM serien WHERE ID = @nr"));
			// a value is checked as it runs: no word after its text, and a cancelled second value is not the first one
			WhenOpen<SQLInput>(d => { d.SQL_Input.Text = "'Alpha' OR name IN ('Beta')"; Ctl<Button>(d, "buttonOK").PerformClick(); });
			// The input has words after its quoted text, so it is refused and nothing is printed.
			Assert.Equal("", RunSql("SELECT name FROM serien WHERE name = @n"));
			WhenOpen<SQLInput>(d =>
			{
				d.SQL_Input.Text = "1";
				// The handler for the second prompt is registered from inside the first one.
				// Cancelling that prompt must stop the statement instead of reusing the first
				// value.
				WhenOpen<SQLInput>(d2 => Ctl<Button>(d2, "buttonAbbrechen").PerformClick());
				Ctl<Button>(d, "buttonOK").PerformClick();
			});
			Assert.Equal("", RunSql("SELECT name FROM serien WHERE ID = @a OR ID = @b"));
			// double quotes make a text in MariaDB, so "name" is not the column
			Assert.Equal("", RunSql("SELECT \"name\" FROM serien"));
			Assert.Equal(Color.FromArgb(255, 128, 0, 0), Get<Panel>("panel7").BackColor);

			Get<TextBox>("TerminalIn").Text = "SELECT name FROM serien";
			Get<TextBox>("SqlErgaenzung").Text = " ORDER BY name";
			// Enter in SqlErgaenzung appends its text to the statement in TerminalIn.
			Raise(Get<TextBox>("SqlErgaenzung"), "OnKeyUp", new KeyEventArgs(Keys.Return));
			Assert.Equal("SELECT name FROM serien ORDER BY name", Get<TextBox>("TerminalIn").Text);
		}

		[Fact]
		public void WebTabFollowsOnlyHttpsLinks()
		{
			// LocalWeb is on only for this restart, so the form gets its web tab. The value is set
			// back right after the form has read it.
			Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"SOFTWARE\BrinoNex\App").SetValue("LocalWeb", 1);
			Restart();
			Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"SOFTWARE\BrinoNex\App", true).SetValue("LocalWeb", 0);
			var web = Get<Microsoft.Web.WebView2.WinForms.WebView2>("webView21");
			Assert.Equal("WebPage", Get<TabControl>("TabControl1").TabPages[6].Text);
			Tab(6);
			ListBox verlage = Get<ListBox>("URL_Verlage");
			verlage.SelectedIndex = verlage.FindStringExact("Nordverlag");
			// Choosing a publisher sends the browser to its link.
			Assert.Equal("https://nordverlag.example/", web.Source.ToString());
			Get<TextBox>("URL_txt").Text = "http://unsicher.example/";
			// A plain http address is not followed, so the browser stays on the previous page.
			Click("button20");
			Assert.Equal("https://nordverlag.example/", web.Source.ToString());

			Click("Lieferanten_Button");
			// This button switches the tab to the supplier list.
			Assert.True(Get<ListBox>("URL_Lieferanten").Visible);

			ChooseSeries("Alpha");
			ChooseVolume("Der Anfang");
			Get<DBCombo>("Verlag").SelectedValue = 2;
			web.Source = new Uri("https://start.example/");
			// Verlag2Web opens the web tab at the link of the publisher chosen in the volume's
			// combo, id 2.
			Click("Verlag2Web");
			Assert.Equal(6, Get<TabControl>("TabControl1").SelectedIndex);
			Assert.Equal("https://nordverlag.example/", web.Source.ToString());
		}

		[Fact]
		public void BeendenClosesTheProgram()
		{
			Click("button7");
			// button7 ends the program, which leaves the main form hidden.
			Assert.False(F.Visible);
		}
	}
}
