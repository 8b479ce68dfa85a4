using System.Drawing;
using System.Windows.Forms;

namespace BrinoNex
{
    partial class SQLInput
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
            this.VariText = new TextBox();
            this.label2 = new Label();
            this.SQL_Input = new TextBox();
            this.buttonOK = new Button();
            this.buttonAbbrechen = new Button();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "Variable:";
            this.VariText.Location = new Point(80, 12);
            this.VariText.Name = "VariText";
            this.VariText.ReadOnly = true;
            this.VariText.Size = new Size(260, 20);
            this.VariText.TabStop = false;
            this.label2.AutoSize = true;
            this.label2.Location = new Point(12, 45);
            this.label2.Name = "label2";
            this.label2.Text = "Wert:";
            this.SQL_Input.Location = new Point(80, 42);
            this.SQL_Input.Name = "SQL_Input";
            this.SQL_Input.Size = new Size(260, 20);
            this.buttonOK.Location = new Point(184, 76);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new Size(75, 23);
            this.buttonOK.Text = "OK";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            this.buttonAbbrechen.Location = new Point(265, 76);
            this.buttonAbbrechen.Name = "buttonAbbrechen";
            this.buttonAbbrechen.Size = new Size(75, 23);
            this.buttonAbbrechen.Text = "Abbrechen";
            this.buttonAbbrechen.Click += new System.EventHandler(this.buttonAbbrechen_Click);
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.buttonAbbrechen;
            this.ClientSize = new Size(354, 111);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.VariText);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.SQL_Input);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonAbbrechen);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SQLInput";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "SQL Eingabe";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Label label1;
        public TextBox VariText;
        private Label label2;
        public TextBox SQL_Input;
        private Button buttonOK;
        private Button buttonAbbrechen;
    }
}
