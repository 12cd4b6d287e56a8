/*
 * Holds one level's authentication value, which the importer copies unchanged to
 * AuthenticationLevel.
 */
namespace DradaVik.Importers.RDG
{
	public class RDGSecuritySettings
	{
		public bool inherit { get; set; }

		public int authentication { get; set; }

		public RDGSecuritySettings()
		{
		}
	}
}
