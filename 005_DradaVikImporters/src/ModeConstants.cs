namespace DradaVik.Importers
{
	/// <summary>
	/// GatewayUsageMethod values of RDS connections, in the order of the gateway page's combo box
	/// (Never, Always, On demand).
	/// </summary>
	public static class GatewayUsageMethods
	{
		public const int NotUsed = 0;
		public const int Always = 1;
		public const int BypassForLocalAddresses = 2;
	}

	/// <summary>
	/// GatewayCredentialMode values of RDS connections, in the order of the gateway page's logon
	/// method combo box. UsingRDP leaves the logon to the RDP client, which asks on connect.
	/// </summary>
	public static class GatewayCredentialModes
	{
		public const int AskForPassword = 0;
		public const int UseConnectionCredentials = 1;
		public const int SmartCard = 2;
		public const int CustomCredential = 3;
		public const int UsingRDP = 0;
	}

	/// <summary>
	/// DisplayMode values of connections: 0 in a tab of the main window, 2 full screen.
	/// </summary>
	public static class DisplayModes
	{
		public const int WindowedResolution = 0;
		public const int FullScreen = 2;
	}
}
