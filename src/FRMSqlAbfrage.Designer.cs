using System.Drawing;
using System.Windows.Forms;

namespace BrinoNex
{
    partial class FRMSqlAbfrage
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.sqlstreamTableAdapter = new BrinoNex.BrinoNexDataSetTableAdapters.sqlstreamTableAdapter();
            this.Abfragen = new ListBox();
            this.label1 = new Label();
            this.Name_txt = new TextBox();
            this.label2 = new Label();
            this.Beschreibung_txt = new TextBox();
            this.label3 = new Label();
            this.Stream_txt = new TextBox();
            this.Neu = new Button();
            this.Aendern = new Button();
            this.Loeschen = new Button();
            this.Schliessen = new Button();
            this.SuspendLayout();
            this.sqlstreamTableAdapter.ClearBeforeFill = true;
            this.Abfragen.Location = new Point(12, 12);
            this.Abfragen.Name = "Abfragen";
            this.Abfragen.Size = new Size(200, 316);
            this.Abfragen.SelectedIndexChanged += new System.EventHandler(this.Abfragen_SelectedIndexChanged);
            this.label1.AutoSize = true;
            this.label1.Location = new Point(224, 15);
            this.label1.Name = "label1";
            this.label1.Text = "Name:";
            this.Name_txt.Location = new Point(310, 12);
            this.Name_txt.Name = "Name_txt";
            this.Name_txt.Size = new Size(362, 20);
            this.label2.AutoSize = true;
            this.label2.Location = new Point(224, 41);
            this.label2.Name = "label2";
            this.label2.Text = "Beschreibung:";
            this.Beschreibung_txt.Location = new Point(310, 38);
            this.Beschreibung_txt.Name = "Beschreibung_txt";
            this.Beschreibung_txt.Size = new Size(362, 20);
            this.label3.AutoSize = true;
            this.label3.Location = new Point(224, 67);
            this.label3.Name = "label3";
            this.label3.Text = "SQL:";
            this.Stream_txt.Font = new Font("Courier New", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Stream_txt.Location = new Point(310, 64);
            this.Stream_txt.Multiline = true;
            this.Stream_txt.Name = "Stream_txt";
            this.Stream_txt.ScrollBars = ScrollBars.Vertical;
            this.Stream_txt.Size = new Size(362, 264);
            this.Neu.Location = new Point(310, 338);
            this.Neu.Name = "Neu";
            this.Neu.Size = new Size(84, 23);
            this.Neu.Text = "Neu";
            this.Neu.Click += new System.EventHandler(this.Neu_Click);
            this.Aendern.Location = new Point(402, 338);
            this.Aendern.Name = "Aendern";
            this.Aendern.Size = new Size(84, 23);
            this.Aendern.Text = "Ändern";
            this.Aendern.Click += new System.EventHandler(this.Aendern_Click);
            this.Loeschen.Location = new Point(494, 338);
            this.Loeschen.Name = "Loeschen";
            this.Loeschen.Size = new Size(84, 23);
            this.Loeschen.Text = "Löschen";
            this.Loeschen.Click += new System.EventHandler(this.Loeschen_Click);
            this.Schliessen.DialogResult = DialogResult.Cancel;
            this.Schliessen.Location = new Point(588, 338);
            this.Schliessen.Name = "Schliessen";
            this.Schliessen.Size = new Size(84, 23);
            this.Schliessen.Text = "Schließen";
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.Schliessen;
            this.ClientSize = new Size(684, 373);
            this.Controls.Add(this.Abfragen);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Name_txt);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Beschreibung_txt);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.Stream_txt);
            this.Controls.Add(this.Neu);
            this.Controls.Add(this.Aendern);
            this.Controls.Add(this.Loeschen);
            this.Controls.Add(this.Schliessen);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FRMSqlAbfrage";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "SQL Abfragen";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private BrinoNex.BrinoNexDataSetTableAdapters.sqlstreamTableAdapter sqlstreamTableAdapter;
        private ListBox Abfragen;
        private Label label1;
        private TextBox Name_txt;
        private Label label2;
        private TextBox Beschreibung_txt;
        private Label label3;
        private TextBox Stream_txt;
        private Button Neu;
        private Button Aendern;
        private Button Loeschen;
        private Button Schliessen;
    }
}
