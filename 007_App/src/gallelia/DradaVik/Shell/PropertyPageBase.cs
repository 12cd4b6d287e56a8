namespace gallelia.DradaVik.Shell
{
	using System.Collections.Generic;
	using System.Drawing;
	using System.Linq;
	using System.Windows.Forms;

	using App.PortForwarding;
	using App.Vnc.Pages;

	using DevExpress.XtraBars;
	using DevExpress.XtraEditors;

	using RoyalDocumentLibrary;

	/// <summary>
	/// Base of every property and options page. The PropertyDialog (Host) loads a page from the
	/// edited object, validates it and writes it back. In bulk edit each property the page can
	/// change is an override: a check item in PopupMenuBulkEdit that lists the object properties it
	/// covers; checking it enables the page's editors and adds the properties to the modified list.
	/// </summary>
	public class PropertyPageBase : XtraUserControl
	{
		protected PopupMenu PopupMenuBulkEdit;

		private readonly BarManager barManagerBulkEdit;
		private readonly List<BulkEditMenuItem> overrides = new List<BulkEditMenuItem>();
		private readonly LabelControl labelPageMessage;
		private bool readOnly;

		public PropertyPageBase()
		{
			this.barManagerBulkEdit = new BarManager();
			this.PopupMenuBulkEdit = new PopupMenu(this.barManagerBulkEdit);
			this.PopupMenuBulkEdit.BeforePopup += (s, e) => this.RefreshOverrideStates();
			this.labelPageMessage = new LabelControl { Dock = DockStyle.Top, Visible = false, AutoSizeMode = LabelAutoSizeMode.Vertical };
			this.Controls.Add(this.labelPageMessage);
			this.ErrorMessage = string.Empty;
		}

		#region Host link

		public PropertyDialog Host { get; set; }

		public PageEditMode EditMode { get; set; }

		public object ObjectToEdit { get; set; }

		public RoyalFolder ParentFolder { get; set; }

		/// <summary>
		/// Set by ValidatePage when the page is not valid; the host shows it.
		/// </summary>
		public string ErrorMessage { get; set; }

		/// <summary>
		/// In bulk add the host list of a connection page; the host creates one object per entry.
		/// </summary>
		public List<string> BulkAddUriList { get; set; }

		#endregion

		#region Virtuals the pages override

		public virtual void LoadLanguageAndResources()
		{
		}

		public virtual void SetPageFromObject(object dataObject)
		{
		}

		public virtual void UpdateObjectFromPage(ref object dataObject)
		{
		}

		public virtual bool ValidatePage()
		{
			return true;
		}

		public virtual string GetErrorMessage()
		{
			return this.ErrorMessage;
		}

		/// <summary>
		/// The value of one field, asked for by another page through the host.
		/// </summary>
		public virtual object GetFieldValue(string fieldName)
		{
			return null;
		}

		public virtual string GetPageHelpTopic()
		{
			return string.Empty;
		}

		public virtual bool SupportsMultipleObjects()
		{
			return false;
		}

		/// <summary>
		/// Called by the host each time the page is shown, after other pages may have changed the
		/// values this page depends on.
		/// </summary>
		public virtual void RefreshAvailability()
		{
		}

		/// <summary>
		/// The object is read-only: every editor of the page is disabled.
		/// </summary>
		public virtual void DisableEditing()
		{
			this.readOnly = true;
			foreach (Control control in this.Controls)
			{
				if (control != this.labelPageMessage)
				{
					control.Enabled = false;
				}
			}
		}

		/// <summary>
		/// Bulk edit or default settings: the fields that belong to one object are locked by the
		/// page; the others wait for their override to be checked.
		/// </summary>
		public virtual void EnterBulkEditMode()
		{
		}

		/// <summary>
		/// Sets which overrides are enabled for the current page state; called before the bulk-edit
		/// menu opens.
		/// </summary>
		protected virtual void RefreshOverrideStates()
		{
		}

		protected virtual void OnOverrideChanged(BulkEditEventArgs e)
		{
		}

		#endregion

		#region Bulk-edit overrides

		/// <summary>
		/// Registers an override (id, caption, comma-separated properties it covers). Called again
		/// with an id already registered, it only updates the caption (and the properties when
		/// given).
		/// </summary>
		public void AddOverride(string id, string caption, string properties = null, bool beginGroup = false)
		{
			var item = this.overrides.FirstOrDefault(o => o.Id == id);
			if (item != null)
			{
				item.Caption = caption;
				if (properties != null)
				{
					item.PropertyList = properties.Split(',').ToList();
				}
				foreach (BarItemLink link in this.PopupMenuBulkEdit.ItemLinks)
				{
					if ((string)link.Item.Tag == id)
					{
						link.Item.Caption = caption;
					}
				}
				return;
			}

			item = new BulkEditMenuItem(id, caption, (properties ?? string.Empty).Split(',').ToList(), beginGroup);
			this.overrides.Add(item);

			var checkItem = new BarCheckItem(this.barManagerBulkEdit) { Caption = caption, Tag = id };
			checkItem.CheckedChanged += (s, e) =>
			{
				item.Checked = checkItem.Checked;
				this.OnOverrideChanged(new BulkEditEventArgs { Override = item });
			};
			this.PopupMenuBulkEdit.AddItem(checkItem).BeginGroup = beginGroup;
		}

		/// <summary>
		/// Enables the override with the given id, or every override when id is null.
		/// </summary>
		public void SetOverrideEnabled(bool enabled, string id = null)
		{
			foreach (BarItemLink link in this.PopupMenuBulkEdit.ItemLinks)
			{
				if (id == null || (string)link.Item.Tag == id)
				{
					link.Item.Enabled = enabled;
				}
			}
		}

		/// <summary>
		/// The properties of all checked overrides.
		/// </summary>
		public List<string> GetModifiedProperties()
		{
			return this.overrides.Where(o => o.Checked).SelectMany(o => o.PropertyList).Where(p => p.Length > 0).ToList();
		}

		public void ShowBulkEditMenu(Point screenPoint)
		{
			this.PopupMenuBulkEdit.ShowPopup(screenPoint);
		}

		/// <summary>
		/// In bulk edit every override starts unchecked, so OnOverrideChanged leaves the editors
		/// disabled until the user picks the properties to change.
		/// </summary>
		public void ResetOverrides()
		{
			foreach (var item in this.overrides)
			{
				this.OnOverrideChanged(new BulkEditEventArgs { Override = item });
			}
		}

		#endregion

		/// <summary>
		/// Shows a message above the page and disables the page while it is shown (for example when
		/// the page does not apply to the connection type chosen on another page).
		/// </summary>
		public void SetPageMessage(string message, Image image, bool show)
		{
			this.labelPageMessage.Text = message;
			this.labelPageMessage.Image = image;
			this.labelPageMessage.Visible = show;
			this.labelPageMessage.SendToBack();
			foreach (Control control in this.Controls)
			{
				if (control != this.labelPageMessage)
				{
					control.Enabled = !show && !this.readOnly;
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				this.barManagerBulkEdit.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
