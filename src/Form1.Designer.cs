using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Odbc;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;

namespace BrinoNex
{
	public partial class Form1 : Form
	{
		private void bt_SendSql_Click(object sender, EventArgs e)
		{
			string sql = "";
			string format = "";
			string rahmen = " ";
			long spalten;
			long spalte = 0L;
			long zeichen;
			bool sqlOk = false;
			TerminalOut.Clear();
			TerminalOut.Visible = false;
			try
			{
				foreach (string zeile in TerminalIn.Lines)
				{
					sql += zeile;
				}
				sqlOk = sQLStream.ControllSqlStream(ref sql, this);
				if (sqlOk)
				{
					panel7.BackColor = Color.FromArgb(255, 98, 124, 54);
					panel7.Refresh();
					DataTable tabelle = new DataTable();
					OdbcConnection verbindung = new OdbcConnection("dsn=BrinoNex");
					OdbcCommand befehl = new OdbcCommand(sql, verbindung);
					OdbcDataAdapter adapter = new OdbcDataAdapter();
					adapter.ContinueUpdateOnError = true;
					adapter.SelectCommand = befehl;
					adapter.Fill(tabelle);
					verbindung.Close();
					spalten = tabelle.Columns.Count;
					ColParameter[] parameter = new ColParameter[spalten];
					spalte = 0L;
					foreach (DataColumn column in tabelle.Columns)
					{
						parameter[spalte].name = column.ColumnName;
						parameter[spalte].breite = parameter[spalte].name.Length;
						spalte++;
					}
					foreach (DataRow row in tabelle.Rows)
					{
						for (spalte = 0L; spalte < spalten; spalte++)
						{
							if (parameter[spalte].breite < row.ItemArray[spalte].ToString().Length)
								parameter[spalte].breite = row.ItemArray[spalte].ToString().Length;
						}
					}
					for (spalte = 0L; spalte < spalten; spalte++)
					{
						format = "{0,-" + (parameter[spalte].breite + 2L).ToString() + "}";
						rahmen = RahmenChar[8].ToString();
						TerminalOut.AppendText(string.Format(format, rahmen + " " + parameter[spalte].name) + " ");
					}
					TerminalOut.AppendText("\r\n");
					for (spalte = 0L; spalte < spalten; spalte++)
					{
						for (zeichen = 0L; zeichen < parameter[spalte].breite + 3L; zeichen++)
						{
							if (spalte == 0L && zeichen == 0L)
								rahmen = RahmenChar[4].ToString();
							else if (spalte > 0L && zeichen == 0L)
								rahmen = RahmenChar[6].ToString();
							else if (spalte == spalten - 1L && zeichen == parameter[spalte].breite + 2L)
								rahmen = RahmenChar[7].ToString();
							else
								rahmen = RahmenChar[5].ToString();
							TerminalOut.AppendText(rahmen);
						}
					}
					TerminalOut.AppendText("\r\n");
					foreach (DataRow row in tabelle.Rows)
					{
						for (spalte = 0L; spalte < spalten; spalte++)
						{
							format = "{0,-" + (parameter[spalte].breite + 3L).ToString() + "}";
							TerminalOut.AppendText(string.Format(format, RahmenChar[8].ToString() + " " + row.ItemArray[spalte].ToString() + " "));
						}
						TerminalOut.AppendText("\r\n");
					}
				}
				else
				{
					panel7.BackColor = Color.FromArgb(255, 128, 0, 0);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
			TerminalOut.Visible = true;
		}

		private void InfoBox_SelectedIndexChanged(object sender, EventArgs e)
		{
		}

		private void TerminalIn_TextChanged(object sender, EventArgs e)
		{
			panel7.BackColor = Color.FromArgb(255, 100, 100, 100);
		}

		private void sQLAbfragenToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Application.DoEvents();
			FRMSqlAbfrage abfrage = new FRMSqlAbfrage(this);
			abfrage.Left = this.Left + this.Width / 2 - abfrage.Width / 2;
			abfrage.Top = this.Top + this.Height / 2 - abfrage.Height / 2;
			abfrage.ShowDialog(this);
			abfrage.Refresh();
			SqlAbfragen_ListFill();
		}

		private void SqlAbfragen_txt_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (SqlAbfragen_txt.SelectedIndex == -1 || SqlAbfragen_txt.SelectedValue == null)
				return;
			int id = int.Parse(SqlAbfragen_txt.SelectedValue.ToString());
			BrinoNexDataSet.sqlstreamDataTable streams = sqlstreamTableAdapter.GetDataByID(id);
			DataRow row = streams.Rows[0];
			SqlBeschreibung_txt.Text = row["beschreibung"].ToString();
			TerminalIn.Text = row["stream"].ToString();
		}

