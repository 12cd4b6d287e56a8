/*
 * Plugin contract that reports which task kinds it allows and whether it appears in an actions
 * tab, and lists its task and action names.
 */
using System.Collections.Generic;
using ActionGroups;

namespace App.Export.Model
{
	interface ITaskActions : IPlugin
	{
		// Properties
		bool AllowConnectTask
		{
			get;
		}

		bool AllowDisconnectTask
		{
			get;
		}

		bool AllowKeySequenceTask
		{
			get;
		}

		bool ShowInActionsTab
		{
			get;
		}

		// Methods
		List<string> GetTaskNames();

        List<string> GetActionNames();
	}
}
