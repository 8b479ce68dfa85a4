// Stand-in for Microsoft.Reporting.WinForms' ReportViewer, the report renderer, which this build
// does not use; only what BrinoNex calls: LocalReport.DataSources (Clear, Add of
// ReportDataSource) and RefreshReport(), which shows each data source's rows in a read-only grid,
// one grid below the other.
using System.Collections.ObjectModel;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
	public class ReportDataSource
	{
		public ReportDataSource(string name, object value)
		{
			Name = name;
			Value = value;
		}

		public string Name { get; set; }

		public object Value { get; set; }
	}

	public class LocalReport
	{
		private readonly Collection<ReportDataSource> dataSources = new Collection<ReportDataSource>();

		public Collection<ReportDataSource> DataSources
		{
			get { return dataSources; }
		}
	}

	public class ReportViewer : Control
	{
		private readonly LocalReport localReport = new LocalReport();

		public LocalReport LocalReport
		{
			get { return localReport; }
		}

		// A DataTable or a list per data source; each gets an equal share of the height.
		public void RefreshReport()
		{
			TableLayoutPanel table = new TableLayoutPanel();
			table.Dock = DockStyle.Fill;
			table.ColumnCount = 1;
			table.RowCount = localReport.DataSources.Count;
			foreach (ReportDataSource source in localReport.DataSources)
			{
				DataGridView grid = new DataGridView();
				grid.Dock = DockStyle.Fill;
				grid.ReadOnly = true;
				grid.AllowUserToAddRows = false;
				grid.AllowUserToDeleteRows = false;
				grid.DataSource = source.Value;
				table.RowStyles.Add(new RowStyle(SizeType.Percent, 100f / table.RowCount));
				table.Controls.Add(grid);
			}
			while (Controls.Count > 0)
				Controls[0].Dispose();
			Controls.Add(table);
		}
	}
}
