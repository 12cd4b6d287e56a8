/*
 * Models a named group of ribbon commands: it holds a caption, an id, enabled and visible flags, a
 * list of ActionItem objects, and links back to the owning TabActions and RibbonTab. The
 * constructor makes each group visible but disabled, with an empty item list. Unlike ActionItem, a
 * group does not register itself with the RibbonTab.
 */
using System.Collections.Generic;
using App.ExternalApp.Pages;
using App.RemoteTunnels;
using Actions;

namespace ActionGroups
{
	public class ActionGroup
	{
		private string caption;

		private string id;

		private bool enabled;

		private bool visible;

		private List<ActionItem> actionItems;

		private TabActions parent;

		private RibbonTab parentTab;

		public string Caption
		{
			get
            {
			    return this.caption;
			}
			set
            {
			    this.caption = value;
			}
		}

		public string Id
		{
			get
            {
			    return this.id;
			}
			set
			{
			    this.id = value;
			}
		}

		public bool Enabled
		{
			get
            {
			    return this.enabled;
			}
			set
            {
			    this.enabled = value;
			}
		}

		public bool Visible
		{
			get
            {
			    return this.visible;
			}
			set
            {
			    this.visible = value;
			}
		}

		public List<ActionItem> ActionItems
		{
			get
			{
			    return this.actionItems;
			}
			set
			{
			    this.actionItems = value;
			}
		}

		public TabActions Parent
		{
			get
            {
			    return this.parent;
			}
			set
            {
			    this.parent = value;
			}
		}

		public RibbonTab ParentTab
		{
			get
            {
			    return this.parentTab;
			}
			set
			{
			    this.parentTab = value;
			}
		}

		public ActionGroup(RibbonTab parentTab, TabActions parent)
		{
			this.ParentTab = parentTab;
			this.Parent = parent;
			this.Visible = true;
			// Groups start disabled. RibbonTab.UpdateForSelection later sets Enabled on the
			// PluginOptions and PluginChangeCommands groups from the current selection.
			this.Enabled = false;
			this.ActionItems = new List<ActionItem>();
		}
	}
}
