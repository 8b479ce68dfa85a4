/*
 * Calls the generated table adapters directly against the reset test database, with no form open.
 * Each test starts from the same fixture rows and reduces each result to its untertitel values, so
 * the assertions check both which rows come back and in what order. The tests cover the
 * multi-filter search queries, the per-order list, sum and count queries, the per-status counts,
 * and a full insert, read, update and delete of a band row with its picture blob.
 */
using System;
using System.Data;
using System.Linq;
using BrinoNex.BrinoNexDataSetTableAdapters;
using Xunit;

namespace BrinoNex.Tests
{
	public class DataTests
	{
		/// <summary>
		/// These bounds are wide enough that every fixture volume falls between them, so the date
		/// filter drops nothing while another filter is under test.
		/// </summary>
		static readonly DateTime Von = new DateTime(1900, 1, 1), Bis = new DateTime(2999, 1, 1);

		public DataTests()
		{
			// xUnit builds a new instance for every test, so each test begins on the same fixture
			// rows whatever earlier tests wrote.
			Db.Reset();
		}

		/// <summary>
		/// Keeps the rows in the order the query returns them, so an assertion on this array also
		/// fixes the query's sort order.
		/// </summary>
		static string[] Titles(DataTable t)
		{
			return t.Rows.Cast<DataRow>().Select(r => r["untertitel"].ToString()).ToArray();
		}

		[Fact]
		public void SevenFilterSearchMatchesAuthorPublisherAndBothYearBounds()
		{
			var a = new DataTable2TableAdapter();
			// The series filter is the second argument and the publisher name the last. Only the
			// first and third Alpha volumes have verlagid 2, the id the fixture gives that
			// publisher.
			Assert.Equal(new[] { "Der Anfang", "Das Ende" }, Titles(a.GetData("%", "Alpha", "%", Von, Bis, "%", "Nordverlag")));
			// The sixth argument is an author LIKE pattern. The prefix pattern matches the two
			// volumes that share one author.
			Assert.Equal(new[] { "Der Anfang", "Die Mitte" }, Titles(a.GetData("%", "%", "%", Von, Bis, "Anna%", "%")));
			// Both bounds sit exactly on the release dates of the first two volumes, so the query
			// must include each bound.
			Assert.Equal(new[] { "Der Anfang", "Die Mitte" }, Titles(a.GetData("%", "%", "%", new DateTime(2001, 5, 1), new DateTime(2003, 6, 1), "%", "%")));
			// The third argument matches the status by name. Both volumes with status 2 are found,
			// one from each series.
			Assert.Equal(new[] { "Die Mitte", "Erster Comic" }, Titles(a.GetData("%", "%", "Suchend", Von, Bis, "%", "%")));
		}

		[Fact]
		public void ThreeFilterSearchFollowsSeriesDealer()
		{
			var a = new DataTable2TableAdapter();
			var t = new BrinoNexDataSet.DataTable2DataTable();
			// One table is refilled by every call, and each assertion sees only the newest result,
			// so these fills replace rows rather than append them.
			a.FillTab5(t, "%", "%", "Suchend");
			Assert.Equal(new[] { "Die Mitte", "Erster Comic" }, Titles(t));
			// The Ohne/Per variants split the same status hits by the series dealer: Alpha (dealer
			// 1) keeps its volume and Beta (dealer 2) keeps the comic.
			a.FillOhnePerTab5(t, "%", "%", "Suchend");
			Assert.Equal(new[] { "Die Mitte" }, Titles(t));
			a.FillPerTab5(t, "%", "%", "Suchend");
			Assert.Equal(new[] { "Erster Comic" }, Titles(t));
		}

		[Fact]
		public void OrderListsItsVolumesWithSumAndCount()
		{
			// Volume 3 is already in order 2, so after this move the order holds three volumes
			// priced 10, 7.5 and 5.
			Db.Scalar("UPDATE band SET dealer = 2 WHERE ID IN (1, 4)");
			var t = new BrinoNexDataSet.DataTable21DataTable();
			new DataTable21TableAdapter().Fill(t, 2);
			Assert.Equal(new[] { "Der Anfang", "Das Ende", "Erster Comic" }, Titles(t));
			// The second row is volume 3, whose status 6 is named Order.
			Assert.Equal("Order", t.Rows[1]["Expr1"]);
			// 22.5 = 10 + 7.5 + 5 over the three volumes now in order 2.
			Assert.Equal(22.5, Convert.ToDouble(new DataTable4TableAdapter().GetData(2).Rows[0]["Expr1"]));
			Assert.Equal(3L, Convert.ToInt64(new DataTable41TableAdapter().GetData(2).Rows[0]["Expr1"]));
			// An order id with no volumes still returns a row, and that row holds 0.
			Assert.Equal(0L, Convert.ToInt64(new DataTable41TableAdapter().GetData(9).Rows[0]["Expr1"]));
		}

