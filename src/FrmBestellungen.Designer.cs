using System.Drawing;
using System.Windows.Forms;

namespace BrinoNex
{
    partial class FrmBestellungen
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
            this.bestellungenTableAdapter = new BrinoNex.BrinoNexDataSetTableAdapters.bestellungenTableAdapter();
            this.lieferantenTableAdapter = new BrinoNex.BrinoNexDataSetTableAdapters.lieferantenTableAdapter();
            this.label1 = new Label();
            this.Bestellungen = new ListBox();
            this.groupBox1 = new GroupBox();
            this.label2 = new Label();
            this.Name_txt = new TextBox();
            this.label3 = new Label();
            this.Lieferant = new ComboBox();
            this.label4 = new Label();
            this.bmerkung = new TextBox();
            this.NeueBestellung = new Button();
            this.Uebernehmen = new Button();
            this.Abbrechen = new Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            this.bestellungenTableAdapter.ClearBeforeFill = true;
            this.lieferantenTableAdapter.ClearBeforeFill = true;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Text = "Vorhandene Bestellungen:";
            this.Bestellungen.Location = new Point(12, 28);
            this.Bestellungen.Name = "Bestellungen";
            this.Bestellungen.Size = new Size(360, 160);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.Name_txt);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.Lieferant);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.bmerkung);
            this.groupBox1.Controls.Add(this.NeueBestellung);
            this.groupBox1.Location = new Point(12, 198);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(360, 140);
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Neue Bestellung";
            this.label2.AutoSize = true;
            this.label2.Location = new Point(10, 23);
            this.label2.Name = "label2";
            this.label2.Text = "Name:";
            this.Name_txt.Location = new Point(90, 20);
            this.Name_txt.Name = "Name_txt";
            this.Name_txt.Size = new Size(255, 20);
            this.label3.AutoSize = true;
            this.label3.Location = new Point(10, 50);
            this.label3.Name = "label3";
            this.label3.Text = "Lieferant:";
            this.Lieferant.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Lieferant.Location = new Point(90, 47);
            this.Lieferant.Name = "Lieferant";
            this.Lieferant.Size = new Size(255, 21);
            this.label4.AutoSize = true;
            this.label4.Location = new Point(10, 77);
            this.label4.Name = "label4";
            this.label4.Text = "Bemerkung:";
            this.bmerkung.Location = new Point(90, 74);
            this.bmerkung.Name = "bmerkung";
            this.bmerkung.Size = new Size(255, 20);
            this.NeueBestellung.Location = new Point(190, 104);
            this.NeueBestellung.Name = "NeueBestellung";
            this.NeueBestellung.Size = new Size(155, 23);
            this.NeueBestellung.Text = "Neue Bestellung anlegen";
            this.NeueBestellung.Click += new System.EventHandler(this.NeueBestellung_Click);
            this.Uebernehmen.Location = new Point(216, 348);
            this.Uebernehmen.Name = "Uebernehmen";
            this.Uebernehmen.Size = new Size(75, 23);
            this.Uebernehmen.Text = "Übernehmen";
            this.Uebernehmen.Click += new System.EventHandler(this.Uebernehmen_Click);
            this.Abbrechen.DialogResult = DialogResult.Cancel;
            this.Abbrechen.Location = new Point(297, 348);
            this.Abbrechen.Name = "Abbrechen";
            this.Abbrechen.Size = new Size(75, 23);
            this.Abbrechen.Text = "Abbrechen";
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.Abbrechen;
            this.ClientSize = new Size(384, 383);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Bestellungen);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.Uebernehmen);
            this.Controls.Add(this.Abbrechen);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmBestellungen";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Bestellungen";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private BrinoNex.BrinoNexDataSetTableAdapters.bestellungenTableAdapter bestellungenTableAdapter;
        private BrinoNex.BrinoNexDataSetTableAdapters.lieferantenTableAdapter lieferantenTableAdapter;
        private Label label1;
        private ListBox Bestellungen;
        private GroupBox groupBox1;
        private Label label2;
        private TextBox Name_txt;
        private Label label3;
        private ComboBox Lieferant;
        private Label label4;
        private TextBox bmerkung;
        private Button NeueBestellung;
        private Button Uebernehmen;
        private Button Abbrechen;
    }
}
