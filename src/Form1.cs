/*
 * Runs a Windows Forms screen for a series-and-volume collection database. The constructor reads
 * picture settings from the registry, shows a wait window, wires focus colours, fills the lookup
 * lists and ends with MakeInfoBox, which lists ODBC connection details, counts and user data and
 * then closes that window. Picking a series in ListBox1 loads its volumes into ListBox2, and
 * picking a volume loads tblBand, which MakeDate2Screen then copies into the edit controls.
 * tblBand and aktivrow2 are shared fields, so a volume must be loaded into tblBand before
 * MakeDate2Screen or MakeDate2ScreenTab6 reads it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Odbc;
using System.Data.OleDb;
using System.Drawing;
using System.IO;
using Microsoft.VisualBasic.PowerPacks;
using Microsoft.Web.WebView2.WinForms;
using Microsoft.Win32;
using Microsoft.Reporting.WinForms;
using System.Net.Sockets;
using System.Windows.Forms;

namespace BrinoNex
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Filled by MakeInfoBox from the rows of the variable table whose bez is name, strasse,
		/// ort, tel or email; each stays empty when its row is absent.
		/// </summary>
		string Benutzer_Name = "";
		string Benutzer_Strasse = "";
		string Benutzer_Ort = "";
		string Benutzer_Tel = "";
		string Benutzer_Email = "";
		/// <summary>
		/// Built by MakeInfoBox as segments joined by '¦', e.g. "DB.:x¦Server.:y" when only
		/// DATABASE and SERVER are set.
		/// </summary>
		string DatenBankInfotxt = "";
		string DB_Version = "1.0";
		/// <summary>
		/// Opened writable so MakeInfoBox can store the start time; null when the key is missing.
		/// </summary>
		RegistryKey myKey;
		/// <summary>
		/// csok colours the panels of TabPage2 in SelAllPanelOK; cob and cof are the dark and light
		/// colours that the focus handlers swap.
		/// </summary>
		Color csok;
		Color cob;
		Color cof;
		bool localweb = false;
		/// <summary>
		/// Read from the registry in the constructor; both stay 0 when the App key or the value is
		/// missing.
		/// </summary>
		int NoScalePic = 0;
		int MaxBytePic = 0;
		ISBNCheck meISBNCheck = new ISBNCheck();
		SQLStream sQLStream = new SQLStream();
		/// <summary>
		/// tblSerie holds the one series loaded by id, tblSerie1 the series list for ListBox1,
		/// tblBand the volume being shown and aktivrow2 the last row copied to the screen.
		/// </summary>
		BrinoNexDataSet.serienDataTable tblSerie;
		BrinoNexDataSet.serien1DataTable tblSerie1;
		BrinoNexDataSet.bandDataTable tblBand;
		BrinoNexDataSet.bandRow aktivrow2;
		FRMInfo2 SQLWait;
		/// <summary>
		/// Fixed at 20 entries and filled from index 0 by ODBCList; unused entries keep a null bez,
		/// which GetODBCpos treats as the end of the list. More than 20 registry values would throw
		/// IndexOutOfRangeException.
		/// </summary>
		ODBCStruct[] ODBCString = new ODBCStruct[20];
		char[] RahmenChar = { '┌', '┐', '└', '┘', '├', '─', '┼', '┤', '│' };

		/// <summary>
		/// One ODBC registry value: its name and its value as a string.
		/// </summary>
		struct ODBCStruct
		{
			public string bez;
			public string value;
		}

		/// <summary>
		/// A column name paired with a width.
		/// </summary>
		struct ColParameter
		{
			public string name;
			public long breite;
		}

		/// <summary>
		/// The wait window is shown before the first database query and closed by MakeInfoBox,
		/// which therefore has to come last.
		/// </summary>
		public Form1()
		{
			InitializeComponent();
			cob = Color.FromArgb(255, 67, 78, 84);
			cof = Color.FromArgb(255, 191, 205, 219);
			csok = Color.FromArgb(255, 100, 100, 100);
			// null when the App key is missing; SubKeyExist guards every use.
			myKey = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\BrinoNex\App", true);
			if (myKey != null)
			{
				// A missing value falls back to 0; a value that is not a whole number throws
				// FormatException here.
				NoScalePic = System.Convert.ToInt32(myKey.GetValue("NoScalePic", 0).ToString());
				MaxBytePic = System.Convert.ToInt32(myKey.GetValue("MaxBytePic", 0).ToString());
			}
			// Closed by MakeInfoBox at the end of the start-up.
			SQLWait = new FRMInfo2();
			// Centred on the form's bounds as they stand before the form itself is shown.
			SQLWait.Left = this.Left + this.Width / 2 - SQLWait.Width / 2;
			SQLWait.Top = this.Top + this.Height / 2 - SQLWait.Height / 2;
			SQLWait.TopMost = true;
			SQLWait.Show();
			SQLWait.Refresh();
			SetFocusColors(this);
			// ISBN and EDatum are DBText controls, so the key handlers go on their inner edit
			// boxes.
			ISBN.edit.KeyUp += ISBN_edit_KeyUp;
			EDatum.edit.KeyUp += EDatum_edit_KeyUp;
			Autor.AutoCompleteCustomSource.AddRange(GetAutoren());
			// -1 fills the list without presetting a selection.
			SerieAuswahl_ListFill(-1);
			SqlAbfragen_ListFill();
			Status_ListFill(-1);
			// Needs at least one entry in each list, otherwise setting index 0 throws
			// ArgumentOutOfRangeException.
			SerienDealer.SelectedIndex = 0;
			SerienDealer_Tab5.SelectedIndex = 0;
			Bestellung_ListFill();
			// Each lookup combo gets a lookup form for its table and display column; LagerOrt is
			// keyed on "ort" instead of "name".
			SerienCombo.Unterform = new FrmLookup("serien", "name") { dbcom = SerienCombo, frm1 = this };
			Kategorie.Unterform = new FrmLookup("tblkategorie", "name") { dbcom = Kategorie, frm1 = this };
			Format.Unterform = new FrmLookup("cover", "name") { dbcom = Format, frm1 = this };
			Verlag.Unterform = new FrmLookup("verlage", "name") { dbcom = Verlag, frm1 = this };
			Zustand.Unterform = new FrmLookup("zustandstabelle", "name") { dbcom = Zustand, frm1 = this };
			Sprache.Unterform = new FrmLookup("bandsprache", "name") { dbcom = Sprache, frm1 = this };
			Status.Unterform = new FrmLookup("status", "name") { dbcom = Status, frm1 = this };
			Genre.Unterform = new FrmLookup("tblgenre", "name") { dbcom = Genre, frm1 = this };
			LagerOrt.Unterform = new FrmLookup("lagerort", "ort") { dbcom = LagerOrt, frm1 = this };
			MakeInfoBox();
		}

		/// <summary>
		/// Gives the plain TextBox, ListBox and ComboBox controls the focus colours. DBText, DBCombo
		/// and DBPic colour their own boxes, and the DataRepeaters' items are left alone.
		/// </summary>
		private void SetFocusColors(Control parent)
		{
			// Recurses through every container; a skipped control's own children are not visited
			// either.
			foreach (Control ctl in parent.Controls)
			{
				if (ctl is DBText || ctl is DBCombo || ctl is DBPic || ctl is DataRepeater)
					continue;
				if (ctl is TextBox)
				{
					ctl.GotFocus += ControlsText_GotFocus;
					ctl.LostFocus += ControlsText_LostFocus;
				}
				else if (ctl is ListBox)
				{
					ctl.GotFocus += ControlsList_GotFocus;
					ctl.LostFocus += ControlsList_LostFocus;
				}
				else if (ctl is ComboBox)
				{
					ctl.GotFocus += ControlsCombo_GotFocus;
					ctl.LostFocus += ControlsCombo_LostFocus;
				}
				SetFocusColors(ctl);
			}
		}
		
		private void MakeInfoBox()
		{
			// bez later also serves as the fixed-width template for the per-status lines.
			string bez = "Anzahl von Bänden .............: ";
			string dp = "";
			string Wert = "";
			int anzSerie = 0;
			int anzBaende = 0;
			char[] dest = bez.ToCharArray();
			int pos = 0;
			string LastVELSAFENSave;
			
			// Each count is the number of rows the query returns.
			anzSerie = serienTableAdapter1.GetDataAnzahl().Count;
			anzBaende = bandTableAdapter1.GetDataAnzahl().Count;
			LastVELSAFENSave = "";
            BrinoNexDataSet.statusDataTable bands = statusTableAdapter1.GetBandAnzStatus();
            BrinoNexDataSet.VariableDataTable dt = variableTableAdapter1.GetData();
			// Rows are matched on bez exactly; if a name appears twice, the later row wins.
			foreach (BrinoNexDataSet.VariableRow dr in dt.Rows)
			{
				dp = dr["bez"].ToString();
				Wert = dr["val"].ToString();
				if (string.Equals(dp, "name"))
                    Benutzer_Name = Wert;
				if (string.Equals(dp, "strasse"))
					Benutzer_Strasse = Wert;
				if (string.Equals(dp, "ort"))
					Benutzer_Ort = Wert;
				if (string.Equals(dp, "tel"))
					Benutzer_Tel = Wert;
				if (string.Equals(dp, "email"))
					Benutzer_Email = Wert;
			}
			// Names are matched case-sensitively after trimming, so the registry value must be
			// spelt "DATABASE", "SERVER" and so on.
			ODBCList();
			pos = GetODBCpos("DATABASE");
			if (!(pos < 0))
			{
				InfoBox.Items.Add("Datenbank-Name.................: " + ODBCString[pos].value);
                DatenBankInfotxt = "DB.:" + ODBCString[pos].value;
			}
			pos = GetODBCpos("SERVER");
			if (!(pos < 0))
			{
				InfoBox.Items.Add("Datenbank-Server...............: " + ODBCString[pos].value);
				DatenBankInfotxt = DatenBankInfotxt + "¦Server.:" + ODBCString[pos].value;
			}
			pos = GetODBCpos("Driver");
			if (!(pos < 0))
			{
				InfoBox.Items.Add("Datenbank-Treiber..............: " + ODBCString[pos].value);
                DatenBankInfotxt = DatenBankInfotxt + "¦Driver.:" + ODBCString[pos].value;
			}
			pos = GetODBCpos("DESCRIPTION");
			if (!(pos < 0))
			{
				InfoBox.Items.Add("Datenbank-Beschreibung.........: " + ODBCString[pos].value);
                DatenBankInfotxt = DatenBankInfotxt + "¦Info.:" + ODBCString[pos].value;
            }
			pos = GetODBCpos("UID");
			if (!(pos < 0))
			{
				InfoBox.Items.Add("Datenbank-BenutzerName.........: " + ODBCString[pos].value);
			}
			pos = GetODBCpos("PORT");
			if (!(pos < 0))
			{
				InfoBox.Items.Add("Datenbank-Port.................: " + ODBCString[pos].value);
			}
			pos = GetODBCpos("TCPIP");
			if (!(pos < 0))
			{
				InfoBox.Items.Add("Server-TCPIP-Nummer............: " + ODBCString[pos].value);
                DatenBankInfotxt = DatenBankInfotxt + "¦TCPIP.:" + ODBCString[pos].value;
                
            }
			InfoBox.Items.Add("  ");
			InfoBox.Items.Add("BrinoNex Tabellenversion.........: " + DB_Version);
			InfoBox.Items.Add("  ");
			InfoBox.Items.Add("Datum/Zeit-Jetzt...............: " + DateTime.Now.ToLongDateString() + " . " + DateTime.Now.ToLongTimeString());
			bez = "Letzter ProgrammStart..........: " + "???";
			// The previous start time is read here before the current one is written further down,
			// so each start shows the time of the one before; a missing value prints as nothing.
			if (SubKeyExist(@"SOFTWARE\BrinoNex\App"))
				bez = "Letzter ProgrammStart..........: " + (string)myKey.GetValue("LetzteStartDatum");
			InfoBox.Items.Add(bez);
			bez = "Letzter Speicherung von hier...: " + "???";
			if (SubKeyExist(@"SOFTWARE\BrinoNex\App"))
				bez = "Letzter Speicherung von hier...: " + (string)myKey.GetValue("LetzteDBSpeicherung");
			InfoBox.Items.Add(bez);
			InfoBox.Items.Add("Letzter Speicherung in Database: " + LastVELSAFENSave);
			InfoBox.Items.Add("  ");
			InfoBox.Items.Add("Anzahl von Bände...............: " + anzBaende.ToString());
			InfoBox.Items.Add("Anzahl von Serien..............: " + anzSerie.ToString());
			InfoBox.Items.Add("  ");
			ODBCList();
			// vorlage is the original bez text; each status name is written over it from index 18,
			// the first dot after "Anzahl von Bänden ". A name of 7 characters replaces 7 dots and
			// leaves the rest. A name running past the template's end makes CopyTo throw
			// ArgumentOutOfRangeException.
			string vorlage = new string(dest);
			foreach (BrinoNexDataSet.statusRow dr in bands.Rows)
			{
				dp = dr.name;
				dest = vorlage.ToCharArray();
				dp.CopyTo(0, dest, 18, dp.Length);
				bez = string.Join("", dest);
				// Expr1 is the count per status from GetBandAnzStatus.
				bez += dr["Expr1"].ToString();
				InfoBox.Items.Add(bez);
			}
			InfoBox.Items.Add("  ");
			bez = "GesamtKosten ..................: ";
			// Same overlay with a new template: "GesamtKosten " is 13 characters, so names start
			// at index 13, and Expr2 adds the cost per status.
			vorlage = bez;
			foreach (BrinoNexDataSet.statusRow dr in bands.Rows)
			{
				dp = dr.name;
				dest = vorlage.ToCharArray();
				dp.CopyTo(0, dest, 13, dp.Length);
				bez = string.Join("", dest);
				bez += dr["Expr2"].ToString();
				InfoBox.Items.Add(bez);
			}
			InfoBox.Items.Add("  ");
			InfoBox.Items.Add("Anzahl Logeinträge.............: " + 12);
			InfoBox.Items.Add("Anzahl Erinnerungen............: " + 12);
			InfoBox.Items.Add("Anzahl Aktiven Erinnerungen....: " + 12);
			// Written only when the App key exists, for the next start to show.
			string sdate = DateTime.Now.ToLongDateString() + " . " + DateTime.Now.ToLongTimeString();
			if (SubKeyExist(@"SOFTWARE\BrinoNex\App"))
				myKey.SetValue("LetzteStartDatum", sdate);
			InfoBox.Items.Add("");
			InfoBox.Items.Add("Benutzer.......................: " + Benutzer_Name + " " + Benutzer_Strasse + "," + Benutzer_Ort + "," + Benutzer_Tel);
			InfoBox.Items.Add("Email..........................: " + Benutzer_Email);
			// Closes the wait window the constructor opened.
			SQLWait.Close();
		}
		
		/// <summary>
		/// Opens read-only just to test for presence and closes the key again at once.
		/// </summary>
		private bool SubKeyExist(string Subkey)
		{
			RegistryKey key = Registry.CurrentUser.OpenSubKey(Subkey);
			if (key == null)
				return false;
			else
			{
				key.Close();
				return true;
			}
		}
		
		/// <summary>
		/// Linear search that stops at the first entry with a null bez. Example: with DATABASE and
		/// SERVER stored, "SERVER" returns 1, while "PORT" reaches the null entry at index 2 and
		/// returns -1.
		/// </summary>
		private int GetODBCpos(string value)
		{
			int did = 0;
			int res = -1;
			
			for (did = 0; did < ODBCString.Length; did++)
			{
				if (ODBCString[did].bez != null)
				{
					if (string.Equals(ODBCString[did].bez.Trim(), value.Trim()))
					{
						res = did;
						return res;
					}
				}
				else
				{
					return res;
				}
			}
			return res;
		}
		
		private int ODBCList()
		{
			int did = 0;
			// Reads the value names of HKEY_CURRENT_USER\Software\ODBC\ODBC.INI\BrinoNex. If any
			// level is missing, OpenSubKey returns null and the next call throws
			// NullReferenceException.
			RegistryKey myODBCapp = Registry.CurrentUser.OpenSubKey("Software");
			myODBCapp = myODBCapp.OpenSubKey("ODBC");
			myODBCapp = myODBCapp.OpenSubKey("ODBC.INI");
			myODBCapp = myODBCapp.OpenSubKey("BrinoNex");
			// Value names go into the array in the order the registry returns them; each value is
			// stored through ToString.
			foreach (string st in myODBCapp.GetValueNames())
			{
				ODBCString[did].bez = st;
				ODBCString[did].value = myODBCapp.GetValue(ODBCString[did].bez).ToString();
				did++;
			}
			// The number of entries filled.
			return did;
		}
		
		private void SelAllPanelOK()
		{
            // Only panels placed directly on TabPage2 are recoloured; nested panels keep their
            // colour.
            foreach (System.Windows.Forms.Control ctl in TabPage2.Controls)
			{
				if (ctl is Panel)
				{
					ctl.BackColor = csok;
				}
			}
		}

		/// <summary>
		/// Restores the dark unfocused look.
		/// </summary>
		private void ControlsText_LostFocus(object sender, EventArgs e)
		{
			TextBox txt = (TextBox) sender;
			txt.BackColor = cob;
			txt.ForeColor = cof;
		}

		/// <summary>
		/// Swaps to the light colours and keeps the text as it was at focus time in Tag.
		/// </summary>
		private void ControlsText_GotFocus(object sender, EventArgs e)
		{
			TextBox txt = (TextBox) sender;
			txt.BackColor = cof;
			txt.ForeColor = cob;
			txt.Tag = txt.Text;
		}
		
		private void ControlsList_LostFocus(object sender, EventArgs e)
		{
			ListBox lst = (ListBox) sender;
			lst.BackColor = cob;
			lst.ForeColor = cof;
		}
		
		/// <summary>
		/// For a ListBox, Text is the text of the selected item.
		/// </summary>
		private void ControlsList_GotFocus(object sender, EventArgs e)
		{
			ListBox lst = (ListBox) sender;
			lst.BackColor = cof;
			lst.ForeColor = cob;
			lst.Tag = lst.Text;
		}
		
		private void ControlsCombo_LostFocus(object sender, EventArgs e)
		{
			ComboBox cmb = (ComboBox) sender;
			cmb.BackColor = cob;
			cmb.ForeColor = cof;
		}
		
		private void ControlsCombo_GotFocus(object sender, EventArgs e)
		{
			ComboBox cmb = (ComboBox) sender;
			cmb.BackColor = cof;
			cmb.ForeColor = cob;
			cmb.Tag = cmb.Text;
		}
		
		private void Button1_Click(object sender, EventArgs e)
		{
			// Lists the series whose names match the pattern in TextBox6; SerieAuswahl_ListFill
			// passes "%" to this query to list them all.
			tblSerie1 = serien1TableAdapter.GetDataBy(TextBox6.Text);
			ListBox1.BeginUpdate();
			ListBox1.ValueMember = "ID";
			ListBox1.DisplayMember = "name";
			// ValueMember and DisplayMember are set before DataSource so that the binding uses
			// them at once.
			ListBox1.DataSource = tblSerie1;
			ListBox1.EndUpdate();
			textBox18.Text = ListBox1.Items.Count.ToString();
			// Selecting the first series runs ListBox1_SelectedIndexChanged, which loads its
			// volumes.
			if (ListBox1.Items.Count > 0)
				ListBox1.SelectedIndex = 0;
		}
		
		/// <summary>
		/// Loads the volumes of the selected series into ListBox2, shows the first one and
		/// refreshes the series' volume count and supplier.
		/// </summary>
		private void ListBox1_SelectedIndexChanged(object sender, EventArgs e)
		{
			int id = 0;
            BrinoNexDataSet.DataTable1DataTable tbl;
            
			textBox9.Text = ListBox1.Text;
			ClearObjetShadow();
			if (ListBox1.SelectedIndex != -1)
			{
				try
				{
					// The checked option decides which of the three queries lists the volumes. Any
					// failure in this block is shown and leaves ListBox2 as it was.
					if (Ausw_ON.Checked)
						tbl = dataTable1TableAdapter1.GetData3(ListBox1.Text);
					else if (Ausw_AN.Checked)
						tbl = dataTable1TableAdapter1.GetData2(ListBox1.Text);
					else
						tbl = dataTable1TableAdapter1.GetData(ListBox1.Text);
					ListBox2.BeginUpdate();
					ListBox2.DisplayMember = "untertitel";
					ListBox2.ValueMember = "ID";
                    ListBox2.DataSource = tbl;
					ListBox2.EndUpdate();
					// Binding a non-empty table selects its first row, so -1 here means the series
					// has no volumes.
					if (ListBox2.SelectedIndex != -1)
					{
						ListBox2.SelectedIndex = 0;
                    }
                    else
					{
						// keine Bände
						MakeDate2Screen(0, 0);
						Clear4Screen(0, 0);
						ObjSetEnabled(false);
					}
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message);
				}
			}
			else
			{
				// keine Serie
				ListBox2.DataSource = null;
				ListBox2.Items.Clear();
				Clear4Screen(0, 0);
				ObjSetEnabled(false);
				return;
			}
			// Also reached after a caught query error; SelectedValue is the series ID because
			// ValueMember is "ID".
			id = int.Parse(ListBox1.SelectedValue.ToString());
			SerienCombo.ItemPos(id);
            tblSerie = serienTableAdapter1.GetData(id);

			// GetData by id is expected to return at most one row; with several rows, the last
			// one's values remain.
			foreach (BrinoNexDataSet.serienRow dr in tblSerie.Rows)
			{
				AnzBaende.SetDBText(dr, "anzahl");
				Von.Text = AnzBaende.Text;
                SerienOrder_txt.Text = dr.SerienLieferant;
            }
        }
		
		/// <summary>
		/// Loads the chosen volume into tblBand before MakeDate2Screen reads it; textBox13 keeps
		/// the id for the other handlers.
		/// </summary>
		private void ListBox2_SelectedIndexChanged(object sender, EventArgs e)
		{
			int id = 0;
			ClearObjetShadow();
			if (ListBox2.SelectedIndex != -1)
			{
				id = int.Parse(ListBox2.SelectedValue.ToString());
				textBox13.Text = id.ToString();
				tblBand = bandTableAdapter1.GetData(id);
				SelAllPanelOK();
				ObjSetEnabled(true);
				MakeDate2Screen(id, 0);
			}
			else
			{
				// MakeDate2Screen reads the tblBand field and ignores this id, so Clear4Screen
				// runs afterwards to empty the fields.
				MakeDate2Screen(id, 0);
				Clear4Screen(0, 0);
				ObjSetEnabled(false);
			}
		}
		
		public Image byteArrayToImage(byte[] byteArrayIn)
		{
			// The stream is left open, which Image.FromStream needs for as long as the image is
			// used.
			MemoryStream ms = new MemoryStream(byteArrayIn, 0, byteArrayIn.Length);
			Image returnImage = Image.FromStream(ms);
			return returnImage;
		}
		
		public byte[] imgToByteArray(Image img)
		{
			using (MemoryStream smem = new MemoryStream())
			{
				// Saved in the image's own RawFormat, so a picture loaded as JPEG comes back as
				// JPEG bytes.
				img.Save(smem, img.RawFormat);
				return smem.ToArray();
			}
		}
		
		/// <summary>
		/// Resets the filter to "%" and lists all series; an id of 0 or more selects that series
		/// through SetListBox.
		/// </summary>
		private void SerieAuswahl_ListFill(int id)
		{
			TextBox6.Text = "%";
			tblSerie1 = serien1TableAdapter.GetDataBy(TextBox6.Text);
			ListBox1.BeginUpdate();
			ListBox1.ValueMember = "ID";
			ListBox1.DisplayMember = "name";
			ListBox1.DataSource = tblSerie1;
			if (id > -1)
				SetListBox(ListBox1, id);
			ListBox1.EndUpdate();
			textBox18.Text = ListBox1.Items.Count.ToString();
        }

        private void SqlAbfragen_ListFill()
        {
            BrinoNexDataSet.sqlstreamDataTable tbl;

            tbl = sqlstreamTableAdapter.GetData();
            SqlAbfragen_txt.BeginUpdate();
            SqlAbfragen_txt.DisplayMember = "name";
            SqlAbfragen_txt.ValueMember = "ID";
            SqlAbfragen_txt.DataSource = tbl;
            SqlAbfragen_txt.EndUpdate();
        }

        /// <summary>
        /// Fills SerienCombo with all series; an id of 0 or more positions the combo on that
        /// series. The other ListFill methods below follow the same pattern on their own tables.
        /// </summary>
        private void Serie_ListFill(int id)
		{
			BrinoNexDataSet.serien1DataTable tbl = serien1TableAdapter.GetDataBy("%");
			SerienCombo.BeginUpdate();
			SerienCombo.DisplayMember = "name";
			SerienCombo.ValueMember = "ID";
			SerienCombo.DataSource = tbl;
			if (id > -1)
				SerienCombo.ItemPos(id);
			SerienCombo.EndUpdate();
		}
		
		private void Cover_ListFill(int id)
		{
			BrinoNexDataSet.coverDataTable tbl = coverTableAdapter1.GetData();
			Format.BeginUpdate();
			Format.DisplayMember = "name";
			Format.ValueMember = "ID";
			Format.DataSource = tbl;
			if (id > -1)
				Format.ItemPos(id);
			Format.EndUpdate();
		}


        private void Verlag_ListFill(int id)
		{
			BrinoNexDataSet.verlageDataTable tbl = verlageTableAdapter1.GetData();
			Verlag.BeginUpdate();
			Verlag.DisplayMember = "name";
			Verlag.ValueMember = "ID";
			Verlag.DataSource = tbl;
			if (id > -1)
				Verlag.ItemPos(id);
			Verlag.EndUpdate();
            // Every refill of the publishers also refreshes the publisher link list.
            VerlagTab7_ListFill();
        }

		private void VerlagTab7_ListFill()
		{
			BrinoNexDataSet.verlage1DataTable tbl = verlage1TableAdapter.GetData();
			URL_Verlage.BeginUpdate();
			URL_Verlage.DisplayMember = "name";
			// SelectedValue here is the link text, not an ID.
			URL_Verlage.ValueMember = "link";
			URL_Verlage.DataSource = tbl;
			
			URL_Verlage.EndUpdate();
		}

        private void LieferantenTab7_ListFill()
		{
			BrinoNexDataSet.lieferantenDataTable tbl = lieferantenTableAdapter1.GetData();
			URL_Lieferanten.BeginUpdate();
			URL_Lieferanten.DisplayMember = "name";
			URL_Lieferanten.ValueMember = "link";
			URL_Lieferanten.DataSource = tbl;
			
			URL_Lieferanten.EndUpdate();
		}

		
		private void Sprache_ListFill(int id)
		{
			BrinoNexDataSet.bandspracheDataTable tbl = bandspracheTableAdapter1.GetData();
			Sprache.BeginUpdate();
			Sprache.DisplayMember = "name";
			Sprache.ValueMember = "ID";
			Sprache.DataSource = tbl;
			if (id > -1)
				Sprache.ItemPos(id);
			Sprache.EndUpdate();
		}
		
		private void Zustand_ListFill(int id)
		{
			BrinoNexDataSet.zustandtabelleDataTable tbl = zustandtabelleTableAdapter1.GetData();
			Zustand.BeginUpdate();
			Zustand.DisplayMember = "name";
			Zustand.ValueMember = "ID";
			Zustand.DataSource = tbl;
			if (id > -1)
				Zustand.ItemPos(id);
			Zustand.EndUpdate();
		}
		
		private void Kategorie_ListFill(int id)
		{
			BrinoNexDataSet.tblkategorieDataTable tbl = tblkategorieTableAdapter1.GetData();
			Kategorie.BeginUpdate();
			Kategorie.DisplayMember = "name";
			Kategorie.ValueMember = "ID";
			Kategorie.DataSource = tbl;
			if (id > -1)
				Kategorie.ItemPos(id);
			Kategorie.EndUpdate();
		}
		
		private void Genre_ListFill(int id)
		{
			BrinoNexDataSet.tblgenreDataTable tbl = tblgenreTableAdapter1.GetData();
			Genre.BeginUpdate();
			Genre.DisplayMember = "name";
			Genre.ValueMember = "ID";
			Genre.DataSource = tbl;
			if (id > -1)
				Genre.ItemPos(id);
			Genre.EndUpdate();
		}
		
		private void Status_ListFill(int id)
		{
			BrinoNexDataSet.statusDataTable tbl = statusTableAdapter1.GetData();
			Status.BeginUpdate();
			Status.DisplayMember = "name";
			Status.ValueMember = "ID";
			Status.DataSource = tbl;
			if (id > -1)
				Status.ItemPos(id);
			Status.EndUpdate();
            // Status gets its own table, while Status_txt and Status_txt_Tab5 are bound to one
            // second table object.
            BrinoNexDataSet.statusDataTable tabf = statusTableAdapter1.GetData();
            Status_txt.BeginUpdate();
			Status_txt_Tab5.BeginUpdate();
			Status_txt.DisplayMember = "name";
			Status_txt_Tab5.DisplayMember = "name";
			Status_txt.ValueMember = "ID";
			Status_txt_Tab5.ValueMember = "ID";
			Status_txt.DataSource = tabf;
			Status_txt_Tab5.DataSource = tabf;
			Status_txt.EndUpdate();
			Status_txt_Tab5.EndUpdate();
		}
		
		private void Bestellung_ListFill()
		{
			BrinoNexDataSet.bestellungenDataTable tbl = bestellungenTableAdapter.GetData();
			Bestellung.BeginUpdate();
			Bestellung.DisplayMember = "name";
			Bestellung.ValueMember = "ID";
            Bestellung.DataSource = tbl;
			Bestellung.EndUpdate();
		}
		
		private void LagerOrt_ListFill(int id)
		{
			BrinoNexDataSet.lagerortDataTable tbl = lagerortTableAdapter.GetData();
			LagerOrt.BeginUpdate();
			LagerOrt.DisplayMember = "ort";
			LagerOrt.ValueMember = "ID";
			LagerOrt.DataSource = tbl;
			if (id > -1)
				LagerOrt.ItemPos(id);
			LagerOrt.EndUpdate();
		}
		
		private void SerienPerOrder_ListFill()
		{
			string name;
			BrinoNexDataSet.serien11DataTable s11tbl = serien11TableAdapter.GetData();
			SerienPerOrder.Items.Clear();
			foreach (BrinoNexDataSet.serien11Row dr in s11tbl.Rows)
			{
				// Each entry reads "serie - lieferant".
				name = dr.serie + " - ";
				name += dr.lieferant;
				SerienPerOrder.Items.Add(name);
			}
        }
		
		/// <summary>
		/// Compares the first column of each bound row, parsed as an int, with id and selects the
		/// first match; with no match, the selection stays as it was. A non-numeric or DBNull first
		/// column throws FormatException.
		/// </summary>
		private void SetListBox(ListBox obj, int id)
		{
			obj.BeginUpdate();
			DataRowView dr;
			int i;
			int res = -1;
			for (i = 0; i <= obj.Items.Count-1; i++)
			{
				dr = (DataRowView) obj.Items[i];
				res = int.Parse(dr.Row.ItemArray[0].ToString());
				if (id == res)
				{
					obj.SelectedIndex = i;
					break;
				}
			}
			
			obj.EndUpdate();
		}
		
		/// <summary>
		/// Same as SetListBox but matches the second column.
		/// </summary>
		private void SetListBox2(ListBox obj, int id)
		{
			obj.BeginUpdate();
			DataRowView dr;
			int i;
			int res = -1;
			for (i = 0; i <= obj.Items.Count-1; i++)
			{
				dr = (DataRowView) obj.Items[i];
				res = int.Parse(dr.Row.ItemArray[1].ToString());
				if (id == res)
				{
					obj.SelectedIndex = i;
					break;
				}
			}
			
			obj.EndUpdate();
		}
		
		/// <summary>
		/// The ComboBox form of SetListBox, matching the first column.
		/// </summary>
		private void SetComboBox(ComboBox obj, int id)
		{
			
			DataRowView dr;
			int i;
			int res = -1;
			obj.BeginUpdate();
			for (i = 0; i <= obj.Items.Count-1; i++)
			{
				dr = (DataRowView) obj.Items[i];
				res = int.Parse(dr.Row.ItemArray[0].ToString());
				if (id == res)
				{
					obj.SelectedIndex = i;
					break;
				}
			}
			
			obj.EndUpdate();
		}
		
		/// <summary>
		/// Only idserie is read: 0 also clears the fields a volume shares with its series, like
		/// author, price and the lookup combos.
		/// </summary>
		private void Clear4Screen(int idband, int idserie)
		{
			Untertitel.Clear();
			Nummer.Clear();
			ISBN.Clear();
			ArtikelNum.Clear();
			OrginalNum.Clear();
			EDatum.Clear();
			Bemerkung.Clear();
			StatusInfo.Clear();
			dbPic1.Image = null;
			Cancel4Order.Checked = false;
			if (idserie == 0)
			{
				Auflage.Clear();
				Preis.Clear();
				Autor.Clear();
				FormatText.Clear();
				Kategorie.Text = "";
				Format.Text = "";
				Verlag.Text = "";
				Zustand.Text = "";
				Sprache.Text = "";
				Status.Text = "";
				Genre.Text = "";
				LagerOrt.Text = "";
			}
		}
		
		/// <summary>
		/// Resets the change marks of all edit controls before another record is shown.
		/// </summary>
		private void ClearObjetShadow()
		{
			Untertitel.ClearShadow();
			Nummer.ClearShadow();
			ISBN.ClearShadow();
			ArtikelNum.ClearShadow();
			OrginalNum.ClearShadow();
			Autor.ClearShadow();
			Auflage.ClearShadow();
			FormatText.ClearShadow();
			EDatum.ClearShadow();
			Preis.ClearShadow();
			Bemerkung.ClearShadow();
			StatusInfo.ClearShadow();
			SerienCombo.ClearShadow();
			Kategorie.ClearShadow();
			Format.ClearShadow();
			Verlag.ClearShadow();
			Zustand.ClearShadow();
			Sprache.ClearShadow();
			Status.ClearShadow();
			Genre.ClearShadow();
			LagerOrt.ClearShadow();
			dbPic1.ClearShadow();
			AnzBaende.ClearShadow();
		}
		
		/// <summary>
		/// Switches the edit controls and the action buttons together, so no editing is possible
		/// while no volume is loaded.
		/// </summary>
		private void ObjSetEnabled(bool val)
		{
			Untertitel.Enabled = val;
			Nummer.Enabled = val;
			ISBN.Enabled = val;
			ArtikelNum.Enabled = val;
			OrginalNum.Enabled = val;
			Autor.Enabled = val;
			Auflage.Enabled = val;
			FormatText.Enabled = val;
			EDatum.Enabled = val;
			Preis.Enabled = val;
			Bemerkung.Enabled = val;
			StatusInfo.Enabled = val;
			Kategorie.Enabled = val;
			Format.Enabled = val;
			Verlag.Enabled = val;
			Zustand.Enabled = val;
			Sprache.Enabled = val;
			Status.Enabled = val;
			Genre.Enabled = val;
			LagerOrt.Enabled = val;
			dbPic1.Enabled = val;
			button2.Enabled = val;
			button3.Enabled = val;
			button4.Enabled = val;
			button5.Enabled = val;
			button8.Enabled = val;
			button9.Enabled = val;
		}
		// Insert Daten aus Web to Screen

        public void InsertDatenWeb(string untertitel, string nummer, string isbn, string autor, string format, string datum, string verlag, string genre, Image pic)
        {
            // Only the screen controls change here; tblBand is left untouched.
            Autor.Text = autor;
            Untertitel.Text = untertitel;
            Nummer.Text = nummer;
            ISBN.Text = isbn;
            FormatText.Text = format;
            EDatum.Text = datum;
            dbPic1.Image = pic;
        }


		// Sub for Insert Tab 3
		public void MakeDate2ScreenTab3(int idband, int idserie)
		{
			int ifirstband = 0;

			dbPic1.Image = null;
			try
			{ 
				// When tblBand has not been loaded yet, the NullReferenceException is caught and
				// shown in a message box.
				if (tblBand.Rows.Count > 0)
				{
					foreach (BrinoNexDataSet.bandRow dr in tblBand)
					{
						ifirstband = (dr.titel);
					}
				}
				else
				{
				}

			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
        }

		private void MakeDate2ScreenTab6(int idband, int idserie)
		{


            dbPic1_Tab6.Image = null;
			try
			{
				// This replaces the shared tblBand field; Speichern and Löschen on tab 1 load their
				// volume by textBox13 again.
				tblBand = bandTableAdapter1.GetData(idband);
				if (tblBand != null)
				{
					if (tblBand.Rows.Count > 0)
					{
						foreach (BrinoNexDataSet.bandRow dr in tblBand)
						{
							// aktivrow2 now points at the row shown on tab 6.
							aktivrow2 = dr;
							DealerName.Text = dr.lieferant;
							dbPic1_Tab6.SetDBPic(dr, "pic");
							ISBN_Tab6.SetDBText(dr, "ISBN");
							Autor_Tab6.SetDBText(dr, "autor");
							Auflage_Tab6.SetDBText(dr, "auflage");
							Format_Tab6.SetDBText(dr, "format");
							Datum_Tab6.SetDBText(dr, "jahr");
							Preis_Tab6.SetDBText(dr, "preis");
							Bestell_Tab6.SetDBText(dr, "lieferant");
							Bemerkung_Tab6.SetDBText(dr, "bemerkung");
							ArtikelNum_Tab6.SetDBText(dr, "artikelnum");
							OrginalNum_Tab6.SetDBText(dr, "orginalnum");
						}
					}
					else
					{
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
            }
		}

        /// <summary>
        /// First fills any empty lookup combo without a selection, then copies the rows of tblBand
        /// into the controls and positions each combo on the row's id; only the last row's values
        /// remain.
        /// </summary>
        private void MakeDate2Screen(int idband, int idserie)
		{

			int ifirstband = 0;

            dbPic1.Image = null;
			Cancel4Order.Checked = false;
			try
			{
				if (Format.ItemsCount <= 0)
					Cover_ListFill(-1);
				if (Verlag.ItemsCount <= 0)
					Verlag_ListFill(-1);
				if (Sprache.ItemsCount <= 0)
					Sprache_ListFill(-1);
				if (Zustand.ItemsCount <= 0)
					Zustand_ListFill(-1);
				if (Kategorie.ItemsCount <= 0)
					Kategorie_ListFill(-1);
				if (Genre.ItemsCount <= 0)
					Genre_ListFill(-1);
				if (Status.ItemsCount <= 0)
					Status_ListFill(-1);
				if (SerienCombo.ItemsCount <= 0)
					Serie_ListFill(-1);
				if (LagerOrt.ItemsCount <= 0)
					LagerOrt_ListFill(-1);

                // Runs on every call, so the supplier link list is reloaded each time a volume is
                // shown.
                LieferantenTab7_ListFill();

                if (tblBand != null)
				{
					if (tblBand.Rows.Count > 0)
					{
						foreach (BrinoNexDataSet.bandRow dr in tblBand)
						{
							aktivrow2 = dr;
							Untertitel.SetDBText(aktivrow2, "untertitel");
							Nummer.Text = dr.bandnummer.ToString();
                            DealerName.Text = dr.lieferant;
                            ifirstband = (dr.titel);
							ISBN.SetDBText(dr, "ISBN");
							ArtikelNum.SetDBText(dr, "artikelnum");
							OrginalNum.SetDBText(dr, "orginalnum");
							Autor.SetDBText(dr, "autor");
							Auflage.SetDBText(dr, "auflage");
							FormatText.SetDBText(dr, "format");
							EDatum.SetDBText(dr, "jahr");
							Preis.SetDBText(dr, "preis");
							dbPic1.SetDBPic(dr, "pic");
							Bemerkung.SetDBText(dr, "bemerkung");
							// The lists were filled above, so the fill branch only runs when a
							// lookup table has no rows.
							if (Format.ItemsCount <= 0)
								Cover_ListFill(dr.cover);
							else
								Format.ItemPos(dr.cover);
							if (Verlag.ItemsCount <= 0)
								Verlag_ListFill(dr.verlagid);
							else
								Verlag.ItemPos(dr.verlagid);
							if (Sprache.ItemsCount <= 0)
								Sprache_ListFill(dr.sprache);
							else
								Sprache.ItemPos(dr.sprache);
							if (Zustand.ItemsCount <= 0)
								Zustand_ListFill(dr.zustand);
							else
								Zustand.ItemPos(dr.zustand);
							if (Kategorie.ItemsCount <= 0)
								Kategorie_ListFill(dr.kategorie);
							else
								Kategorie.ItemPos(dr.kategorie);
							if (Genre.ItemsCount <= 0)
								Genre_ListFill(dr.genre);
							else
								Genre.ItemPos(dr.genre);
							if (Status.ItemsCount <= 0)
								Status_ListFill(dr.status);
							else
								Status.ItemPos(dr.status);
							if (LagerOrt.ItemsCount <= 0)
								LagerOrt_ListFill(dr.lagerort);
							else
								LagerOrt.ItemPos(dr.lagerort);
							// A positive idserie overrides the row's own series. Example: idserie
							// 0 with titel 7 selects series 7; idserie 3 selects series 3 whatever
							// titel holds.
							if (SerienCombo.ItemsCount <= 0)
								Serie_ListFill(dr.titel);
							else if (idserie <= 0)
								SerienCombo.ItemPos(dr.titel);
							else
								SerienCombo.ItemPos(idserie);
						}
					}
					else
					{
                        // An empty tblBand empties all fields, including the series-level ones.
                        Clear4Screen(0, 0);
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
            }
			// ifirstband holds the series of the last row shown. It stays 0 when no volume row was
			// read, including after an exception.
			tblSerie = serienTableAdapter1.GetData(ifirstband);
			foreach (BrinoNexDataSet.serienRow dr in tblSerie.Rows)
			{
				AnzBaende.SetDBText(dr, "anzahl");
				Von.Text = AnzBaende.Text;
			}
		}
	}
}
