/*
 * Holds descriptive data about a process as mutable properties, each backed by its own field with
 * no validation, so any value, including null, is stored and returned unchanged.
 */
namespace App.ButtonPainting {
	internal class ProcessInfo {
		private string id;
		private string parentId;
		private string name;

		/// <summary>
		/// Nullable, so an unset PID reads as null; it is stored apart from processId, and setting
		/// one never changes the other.
		/// </summary>
		private int? pid;
		private string commandLine;
		private string arguments;
		private string executable;
		private string workingDirectory;
		private string windowTitle;

		/// <summary>
		/// Unlike pid, this reads as 0 when never assigned, so an unset value looks the same as
		/// zero.
		/// </summary>
		private int processId;
		private string commandLineMatch;
		/// <summary>
		/// Independent of name; setting either property leaves the other unchanged.
		/// </summary>
		private string processName;

		public string Id {
			get { return id; }
			set { id = value; }
		}

		public string ParentId {
			get { return parentId; }
			set { parentId = value; }
		}

		public string Name {
			get { return name; }
			set { name = value; }
		}

		public int? PID {
			get { return pid; }
			set { pid = value; }
		}

		public string CommandLine {
			get { return commandLine; }
			set { commandLine = value; }
		}

		public string Arguments {
			get { return arguments; }
			set { arguments = value; }
		}

		public string Executable {
			get { return executable; }
			set { executable = value; }
		}

		public string WorkingDirectory {
			get { return workingDirectory; }
			set { workingDirectory = value; }
		}

		public string WindowTitle {
			get { return windowTitle; }
			set { windowTitle = value; }
		}

		public int ProcessId {
			get { return processId; }
			set { processId = value; }
		}

		public string CommandLineMatch {
			get { return commandLineMatch; }
			set { commandLineMatch = value; }
		}

		public string ProcessName {
			get { return processName; }
			set { processName = value; }
		}
	}
}