		[Fact]
		public void VolumesPerStatusCountZeroForUnusedStatus()
		{
			// Status 3 is replaced by a fresh entry that no volume uses, which should produce a
			// zero row.
			Db.Scalar("DELETE FROM status WHERE ID = 3");
			Db.Scalar("INSERT INTO status (ID, name) VALUES (3, 'Neu')");
			var rows = new statusTableAdapter().GetBandAnzStatus().Rows.Cast<DataRow>()
				.Select(r => r["name"] + ":" + r["Expr1"] + ":" + Convert.ToDouble(r["Expr2"])).ToArray();
			// Reset never touches the status table, so the entry is removed before asserting,
			// which keeps a failing assertion from leaving it behind.
			Db.Scalar("DELETE FROM status WHERE ID = 3");
			// Each entry is name, volume count and price sum. The sum goes through the current
			// culture, hence the comma: Suchend gives 12.5 + 5 = 17,5.
			Assert.Equal(new[] { "Bestand:1:10", "Suchend:2:17,5", "Neu:0:0", "Order:1:7,5" }, rows);
		}

		[Fact]
		public void BandRowIsWrittenWithPictureAndReadBack()
		{
			var a = new bandTableAdapter();
			var band = new BrinoNexDataSet.bandDataTable();
			DataRow row = band.NewRow();
			// Every lookup key is set to 1, the id that the reset keeps in verlage and tblgenre.
			foreach (string c in new[] { "status", "sprache", "verlagid", "kategorie", "genre", "zustand", "einband", "dealer", "cover", "lagerort" })
				row[c] = 1;
			row["titel"] = 2;
			row["untertitel"] = "Zweiter Comic";
			row["bandnummer"] = 2;
			row["jahr"] = new DateTime(2011, 2, 3);
			row["preis"] = 6.25f;
			row["pic"] = new byte[] { 1, 2, 3, 0, 255 };
			band.Rows.Add(row);
			// Update on a single added row returns the number of rows written, here 1 for the
			// insert.
			Assert.Equal(1, a.Update(row));
			// The database assigns the ID, so the row is found again by its unique untertitel.
			int id = Db.Int("SELECT ID FROM band WHERE untertitel = 'Zweiter Comic'");

			BrinoNexDataSet.bandDataTable read = a.GetData(id);
			BrinoNexDataSet.bandRow r = read.Cast<BrinoNexDataSet.bandRow>().Single();
			Assert.Equal(2, r.titel);
			Assert.Equal(2, r.bandnummer);
			Assert.Equal(new DateTime(2011, 2, 3), r["jahr"]);
			Assert.Equal(6.25f, r["preis"]);
			// The blob must come back byte for byte, including the zero byte in the middle.
			Assert.Equal(new byte[] { 1, 2, 3, 0, 255 }, (byte[])r["pic"]);

			r["untertitel"] = "Zweiter Comic, neu";
			r["pic"] = DBNull.Value;
			a.Update(r);
			// The check reads the table directly, binding the id to the positional marker, so it
			// proves NULL was written and the old blob is gone.
			Assert.Equal(DBNull.Value, Db.Scalar("SELECT pic FROM band WHERE ID = ? AND untertitel = 'Zweiter Comic, neu'", id));
			// saved again unchanged (Speichern without an edit): the row still counts as found
			r["untertitel"] = "Zweiter Comic, neu";
			Assert.Equal(1, a.Update(r));
			// Delete only marks the row. The removal reaches the database when the whole table is
			// passed to Update.
			r.Delete();
			a.Update(read);
			Assert.Equal(0, Db.Int("SELECT COUNT(*) FROM band WHERE ID = ?", id));
		}
	}
}
