using System;
using System.Windows.Forms;

namespace BrinoNex
{
    /// <summary>
    /// Asks for the value of one @variable of a SQL stream. VariText shows the variable,
    /// SQL_Input starts with the given text. OK sets bEingabeButton and closes; closing any
    /// other way leaves it false.
    /// </summary>
    public partial class SQLInput : Form
    {
        public bool bEingabeButton = false;

        public SQLInput(string wert)
        {
            InitializeComponent();
            SQL_Input.Text = wert;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            bEingabeButton = true;
            Close();
        }

        private void buttonAbbrechen_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
