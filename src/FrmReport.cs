using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using BrinoNex.BrinoNexDataSetTableAdapters;

namespace BrinoNex
{
    /// <summary>
    /// Bericht über den ReportViewer. art 0: das Suchergebnis (DataTable2), art 1: die auf Tab 4
    /// gewählte Bestellung mit ihren Bänden (DataTable21) und deren Summe.
    /// </summary>
    public partial class FrmReport : Form
    {
        Form1 frm;
        int art;

        public FrmReport(Form1 frm, int art)
        {
            InitializeComponent();
            this.frm = frm;
            this.art = art;
        }

        private void FrmReport_Load(object sender, EventArgs e)
        {
            DataTable daten;
            reportViewer1.LocalReport.DataSources.Clear();
            if (art == 0)
            {
                Titel.Text = "Suchergebnis";
                daten = frm.BrinoNexDataSet.DataTable2;
            }
            else
            {
                // Die Liste Bestellung ist privat in Form1; sie wird über ihren Namen gefunden.
                ListBox bestellung = frm.Controls.Find("Bestellung", true)[0] as ListBox;
                if (bestellung.SelectedValue == null)
                {
                    Titel.Text = "Keine Bestellung ausgewählt";
                    return;
                }
                int id = int.Parse(bestellung.SelectedValue.ToString());
                DataRow kopf = new bestellungenTableAdapter().GetDataByID(id).Rows[0];
                // Für den Bestand (1) füllt Form1 DataTable21 nicht, dort stehen alte Zeilen.
                daten = id > 1 ? frm.BrinoNexDataSet.DataTable21 : new BrinoNexDataSet.DataTable21DataTable();
                double summe = 0;
                foreach (DataRow dr in daten.Rows)
                {
                    if (!Convert.IsDBNull(dr["preis"]))
                        summe += Convert.ToDouble(dr["preis"]);
                }
                Titel.Text = string.Format("Bestellung {0} bei {1} vom {2:dd/MM/yyyy}, Summe {3}",
                    kopf["name"], kopf["LieferantName"], kopf["erstellung"], summe.ToString("#.00"));
            }
            reportViewer1.LocalReport.DataSources.Add(new ReportDataSource(daten.TableName, daten));
            reportViewer1.RefreshReport();
        }
    }
}
