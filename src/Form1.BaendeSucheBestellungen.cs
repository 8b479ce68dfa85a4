/*
 * Event handlers for one part of the main form: editing and saving a single volume row of the band
 * table, searching volumes, and assigning volumes to orders. Every handler works on the shared
 * tblBand field, reloading the row it needs by id through bandTableAdapter1 before changing it,
 * and textBox13 holds the id of the volume on the edit tab, with -1 meaning a new one. Search
 * results land in DataTable2, filled by one of three adapter variants chosen by a combo box index.
 * Order handlers write fixed status and dealer values and then redraw the open-volume and order
 * repeaters from the database. Form1_Load fills the lookup tables and, when the registry asks for
 * it, sets up the WebView2 page.
 */
using System;
using System.Windows.Forms;
using System.Xml.XPath;
using System.IO;
using System.Data;

using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Resources;
using Microsoft.Win32;

namespace BrinoNex
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Saves the volume on the edit tab. textBox13 holds the volume id; a value below 1 means a
        /// new row, otherwise that volume is loaded into tblBand again and edited. Quelle is set
        /// before each field is read, so the catch block can mark the control whose value failed.
        /// </summary>
        private void button5_Click(object sender, System.EventArgs e)
        {
            object Quelle = null;
            byte[] data;
            Single SingleBand;
            DBText tmpDBText;
            DBCombo tmpDBCombo;
            DBPic tmpDBPic;
            string tmpString;
            // number starts at -1, but the parse below always replaces it; a textBox13 text that
            // is not a whole number throws here, outside the try block, before the info window
            // opens.
            int number = -1; // Wert überschreiben!!
            DataRow tmpDataRow = null;
            System.Globalization.CultureInfo deCulture = System.Globalization.CultureInfo.CreateSpecificCulture("de-DE");
            number = int.Parse(textBox13.Text);

            // The info window is centred over the form: left = form left + half the form width -
            // half its own width, so a form at 100 with width 800 and an info window 200 wide
            // gives 100 + 400 - 100 = 400. Refresh paints it at once, because the save below runs
            // on the UI thread and would block painting.
            FrmInfo1 Info = new FrmInfo1();
            Info.Left = this.Left + this.Width / 2 - Info.Width / 2;
            Info.Top = this.Top + this.Height / 2 - Info.Height / 2;
            Info.TopMost = true;
            Info.Show();
            Info.Refresh();

            // A new row gets dealer 1 from the start; existing rows keep their dealer unless
            // Cancel4Order is checked below.
            if (number < 1)
            {
                tmpDataRow = tblBand.NewRow();
                // BeginInit here is paired with the EndInit that follows the field reads, just
                // before the adapter update.
                BrinoNexDataSet.BeginInit();

                tmpDataRow["dealer"] = 1;
            }
            else
            {
                // Other tabs load other volumes into tblBand, so the volume of textBox13 is loaded
                // again.
                tblBand = bandTableAdapter1.GetData(number);
                // Rows[0] needs GetData to return at least one row; an id with no row throws here,
                // outside the try block.
                tmpDataRow = tblBand.Rows[0];
                BrinoNexDataSet.BeginInit();
            }

            try
            {
                Quelle = SerienCombo;
                // The titel column stores the series id taken from SelectedValue, not the
                // displayed name. A combo with no selection throws here, and SerienCombo gets the
                // error shadow.
                tmpDataRow["titel"] = int.Parse((SerienCombo.SelectedValue).ToString()); //hier wird der Name von der bnd_serien_id abgefragt
                Quelle = Untertitel;
                tmpDataRow["untertitel"] = Untertitel.Text;
                Quelle = ISBN;
                tmpDataRow["ISBN"] = ISBN.Text;

                Quelle = OrginalNum;
                tmpDataRow["orginalnum"] = OrginalNum.Text;

                Quelle = ArtikelNum;
                tmpDataRow["artikelnum"] = ArtikelNum.Text;

                Quelle = Auflage;
                tmpDataRow["auflage"] = Auflage.Text;

                Quelle = Autor;
                tmpDataRow["autor"] = Autor.Text;

                Quelle = Nummer;
                // bandnummer must be a whole number; text such as "3a" throws a FormatException,
                // and Nummer is marked.
                tmpDataRow["bandnummer"] = int.Parse(Nummer.Text);

                Quelle = FormatText;
                tmpDataRow["format"] = FormatText.Text;

                // dealer 1 is the same value a new row gets and that Set2Bestand and
                // Clear4Bestellung write. The box is cleared right away, so it acts on one save
                // only.
                if (Cancel4Order.Checked)
                {
                    tmpDataRow["dealer"] = 1;
                    Cancel4Order.Checked = false;
                }

                Quelle = LagerOrt;
                tmpDataRow["lagerort"] = int.Parse(LagerOrt.SelectedValue.ToString());


                Quelle = EDatum;
                DateTime dt;
                // With format "d", ParseExact uses the short date pattern of de-DE (day.month.year
                // with two-digit day and month), so the text must match that pattern exactly;
                // anything else throws and marks EDatum.
                dt = System.DateTime.ParseExact(EDatum.Text, "d", deCulture);
                tmpDataRow["jahr"] = dt;

                Quelle = Sprache;
                tmpDataRow["sprache"] = int.Parse(Sprache.SelectedValue.ToString());

                Quelle = Status;
                tmpDataRow["status"] = int.Parse(Status.SelectedValue.ToString());

                Quelle = Kategorie;
                tmpDataRow["kategorie"] = int.Parse(Kategorie.SelectedValue.ToString());

                Quelle = Genre;
                tmpDataRow["genre"] = int.Parse(Genre.SelectedValue.ToString());


                Quelle = Zustand;
                tmpDataRow["zustand"] = int.Parse(Zustand.SelectedValue.ToString());

                // Hart auf Nichtsapeziell!
                tmpDataRow["einband"] = 0;

                Quelle = Verlag;
                tmpDataRow["verlagid"] = int.Parse(Verlag.SelectedValue.ToString());

                Quelle = EDatum;

                Quelle = Bemerkung;
                tmpDataRow["bemerkung"] = Bemerkung.Text;

                Quelle = Format;
                tmpDataRow["cover"] = int.Parse(Format.SelectedValue.ToString());

                Quelle = Preis;
                // Preis is parsed with the machine's current culture, not with deCulture, so the
                // decimal separator accepted here follows the system settings.
                SingleBand = float.Parse(Preis.Text);
                tmpDataRow["preis"] = SingleBand;

                // Bild behandeln, das bid kann aber auch null sein
                Quelle = dbPic1;
                // ImageToByte may shrink the picture before it is stored; removing the picture
                // with button4 leads to the else branch on the next save.
                if (dbPic1.Image != null)
                {
                    data = ImageToByte(dbPic1.Image);
                    tmpDataRow["pic"] = data;
                }
                else
                    tmpDataRow["pic"] = null;

                // From here on, errors come from adding, updating or redrawing, so no input
                // control is marked for them.
                Quelle = null;


                // Only a new row has to be added; a row from GetData already belongs to tblBand.
                if (number < 1)
                    tblBand.Rows.Add(tmpDataRow);
                this.Validate();
                this.BrinoNexDataSet.EndInit();
                // The series id and the subtitle position are taken before the update and the
                // refills. This lets the lists be drawn again for the same series and the saved
                // volume be selected again. FindString matches the first item that starts with the
                // text, ignoring case, and returns -1 when none does; in that case the first item
                // is selected.
                int SerieID = int.Parse(ListBox1.SelectedValue.ToString());
                int Index = ListBox2.FindString(Untertitel.Text);
                // The adapter turns the row state into an insert for a new row or an update for a
                // reloaded one.
                this.bandTableAdapter1.Update(tmpDataRow);
                ClearObjetShadow();
                SerieAuswahl_ListFill(SerieID);
                Serie_ListFill(SerieID);
                if (Index == -1)
                    ListBox2.SelectedIndex = 0;
                else
                    ListBox2.SelectedIndex = Index;
            }
            catch (Exception f1)
            {
                // The exception message is shown and the info window is closed; the control that
                // was being read then gets its error shadow.
                MessageBox.Show(f1.Message);
                Info.Close();
                if (Quelle != null)
                {
                    tmpString = (Quelle.GetType().ToString());
                    // The switch compares full type names, so a Quelle of any type other than
                    // these three is reported without a shadow.
                    switch (tmpString)
                    {
                        case "BrinoNex.DBText":
                            tmpDBText = (DBText)Quelle;
                            tmpDBText.Schatten4Error();
                            break;
                        case "BrinoNex.DBCombo":
                            tmpDBCombo = (DBCombo)Quelle;
                            tmpDBCombo.Schatten4Error();
                            break;
                        case "BrinoNex.DBPic":
                            tmpDBPic = (DBPic)Quelle;
                            tmpDBPic.Schatten4Error();
                            break;
                    }
                }
            }
            Info.Close();
            // Datum Neu ermitteln!!
            string tmpdt = System.DateTime.Now.ToLongDateString() + " . " + DateTime.Now.ToLongTimeString();
            if (SubKeyExist("SOFTWARE\\BrinoNex\\App"))
            {
                myKey.SetValue("LetzteDBSpeicherung", tmpdt);
            }
        }

        /// <summary>
        /// Turns an image into bytes for the pic column. Images wider than 160 pixels are scaled to
        /// that width. When MaxBytePic is above 0, the width keeps shrinking until the encoded size
        /// is at most MaxBytePic bytes. With NoScalePic set to 1, the target width equals the image
        /// width, so the first branch is never taken and the image is stored unscaled.
        /// </summary>
        private byte[] ImageToByte(Image img)
        {
            System.Drawing.Image img_scale;
            byte[] data;
            int decrease = 0;
            int imgWidth = 160;

            // Auswahl keine Skalierung
            if (NoScalePic == 1) imgWidth = img.Width;

            if (img.Width > imgWidth)
            {
                // Image Thing
                if (MaxBytePic > 0)
                {
                    // The step grows by 2 on each pass: decrease goes 0, 2, 4, 6, giving widths
                    // 160, 158, 154, 148 and so on, until the bytes fit. Each scaled bitmap is
                    // disposed once it has been encoded.
                    do
                    {
                        imgWidth = imgWidth - decrease;
                        img_scale = ResizeImage(img, imgWidth);
                        ImageConverter imgConvByte4SCale = new ImageConverter();
                        data = (byte[])imgConvByte4SCale.ConvertTo(img_scale, typeof(byte[]));
                        img_scale.Dispose();
                        decrease = decrease + 2;
                    } while (data.Length > MaxBytePic);
                }
                else
                {
                    // With no byte limit, one resize to the target width is enough.
                    img_scale = ResizeImage(img, imgWidth);
                    ImageConverter imgConvByte4SCale2 = new ImageConverter();
                    data = (byte[])imgConvByte4SCale2.ConvertTo(img_scale, typeof(byte[]));
                    img_scale.Dispose();
                }
            }
            else
            {
                // An image no wider than the target is encoded as it is, without a copy.
                ImageConverter imgConvByte = new ImageConverter();
                data = (byte[])imgConvByte.ConvertTo(img, typeof(byte[]));
            }
            return data;
        }


        /// <summary>
        /// Größenverhältnis Beibehalten
        /// </summary>
        /// <param name="srcImg"></param>
        /// <param name="dblWidth"></param>
        /// <returns></returns>
        private System.Drawing.Bitmap ResizeImage(System.Drawing.Image srcImg, double dblWidth)
        {
            // Width of resulting image is fixed, but the height will be scaled
            // according to the original ratio
            double dblScaleAmount = dblWidth / srcImg.Width;
            // Scaling 640×480 to 160 gives a factor of 0.25 and a height of 120. The casts below
            // cut off fractions, so 161×100 scaled to 160 gives a height of 99.
            double dblHeight = dblScaleAmount * srcImg.Height;

            // Create resulting bitmap; a palette format (GIF) takes 32 bit colour, since Graphics
            // cannot draw on an indexed bitmap
            Bitmap bmp = new Bitmap((int)dblWidth, (int)dblHeight, (srcImg.PixelFormat & PixelFormat.Indexed) != 0 ? PixelFormat.Format32bppArgb : srcImg.PixelFormat);

            // Create graphic object and draw resulting image from source
            using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(bmp))
            {
                // Bicubic interpolation is used, and the whole source is drawn into the full
                // target rectangle.
                g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                g.DrawImage(srcImg, new Rectangle(0, 0, (int)dblWidth, (int)dblHeight));
            }

            // Return result
            return bmp;
        }



        /// <summary>
        /// Setting -1 makes the next button5 save insert a new row instead of updating one.
        /// </summary>
        private void button6_Click(object sender, System.EventArgs e)
        {
            // Neuer Eintrag wird erstellt
            textBox13.Text = "-1";
            Clear4Screen(0, 0);
            ObjSetEnabled(true);
        }

        private void button8_Click(object sender, System.EventArgs e)
        {
            // Same as button6 except for the second argument passed to Clear4Screen.
            textBox13.Text = "-1"; //hier wird ein "Neuer Eintrag" geschrieben
            Clear4Screen(0, 1);
            ObjSetEnabled(true);
        }

        private void serien1BindingNavigatorSaveItem_Click(object sender, System.EventArgs e)
        {
            // Validate commits the focused control's pending edit, and EndEdit pushes it into the
            // series row. UpdateAll then writes every changed table of the dataset through
            // tableAdapterManager.
            this.Validate();
            this.serien1BindingSource.EndEdit();
            this.tableAdapterManager.UpdateAll(this.BrinoNexDataSet);

        }

        private void button3_Click(object sender, System.EventArgs e)
        {
            // Without an image on the clipboard, the current picture stays as it is.
            if (Clipboard.ContainsImage())
                dbPic1.Image = Clipboard.GetImage();
        }

        private void button4_Click(object sender, System.EventArgs e)
        {
            dbPic1.Image = null;
        }

        private void button2_Click(object sender, System.EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            // Each filter entry is a label|pattern pair, so the dialog offers five file types, one
            // at a time.
            dlg.Filter = "Joint Photographic Experts Group (*.jpg)|*.jpg|EMF Enhanced Metafile Format (*.emf)|*.emf|Graphics Interchange Format (*.gif)|*.gif|Bitmap (*.bmp)|*.bmp|W3C Portable Network Graphics (*.png)|*.png";
            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                String filname = dlg.FileName;
                // The image gets a stream of its own in memory, because an Image built by FromStream
                // needs its stream for as long as the image is used; the file is not kept open.
                MemoryStream fst = new MemoryStream(File.ReadAllBytes(filname));
                dbPic1.Image = Image.FromStream(fst);
            }
        }

        /// <summary>
        /// Deletes the volume of textBox13 only when it holds a positive id. AcceptChanges clears
        /// the row states of the whole dataset after the update.
        /// </summary>
        private void button9_Click(object sender, System.EventArgs e)
        {
            int number;
            DataRow tmpDataRow = null;

            // The series selection is read before anything is deleted; with nothing selected in
            // ListBox1 this throws, and no row is touched.
            int SerieID = int.Parse(ListBox1.SelectedValue.ToString());


            number = int.Parse(textBox13.Text);
            if (number > 0)
            {
                tblBand = bandTableAdapter1.GetData(number);
                tmpDataRow = tblBand.Rows[0];
                // Delete only marks the row; Update then sends the delete to the database.
                tmpDataRow.Delete();
                this.Validate();
                this.BrinoNexDataSet.EndInit();
                this.bandTableAdapter1.Update(tblBand);
                this.BrinoNexDataSet.AcceptChanges();
                // After the delete, both lists are drawn again for the series read at the start.
                SerieAuswahl_ListFill(SerieID);
                Serie_ListFill(SerieID);
            }
        }

        /// <summary>
        /// Returns the folder that holds the entry assembly's file.
        /// </summary>
        public static string GetApplicationsPath()
        {

            System.IO.FileInfo fi;
            fi = new System.IO.FileInfo(System.Reflection.Assembly.GetEntryAssembly().Location);
            return fi.DirectoryName;
        }

        private void Form1_Load(object sender, System.EventArgs e)
        {
            verlage1TableAdapter.Fill(BrinoNexDataSet.verlage1);

            // Tab index 6 is titled NoPage unless the registry turns the web page on below.
            TabControl1.TabPages[6].Text = "NoPage";

            string tmpstring = "0";
            if (SubKeyExist("SOFTWARE\\BrinoNex\\App"))
                tmpstring = myKey.GetValue("LocalWeb", 0).ToString();

            // LocalWeb defaults to 0 when the key or value is missing; a value that is not numeric
            // makes Convert.ToInt32 throw. Only the value 1 sets localweb to true, and nothing
            // here sets it back to false.
            int output = System.Convert.ToInt32(tmpstring);
            if (output == 1)
                localweb = true;

            if (localweb)
            {
                TabControl1.TabPages[6].Text = "WebPage";
                Verlag2Web.Visible = true;
                webView21.Enabled = true;
                webView21.Visible = true;

                // In web mode the publisher URL field is shown and the supplier URL field is
                // hidden, while both buttons are shown.
                URL_Lieferanten.Visible = false;
                URL_Verlage.Visible = true;
                Verlag_Button.Visible = true;
                Lieferanten_Button.Visible = true;
                URL_txt.Visible = true;
                button20.Visible = true;
                panel9.Visible = true;



                string webcache_path;
                webcache_path = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                webcache_path += @"\BrinoNex";

                if (SubKeyExist("SOFTWARE\\BrinoNex\\App"))
                {
                    tmpstring = myKey.GetValue("WebCachePath", "").ToString();

                }
                // A WebCachePath from the registry is used only if that folder exists; otherwise
                // the cache goes to Documents\BrinoNex. The environment variable must be set before
                // the WebView2 control creates its environment, which happens when Source is set
                // further down.
                if (Directory.Exists(tmpstring))
                {
                    webcache_path = tmpstring;
                }
                // reset Cache location
                Environment.SetEnvironmentVariable("WEBVIEW2_USER_DATA_FOLDER", webcache_path);
            }
            // Lookup and list tables are filled before the tooltips and the web page are set up.
            dataTable5TableAdapter.Fill(brinoNexDataSet1.DataTable5);
            bestellungenTableAdapter.Fill(BrinoNexDataSet.bestellungen);
            serien11TableAdapter.Fill(BrinoNexDataSet.serien11);

            dataTable3TableAdapter.Fill(BrinoNexDataSet.DataTable3);

            lagerortTableAdapter.Fill(BrinoNexDataSet.lagerort);

            bandTableAdapter.FillBy(BrinoNexDataSet.band);


            // With ClearBeforeFill, each later search replaces the rows of DataTable2 instead of
            // adding to them.
            dataTable2TableAdapter.ClearBeforeFill = true;


            toolTip1.SetToolTip(Clear4Bestellung, "Band aus Bestellung nehmen und auf [Suchend] setzten");
            toolTip1.SetToolTip(Cancel4Order, "Band aus Bestellung nehmen beim nächsten speichern");
            toolTip1.SetToolTip(Set2Bestand, "Band aus Bestellung nehmen (erhalten) und Band auf [Bestand] setzten");
            toolTip1.SetToolTip(Set2Bestellung, "Band zu der Bestellung nehmen und auf [Order] setzten");


            // Setting Source is what creates the WebView2 environment, so it has to come after the
            // user data folder variable is set.
            if (localweb)
                webView21.Source = new Uri("https://collector-db.example/", UriKind.Absolute);


            if (localweb) URL_txt.Text = "https://collector-db.example/";
        }

        private void button10_Click(object sender, System.EventArgs e)
        {
            // Short Search Table
            string Serie;
            string Untertitel;
            string Status;
            string Autor;
            string Verlag;

            // Each text box is passed to the adapter exactly as typed.
            Untertitel = Untertitel_txt.Text;
            Serie = Serie_txt.Text;
            Autor = Autor_txt.Text;
            Verlag = Verlag_txt.Text;


            DateTime vondate;
            DateTime bisdate;

            FrmInfo1 Info = new FrmInfo1();
            Info.Left = this.Left + this.Width / 2 - Info.Width / 2;
            Info.Top = this.Top + this.Height / 2 - Info.Height / 2;
            Info.TopMost = true;
            Info.Show();
            Info.Refresh();

            System.Globalization.CultureInfo deCulture = System.Globalization.CultureInfo.CreateSpecificCulture("de-DE");

            // When FrageDatum is unchecked, this very wide default range is passed, so the date
            // filter lets every volume through.
            vondate = System.DateTime.ParseExact("1.1.1900", "d.M.yyyy", deCulture);
            bisdate = System.DateTime.ParseExact("1.1.2999", "d.M.yyyy", deCulture);


            // A checked FrageStatus passes "%" instead of the selected status; this is the same
            // character dataTable3ListBox_Click wraps around a series name.
            if (!(FrageStatus.Checked))
            {
                Status = Status_txt.Text;
            }
            else
            {
                Status = "%";
            }


            // A bad date only brings up a message, and the search still runs. If Datvon parses but
            // Datbis does not, the user's start date is paired with the default end date.
            try
            {
                if (FrageDatum.Checked)
                {
                    vondate = System.DateTime.ParseExact(Datvon.Text, "d.M.yyyy", deCulture);
                    bisdate = System.DateTime.ParseExact(Datbis.Text, "d.M.yyyy", deCulture);
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Eine DatumsEingabe bitte TT.MM.YYYY eingeben");
            }

            dataTable2TableAdapter.ClearBeforeFill = true;

            // The repeater's item controls are cleared before DataTable2 is refilled.
            dataRepeater2.Controls.Clear();

            // Indexes 0, 1 and 2 pick the three fill variants. Any other index, including -1 for
            // no selection, fills nothing, and DataTable2 keeps its previous rows.
            switch (SerienDealer.SelectedIndex)
            {
                case 0:
                    dataTable2TableAdapter.Fill(BrinoNexDataSet.DataTable2, Untertitel, Serie, Status, vondate, bisdate, Autor, Verlag);
                    break;
                case 1:
                    dataTable2TableAdapter.FillOhnePer(BrinoNexDataSet.DataTable2, Untertitel, Serie, Status, vondate, bisdate, Autor, Verlag);
                    break;
                case 2:
                    dataTable2TableAdapter.FillPer(BrinoNexDataSet.DataTable2, Untertitel, Serie, Status, vondate, bisdate, Autor, Verlag);
                    break;
            }

            Info.Close();

            // weiteres
            serien11TableAdapter.ClearBeforeFill = true;
            dataTable3TableAdapter.ClearBeforeFill = true;
            SerienPerOrder_ListFill();

        }

        private void dataRepeater2_CurrentItemIndexChanged(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Adds the selected search result to an order picked in FrmBestellungen. An exception from
        /// the dialog or from getOrderID counts as -1, and nothing changes. Any order id above 0 is
        /// accepted here, while Set2Bestellung requires an id above 1.
        /// </summary>
        private void button12_Click(object sender, System.EventArgs e)
        {
            int Dealer = -1;
            int IDofBand = 0;
            DataRow tmpDataRow = null;
            FrmBestellungen Form1Bestellungen = new FrmBestellungen();
            if (dataRepeater2.CurrentItem == null)
            {
                return;
            }
            else if (dataRepeater2.CurrentItem.Controls["nameTextBox"].Text == null)
            {
                return;
            }
            else
            {
                IDofBand = int.Parse(dataRepeater2.CurrentItem.Controls["IDLabel"].Text);
                // The row is loaded before the dialog opens, so it is the one changed after the
                // order is chosen.
                tblBand = bandTableAdapter1.GetData(IDofBand);
                try
                {
                    Form1Bestellungen.ShowDialog(this);
                    Dealer = Form1Bestellungen.getOrderID();
                }
                catch (Exception)
                {
                    Dealer = -1;
                }
                if (Dealer > 0)
                {

                    tmpDataRow = tblBand.Rows[0];
                    // Manche code sind einfach Hart!
                    tmpDataRow["status"] = 6;
                    tmpDataRow["dealer"] = Dealer;

                    this.bandTableAdapter1.Update(tmpDataRow);
                }
            }
        }

        /// <summary>
        /// Opens the selected search result on the edit tab. It selects the series in ListBox1,
        /// loads the row, fills the screen through MakeDate2Screen, selects the subtitle in
        /// ListBox2 and switches to tab index 1.
        /// </summary>
        private void button13_Click(object sender, System.EventArgs e)
        {
            int SerieIDofBand = 0;
            int IDofBand = 0;
            if (dataRepeater2.CurrentItem == null)
            {
                return;
            }
            else if (dataRepeater2.CurrentItem.Controls["nameTextBox"].Text == null)
            {
                return;
            }
            else
            {
                IDofBand = int.Parse(dataRepeater2.CurrentItem.Controls["IDLabel"].Text);
                SerieIDofBand = int.Parse(dataRepeater2.CurrentItem.Controls["idLabelSerie"].Text);
                SetListBox(ListBox1, SerieIDofBand);
                tblBand = bandTableAdapter1.GetData(IDofBand);
                SelAllPanelOK();
                ObjSetEnabled(true);
                MakeDate2Screen(IDofBand, SerieIDofBand);
                // IDofBand is reused here to hold a list index. A subtitle that FindString does
                // not find gives -1, and that clears the ListBox2 selection.
                IDofBand = ListBox2.FindString(dataRepeater2.CurrentItem.Controls["untertitelTextBox"].Text);
                ListBox2.SelectedIndex = IDofBand;
                TabControl1.SelectTab(1);
            }
        }

        private void dataTable3ListBox_Click(object sender, System.EventArgs e)
        {
            // The chosen series name is wrapped in "%" on both sides before it goes into the
            // search text.
            Serie_txt.Text = "%" + dataTable3ListBox.SelectedValue.ToString() + "%";
        }

        private void Status_txt_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Picking a status unchecks FrageStatus, so the next search uses the chosen status
            // instead of "%".
            FrageStatus.Checked = false;
        }

        private void FrageStatus_CheckedChanged(object sender, System.EventArgs e)
        {
            if (FrageStatus.Checked)
            {
                Status_txt.Enabled = false;
            }
            else
            {
                Status_txt.Enabled = true;
            }
        }

        /// <summary>
        /// inBand or inSerie at 0 or below means the id is read from ListBox2 or ListBox1.
        /// GoToBand(-1, -1) uses both list selections, while GoToBand(42, 7) loads volume 42 of
        /// series 7. With no ListBox2 selection, both ids stay 0 and textBox13 is left unchanged.
        /// MakeDate2Screen then gets (0, 0), and the lists are refilled with -1.
        /// </summary>
        public void GoToBand(int inBand, int inSerie)
        {
            int SerieIDofBand = 0;
            int IDofBand = 0;

            if (ListBox2.SelectedValue != null)
            {
                if (!(inSerie > 0)) SerieIDofBand = int.Parse(ListBox1.SelectedValue.ToString());
                else SerieIDofBand = inSerie;

                if (!(inBand > 0)) IDofBand = int.Parse(ListBox2.SelectedValue.ToString());
                else IDofBand = inBand;

                // textBox13 gets the id here, so a following button5 save updates this volume.
                textBox13.Text = IDofBand.ToString();
                tblBand = bandTableAdapter1.GetData(IDofBand);
            }

            SelAllPanelOK();
            ObjSetEnabled(true);
            MakeDate2Screen(IDofBand, SerieIDofBand);
            if (SerieIDofBand > 0)
            {
                SerieAuswahl_ListFill(SerieIDofBand);
                Serie_ListFill(SerieIDofBand);
                if (IDofBand > 0)
                    SetListBox2(ListBox2, IDofBand);
            }
            else
            {
                SerieAuswahl_ListFill(-1);
                Serie_ListFill(-1);
            }
        }


        private void button11_Click(object sender, System.EventArgs e)
        {
            GoToBand(-1, -1);
        }

        private void tabPage5_Click(object sender, System.EventArgs e)
        {
            // The order list is refilled each time the tab page is clicked.
            Bestellung_ListFill();


        }

        /// <summary>
        /// Any exception from the dialog or the refill is ignored, so the order list can stay
        /// unchanged.
        /// </summary>
        private void BestellungPage5_Click(object sender, System.EventArgs e)
        {
            FrmBestellungen Form1Bestellungen = new FrmBestellungen();
            try
            {
                Form1Bestellungen.ShowDialog(this);
                Bestellung_ListFill();
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Search on the order tab by subtitle, series and status only. The three fill
        /// variants follow SerienDealer_Tab5 just as in the main search.
        /// </summary>
        private void MakedataRepeaterOpen()
        {
            // Short Search Table
            string Serie;
            string Untertitel;
            string Status;

            Untertitel = Untertitel_txt_Tab5.Text;
            Serie = Serie_txt_Tab5.Text;

            FrmInfo1 Info = new FrmInfo1();
            if (!(FrageStatus_Tab5.Checked))
            {
                Status = Status_txt_Tab5.Text;
            }
            else
            {
                Status = "%";
            }

            Info.Left = this.Left + this.Width / 2 - Info.Width / 2;
            Info.Top = this.Top + this.Height / 2 - Info.Height / 2;
            Info.TopMost = true;
            Info.Show();
            Info.Refresh();

            // The adapter writes into the same DataTable2 as the main search, so a search here
            // replaces the main search's rows as well.
            dataTable2TableAdapter.ClearBeforeFill = true;

            dataRepeaterOpen.Controls.Clear();

            switch (SerienDealer_Tab5.SelectedIndex)
            {
                case 0:
                    dataTable2TableAdapter.FillTab5(BrinoNexDataSet.DataTable2, Untertitel, Serie, Status);
                    break;
                case 1:
                    dataTable2TableAdapter.FillOhnePerTab5(BrinoNexDataSet.DataTable2, Untertitel, Serie, Status);
                    break;
                case 2:
                    dataTable2TableAdapter.FillPerTab5(BrinoNexDataSet.DataTable2, Untertitel, Serie, Status);
                    break;
            }


            Info.Close();
        }


        private void button10_Tab5_Click(object sender, System.EventArgs e)
        {
            MakedataRepeaterOpen();
        }

        /// <summary>
        /// Shows the selected order: header fields from its bestellungen row, then its volumes,
        /// price sum and count. An order number of 1 or below shows 0 and 0 and fills no volumes.
        /// Any exception in the fill part is ignored, and the fields keep whatever they already
        /// hold.
        /// </summary>
        private void MakedataRepeaterBestellung()
        {
            float Summe;
            int Bestell_Nr;
            DataRow tmpDataRow = null;

            BrinoNexDataSet.bestellungenDataTable bestelldt;
            BrinoNexDataSet.DataTable4DataTable getSum;
            BrinoNexDataSet.DataTable41DataTable count;

            if (!(Bestellung.SelectedIndex == -1))
            {
                Bestell_Nr = int.Parse(Bestellung.SelectedValue.ToString());


                bestelldt = bestellungenTableAdapter.GetDataByID(Bestell_Nr);
                // Rows[0] needs the selected order id to exist in bestellungen.
                tmpDataRow = bestelldt.Rows[0];

                Lieferant_txt_Tab5.Text = tmpDataRow["LieferantName"].ToString();
                Datum_txt_Tab5.Text = tmpDataRow["erstellung"].ToString();
                Bemerkung_txt_Tab5.Text = tmpDataRow["bmerkung"].ToString();

                try
                {
                    dataTable21TableAdapter1.ClearBeforeFill = true;

                    dataRepeaterBestellung.Controls.Clear();

                    // The totals are reset first, so they read 0 when the fill fails or is
                    // skipped.
                    Summe_txt_Tab5.Text = "0";
                    Anzahl_txt_Tab5.Text = "0";
                    if (Bestell_Nr > 1)
                    {
                        dataTable21TableAdapter1.Fill(BrinoNexDataSet.DataTable21, Bestell_Nr);
                        getSum = dataTable4TableAdapter.GetData(Bestell_Nr);
                        count = dataTable41TableAdapter.GetData(Bestell_Nr);

                        tmpDataRow = getSum.Rows[0];
                        // Both query results carry their value in a column named Expr1. The "#.00"
                        // format drops a leading zero, so 12.5 shows as 12.50 and 0 as .00, with
                        // the decimal separator taken from the current culture.
                        Summe = float.Parse(tmpDataRow["Expr1"].ToString());
                        Summe_txt_Tab5.Text = Summe.ToString("#.00");
                        tmpDataRow = count.Rows[0];
                        // The count is parsed as a float as well and shown in the default format.
                        Summe = float.Parse(tmpDataRow["Expr1"].ToString());
                        Anzahl_txt_Tab5.Text = Summe.ToString();
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        private void Bestellung_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            MakedataRepeaterBestellung();
        }

        /// <summary>
        /// Same as button13, but for the open-volume repeater on the order tab.
        /// </summary>
        private void button15_Click(object sender, System.EventArgs e)
        {
            int SerieIDofBand = 0;
            int IDofBand = 0;

            if (dataRepeaterOpen.CurrentItem == null)
            {
            }
            else if (dataRepeaterOpen.CurrentItem.Controls["nameTextBoxOpen"].Text == null)
            {
            }
            else
            {

                IDofBand = int.Parse(dataRepeaterOpen.CurrentItem.Controls["IDLabelOpen"].Text);
                SerieIDofBand = int.Parse(dataRepeaterOpen.CurrentItem.Controls["idLabelSerieOpen"].Text);
                SetListBox(ListBox1, SerieIDofBand);
                tblBand = bandTableAdapter1.GetData(IDofBand);
                SelAllPanelOK();
                ObjSetEnabled(true);
                MakeDate2Screen(IDofBand, SerieIDofBand);
                IDofBand = ListBox2.FindString(dataRepeaterOpen.CurrentItem.Controls["untertitelTextBoxOpen"].Text);
                ListBox2.SelectedIndex = IDofBand;
                TabControl1.SelectTab(1);
            }
        }

        /// <summary>
        /// Same as button13, but for the order repeater.
        /// </summary>
        private void button17_Click(object sender, System.EventArgs e)
        {
            int SerieIDofBand = 0;
            int IDofBand = 0;

            if (dataRepeaterBestellung.CurrentItem == null)
            {
            }
            else if (dataRepeaterBestellung.CurrentItem.Controls["nameTextBoxBestellung"].Text == null)
            {
            }
            else
            {

                IDofBand = int.Parse(dataRepeaterBestellung.CurrentItem.Controls["IDLabelBestellung"].Text);
                SerieIDofBand = int.Parse(dataRepeaterBestellung.CurrentItem.Controls["idLabelSerieBestellung"].Text);
                SetListBox(ListBox1, SerieIDofBand);
                tblBand = bandTableAdapter1.GetData(IDofBand);
                SelAllPanelOK();
                ObjSetEnabled(true);
                MakeDate2Screen(IDofBand, SerieIDofBand);
                IDofBand = ListBox2.FindString(dataRepeaterBestellung.CurrentItem.Controls["untertitelTextBoxBestellung"].Text);
                ListBox2.SelectedIndex = IDofBand;
                TabControl1.SelectTab(1);
            }
        }

        /// <summary>
        /// Puts the selected open volume into the order chosen in the Bestellung list. Bestellung
        /// must have a selection, or the parse throws. Order 1 is excluded, since dealer 1 is the
        /// value Set2Bestand and Clear4Bestellung write.
        /// </summary>
        private void Set2Bestellung_Click(object sender, System.EventArgs e)
        {
            int Bestell_Nr = -1;
            int IDofBand = 0;

            DataRow tmpDataRow = null;

            Bestell_Nr = -1;
            Bestell_Nr = int.Parse(Bestellung.SelectedValue.ToString());
            if (dataRepeaterOpen.CurrentItem == null)
            {
            }
            else if (dataRepeaterOpen.CurrentItem.Controls["nameTextBoxOpen"].Text == null)
            {
            }
            else
            {

                IDofBand = int.Parse(dataRepeaterOpen.CurrentItem.Controls["IDLabelOpen"].Text);
                tblBand = bandTableAdapter1.GetData(IDofBand);
                if (Bestell_Nr > 1)
                {
                    tmpDataRow = tblBand.Rows[0];
                    // Manche code sind einfach Hart!
                    tmpDataRow["status"] = 6;
                    tmpDataRow["dealer"] = Bestell_Nr;

                    this.bandTableAdapter1.Update(tmpDataRow);
                }
                // Both repeaters are drawn again even when no row was changed.
                MakedataRepeaterOpen();
                MakedataRepeaterBestellung();
            }
        }

        /// <summary>
        /// Takes the selected volume off its order, writing status 2 and dealer 1. Bestell_Nr is
        /// fixed at 1, so the check below always passes.
        /// </summary>
        private void Clear4Bestellung_Click(object sender, System.EventArgs e)
        {
            int Bestell_Nr = -1;
            int IDofBand = 0;

            DataRow tmpDataRow = null;

            Bestell_Nr = 1;
            if (dataRepeaterBestellung.CurrentItem == null)
            {
            }
            else
            {

                if (dataRepeaterBestellung.CurrentItem.Controls["nameTextBoxBestellung"].Text != null)
                {
                    IDofBand = int.Parse(dataRepeaterBestellung.CurrentItem.Controls["IDLabelBestellung"].Text);
                    tblBand = bandTableAdapter1.GetData(IDofBand);
                    if (Bestell_Nr > 0)
                    {
                        tmpDataRow = tblBand.Rows[0];
                        // Manche code sind einfach Hart!
                        tmpDataRow["status"] = 2;
                        tmpDataRow["dealer"] = Bestell_Nr;

                        this.bandTableAdapter1.Update(tmpDataRow);
                    }
                }
                MakedataRepeaterBestellung();
                // The open-volume repeater is redrawn only if it already shows results, so a
                // search that never ran is not started here.
                if (dataRepeaterOpen.ItemCount > 0) MakedataRepeaterOpen();

            }
        }

        /// <summary>
        /// Deletes the selected order only when its number is above 1 and its repeater, drawn again
        /// from the database, lists no volumes. liefer is its ItemCount.
        /// </summary>
        private void button14_Click(object sender, System.EventArgs e)
        {
            int number;
            BrinoNexDataSet.bestellungenDataTable tmpbestelldt;
            DataRow tmpDataRow = null;
            int liefer = 1;

            // The order repeater is drawn again first, so ItemCount reflects the database and not
            // an older view.
            MakedataRepeaterBestellung();
            liefer = dataRepeaterBestellung.ItemCount;

            number = int.Parse(Bestellung.SelectedValue.ToString());
            if (number > 1 && !(liefer > 0))
            {
                tmpbestelldt = bestellungenTableAdapter.GetDataByID(number);
                tmpDataRow = tmpbestelldt.Rows[0];
                // Delete marks the row, Update sends the delete, and AcceptChanges then clears row
                // states in the whole dataset.
                tmpDataRow.Delete();
                this.Validate();
                this.BrinoNexDataSet.EndInit();
                bestellungenTableAdapter.Update(tmpbestelldt);
                this.BrinoNexDataSet.AcceptChanges();
                Bestellung_ListFill();
                MakedataRepeaterBestellung();

            }

        }

        /// <summary>
        /// Marks the selected order volume as received: status 1 and dealer 1. Only the order
        /// repeater is always redrawn; the open-volume repeater is redrawn only when it already
        /// shows items.
        /// </summary>
        private void Set2Bestand_Click(object sender, System.EventArgs e)
        {
            //Bestell_Nr ist bei Bestand immer "1"
            int Bestell_Nr = -1;
            int IDofBand = 0;

            DataRow tmpDataRow = null;

            Bestell_Nr = 1;
            if (dataRepeaterBestellung.CurrentItem == null)
            {
            }
            else
            {

                if (dataRepeaterBestellung.CurrentItem.Controls["nameTextBoxBestellung"].Text != null)
                {
                    IDofBand = int.Parse(dataRepeaterBestellung.CurrentItem.Controls["IDLabelBestellung"].Text);
                    tblBand = bandTableAdapter1.GetData(IDofBand);
                    if (Bestell_Nr > 0)
                    {
                        tmpDataRow = tblBand.Rows[0];
                        // Manche code sind einfach Hart!
                        tmpDataRow["status"] = 1;
                        tmpDataRow["dealer"] = Bestell_Nr;

                        this.bandTableAdapter1.Update(tmpDataRow);
                    }
                }
                MakedataRepeaterBestellung();
                if (dataRepeaterOpen.ItemCount > 0) MakedataRepeaterOpen();

            }
        }



        private void TextBox6_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Character 13 is Enter; Handled stops the text box from treating it as typed input,
            // and the search button is clicked instead.
            if (e.KeyChar == (char)13)
            {
                e.Handled = true;
                Button1.PerformClick();
            }
        }

        /// <summary>
        /// The main search fields all send Enter to button10, and the order-tab fields below send
        /// it to button10_Tab5.
        /// </summary>
        private void Serie_txt_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                e.Handled = true;
                button10.PerformClick();
            }
        }

        private void Untertitel_txt_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                e.Handled = true;
                button10.PerformClick();
            }
        }

        private void Autor_txt_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                e.Handled = true;
                button10.PerformClick();
            }
        }

        private void Verlag_txt_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                e.Handled = true;
                button10.PerformClick();
            }
        }

        private void Serie_txt_Tab5_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                e.Handled = true;
                button10_Tab5.PerformClick();
            }
        }

        private void Untertitel_txt_Tab5_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                e.Handled = true;
                button10_Tab5.PerformClick();
            }
        }

        /// <summary>
        /// Enter sends the SQL text through bt_SendSql. Any other key resets SqlBeschreibung_txt to
        /// its no-information text.
        /// </summary>
        private void TerminalIn_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                e.Handled = true;

                bt_SendSql.PerformClick();
            }
            else
            {
                SqlBeschreibung_txt.Text = "keine Informationen vorhanden";
            }
        }

        /// <summary>
        /// On Return, the text of SqlErgaenzung is added to the end of TerminalIn with no
        /// separator, so the pieces must bring their own spacing.
        /// </summary>
        private void SqlErgaenzung_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                TerminalIn.Text += SqlErgaenzung.Text;
            }
        }

        /// <summary>
        /// Reads the distinct authors through the ODBC data source "BrinoNex", not through the typed
        /// adapters. The array is sized from the row count, so an empty result gives an empty
        /// array.
        /// </summary>
        private string[] GetAutoren()
        {
            string MySql;
            long count;
            int row;
            MySql = @"SELECT DISTINCT autor FROM band";
            string[] ergvalue;

            System.Data.DataTable OutPutTable = new System.Data.DataTable();

            System.Data.Odbc.OdbcConnection conntmp =
                new System.Data.Odbc.OdbcConnection("dsn=BrinoNex");

            System.Data.Odbc.OdbcCommand drinfotmp =
                new System.Data.Odbc.OdbcCommand(MySql, conntmp);

            System.Data.Odbc.OdbcDataAdapter drAdaptertmp =
                new System.Data.Odbc.OdbcDataAdapter();

            drAdaptertmp.ContinueUpdateOnError = true;
            drAdaptertmp.SelectCommand = drinfotmp;

            // Fill opens a closed connection itself and closes it again when done; the Close
            // afterward leaves the connection closed either way.
            drAdaptertmp.Fill(OutPutTable);
            conntmp.Close();
            count = OutPutTable.Rows.Count;
            ergvalue = new string[count];
            row = 0;
            foreach (System.Data.DataRow r in OutPutTable.Rows)
            {
                // Only the first column is read; a null author becomes an empty string, because
                // DBNull.ToString() returns "".
                ergvalue[row] = r.ItemArray[0].ToString();
                row++;
            }

            return ergvalue;
        }
    }
}
