/*
 * Provides the shared test setup. Db runs single SQL statements over the BrinoNex ODBC data source
 * and restores a known fixture. FormTest opens a real Form1 on that fixture and gives tests
 * reflection access to its fields. Test parallelisation is off for the assembly because all tests
 * share one database, one registry key and the WinForms message loop. Modal dialogs are handled by
 * timers that WhenOpen starts before the click that opens them; the timers fire inside the
 * dialog's own message loop.
 */
using System;
using System.Data;
using System.Data.Odbc;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.VisualBasic.PowerPacks;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BrinoNex.Tests
{
	/// <summary>The test database (DSN BrinoNex of test.sh) with a known set of rows.</summary>
	static class Db
	{
		/// <summary>
		/// Opens a fresh connection for each call and returns the first column of the first row.
		/// ODBC binds the arguments in order to the positional ? markers, so the parameter name "p"
		/// has no effect.
		/// </summary>
		public static object Scalar(string sql, params object[] args)
		{
			using (var conn = new OdbcConnection("dsn=BrinoNex"))
			using (var cmd = new OdbcCommand(sql, conn))
			{
				foreach (object a in args)
					cmd.Parameters.AddWithValue("p", a);
				conn.Open();
				return cmd.ExecuteScalar();
			}
		}

		public static int Int(string sql, params object[] args)
		{
			// Convert.ToInt32 accepts whichever boxed integer type the driver returns, such as a
			// long for COUNT(*).
			return Convert.ToInt32(Scalar(sql, args));
		}

		public static void Reset()
		{
			// The statements run in order. Volumes and the other data rows are deleted, lookup
			// tables keep only their ID 1 entry, and then the fixed rows are inserted with
			// explicit IDs the tests refer to. The fixture has Alpha with three volumes and Beta
			// with one, and volume 3 sits in order 2 with status 6. The status table is left as it
			// is.
			foreach (string sql in new[] {
				"DELETE FROM band", "DELETE FROM serien", "DELETE FROM bestellungen WHERE ID > 1",
				"DELETE FROM lieferanten", "DELETE FROM sqlstream", "DELETE FROM verlage WHERE ID > 1",
				"DELETE FROM tblgenre WHERE ID > 1", "UPDATE tblgenre SET name = 'unbekannt'",
				"UPDATE Variable SET val = ''",
				"INSERT INTO serien (ID, name, anzahl, dealer, SerienLieferant) VALUES (1, 'Alpha', 3, 1, 'Buchladen'), (2, 'Beta', 2, 2, 'Comicshop')",
				"INSERT INTO verlage (ID, name, link) VALUES (2, 'Nordverlag', 'https://nordverlag.example/'), (3, 'Altverlag', 'https://altverlag.example/')",
				"INSERT INTO lieferanten (ID, name, link) VALUES (1, 'Buchladen', 'https://buchladen.example/')",
				"INSERT INTO bestellungen (ID, name, lieferant, LieferantName) VALUES (2, 'Herbst', 1, 'Buchladen')",
				"INSERT INTO band (ID, titel, untertitel, bandnummer, status, jahr, autor, verlagid, preis, dealer, ISBN) VALUES " +
					"(1, 1, 'Der Anfang', 1, 1, '2001-05-01', 'Anna Autor', 2, 10, 1, '9783161484100'), " +
					"(2, 1, 'Die Mitte', 2, 2, '2003-06-01', 'Anna Autor', 1, 12.5, 1, ''), " +
					"(3, 1, 'Das Ende', 3, 6, '2005-07-01', 'Bert Buch', 2, 7.5, 2, ''), " +
					"(4, 2, 'Erster Comic', 1, 2, '2010-01-01', 'Carla Comic', 1, 5, 1, '')" })
				Scalar(sql);
		}
	}

	/// <summary>Starts the real Form1 on a fresh fixture and reaches its private members.</summary>
	public abstract class FormTest : IDisposable
	{
		/// <summary>
		/// Restart replaces this form, so helpers read the field on every call.
		/// </summary>
		protected Form1 F;

		protected FormTest()
		{
			Db.Reset();
			F = new Form1();
			F.Show();
			// DoEvents lets the form's load and show handlers run before a test touches it.
			Application.DoEvents();
		}

		public void Dispose()
		{
			// ToArray copies the list first, because disposing a form removes it from OpenForms
			// during the loop. Dialogs left open by a failing test are disposed too.
			foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
				f.Dispose();
		}

		protected T Get<T>(string name)
		{
			// Form1's fields are found by name whether public or private. An unknown name makes
			// GetField return null, and GetValue then throws.
			return (T)typeof(Form1).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(F);
		}

		protected object Call(string name, params object[] args)
		{
			return typeof(Form1).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(F, args);
		}

		protected void Tab(int index)
		{
			Get<TabControl>("TabControl1").SelectedIndex = index;
			Application.DoEvents();
		}

		protected void Click(string button)
		{
			Get<Button>(button).PerformClick();
			Application.DoEvents();
		}

		/// <summary>Acts on the next window of type T as soon as it is open (also inside ShowDialog).</summary>
		protected static void WhenOpen<T>(Action<T> act, string typeName = null) where T : Form
		{
			// A WinForms timer ticks on the UI thread, including inside the nested loop of
			// ShowDialog, so it can reach a dialog that blocks the test's click. It polls every 50
			// ms.
			var timer = new Timer { Interval = 50 };
			timer.Tick += delegate
			{
				// Form1 is excluded, otherwise WhenOpen<Form> would match the main window at once.
				// typeName narrows the match by a part of the type name.
				T dlg = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && !(f is Form1)
					&& (typeName == null || f.GetType().Name.Contains(typeName)));
				if (dlg == null)
					return;
				// The timer stops before the action runs, so a long or modal action cannot cause a
				// second tick on the same dialog.
				timer.Stop();
				timer.Dispose();
				act(dlg);
			};
			timer.Start();
		}

		/// <summary>Closes the next message box and hands on its text.</summary>
		protected static void CloseMessageBox(Action<string> text = null)
		{
			WhenOpen<Form>(f =>
			{
				// The text is joined from the message box's direct child controls.
				if (text != null)
					text(string.Join(" ", f.Controls.Cast<Control>().Select(c => c.Text)));
				f.Close();
			}, "MessageBox");
		}

		/// <summary>Makes item i of a repeater current, as a click on it does.</summary>
		protected static void Pick(DataRepeater rep, int i)
		{
			// Calls the item's protected OnMouseDown, which the repeater handles like a left click
			// on that item.
			Control item = rep.Controls.OfType<DataRepeaterItem>().ElementAt(i);
			typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic)
				.Invoke(item, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0) });
		}

		/// <summary>Raises a protected On... event method of a control, as the user's action does.</summary>
		protected static void Raise(Control c, string method, EventArgs e)
		{
			// The overload is chosen by the runtime type of e, so a KeyEventArgs reaches
			// OnKeyUp(KeyEventArgs).
			typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null)
				.Invoke(c, new object[] { e });
			Application.DoEvents();
		}

		protected static Color Shadow(Control dbControl)
		{
			// The private schatten panel is a DB control's coloured shadow, and its BackColor is
			// the validation state the tests check.
			return ((Panel)dbControl.GetType().GetField("schatten", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dbControl)).BackColor;
		}

		protected void Restart()
		{
			// The old form is disposed before the new one is built, so the new Form1 starts by
			// reading the current registry and database.
			F.Dispose();
			F = new Form1();
			F.Show();
			Application.DoEvents();
		}

		protected static TC Ctl<TC>(Control parent, string name) where TC : Control
		{
			// Searches all descendants. With no match, indexing the empty array throws.
			return (TC)parent.Controls.Find(name, true)[0];
		}
	}
}
