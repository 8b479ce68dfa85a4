using System.Drawing;
using System.Windows.Forms;

namespace BrinoNex
{
    partial class FrmLieferant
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
            this.lieferantenTableAdapter = new BrinoNex.BrinoNexDataSetTableAdapters.lieferantenTableAdapter();
            this.Lieferanten = new ListBox();
            this.label1 = new Label();
            this.Name_txt = new TextBox();
            this.label2 = new Label();
            this.Link_txt = new TextBox();
            this.Neu = new Button();
            this.Aendern = new Button();
            this.Loeschen = new Button();
            this.Schliessen = new Button();
            this.SuspendLayout();
            this.lieferantenTableAdapter.ClearBeforeFill = true;
            this.Lieferanten.Location = new Point(12, 12);
            this.Lieferanten.Name = "Lieferanten";
            this.Lieferanten.Size = new Size(360, 160);
            this.Lieferanten.SelectedIndexChanged += new System.EventHandler(this.Lieferanten_SelectedIndexChanged);
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 186);
            this.label1.Name = "label1";
            this.label1.Text = "Name:";
            this.Name_txt.Location = new Point(60, 183);
            this.Name_txt.Name = "Name_txt";
            this.Name_txt.Size = new Size(312, 20);
            this.label2.AutoSize = true;
            this.label2.Location = new Point(12, 212);
            this.label2.Name = "label2";
            this.label2.Text = "Link:";
            this.Link_txt.Location = new Point(60, 209);
            this.Link_txt.Name = "Link_txt";
            this.Link_txt.Size = new Size(312, 20);
            this.Neu.Location = new Point(12, 241);
            this.Neu.Name = "Neu";
            this.Neu.Size = new Size(84, 23);
            this.Neu.Text = "Neu";
            this.Neu.Click += new System.EventHandler(this.Neu_Click);
            this.Aendern.Location = new Point(104, 241);
            this.Aendern.Name = "Aendern";
            this.Aendern.Size = new Size(84, 23);
            this.Aendern.Text = "Ändern";
            this.Aendern.Click += new System.EventHandler(this.Aendern_Click);
            this.Loeschen.Location = new Point(196, 241);
            this.Loeschen.Name = "Loeschen";
            this.Loeschen.Size = new Size(84, 23);
            this.Loeschen.Text = "Löschen";
            this.Loeschen.Click += new System.EventHandler(this.Loeschen_Click);
            this.Schliessen.DialogResult = DialogResult.Cancel;
            this.Schliessen.Location = new Point(288, 241);
            this.Schliessen.Name = "Schliessen";
            this.Schliessen.Size = new Size(84, 23);
            this.Schliessen.Text = "Schließen";
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.Schliessen;
            this.ClientSize = new Size(384, 276);
            this.Controls.Add(this.Lieferanten);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Name_txt);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Link_txt);
            this.Controls.Add(this.Neu);
            this.Controls.Add(this.Aendern);
            this.Controls.Add(this.Loeschen);
            this.Controls.Add(this.Schliessen);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmLieferant";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Lieferanten";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private BrinoNex.BrinoNexDataSetTableAdapters.lieferantenTableAdapter lieferantenTableAdapter;
        private ListBox Lieferanten;
        private Label label1;
        private TextBox Name_txt;
        private Label label2;
        private TextBox Link_txt;
        private Button Neu;
        private Button Aendern;
        private Button Loeschen;
        private Button Schliessen;
    }
}
