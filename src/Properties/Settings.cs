/*
 * Gives the fixed ODBC connection string for the BrinoNex data source.
 */
namespace BrinoNex.Properties
{
	internal sealed class Settings
	{
		public static Settings Default { get; } = new Settings();

		public string ConnectionString
		{
			get { return "Dsn=BrinoNex"; }
		}
	}
}
