namespace ns27
{
	/// <summary>
	/// What the program was started with; see CommandLineHandler.GetHelpText for the switches.
	/// Unused values are empty strings.
	/// </summary>
	public class CommandLineArguments
	{
		private readonly string[] arguments;

		public CommandLineArguments(string[] arguments)
		{
			this.arguments = arguments;
			this.DocumentFile = string.Empty;
			this.Connection = string.Empty;
			this.ConnectionBy = string.Empty;
			this.Dashboard = string.Empty;
			this.UserName = string.Empty;
			this.Password = string.Empty;
			this.CredentialName = string.Empty;
		}

		/// <summary>
		/// A document to open.
		/// </summary>
		public string DocumentFile;

		/// <summary>
		/// A connection's name or URI, as ConnectionBy says; with Dashboard, the address of an ad
		/// hoc connection.
		/// </summary>
		public string Connection;

		/// <summary>
		/// "name" or "uri".
		/// </summary>
		public string ConnectionBy;

		/// <summary>
		/// A plugin's command argument id (e.g. "vnc", "web"): connect ad hoc with that plugin.
		/// </summary>
		public string Dashboard;

		public string UserName;

		public string Password;

		public string CredentialName;

		public bool DisplayHelp;

		public bool ResetToolbar;

		public bool ResetLayout;

		public bool StartScan;

		public bool StopScan;

		/// <summary>
		/// The arguments as given, for handing on to the first instance.
		/// </summary>
		public string[] GetArguments()
		{
			return this.arguments;
		}
	}
}
