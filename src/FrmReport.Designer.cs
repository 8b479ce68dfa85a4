using System.Drawing;
using System.Windows.Forms;

namespace BrinoNex
{
    partial class FrmReport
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
            this.Titel = new Label();
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.SuspendLayout();
            this.Titel.Dock = DockStyle.Top;
            this.Titel.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold);
            this.Titel.Name = "Titel";
            this.Titel.Padding = new Padding(6, 0, 0, 0);
            this.Titel.Size = new Size(800, 30);
            this.Titel.TextAlign = ContentAlignment.MiddleLeft;
            this.reportViewer1.Dock = DockStyle.Fill;
            this.reportViewer1.Name = "reportViewer1";
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(800, 600);
            this.Controls.Add(this.reportViewer1);
            this.Controls.Add(this.Titel);
            this.Name = "FrmReport";
            this.Text = "Bericht";
            this.Load += new System.EventHandler(this.FrmReport_Load);
            this.ResumeLayout(false);
        }

        private Label Titel;
        private Microsoft.Reporting.WinForms.ReportViewer reportViewer1;
    }
}
