using System.Drawing;
using System.Windows.Forms;

namespace BrinoNex
{
    partial class WebCraler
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
            this.Meldung = new Label();
            this.Bild = new PictureBox();
            this.Daten = new TextBox();
            this.Uebernehmen = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.Bild)).BeginInit();
            this.SuspendLayout();
            this.Meldung.Location = new Point(12, 9);
            this.Meldung.Name = "Meldung";
            this.Meldung.Size = new Size(500, 20);
            this.Bild.BorderStyle = BorderStyle.FixedSingle;
            this.Bild.Location = new Point(12, 35);
            this.Bild.Name = "Bild";
            this.Bild.Size = new Size(160, 220);
            this.Bild.SizeMode = PictureBoxSizeMode.Zoom;
            this.Daten.Location = new Point(182, 35);
            this.Daten.Multiline = true;
            this.Daten.Name = "Daten";
            this.Daten.ReadOnly = true;
            this.Daten.Size = new Size(330, 220);
            this.Uebernehmen.Enabled = false;
            this.Uebernehmen.Location = new Point(417, 265);
            this.Uebernehmen.Name = "Uebernehmen";
            this.Uebernehmen.Size = new Size(95, 25);
            this.Uebernehmen.Text = "Übernehmen";
            this.Uebernehmen.Click += new System.EventHandler(this.Uebernehmen_Click);
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(524, 302);
            this.Controls.Add(this.Meldung);
            this.Controls.Add(this.Bild);
            this.Controls.Add(this.Daten);
            this.Controls.Add(this.Uebernehmen);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WebCraler";
            this.Text = "ISBN im Web suchen";
            this.Shown += new System.EventHandler(this.WebCraler_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.Bild)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Label Meldung;
        private PictureBox Bild;
        private TextBox Daten;
        private Button Uebernehmen;
    }
}