		private void Label5_DoubleClick(object sender, EventArgs e)
		{
			if (!meISBNCheck.CheckISBN(ISBN.Text.ToString()))
			{
				ISBN.Schatten4Error();
			}
			else
			{
				ISBN.Schatten4Edit();
			}
		}

		private void ISBN_edit_KeyUp(object sender, KeyEventArgs e)
		{
			if (meISBNCheck.CheckISBN(ISBN.Text.ToString()))
			{
				ISBN.Schatten4Edit();
			}
			else
			{
				ISBN.Schatten4Error();
			}
		}

		private void ISBN_EDatum_KeyUp(object sender, KeyEventArgs e)
		{
			string datum = EDatum.Text.ToString();
			try
			{
				DateTime.ParseExact(datum, "dd/MM/yyyy", null);
				EDatum.Schatten4Edit();
			}
			catch (Exception)
			{
				EDatum.Schatten4Error();
			}
		}

		private void dbPic1_DoubleClick(object sender, EventArgs e)
		{
		}

		private void dbPic1_Save(object sender, EventArgs e)
		{
			SaveFileDialog dialog = new SaveFileDialog();
			dialog.Filter = "PNG Image|*.png|JPeg Image|*.jpg|Bitmap Image|*.bmp|Gif Image|*.gif";
			dialog.Title = "Save an Image File";
			dialog.ShowDialog();
			if (dialog.FileName != "")
			{
				Stream stream = dialog.OpenFile();
				switch (dialog.FilterIndex)
				{
					case 1:
						dbPic1.Image.Save(stream, ImageFormat.Png);
						break;
					case 2:
						dbPic1.Image.Save(stream, ImageFormat.Jpeg);
						break;
					case 3:
						dbPic1.Image.Save(stream, ImageFormat.Bmp);
						break;
					case 4:
						dbPic1.Image.Save(stream, ImageFormat.Gif);
						break;
				}
				stream.Close();
			}
		}

		private void dataTable3ListBox_DoubleClick(object sender, EventArgs e)
		{
			Serie_txt.Text = dataTable3ListBox.SelectedValue.ToString();
		}

		private void MakeFillTree()
		{
			BrinoNexDataSet.DataTable5DataTable daten;
			FrmInfo1 waitForm = new FrmInfo1();
			string name, untertitel, status, bandnummer, anzahl, letzterName, knotenText, zeile;
			int knotenIndex = -1;
			daten = dataTable5TableAdapter.GetData();
			letzterName = "";
			zeile = string.Format("     Untertitel{0,-54}, Band{1,4}, Status{2,-7}", "", "", "");
			KopfZeileTreeView.Text = zeile;
			treeView1.BeginUpdate();
			treeView1.Nodes.Clear();
			int dealer;
			TreeNode elternKnoten = null;
			waitForm.Left = this.Left + this.Width / 2 - waitForm.Width / 2;
			waitForm.Top = this.Top + this.Height / 2 - waitForm.Height / 2;
			waitForm.TopMost = true;
			waitForm.Show();
			waitForm.Refresh();
			TreeNode kindKnoten;
			foreach (BrinoNexDataSet.DataTable5Row row in daten.Rows)
			{
				Dictionary<string, string> info = new Dictionary<string, string>();
				name = row["name"].ToString();
				untertitel = row["untertitel"].ToString();
				status = row["Expr1"].ToString();
				bandnummer = row["bandnummer"].ToString();
				anzahl = row["anzahl"].ToString();
				dealer = int.Parse(row["dealer"].ToString());
				info.Add("Serie", row["titel"].ToString());
				info.Add("Band", row["ID"].ToString());
				info.Add("Titel", row["untertitel"].ToString());
				zeile = string.Format("{0,-64}, {1,4}-{2,-4}, {3,-7}", untertitel, bandnummer, anzahl, status);
				if (letzterName == name)
				{
					kindKnoten = elternKnoten.Nodes.Add(zeile);
					kindKnoten.Tag = info;
					kindKnoten.ForeColor = Color.Khaki;
				}
				else
				{
					letzterName = name;
					TreeNode neuerKnoten = new TreeNode();
					neuerKnoten.Tag = null;
					if (dealer > 1)
					{
						knotenText = name + " [PermanentBestellung]";
						neuerKnoten.ForeColor = SystemColors.Info;
					}
					else
					{
						knotenText = name;
						neuerKnoten.ForeColor = SystemColors.InactiveCaption;
					}
					neuerKnoten.Text = knotenText;
					treeView1.Nodes.Add(neuerKnoten);
					knotenIndex++;
					elternKnoten = treeView1.SelectedNode ?? treeView1.Nodes[knotenIndex];
					kindKnoten = elternKnoten.Nodes.Add(zeile);
					kindKnoten.Tag = info;
					kindKnoten.ForeColor = Color.Khaki;
				}
			}
			treeView1.EndUpdate();
			waitForm.Close();
		}

