using System.Drawing;
using System.Windows.Forms;

namespace BrinoNex
{
    partial class FrmLookup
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
            this.label1 = new Label();
            this.Wert = new TextBox();
            this.Umbenennen = new Button();
            this.Neu = new Button();
            this.Abbrechen = new Button();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "Eintrag:";
            this.Wert.Location = new Point(70, 12);
            this.Wert.Name = "Wert";
            this.Wert.Size = new Size(300, 20);
            this.Umbenennen.Location = new Point(70, 45);
            this.Umbenennen.Name = "Umbenennen";
            this.Umbenennen.Size = new Size(95, 25);
            this.Umbenennen.Text = "Umbenennen";
            this.Umbenennen.Click += new System.EventHandler(this.Umbenennen_Click);
            this.Neu.Location = new Point(172, 45);
            this.Neu.Name = "Neu";
            this.Neu.Size = new Size(95, 25);
            this.Neu.Text = "Neu";
            this.Neu.Click += new System.EventHandler(this.Neu_Click);
            this.Abbrechen.Location = new Point(275, 45);
            this.Abbrechen.Name = "Abbrechen";
            this.Abbrechen.Size = new Size(95, 25);
            this.Abbrechen.Text = "Abbrechen";
            this.Abbrechen.Click += new System.EventHandler(this.Abbrechen_Click);
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.Abbrechen;
            this.ClientSize = new Size(384, 82);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Wert);
            this.Controls.Add(this.Umbenennen);
            this.Controls.Add(this.Neu);
            this.Controls.Add(this.Abbrechen);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmLookup";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Eintrag bearbeiten";
            this.VisibleChanged += new System.EventHandler(this.FrmLookup_VisibleChanged);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Label label1;
        private TextBox Wert;
        private Button Umbenennen;
        private Button Neu;
        private Button Abbrechen;
    }
}
