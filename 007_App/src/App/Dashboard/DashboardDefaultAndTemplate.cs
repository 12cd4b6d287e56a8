/*
 * Shows a hint panel for the selected dashboard object when it is a default-settings object or a
 * connection template, and turns the panel's add, edit and connect-ad-hoc button events into event
 * hub commands. UpdateHintVisibility copies the base class's current object into currentObject.
 * The three click handlers act only on that cached value, so they see whatever object the last
 * refresh stored. Default settings and templates each get their own header text, icons and
 * tooltips. Any other object leaves the panel as the previous refresh set it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using gallelia.DradaVik;
using gallelia.DradaVik.Events;
using App.Web.Pages;
using gallelia.DradaVik.Plugins;
using Resources;
using ns27;
using RoyalDocumentLibrary;
using App.Extensions;
using App.ObjectMetadata;
using ns6;

namespace App.Dashboard
{
	internal partial class DashboardDefaultAndTemplate : DashboardBase
	{
		/// <summary>
		/// Set on every UpdateHintVisibility call and read by all three click handlers; it may be
		/// null when no object is selected.
		/// </summary>
		private RoyalBase currentObject;
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Picks the 48px header icon. A default-setting folder gets the closed-folder icon before
		/// any plugin lookup, so it needs no plugin. Otherwise the connection plugin found for the
		/// object supplies its default or template icon. The result is null when no connection
		/// plugin is found, or when the object is neither a default setting nor a template
		/// connection.
		/// </summary>
		private static Image GetHeaderImage(RoyalBase dashboardObject)
		{
			if (dashboardObject is RoyalFolder && dashboardObject.IsDefaultSetting)
			{
				return ResourceCatalog.FolderClosed_48x48;
			}
			IConnectionPlugin plugin = PluginManager.Instance.FindPluginFor(dashboardObject) as IConnectionPlugin;
			if (plugin == null)
			{
				return null;
			}
			// The default-setting test runs before the template test, so an object that is both
			// gets the default icon.
			if (dashboardObject.IsDefaultSetting)
			{
				return plugin.DefaultIcon48;
			}
			if (dashboardObject is RoyalConnection && ((RoyalConnection)dashboardObject).IsConnectionTemplate)
			{
				return plugin.TemplateIcon48;
			}
			return null;
		}
		/// <summary>
		/// Handlers are attached after InitializeComponent because the hint control is only created
		/// there.
		/// </summary>
		public DashboardDefaultAndTemplate()
		{
			this.InitializeComponent();
			DashboardDefaultAndTemplateHint.AddClicked += OnAddClicked;
			DashboardDefaultAndTemplateHint.EditClicked += OnEditClicked;
			DashboardDefaultAndTemplateHint.ConnectAdHoc += OnConnectAdHoc;
		}
		protected override void UpdateHintVisibility()
		{
			base.UpdateHintVisibility();
			// The cache is refreshed only after the base call. On a null object the method returns
			// with the panel text, icons and CanConnect left as they were.
			this.currentObject = base.CurrentDashboardObject;
			if (this.currentObject == null)
			{
				return;
			}
			DashboardDefaultAndTemplateHint.LabelControlHeader.Appearance.Image = GetHeaderImage(this.currentObject);
			if (this.currentObject.IsDefaultSetting)
			{
				DashboardDefaultAndTemplateHint.LabelControlHeader.Text = Localizer.Translate("This is a <b>Default Settings Object</b>. When you create a new object of this type, the values from this object are used as a starting point.");
				// RemoveAt(1) drops the second tooltip item and Add appends a new one, so the
				// first item stays and the count is unchanged on each refresh. This needs at least
				// two items, otherwise RemoveAt throws ArgumentOutOfRangeException.
				DashboardDefaultAndTemplateHint.ButtonEditAdHoc.SuperTip.Items.RemoveAt(1);
				DashboardDefaultAndTemplateHint.ButtonEditAdHoc.SuperTip.Items.Add(new DevExpress.Utils.ToolTipItem
				{
					Text = Localizer.Translate("Enter the Computer Name (URI) to create and connect to an ad hoc connection based on the default settings of the selected object type."),
					Image = ResourceCatalog.ActionConnect_32x32
				});
				DashboardDefaultAndTemplateHint.SimpleButtonAddNew.SuperTip.Items.RemoveAt(1);
				DashboardDefaultAndTemplateHint.SimpleButtonAddNew.SuperTip.Items.Add(new DevExpress.Utils.ToolTipItem
				{
					Text = Localizer.Translate("Add a new connection based on the default settings."),
					Image = ResourceCatalog.EditAdd_32x32
				});
				DashboardDefaultAndTemplateHint.ButtonEdit.Text = Localizer.Translate("Edit Default Settings");
				// Unlike the other two tooltips, this one is cleared completely and rebuilt as a
				// title plus a body item.
				DashboardDefaultAndTemplateHint.ButtonEdit.SuperTip.Items.Clear();
				DashboardDefaultAndTemplateHint.ButtonEdit.SuperTip.Items.Add(new DevExpress.Utils.ToolTipTitleItem
				{
					Text = Localizer.Translate("Edit Default Settings")
				});
				DashboardDefaultAndTemplateHint.ButtonEdit.SuperTip.Items.Add(new DevExpress.Utils.ToolTipItem
				{
					Text = Localizer.Translate("Click to edit the default settings of the selected object type."),
					Image = ResourceCatalog.EditProperties_32x32
				});
				DashboardDefaultAndTemplateHint.LabelControlInfo.Appearance.Image = ResourceCatalog.EditCopyToDefault_32x32;
				DashboardDefaultAndTemplateHint.LabelControlInfo.Text = Localizer.Translate("You can also use the <b>Copy to Default Settings</b> command from the <b>Edit</b> ribbon tab after you've selected a connection to quickly switch between different default settings.");
				// Only connection default settings allow ad hoc connect; for example, a
				// default-settings folder sets CanConnect to false.
				if (this.currentObject is RoyalConnection)
				{
					DashboardDefaultAndTemplateHint.CanConnect = true;
					return;
				}
				DashboardDefaultAndTemplateHint.CanConnect = false;
				return;
			}
			else
			{
				// Objects that are neither default settings nor templates fall through to the
				// return, so CanConnect keeps its previous value.
				if (this.currentObject is RoyalConnection && ((RoyalConnection)this.currentObject).IsConnectionTemplate)
				{
					DashboardDefaultAndTemplateHint.CanConnect = true;
					DashboardDefaultAndTemplateHint.LabelControlHeader.Text = Localizer.Translate("This is a <b>Template Object</b>. When you create a new connection, the values from this template object are used as a starting point.");
					DashboardDefaultAndTemplateHint.ButtonEditAdHoc.SuperTip.Items.RemoveAt(1);
					DevExpress.Utils.ToolTipItemCollection items = DashboardDefaultAndTemplateHint.ButtonEditAdHoc.SuperTip.Items;
					DevExpress.Utils.ToolTipItem toolTipItem = new DevExpress.Utils.ToolTipItem();
					// The {0} placeholder appears twice and both are filled with NewLine, which
					// leaves a blank line between the two sentences.
					toolTipItem.Text = Localizer.Format("Enter the Computer Name (URI) to create and connect to an ad hoc connection based on the template settings for the selected object.{0}{0}The entered computer name will be replaced with the $URI$ token.", new object[]
					{
						Environment.NewLine
					});
					toolTipItem.Image = ResourceCatalog.ActionConnect_32x32;
					items.Add(toolTipItem);
					DashboardDefaultAndTemplateHint.SimpleButtonAddNew.SuperTip.Items.RemoveAt(1);
					DashboardDefaultAndTemplateHint.SimpleButtonAddNew.SuperTip.Items.Add(new DevExpress.Utils.ToolTipItem
					{
						Text = Localizer.Translate("Add a new connection based on the template settings."),
						Image = ResourceCatalog.EditAdd_32x32
					});
					DashboardDefaultAndTemplateHint.ButtonEdit.Text = Localizer.Translate("Edit Template");
					DashboardDefaultAndTemplateHint.ButtonEdit.SuperTip.Items.Clear();
					DashboardDefaultAndTemplateHint.ButtonEdit.SuperTip.Items.Add(new DevExpress.Utils.ToolTipTitleItem
					{
						Text = Localizer.Translate("Edit Template")
					});
					DashboardDefaultAndTemplateHint.ButtonEdit.SuperTip.Items.Add(new DevExpress.Utils.ToolTipItem
					{
						Text = Localizer.Translate("Click to edit the template settings of the selected template connection."),
						Image = ResourceCatalog.EditProperties_32x32
					});
					DashboardDefaultAndTemplateHint.LabelControlInfo.Appearance.Image = ResourceCatalog.EditNewTemplate_32x32;
					DashboardDefaultAndTemplateHint.LabelControlInfo.Text = Localizer.Translate("Using Connect Ad Hoc with templates will replace all the replacement tokens with the values from the connections of your selection, even when the selection contains different object types.");
				}
				return;
			}
		}
		/// <summary>
		/// For a template, the AddConnection command carries the template and the trimmed ad hoc
		/// text. For anything else, a new object of the plugin's type is created and sent with
		/// AddObject. Either path returns silently when no connection plugin is found or the
		/// created object is not a RoyalConnection.
		/// </summary>
		private void OnAddClicked(object sender, EventArgs e)
		{
			if (this.currentObject is RoyalConnection && ((RoyalConnection)this.currentObject).IsConnectionTemplate)
			{
				EventHub.Hub.RaiseEditCommandForObject(this, EditCommand.AddConnection, this.currentObject as RoyalConnection, null, DashboardDefaultAndTemplateHint.ButtonEditAdHoc.Text.Trim());
				return;
			}
			IConnectionPlugin plugin;
			if ((plugin = (PluginManager.Instance.FindPluginFor(this.currentObject) as IConnectionPlugin)) == null)
			{
				return;
			}
			RoyalConnection royalConnection;
			// A fresh object of the plugin's type, started from the default settings, is created
			// here rather than passing the selected default setting itself.
			if ((royalConnection = (EventHub.Hub.Store.CreateNewRoyalObjectByName(plugin.ObjectType, true) as RoyalConnection)) == null)
			{
				return;
			}
			EventHub.Hub.RaiseEditCommandForObject(this, EditCommand.AddObject, royalConnection, null, "");
		}
		private void OnEditClicked(object sender, EventArgs e)
		{
			// Passes the cached object as is, including null, and leaves any null handling to the
			// hub.
			EventHub.Hub.RaiseEditCommandForObject(this, EditCommand.Edit, this.currentObject, null, "");
		}
		private void OnConnectAdHoc(object sender, EventArgs e)
		{
			// Whitespace-only input such as "   " trims to length 0 and ends the handler before
			// any lookup.
			if (DashboardDefaultAndTemplateHint.ButtonEditAdHoc.Text.Trim().Length == 0)
			{
				return;
			}
			if (this.currentObject == null)
			{
				return;
			}
			IConnectionPlugin plugin;
			if ((plugin = (PluginManager.Instance.FindPluginFor(this.currentObject) as IConnectionPlugin)) == null)
			{
				return;
			}
			// This text is not trimmed, unlike the text OnAddClicked passes on.
			string text = DashboardDefaultAndTemplateHint.ButtonEditAdHoc.Text;
			RoyalConnection royalConnection = null;
			// For default settings, a fresh object of the plugin's type is the base for the ad hoc
			// connection. A template is used directly as the base. Both are placed in the store's
			// AdHocFolder.
			if (this.currentObject.IsDefaultSetting)
			{
				RoyalConnection defaultConnection;
				if ((defaultConnection = (EventHub.Hub.Store.CreateNewRoyalObjectByName(plugin.ObjectType, true) as RoyalConnection)) == null)
				{
					return;
				}
				royalConnection = PluginManager.Instance.CreateAdHocConnection(defaultConnection, null, text, EventHub.Hub.Store.AdHocFolder);
			}
			else
			{
				if (this.currentObject is RoyalConnection && ((RoyalConnection)this.currentObject).IsConnectionTemplate)
				{
					royalConnection = PluginManager.Instance.CreateAdHocConnection(this.currentObject as RoyalConnection, null, text, EventHub.Hub.Store.AdHocFolder);
				}
				else
				{
					return;
				}
			}
			// Runs only on the two paths that assigned royalConnection. The ImportCompleted view
			// command is raised before the connect request.
			EventHub.Hub.RaiseViewCommandOf(this, ViewCommand.ImportCompleted);
			EventHub.Hub.RaiseConnectConnection(this, royalConnection);
		}
		/// <summary>
		/// Disposes the components container only when disposing and only if one exists, then lets
		/// the base class dispose the rest.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
