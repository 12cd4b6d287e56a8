using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Pipes;
using gallelia.DradaVik.Events;
using ns27;
using Resources;

namespace gallelia.DradaVik
{
	/// <summary>
	/// Reads the program's switches and hands a later launch's arguments to the first instance
	/// over a named pipe.
	/// </summary>
	public class CommandLineHandler
	{
		/// <summary>
		/// Set after the main window has closed; Listen then ends within half a second.
		/// </summary>
		public static volatile bool ShouldStop;

		private static string PipeName
		{
			get { return SingleInstance.InstanceName.Replace('\\', '-'); }
		}

		/// <summary>
		/// args[0] is the program itself (Environment.GetCommandLineArgs). A switch starts with
		/// '/' or '-' and takes its value after ':'; the first other argument, or a path to an
		/// existing file (an absolute path on Linux starts with '/'), is a document.
		/// </summary>
		public static CommandLineArguments Parse(string[] args)
		{
			CommandLineArguments result = new CommandLineArguments(args);
			for (int i = 1; i < args.Length; i++)
			{
				string arg = args[i];
				if (arg.Length < 2 || (arg[0] != '/' && arg[0] != '-') || File.Exists(arg))
				{
					if (result.DocumentFile == string.Empty)
					{
						result.DocumentFile = arg;
					}
					continue;
				}
				int colon = arg.IndexOf(':');
				string name = (colon < 0 ? arg.Substring(1) : arg.Substring(1, colon - 1)).ToLowerInvariant();
				string value = colon < 0 ? string.Empty : arg.Substring(colon + 1);
				switch (name)
				{
					case "?":
					case "h":
					case "help":
						result.DisplayHelp = true;
						break;
					case "name":
					case "uri":
						result.Connection = value;
						result.ConnectionBy = name;
						break;
					case "dashboard":
						result.Dashboard = value;
						break;
					case "user":
						result.UserName = value;
						break;
					case "password":
						result.Password = value;
						break;
					case "credential":
						result.CredentialName = value;
						break;
					case "resettoolbar":
						result.ResetToolbar = true;
						break;
					case "resetlayout":
						result.ResetLayout = true;
						break;
					case "startscan":
						result.StartScan = true;
						break;
					case "stopscan":
						result.StopScan = true;
						break;
				}
			}
			return result;
		}

		public static string GetHelpText()
		{
			return Localizer.Translate("Usage: DradaVik.exe [document] [switches]") + Environment.NewLine + Environment.NewLine
				+ "/name:<name>\t" + Localizer.Translate("Connect the connection with this name") + Environment.NewLine
				+ "/uri:<uri>\t" + Localizer.Translate("Connect the connection with this URI") + Environment.NewLine
				+ "/dashboard:<id>\t" + Localizer.Translate("Connect the name or URI ad hoc with this plugin (e.g. vnc, web, terminal)") + Environment.NewLine
				+ "/user:<user>\t" + Localizer.Translate("User name for the connection") + Environment.NewLine
				+ "/password:<password>\t" + Localizer.Translate("Password for the connection") + Environment.NewLine
				+ "/credential:<name>\t" + Localizer.Translate("Name of the credential to use") + Environment.NewLine
				+ "/resettoolbar\t" + Localizer.Translate("Start with the default toolbar") + Environment.NewLine
				+ "/resetlayout\t" + Localizer.Translate("Start with the default panel layout") + Environment.NewLine
				+ "/startscan, /stopscan\t" + Localizer.Translate("Turn the tab scan on or off") + Environment.NewLine
				+ "/?\t" + Localizer.Translate("Show this help");
		}

		/// <summary>
		/// Runs in a later launch: writes its arguments (a string[]) to the first instance.
		/// </summary>
		public static void SendToFirstInstance(object arguments)
		{
			string[] args = (string[])arguments;
			try
			{
				using (NamedPipeClientStream client = new NamedPipeClientStream(".", PipeName, PipeDirection.Out))
				{
					client.Connect(5000);
					BinaryWriter writer = new BinaryWriter(client);
					writer.Write(args.Length);
					foreach (string arg in args)
					{
						writer.Write(arg);
					}
					writer.Flush();
				}
			}
			catch (TimeoutException)
			{
				// No first instance listening: the arguments are dropped with this launch.
			}
			catch (IOException)
			{
			}
		}

		/// <summary>
		/// Runs in the first instance on its own thread until ShouldStop: each launch's arguments
		/// are parsed and raised through EventHub.CommandLineArgumentsReceived.
		/// </summary>
		public static void Listen(object state)
		{
			while (!ShouldStop)
			{
				using (NamedPipeServerStream server = new NamedPipeServerStream(PipeName, PipeDirection.In, 1, PipeTransmissionMode.Byte, PipeOptions.Asynchronous))
				{
					IAsyncResult connecting = server.BeginWaitForConnection(null, null);
					while (!connecting.AsyncWaitHandle.WaitOne(500))
					{
						if (ShouldStop)
						{
							return;
						}
					}
					List<string> args = new List<string>();
					try
					{
						server.EndWaitForConnection(connecting);
						BinaryReader reader = new BinaryReader(server);
						int count = reader.ReadInt32();
						for (int i = 0; i < count; i++)
						{
							args.Add(reader.ReadString());
						}
					}
					catch (IOException)
					{
						// The later launch went away while writing; nothing to hand on.
						continue;
					}
					EventHub.Hub.RaiseCommandLineArgumentsReceived(null, new CommandLineEventArgs
					{
						Arguments = Parse(args.ToArray())
					});
				}
			}
		}
	}
}
