/*
 * Holds the task list and helpers that query it by name or ID. The constructor calls Reset, so
 * Tasks starts as an empty list. TaskIdGetNew draws GUID strings until one matches no existing
 * TaskID. GetName returns the name of the first task with a given ID, or an empty string when none
 * matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace gallelia.DradaVik.Plugins.Import.RTSFile
{
	//
	// Summary:
	//     DradaVik task settings
	[XmlRoot(ElementName="TaskSettings", DataType="string", IsNullable=false, Namespace="http://www.gallelia.net")]
	public class TaskSettingsData : IConfigData
	{
		private List<Task> tasks;

		//
		// Summary:
		//     Gets or sets the tasks
		public List<Task> Tasks
		{
			get
			{
				return tasks;
			}
			set
			{
				tasks = value;
			}
		}

		public TaskSettingsData()
		{
			Reset();
		}

		public string GetName(string taskId)
		{
			Task task = Tasks.Find((Task t) => t.TaskID == taskId);
			if (task != null)
			{
				return task.Name;
			}
			return string.Empty;
		}

		//
		// Summary:
		//     Resets the instance to its initial state
		public void Reset()
		{
			Tasks = new List<Task>();
		}

		public bool TaskAlreadyExists(string taskName)
		{
			// The name comparison is exact and case-sensitive.
			return Tasks.Where((Task t) => t.Name == taskName).ToArray().Any();
		}

		public string TaskIdGetNew()
		{
			string text;
			for (text = Guid.NewGuid().ToString(); (from t in Tasks
				where t.TaskID == text
				select t).ToArray().Any(); text = Guid.NewGuid().ToString())
			{
			}
			return text;
		}
	}
}
