using System.Windows.Forms;

namespace BrinoNex
{
    /// <summary>
    /// Base for sub-windows linked to a DBCombo and Form1.
    /// </summary>
    public class MeUnterform : Form
    {

        // ------------------------------------------ Anwendung
        // dbcom und frm1 müssen von dem auufrufenden Programmteil gesetzt werden
        // -------------------------------------------
        public DBCombo dbcom; // Verbindung zur Mutterformular
        public Form1 frm1; // Verbindung zur ersten Form mit den Methoden

        public string MeDisplayMember;  // muss belegt sein, wenn Listbox angezeigt

        public string MeValueMember; // muss belegt sein, wenn Listbox angezeigt

        public string ValueText;// muss belegt sein, wenn Textbox angezeigt

        // -------------------------------------------

        public void SetTextValue(string value)
        {
            // Lets the caller fill ValueText before showing a text box.
            ValueText = value;
        }


        // -- Mein eigener Code ---------------------
        public int nummer = -1;

        // --------------------------------------

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // MeUnterform
            // 
            ClientSize = new System.Drawing.Size(830, 511);
            this.Name = "MeUnterform";
            Load += new System.EventHandler(this.MeUnterform_Load);
            this.ResumeLayout(false);
        }
        // ----------------------------------------------------

        private void MeUnterform_Load(object sender, System.EventArgs e)
        {

        }

        // -----------------------------------------------------
        public virtual int getID()
        {
            // The base returns 0; derived windows override it to supply their record id.
            return default;
        }
    }
}
