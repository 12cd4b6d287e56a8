/*
 * Two level scales: a three-step report level and a four-step severity that starts at None.
 */
namespace App.Export.Model
{
	enum ReportLevel
	{
		Debug,
		Info,
		Warning
	}

	public enum LogSeverity
	{
		None,
		Error,
		Caution,
		Notice
	}
}
