/*
 * Holds one level's connection options read from the XML; inherit set means the parent level's
 * options apply instead.
 */
namespace DradaVik.Importers.RDG
{
	public class RDGConnectionSettings
	{
		public bool inherit { get; set; }

		public bool connectToConsole { get; set; }

		public string startProgram { get; set; }

		public string workingDir { get; set; }

		public int port { get; set; }

		public RDGConnectionSettings()
		{
		}
	}
}
