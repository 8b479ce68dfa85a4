/*
 * A picture control that shows an image read from a database byte column, with a shadow panel
 * behind it whose colour marks the control's state. SetDBPic and the ByteStreamImage setter both
 * decode bytes through byteArrayToImage, which first calls GetOriginal to drop any bytes that come
 * before a recognised image signature. Reading ByteStreamImage re-encodes the shown image in its
 * own format, and SavePicTo writes it out as PNG. DBPic_Load sizes the picture and the shadow so
 * that the shadow shows as an offset edge.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Text;
using System.Windows.Forms;
using System.IO;

namespace BrinoNex
{
    public partial class DBPic : UserControl
    {
        Color cob;                                    //Hintergrundfarbe Edit
        Color cof;                                    //Vordergrundfarbe Edit
        /// <summary>
        /// Shadow colours: Clear and ClearShadow restore csok, and Schatten4Error sets csto.
        /// </summary>
        Color csnew;
        Color csok;
        Color csto;
        byte[] rawData = new byte[0];

        public DBPic()
        {
            cob = Color.FromArgb(255, 67, 78, 84);    //Hintergrundfarbe Edit
            cof = Color.FromArgb(255, 191, 205, 219); //Vordergrundfarbe Edit
            csok = Color.FromArgb(255, 100, 100, 100);
            csnew = Color.FromArgb(255, 98, 124, 54);
            csto = Color.FromArgb(255, 128, 0, 0);
            InitializeComponent();
        }

        /// <summary>
        /// Always saves as PNG, whatever the source format was, and returns true. An empty path
        /// saves nothing and returns false.
        /// </summary>
        public bool SavePicTo(string value)
        {
            if (value != "")
            {
                picture.Image.Save(value, ImageFormat.Png);
                return true;
            }
            return false;
        }

        public void DataDBbind(Binding bind)
        {
            picture.DataBindings.Add(bind);
        }

        /// <summary>
        /// A DBNull cell clears the picture. Any other value is cast to byte[], kept in rawData and
        /// decoded through byteArrayToImage.
        /// </summary>
        public void SetDBPic(DataRow row, string va)
        {
            Type typ;

            typ = row[va].GetType();
            if (typ.ToString() != "System.DBNull")
            {
                rawData = (byte[])row[va];
                picture.Image = byteArrayToImage(rawData);
            }
            else
            {
                picture.Image = null;
            }
        }

        public Image Image
        {
            get
            {
                return picture.Image;
            }
            set
            {
                picture.Image = value;
            }
        }

        public byte[] ByteStreamImage 
        { 
            // Encodes the current image again in its RawFormat, so the bytes returned are not the
            // ones last read from the row. Returns null when no image is shown, and a null or
            // empty array in the setter clears the picture.
            get { return imgToByteArray(picture.Image); }
            set { picture.Image = byteArrayToImage(value); }
        }

        public void Schatten4Error()
        {
            schatten.BackColor = csto;
        }

        public void Clear()
        {
            schatten.BackColor = csok;
            picture.Image = null;
        }

        public void ClearShadow()
        {
            schatten.BackColor = csok;
        }

        private void DBPic_Load(object sender, EventArgs e)
        {
            // At the default 308x244 size the picture becomes 304x240 at (0,0) and the shadow
            // 304x240 at (4,4), so 4 pixels of shadow show on the right and bottom. The picture
            // stays in front because it was added to Controls first.
            picture.Top = 0;
            picture.Left = 0;
            picture.Width = this.Width - 4;
            picture.Height = this.Height - 4;
            schatten.Top = 4;
            schatten.Left = 4;
            schatten.Width = picture.Width;
            schatten.Height = picture.Height;
        }

        /// <summary>
        /// Scans the first 300 bytes for the BMP, JPEG, PNG, GIF and TIFF signatures and keeps the
        /// smallest offset found. Each test uses &lt;=, so a signature tested later wins a tie.
        /// Example: a PNG signature at 78 with nothing earlier gives 78, and the result is the data
        /// from byte 78 on.
        /// </summary>
        private byte[] GetOriginal(byte[] dbbytes)
        {
            byte[] bmpbytes = new byte[0];
            byte[] bmpafile = {0x42, 0x4D, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x36, 0x00, 0x00, 0x00};

            // Latin-1 gives one character per byte, so a character index is the byte offset.
            System.Text.Encoding enc = Encoding.GetEncoding(28591);
            if (dbbytes == null || dbbytes.Length == 0) return dbbytes;
            string dbstring = enc.GetString(dbbytes);
            string str = dbstring.Substring(0, Math.Min(300, dbstring.Length));
            //bmp
            int movepoit = -1;
            // The value 300 stands for "nothing found yet", so the first signature found always
            // qualifies.
            int moveoffs = 300;
            if (!(str.IndexOf("BM") == -1))
            {
                movepoit = str.IndexOf("BM");
                moveoffs = movepoit;
            }
            //jpg
            if ( !(str.IndexOf("ÿØÿ") == -1))
            {
                if (str.IndexOf("ÿØÿ") <= moveoffs)
                {
                    movepoit = str.IndexOf("ÿØÿ");
                    moveoffs = movepoit;
                }
            }
            //PNG
            if (!(str.IndexOf("\x89PNG\r\n\x1A\n") == -1))
            {
                if (str.IndexOf("\x89PNG\r\n\x1A\n") <= moveoffs)
                {
                    movepoit = str.IndexOf("\x89PNG\r\n\x1A\n");
                    moveoffs = movepoit;
                }
            }
            //GIF
            if (!(str.IndexOf("GIF8") == -1))
            {
                if (str.IndexOf("GIF8") <= moveoffs)
                {
                    movepoit = str.IndexOf("GIF8");
                    moveoffs = movepoit;
                }
            }
            //TIFF
            if (!(str.IndexOf("II*\0") == -1))
            {
                if (str.IndexOf("II*\0") <= moveoffs)
                {
                    movepoit = str.IndexOf("II*\0");
                    moveoffs = movepoit;
                }
            }
            //DIB
            if (!(str.IndexOf("DIB") == -1)) 
                if (!(str.IndexOf("DIB") > moveoffs))
                    movepoit = 40;
            //kein bekannter Typ 
            if (movepoit == -1)
            {
                movepoit = 77;
            }
            // A DIB marker at or before the best offset sets the fixed offset 40, not the marker's
            // own position. No match at all gives 77. Example: "DIB" at 20 with no other signature
            // gives 40, since 20 <= 300.
            bmpbytes = new byte[dbbytes.Length -movepoit];
            MemoryStream ms = new MemoryStream();
            ms.Write(dbbytes, movepoit, dbbytes.Length- movepoit);
            // For offset 40, bmpafile overwrites the first 14 bytes of the copied data.
            if (movepoit == 40)
            {
                ms.Position = 0;
                ms.Write(bmpafile, 0, 14);
            }
            bmpbytes = ms.ToArray();
            ms.Close();
            ms.Dispose();
            return bmpbytes;
        }

        private System.Drawing.Image byteArrayToImage(byte[] byteArrayIn)
        {
            byte[] by;

            if (byteArrayIn == null || byteArrayIn.Length == 0) return null;
            by = GetOriginal(byteArrayIn);
            MemoryStream ms = new MemoryStream(by, 0, by.Length);
            ms.Write(by, 0, by.Length);
            // The Write above leaves Position at the end, so it must go back to 0 before decoding.
            ms.Position = 0;
            // The stream stays open because GDI+ may read from it for as long as the Image lives.
            Image returnImage = System.Drawing.Image.FromStream(ms, true);
            return returnImage;
        }

        private byte[] imgToByteArray(Image img)
        {
            if (img == null) return null;
            using (MemoryStream mStream = new MemoryStream())
            {
                img.Save(mStream, img.RawFormat);
                return mStream.ToArray();
            }
        }
    }
}