		private void FillTree_Click(object sender, EventArgs e)
		{
			MakeFillTree();
		}

		private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
		{
			int serie = 0;
			int band = 0;
			if (treeView1.SelectedNode != null)
			{
				if (treeView1.SelectedNode.Tag != null)
				{
					TreeNode knoten = treeView1.SelectedNode;
					Dictionary<string, string> info = (Dictionary<string, string>)knoten.Tag;
					if (info.Count == 3)
					{
						serie = int.Parse(info["Serie"]);
						band = int.Parse(info["Band"]);
						MakeDate2ScreenTab6(band, serie);
					}
				}
			}
		}

		private void treeView1_Click(object sender, EventArgs e)
		{
		}

		private void treeView1_DoubleClick(object sender, EventArgs e)
		{
			int serie = 0;
			int band = 0;
			if (treeView1.SelectedNode != null)
			{
				if (treeView1.SelectedNode.Tag != null)
				{
					string titel;
					TreeNode knoten = treeView1.SelectedNode;
					Dictionary<string, string> info = (Dictionary<string, string>)knoten.Tag;
					if (info.Count == 3)
					{
						serie = int.Parse(info["Serie"]);
						band = int.Parse(info["Band"]);
						titel = info["Titel"];
						SetListBox(ListBox1, serie);
						tblBand = bandTableAdapter1.GetData(band);
						SelAllPanelOK();
						ObjSetEnabled(true);
						MakeDate2Screen(band, serie);
						band = ListBox2.FindString(titel);
						ListBox2.SelectedIndex = band;
						TabControl1.SelectTab(1);
					}
				}
			}
		}

		private void TreeExpand_Click(object sender, EventArgs e)
		{
			treeView1.ExpandAll();
		}

		private void TreeClose_Click(object sender, EventArgs e)
		{
			treeView1.CollapseAll();
		}

		private void button7_Click(object sender, EventArgs e)
		{
			Application.Exit();
		}

		private void webBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
		{
		}

		private void TabPage2_Click(object sender, EventArgs e)
		{
		}

		private void Verlag_SelectSwitch(object sender, EventArgs e)
		{
		}

		private void Verlag2Web_Click(object sender, EventArgs e)
		{
			int verlagId;
			string link = "";
			verlagId = int.Parse(Verlag.SelectedValue.ToString());
			BrinoNexDataSet.verlageDataTable verlage = verlageTableAdapter1.GetDataBy(verlagId);
			foreach (BrinoNexDataSet.verlageRow row in verlage.Rows)
			{
				link = row["link"].ToString();
			}
			if (link != "" && link != null)
			{
				TabControl1.SelectTab(6);
				try
				{
					if (webView21 != null && localweb) webView21.CoreWebView2.Navigate(link);
					if (localweb) URL_txt.Text = link;
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message);
				}
			}
		}

		private void webView21_NavigationStarting(object sender, CoreWebView2NavigationStartingEventArgs e)
		{
			string uri = e.Uri;
			if (!uri.StartsWith("https://"))
			{
				e.Cancel = true;
			}
		}

		private void splitContainer1_Panel1_Paint(object sender, PaintEventArgs e)
		{
		}

		private void URL_txt_TextChanged(object sender, EventArgs e)
		{
		}

