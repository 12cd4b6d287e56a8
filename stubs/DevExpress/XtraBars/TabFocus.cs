// Part of the DevExpress stand-in, with no counterpart in the suite: the ribbon and the tabbed view show their pages
// in a Mono TabControl, which takes the keyboard focus whenever its selected tab changes.
using System;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
	internal static class TabFocus
	{
		/// <summary>
		/// Makes a change the program asks for (pages added or taken away, a page selected) and leaves the focus where
		/// it is: the tab control can't take it while disabled. A click on a tab still focuses it.
		/// </summary>
		internal static void Keep(TabControl tabs, Action change)
		{
			bool keep = tabs.IsHandleCreated && tabs.Enabled && !tabs.ContainsFocus;
			if (keep)
			{
				tabs.Enabled = false;
			}
			try
			{
				change();
			}
			finally
			{
				if (keep)
				{
					tabs.Enabled = true;
				}
			}
		}
	}
}
