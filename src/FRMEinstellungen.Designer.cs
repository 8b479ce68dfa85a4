using System.Drawing;
using System.Windows.Forms;

namespace BrinoNex
{
    partial class FRMEinstellungen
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
            this.LocalWeb = new CheckBox();
            this.label1 = new Label();
            this.WebCachePath = new TextBox();
            this.NoScalePic = new CheckBox();
            this.label2 = new Label();
            this.MaxBytePic = new NumericUpDown();
            this.label3 = new Label();
            this.ISBNSearchUrl = new TextBox();
            this.label4 = new Label();
            this.Benutzer_name = new TextBox();
            this.label5 = new Label();
            this.Benutzer_strasse = new TextBox();
            this.label6 = new Label();
            this.Benutzer_ort = new TextBox();
            this.label7 = new Label();
            this.Benutzer_tel = new TextBox();
            this.label8 = new Label();
            this.Benutzer_email = new TextBox();
            this.Hinweis = new Label();
            this.Speichern = new Button();
            this.Schliessen = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.MaxBytePic)).BeginInit();
            this.SuspendLayout();
            this.LocalWeb.AutoSize = true;
            this.LocalWeb.Location = new Point(12, 12);
            this.LocalWeb.Name = "LocalWeb";
            this.LocalWeb.Text = "Web-Seite anzeigen (LocalWeb)";
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 43);
            this.label1.Name = "label1";
            this.label1.Text = "Web-Cache Ordner:";
            this.WebCachePath.Location = new Point(190, 40);
            this.WebCachePath.Size = new Size(300, 20);
            this.WebCachePath.Name = "WebCachePath";
            this.NoScalePic.AutoSize = true;
            this.NoScalePic.Location = new Point(12, 68);
            this.NoScalePic.Name = "NoScalePic";
            this.NoScalePic.Text = "Bilder nicht verkleinern (NoScalePic)";
            this.label2.AutoSize = true;
            this.label2.Location = new Point(12, 99);
            this.label2.Name = "label2";
            this.label2.Text = "Max. Bytes je Bild (0 = ohne):";
            this.MaxBytePic.Location = new Point(190, 96);
            this.MaxBytePic.Size = new Size(120, 20);
            this.MaxBytePic.Maximum = new decimal(new int[] { 100000000, 0, 0, 0 });
            this.MaxBytePic.Name = "MaxBytePic";
            this.label3.AutoSize = true;
            this.label3.Location = new Point(12, 127);
            this.label3.Name = "label3";
            this.label3.Text = "ISBN-Suche ({0} = ISBN):";
            this.ISBNSearchUrl.Location = new Point(190, 124);
            this.ISBNSearchUrl.Size = new Size(300, 20);
            this.ISBNSearchUrl.Name = "ISBNSearchUrl";
            this.label4.AutoSize = true;
            this.label4.Location = new Point(12, 155);
            this.label4.Name = "label4";
            this.label4.Text = "Name:";
            this.Benutzer_name.Location = new Point(190, 152);
            this.Benutzer_name.Size = new Size(300, 20);
            this.Benutzer_name.Name = "Benutzer_name";
            this.label5.AutoSize = true;
            this.label5.Location = new Point(12, 183);
            this.label5.Name = "label5";
            this.label5.Text = "Straße:";
            this.Benutzer_strasse.Location = new Point(190, 180);
            this.Benutzer_strasse.Size = new Size(300, 20);
            this.Benutzer_strasse.Name = "Benutzer_strasse";
            this.label6.AutoSize = true;
            this.label6.Location = new Point(12, 211);
            this.label6.Name = "label6";
            this.label6.Text = "Ort:";
            this.Benutzer_ort.Location = new Point(190, 208);
            this.Benutzer_ort.Size = new Size(300, 20);
            this.Benutzer_ort.Name = "Benutzer_ort";
            this.label7.AutoSize = true;
            this.label7.Location = new Point(12, 239);
            this.label7.Name = "label7";
            this.label7.Text = "Telefon:";
            this.Benutzer_tel.Location = new Point(190, 236);
            this.Benutzer_tel.Size = new Size(300, 20);
            this.Benutzer_tel.Name = "Benutzer_tel";
            this.label8.AutoSize = true;
            this.label8.Location = new Point(12, 267);
            this.label8.Name = "label8";
            this.label8.Text = "E-Mail:";
            this.Benutzer_email.Location = new Point(190, 264);
            this.Benutzer_email.Size = new Size(300, 20);
            this.Benutzer_email.Name = "Benutzer_email";
            this.Hinweis.Location = new Point(12, 295);
            this.Hinweis.Name = "Hinweis";
            this.Hinweis.Size = new Size(478, 20);
            this.Hinweis.Text = "Die Werte gelten ab dem nächsten Programmstart.";
            this.Speichern.Location = new Point(290, 322);
            this.Speichern.Name = "Speichern";
            this.Speichern.Size = new Size(95, 25);
            this.Speichern.Text = "Speichern";
            this.Speichern.Click += new System.EventHandler(this.Speichern_Click);
            this.Schliessen.Location = new Point(395, 322);
            this.Schliessen.Name = "Schliessen";
            this.Schliessen.Size = new Size(95, 25);
            this.Schliessen.Text = "Schließen";
            this.Schliessen.Click += new System.EventHandler(this.Schliessen_Click);
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(502, 359);
            this.Controls.Add(this.LocalWeb);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.WebCachePath);
            this.Controls.Add(this.NoScalePic);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.MaxBytePic);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.ISBNSearchUrl);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.Benutzer_name);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.Benutzer_strasse);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.Benutzer_ort);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.Benutzer_tel);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.Benutzer_email);
            this.Controls.Add(this.Hinweis);
            this.Controls.Add(this.Speichern);
            this.Controls.Add(this.Schliessen);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FRMEinstellungen";
            this.Text = "Einstellungen";
            this.Load += new System.EventHandler(this.FRMEinstellungen_Load);
            ((System.ComponentModel.ISupportInitialize)(this.MaxBytePic)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private CheckBox LocalWeb;
        private Label label1;
        private TextBox WebCachePath;
        private CheckBox NoScalePic;
        private Label label2;
        private NumericUpDown MaxBytePic;
        private Label label3;
        private TextBox ISBNSearchUrl;
        private Label label4;
        private TextBox Benutzer_name;
        private Label label5;
        private TextBox Benutzer_strasse;
        private Label label6;
        private TextBox Benutzer_ort;
        private Label label7;
        private TextBox Benutzer_tel;
        private Label label8;
        private TextBox Benutzer_email;
        private Label Hinweis;
        private Button Speichern;
        private Button Schliessen;
    }
}