		private void button20_Click(object sender, EventArgs e)
		{
			if (URL_txt.Text != "" && URL_txt.Text != null)
			{
				try
				{
					if (webView21 != null && localweb) webView21.CoreWebView2.Navigate(URL_txt.Text);
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message);
				}
			}
		}

		private void URL_Verlage_SelectedIndexChanged(object sender, EventArgs e)
		{
			URL_txt.Text = URL_Verlage.SelectedValue.ToString();
			if (URL_txt.Text != "" && URL_txt.Text != null)
			{
				try
				{
					if (webView21 != null && localweb) webView21.CoreWebView2.Navigate(URL_txt.Text);
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message);
				}
			}
		}

		private void URL_Lieferanten_SelectedIndexChanged(object sender, EventArgs e)
		{
			URL_txt.Text = URL_Lieferanten.SelectedValue.ToString();
			if (URL_txt.Text != "" && URL_txt.Text != null)
			{
				try
				{
					if (webView21 != null && localweb) webView21.CoreWebView2.Navigate(URL_txt.Text);
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message);
				}
			}
		}

		private void Verlag_Button_Click(object sender, EventArgs e)
		{
			URL_Verlage.Visible = true;
			URL_Lieferanten.Visible = false;
		}

		private void Lieferanten_Button_Click(object sender, EventArgs e)
		{
			URL_Verlage.Visible = false;
			URL_Lieferanten.Visible = true;
		}

		private void TabControl1_Click(object sender, EventArgs e)
		{
			int tab = TabControl1.SelectedIndex;
			if (tab == 5 && treeView1.Nodes.Count == 0)
			{
				MakeFillTree();
			}
		}

		private void toolStripMenuItem2_Click(object sender, EventArgs e)
		{
			Application.DoEvents();
			FRMEinstellungen einstellungen = new FRMEinstellungen(this);
			einstellungen.Left = this.Left + this.Width / 2 - einstellungen.Width / 2;
			einstellungen.Top = this.Top + this.Height / 2 - einstellungen.Height / 2;
			einstellungen.Show(this);
			einstellungen.Refresh();
		}

		private void Button_BestellungsReport_Click(object sender, EventArgs e)
		{
			int reportArt = 1;
			Application.DoEvents();
			FrmReport report = new FrmReport(this, reportArt);
			report.Left = this.Left + this.Width / 2 - report.Width / 2;
			report.Top = this.Top + this.Height / 2 - report.Height / 2;
			report.Show(this);
			report.Refresh();
		}

		private void Button_ReportSuche2_Click(object sender, EventArgs e)
		{
			int reportArt = 0;
			Application.DoEvents();
			FrmReport report = new FrmReport(this, reportArt);
			report.Left = this.Left + this.Width / 2 - report.Width / 2;
			report.Top = this.Top + this.Height / 2 - report.Height / 2;
			report.Show(this);
			report.Refresh();
		}

		private void Button_ReportSuche1_Click(object sender, EventArgs e)
		{
			int reportArt = 0;
			Application.DoEvents();
			FrmReport report = new FrmReport(this, reportArt);
			report.Left = this.Left + this.Width / 2 - report.Width / 2;
			report.Top = this.Top + this.Height / 2 - report.Height / 2;
			report.Show(this);
			report.Refresh();
		}

		private void ShowWaitFrm()
		{
			FrmInfo1 waitForm = new FrmInfo1();
			waitForm.Left = this.Left + this.Width / 2 - waitForm.Width / 2;
			waitForm.Top = this.Top + this.Height / 2 - waitForm.Height / 2;
			waitForm.TopMost = true;
			waitForm.Show();
			waitForm.Refresh();
		}

		private void ShowWaitFrm2()
		{
			Application.DoEvents();
			FRMInfo2 waitForm = new FRMInfo2();
			waitForm.Left = this.Left + this.Width / 2 - waitForm.Width / 2;
			waitForm.Top = this.Top + this.Height / 2 - waitForm.Height / 2;
			waitForm.TopMost = true;
			waitForm.Show();
			waitForm.Refresh();
		}

		private void ISBNSearch_Click(object sender, EventArgs e)
		{
			WebCraler crawler = new WebCraler(this);
			crawler.Left = this.Left + this.Width / 2 - crawler.Width / 2;
			crawler.Top = this.Top + this.Height / 2 - crawler.Height / 2;
			crawler.ISBNtxt = ISBN.Text.ToString();
			crawler.TopMost = true;
			crawler.Show();
			crawler.Refresh();
		}

		private void button16_Click(object sender, EventArgs e)
		{
			FrmLieferant lieferant = new FrmLieferant();
			try
			{
				lieferant.ShowDialog(this);
			}
			catch (Exception)
			{
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
