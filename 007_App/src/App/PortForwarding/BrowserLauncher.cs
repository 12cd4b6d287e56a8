using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using App.Logging;

namespace App.PortForwarding
{
	/// <summary>
	/// Opens web pages, help topics, files and folders with the program the system has for them,
	/// and finds installed programs by file name.
	/// </summary>
	internal static class BrowserLauncher
	{
		public static void Open(string target)
		{
			Process.Start(new ProcessStartInfo(target) { UseShellExecute = true });
		}

		/// <summary>
		/// Help topics are web pages; the owner is the window the request came from.
		/// </summary>
		public static void OpenHelpTopic(HelpTopic topic, IWin32Window owner)
		{
			Open(topic.HelpTopicURL);
		}

		/// <summary>
		/// All files with that name below the folder. Folders that don't exist or can't be read
		/// give no files.
		/// </summary>
		public static IEnumerable<string> RecursiveFileSearch(string folder, string fileName)
		{
			List<string> files = new List<string>();
			if (!Directory.Exists(folder))
			{
				return files;
			}
			try
			{
				files.AddRange(Directory.GetFiles(folder, fileName));
				foreach (string subFolder in Directory.GetDirectories(folder))
				{
					files.AddRange(RecursiveFileSearch(subFolder, fileName));
				}
			}
			catch (UnauthorizedAccessException)
			{
			}
			return files;
		}
	}
}
