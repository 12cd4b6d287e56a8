using System;
using System.Threading;
using System.Threading.Tasks;
using CytaTro.UpdateHandling;
using CytaTro.Utils;
using RoyalDocumentLibrary;

namespace CytaTro.Server.RoyalServer
{
	/// <summary>
	/// Sends requests to a management module and reports the answers. A request runs on this
	/// machine when the caller asks for local execution: the ExecuteLocally handler runs the
	/// module and hands back its response XML. Any other request goes to the management server at
	/// the ManagementEndpoint's host and port, which answers with its response XML.
	/// </summary>
	public class ManagementConnectionHelper : IDisposable
	{
		private readonly string moduleId;

		private int runningCalls;

		public event EventHandler<RoyalServerEventArgs> RequestSent = delegate { };

		public event EventHandler<RoyalServerEventArgs> ResponseRetrieved = delegate { };

		public event EventHandler<RoyalServerEventArgs> ExecuteLocally;

		public ManagementConnectionHelper(string moduleId, CredentialInfo credentials, UpdateManager updateManager, string userName)
		{
			this.moduleId = moduleId;
			DestinationCredentials = credentials;
			UpdateManager = updateManager;
			UserName = userName;
		}

		public ManagementConnectionHelper(string moduleId, RoyalConnection connection, CredentialInfo credentials, UpdateManager updateManager, string userName)
			: this(moduleId, credentials, updateManager, userName)
		{
			DestinationHost = connection.URI;
			// The endpoint is read as EventHub.IsUnmanagedConnection reads it.
			connection.BeginTemporaryMode(false);
			ManagementEndpoint = connection.Store.GetObjectByID(connection.ManagementEndpointID) as RoyalManagementEndpoint;
			connection.EndTemporaryMode(false);
		}

		public string DestinationHost { get; set; }

		public CredentialInfo DestinationCredentials { get; private set; }

		public RoyalManagementEndpoint ManagementEndpoint { get; set; }

		public UpdateManager UpdateManager { get; private set; }

		public string UserName { get; private set; }

		/// <summary>
		/// Sends a command. RequestSent is raised before this returns; ResponseRetrieved follows
		/// on a worker thread. With singleDestination the request goes to destinationHost only.
		/// </summary>
		public void Execute(string command, RUSerializableDictionary<string, string> arguments, long maxRecords, long recordOffset, bool executeLocally, bool singleDestination = false, string destinationHost = "")
		{
			var request = new RoyalServerRequest
			{
				RequestModule = moduleId,
				RequestCommand = command,
				RequestArguments = arguments ?? new RUSerializableDictionary<string, string>(),
				RequestMaxRecords = maxRecords,
				RequestRecordOffset = recordOffset,
				DestinationHostnames = singleDestination ? destinationHost : DestinationHost
			};
			Interlocked.Increment(ref runningCalls);
			RequestSent(this, new RoyalServerEventArgs(request));
			Task.Factory.StartNew(() => ResponseRetrieved(this, Run(request, executeLocally)));
		}

		/// <summary>
		/// Called by the ResponseRetrieved handler for each answer it has taken.
		/// </summary>
		public void TrackServerResponse()
		{
			if (Interlocked.Decrement(ref runningCalls) < 0)
			{
				Interlocked.Exchange(ref runningCalls, 0);
			}
		}

		public bool AreServerCallsRunning()
		{
			return runningCalls > 0;
		}

		public void Dispose()
		{
			ExecuteLocally = null;
		}

		/// <summary>
		/// shortMessage is a title, longMessage the server's error text and messageForLog a hint.
		/// </summary>
		public static void CreateResponseMessage(RoyalServerEventArgs e, out string shortMessage, out string longMessage, out string messageForLog)
		{
			shortMessage = "The management request failed.";
			longMessage = e.Response.ResponseErrorText ?? string.Empty;
			messageForLog = "Verify the connection settings and the management endpoint configuration.";
		}

		public static string CreateResponseMessageForLog(RoyalServerEventArgs e)
		{
			return string.Format("{0}.{1}: {2}{3}{4}", e.Request.RequestModule, e.Request.RequestCommand, e.Response.ResponseErrorText, Environment.NewLine, e.Response.ResponseErrorInfo);
		}

		private RoyalServerEventArgs Run(RoyalServerRequest request, bool executeLocally)
		{
			var args = new RoyalServerEventArgs(request);
			try
			{
				var handler = ExecuteLocally;
				string responseXml;
				if (executeLocally && handler != null)
				{
					handler(this, args);
					responseXml = args.LocalExecutionResult;
				}
				else
				{
					responseXml = ManagementServer.SendRequest(ManagementEndpoint.RoyalServerHost, ManagementEndpoint.RoyalServerPort, request);
				}
				args.Response = RUSerialization.Deserialize<RoyalServerResponse>(responseXml);
			}
			catch (Exception ex)
			{
				args.Response = new RoyalServerResponse
				{
					RequestID = request.RequestID,
					ResponseState = ResponseStates.Error,
					ResponseErrorText = ex.Message,
					ResponseErrorInfo = RUSerializableException.FromException(ex)
				};
			}
			return args;
		}
	}
}
