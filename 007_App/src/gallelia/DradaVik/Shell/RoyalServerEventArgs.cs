using System;

namespace CytaTro.Server.RoyalServer
{
	/// <summary>
	/// A request to a management module and, once it is answered, its response. A handler of
	/// ExecuteLocally puts the response XML of a local run into LocalExecutionResult.
	/// </summary>
	public class RoyalServerEventArgs : EventArgs
	{
		public RoyalServerEventArgs(RoyalServerRequest request)
		{
			Request = request;
		}

		public RoyalServerRequest Request { get; private set; }

		public RoyalServerResponse Response { get; set; }

		public string LocalExecutionResult { get; set; }
	}
}
