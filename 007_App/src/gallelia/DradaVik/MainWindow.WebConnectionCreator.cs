using gallelia.DradaVik.Events;
using RoyalDocumentLibrary;

namespace gallelia.DradaVik
{
	public partial class MainWindow
	{
		/// <summary>
		/// Carries the ad hoc web connection made for a credential (OnConnectionRequested) to the
		/// UI-thread call that opens it.
		/// </summary>
		private sealed class WebConnectionCreator
		{
			public MainWindow owner;

			public RoyalWebConnection webConnection;

			public void OpenWebConnection()
			{
				EventHub.Hub.RaiseConnectConnection(this.owner, this.webConnection);
			}
		}
	}
}
