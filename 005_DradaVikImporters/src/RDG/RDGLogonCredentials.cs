/*
 * Holds one level's user, domain and password; the constructor starts every string empty, so
 * elements that are never read give empty values, not null.
 */
namespace DradaVik.Importers.RDG
{
	public class RDGLogonCredentials
	{
		public bool inherit { get; set; }

		public string userName { get; set; }

		public string domain { get; set; }

		public string password { get; set; }

		public RDGLogonCredentials()
		{
			this.inherit = false;
			this.userName = string.Empty;
			this.domain = string.Empty;
			this.password = string.Empty;
		}
	}
}
