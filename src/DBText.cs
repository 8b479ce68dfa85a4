/*
 * A database-bound text box with a shadow panel whose colour shows whether the value was edited.
 * SetDBText formats a DataRow cell according to its runtime type. The focus handlers swap the edit
 * colours and, on leaving, compare the text with the value captured on entry, which sets the
 * shadow to csnew or csok. Clear, the Text setter and the Schatten methods set the shadow
 * directly, and the autocomplete, Font and Multiline properties pass through to the inner TextBox.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;

namespace BrinoNex
{
    public partial class DBText : UserControl
    {
        Color cob;                                    //Hintergrundfarbe Edit
        Color cof;                                    //Vordergrundfarbe Edit
        /// <summary>
        /// csnew marks an edited value and csto an error. cob and cof swap between edit background
        /// and foreground on focus.
        /// </summary>
        Color csnew;
        Color csok;
        Color csto;
        string oldvalue = "";

        public DBText()
        {
            // InitializeComponent creates edit, so it must run before the focus handlers are
            // attached.
            InitializeComponent();
            cob = Color.FromArgb(255, 67, 78, 84);    //Hintergrundfarbe Edit
            cof = Color.FromArgb(255, 191, 205, 219); //Vordergrundfarbe Edit
            csok = Color.FromArgb(255, 100, 100, 100);
            csnew = Color.FromArgb(255, 98, 124, 54);
            csto = Color.FromArgb(255, 128, 0, 0);
            edit.LostFocus += new System.EventHandler(ControlsObj_LostFocus);
            edit.GotFocus += new System.EventHandler(ControlsObj_GotFocus);
        }

        public void Schatten4Error()
        {
            schatten.BackColor = csto;
        }

        public void Schatten4Edit()
        {
            schatten.BackColor = csnew;
        }

        /// <summary>
        /// Also empties the baseline oldvalue.
        /// </summary>
        public void Clear()
        {
            schatten.BackColor = csok;
            edit.Text = "";
            oldvalue = "";
        }

        public void ClearShadow()
        {
            schatten.BackColor = csok;
        }

        public bool Multiline 
        {
            get
            {
                return edit.Multiline;
            }
            set
            {
                edit.Multiline = value;
            }
        }

        // Override der Text-Property, um Clear() aufzurufen
        public override string Text
        {
            get
            {
                return edit.Text;
            }
            set
            {
                // Clear resets both the shadow and the baseline first, so assigning Text leaves
                // the shadow at csok until focus next leaves the box.
                Clear();
                edit.Text = value;
            }
        }

        public void SetDBText(DataRow row, string va)
        {
            string typ;
            DateTime valueDate;
            float valueFloat;
            double valueDouble;
            int valueInteger;

            var svalue = row[va].ToString();
            typ = row[va].GetType().FullName;
            if (Convert.IsDBNull(svalue))
            {
                edit.Text = "";
            }
            else
            {
                // A DBNull cell, or any type other than the five listed (for example Int64 or
                // Decimal), falls to default and shows an empty text.
                switch (typ)
                {
                    case "System.String":
                        edit.Text = svalue;
                        break;
                    // ToString and Parse both use the current culture. In the format, '/' is
                    // replaced by the culture's date separator, for example dots.
                    case "System.DateTime":
                        valueDate = DateTime.Parse(svalue);
                        edit.Text = string.Format("{0:dd/MM/yyyy}", valueDate);
                        break;
                    case "System.Single":
                        // Shows two decimals with the culture's separator, for example 3.14159 as
                        // 3.14.
                        valueFloat = Single.Parse(svalue);
                        edit.Text = string.Format("{0:0.00}", valueFloat);
                        break;
                    case "System.Double":
                        valueDouble = Double.Parse(svalue);
                        edit.Text = string.Format("{0:0.00}", valueDouble);
                        break;
                    case "System.Int32":
                        valueInteger = Int32.Parse(svalue);
                        edit.Text = string.Format("{0:0}", valueInteger);
                        break;
                    default:
                        edit.Text = "";
                        break;
                }
            }
        }

        public AutoCompleteStringCollection AutoCompleteCustomSource
        {
            get
            {
                return edit.AutoCompleteCustomSource;
            }
            set
            {
                edit.AutoCompleteCustomSource = value;
            }
        }

        public AutoCompleteMode AutoCompleteMode
        {
            get
            {
                return edit.AutoCompleteMode;
            }
            set
            {
                edit.AutoCompleteMode = value;
            }
        }

        public AutoCompleteSource AutoCompleteSource
        {
            get
            {
                return edit.AutoCompleteSource;
            }
            set
            {
                edit.AutoCompleteSource = value;
            }
        }

        /// <summary>
        /// Only the inner TextBox font changes.
        /// </summary>
        public override Font Font
        {
            get
            {
                return edit.Font;
            }
            set
            {
                edit.Font = value;
            }
        }

        private void schatten_Paint(object sender, PaintEventArgs e)
        {

        }

        private void DBText_Load(object sender, EventArgs e)
        {
            // The default 287x31 size gives edit 283x27 at (0,0) and the shadow 283x27 at (4,4),
            // leaving a 4-pixel shadow edge.
            edit.Top = 0;
            edit.Left = 0;
            edit.Width = this.Width - 4;
            edit.Height = this.Height - 4;
            schatten.Top = 4;
            schatten.Left = 4;
            schatten.Width = edit.Width;
            schatten.Height = edit.Height;
        }

        private void ControlsObj_GotFocus(object sender, EventArgs e)
        {
            edit.BackColor = cof;
            edit.ForeColor = cob;
            // The baseline is the text on entering the field.
            oldvalue = edit.Text;
        }

        private void ControlsObj_LostFocus(object sender, EventArgs e)
        {
            edit.BackColor = cob;
            edit.ForeColor = cof;
            // The comparison is ordinal, so "abc" on entry and "Abc" on leaving sets csnew. An
            // unchanged value resets the shadow to csok even after Schatten4Error.
            if (String.Equals(oldvalue, edit.Text))
                schatten.BackColor = csok;
            else
                schatten.BackColor = csnew;
        }
    }
}
