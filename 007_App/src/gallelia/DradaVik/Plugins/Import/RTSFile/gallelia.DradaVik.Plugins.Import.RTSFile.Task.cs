using System.Xml.Serialization;

namespace gallelia.DradaVik.Plugins.Import.RTSFile
{
	//
	// Summary:
	//     DradaVik task
	[XmlRoot(ElementName = "Tasks", DataType = "string", IsNullable = false, Namespace = "http://www.gallelia.net")]
	public class Task
	{
		/// <summary>
		/// Fields map one to one onto elements of the serialized task settings file.
		/// </summary>
		private string arguments;

		private string commandLine;

		/// <summary>
		/// When false, the imported command task is marked as needing no confirmation.
		/// </summary>
		private bool confirmation;

		private string name;

		private bool quickAccess;

		/// <summary>
		/// A string identifier; connections refer to tasks by this value, and it may be empty in
		/// the file until an ID is assigned.
		/// </summary>
		private string taskId;

		private string workingDirectory;

		//
		// Summary:
		//     Gets or sets the arguments
		public string Arguments
		{
			get
			{
				return arguments;
			}
			set
			{
				arguments = value;
			}
		}

		//
		// Summary:
		//     Gets or sets the command line
		public string CommandLine
		{
			get
			{
				return commandLine;
			}
			set
			{
				commandLine = value;
			}
		}

		//
		// Summary:
		//     Gets or sets a value indicating whether to ask for confirmation
		public bool Confirmation
		{
			get
			{
				return confirmation;
			}
			set
			{
				confirmation = value;
			}
		}

		//
		// Summary:
		//     Gets or sets the name of the task
		public string Name
		{
			get
			{
				return name;
			}
			set
			{
				name = value;
			}
		}

		//
		// Summary:
		//     Gets or sets a value indicating whether to show this task in the quick access
		//     menu
		public bool QuickAccess
		{
			get
			{
				return quickAccess;
			}
			set
			{
				quickAccess = value;
			}
		}

		//
		// Summary:
		//     Gets or sets the task id
		public string TaskID
		{
			get
			{
				return taskId;
			}
			set
			{
				taskId = value;
			}
		}

		//
		// Summary:
		//     Gets or sets the working directory for tasks that execute local applications
		public string WorkingDirectory
		{
			get
			{
				return workingDirectory;
			}
			set
			{
				workingDirectory = value;
			}
		}
	}
}
