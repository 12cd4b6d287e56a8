using Resources;
namespace gallelia.DradaVik.Shell
{
	using System;
	using System.Collections.Generic;
	using System.Drawing;
	using System.Linq;
	using System.Windows.Forms;

	using App.Dashboard;
	using App.Export.Model;
	using App.Import.Settings2;
	using App.Logging;
	using App.Pages;
	using App.PortForwarding;
	using App.RemoteTunnels;
	using App.Web.Pages;
	using gallelia.DradaVik.Shell.Common;

	using DevExpress.XtraEditors;

	using RoyalDocumentLibrary;

	/// <summary>
	/// The dialog that shows the property pages of ObjectToEdit: a navigation list of the pages,
	/// a header with text and image, and back/next buttons in wizard mode. Each page is built and
	/// loaded from the object when first shown; OK validates the loaded pages and writes them back.
	/// </summary>
	public class PropertyDialog : XtraForm
	{
		private readonly List<PageEntry> pages = new List<PageEntry>();
		private readonly Dictionary<PageEntry, PropertyPageBase> loadedPages = new Dictionary<PageEntry, PropertyPageBase>();
		private readonly List<string> modifiedProperties = new List<string>();

		private readonly DialogHeader header;
		private readonly TreeView treeViewNavigation;
		private readonly PanelControl panelControlPage;
		private readonly SimpleButton buttonBack;
		private readonly SimpleButton buttonNext;
		private readonly SimpleButton buttonBulkEdit;
		private readonly SimpleButton buttonOK;
		private readonly SimpleButton buttonCancel;

		private PageEntry currentPage;
		private PageEntry startPage;

		public PropertyDialog()
		{
			this.header = new DialogHeader { Dock = DockStyle.Top, Height = 80 };
			this.treeViewNavigation = new TreeView { Dock = DockStyle.Left, Width = 200, HideSelection = false, ShowLines = false };
			this.treeViewNavigation.AfterSelect += (s, e) => this.ShowPage(e.Node.Tag as PageEntry);
			this.panelControlPage = new PanelControl { Dock = DockStyle.Fill, BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder };

			this.HelpWizard = new App.Resources.HelpLauncher { Dock = DockStyle.Left };
			this.buttonBack = new SimpleButton { Text = Localizer.Translate("< &Back"), Dock = DockStyle.Right, Width = 85 };
			this.buttonBack.Click += (s, e) => this.MovePage(-1);
			this.buttonNext = new SimpleButton { Text = Localizer.Translate("&Next >"), Dock = DockStyle.Right, Width = 85 };
			this.buttonNext.Click += (s, e) => this.MovePage(1);
			this.buttonBulkEdit = new SimpleButton { Text = Localizer.Translate("Bulk-Edit"), Dock = DockStyle.Right, Width = 85, Visible = false };
			this.buttonBulkEdit.Click += (s, e) => this.loadedPages[this.currentPage].ShowBulkEditMenu(this.buttonBulkEdit.PointToScreen(new Point(0, this.buttonBulkEdit.Height)));
			this.buttonOK = new SimpleButton { Text = Localizer.Translate("&OK"), Dock = DockStyle.Right, Width = 85 };
			this.buttonOK.Click += (s, e) => this.AcceptDialog();
			this.buttonCancel = new SimpleButton { Text = Localizer.Translate("&Cancel"), Dock = DockStyle.Right, Width = 85, DialogResult = DialogResult.Cancel };

			var panelButtons = new PanelControl { Dock = DockStyle.Bottom, Height = 36, Padding = new Padding(6) };
			panelButtons.Controls.AddRange(new Control[] { this.HelpWizard, this.buttonBulkEdit, this.buttonBack, this.buttonNext, this.buttonOK, this.buttonCancel });

			this.Controls.Add(this.panelControlPage);
			this.Controls.Add(this.treeViewNavigation);
			this.Controls.Add(panelButtons);
			this.Controls.Add(this.header);
			this.AcceptButton = this.buttonOK;
			this.CancelButton = this.buttonCancel;
			this.StartPosition = FormStartPosition.CenterParent;
			this.ShowInTaskbar = false;
			this.MinimizeBox = false;
			this.MaximizeBox = false;
			this.Size = new Size(900, 640);
			this.NavigationVisible = true;
			this.ButtonBackNextVisible = true;
			this.UriList = new List<string>();
		}

		#region Properties

		public object ObjectToEdit { get; set; }

		public RoyalFolder ParentFolder { get; set; }

		public PageEditMode EditMode { get; set; }

		public PageHeader CurrentDialogConfig { get; private set; }

		public App.Resources.HelpLauncher HelpWizard { get; private set; }

		/// <summary>
		/// In bulk add: the host list entered on the main page, one new object per entry.
		/// </summary>
		public List<string> UriList { get; private set; }

		public Image HeaderImage
		{
			get { return this.header.Icon; }
			set { this.header.Icon = value; }
		}

		public string HeaderText
		{
			get { return this.header.HeaderText; }
			set { this.header.HeaderText = value; }
		}

		public string HeaderSubText
		{
			get { return this.header.SubHeaderText; }
			set { this.header.SubHeaderText = value; }
		}

		public bool NavigationVisible
		{
			get { return this.treeViewNavigation.Visible; }
			set { this.treeViewNavigation.Visible = value; }
		}

		public bool ButtonBackNextVisible
		{
			get { return this.buttonNext.Visible; }
			set { this.buttonBack.Visible = value; this.buttonNext.Visible = value; }
		}

		#endregion

		#region Pages

		public void AddPage(Func<PropertyPageBase> pageInitializer, string title, string category, Image image)
		{
			this.AddPage(new PageEntry(pageInitializer, title, category, image));
		}

		private void AddPage(PageEntry entry)
		{
			this.pages.Add(entry);

			var node = new TreeNode(entry.Name) { Tag = entry };
			if (string.IsNullOrEmpty(entry.Category))
			{
				this.treeViewNavigation.Nodes.Add(node);
				return;
			}
			// Pages are grouped under their category; a page named like its category is the
			// category node itself.
			TreeNode categoryNode = this.treeViewNavigation.Nodes.Cast<TreeNode>().FirstOrDefault(n => n.Text == entry.Category);
			if (categoryNode == null)
			{
				categoryNode = new TreeNode(entry.Category);
				this.treeViewNavigation.Nodes.Add(categoryNode);
			}
			if (entry.Name == entry.Category && categoryNode.Tag == null)
			{
				categoryNode.Tag = entry;
			}
			else
			{
				categoryNode.Nodes.Add(node);
			}
		}

		/// <summary>
		/// Takes the window title, header and pages from the header information, and adds the common
		/// pages the page set asks for.
		/// </summary>
		public void SetPropertyPageInformation(PageHeader pageHeader)
		{
			this.CurrentDialogConfig = pageHeader;
			this.Text = pageHeader.WindowTitle;
			if (this.HeaderImage == null)
			{
				this.HeaderImage = pageHeader.HeaderImage;
			}
			this.HeaderText = pageHeader.HeaderText;
			this.HeaderSubText = pageHeader.HeaderSubText;
			this.HelpWizard.HelpTopic = pageHeader.HelpURL;

			foreach (PageEntry entry in pageHeader.PageConfiguration.PropertyPages)
			{
				this.AddPage(entry);
			}

			var visibility = pageHeader.PageConfiguration as PageVisibility;
			if (visibility == null || !(this.ObjectToEdit is RoyalBase))
			{
				return;
			}
			if (visibility.CredentialsVisible)
			{
				this.AddPage(CredentialsPage.CreatePage, CredentialsPage.GetPageTitle(), CredentialsPage.GetPageTitle(), CredentialsPage.GetPageImage());
				// An SSH connection keeps its own private key file under its credentials.
				if (this.ObjectToEdit is RoyalSSHConnection)
				{
					this.AddPage(PrivateKeyFilePage.Create, PrivateKeyFilePage.GetPageTitle(), CredentialsPage.GetPageTitle(), PrivateKeyFilePage.GetPageIcon());
				}
			}
			this.AddPage(CustomFieldsPage.Create, CustomFieldsPage.GetPageName(), string.Empty, CustomFieldsPage.GetPageIcon());
			if (visibility.WindowModeVisible)
			{
				this.AddPage(WindowModePage.CreatePage, WindowModePage.GetPageTitle(), string.Empty, WindowModePage.GetPageIcon());
			}
			if (visibility.TasksVisible)
			{
				this.AddPage(TasksPage.CreatePage, TasksPage.GetPageTitle(), string.Empty, TasksPage.GetPageImage());
			}
			if (visibility.ManagementEndpointVisible && this.ObjectToEdit is RoyalObject)
			{
				this.AddPage(ManagementEndpointPage.CreatePage, ManagementEndpointPage.GetPageTitle(), string.Empty, ManagementEndpointPage.GetPageImage());
			}
			if (visibility.PluginVisible && this.ObjectToEdit is RoyalConnection)
			{
				this.AddPage(PluginPage.CreatePage, PluginPage.GetPageTitle(), string.Empty, PluginPage.GetPageImage());
			}
			if (visibility.DashboardVisible && visibility.DashboardPage != null)
			{
				this.AddPage(visibility.DashboardPage);
			}
		}

		/// <summary>
		/// Shows the page with the given title; before the dialog is shown it becomes the start page.
		/// </summary>
		public void SelectPage(string title)
		{
			PageEntry entry = this.pages.FirstOrDefault(p => p.Name == title);
			if (entry == null)
			{
				return;
			}
			if (!this.Visible)
			{
				this.startPage = entry;
				return;
			}
			this.SelectNode(entry);
		}

		protected override void OnShown(EventArgs e)
		{
			this.treeViewNavigation.ExpandAll();
			if (this.pages.Count > 0)
			{
				this.SelectNode(this.startPage ?? this.pages[0]);
			}
			base.OnShown(e);
		}

		private void SelectNode(PageEntry entry)
		{
			// A hidden tree (wizards without navigation) raises no AfterSelect, so the page is shown
			// here.
			TreeNode node = this.FindNode(this.treeViewNavigation.Nodes, entry);
			if (node != null && this.treeViewNavigation.Visible && this.treeViewNavigation.SelectedNode != node)
			{
				this.treeViewNavigation.SelectedNode = node;
			}
			else
			{
				this.ShowPage(entry);
			}
		}

		private TreeNode FindNode(TreeNodeCollection nodes, PageEntry entry)
		{
			foreach (TreeNode node in nodes)
			{
				if (node.Tag == entry)
				{
					return node;
				}
				TreeNode child = this.FindNode(node.Nodes, entry);
				if (child != null)
				{
					return child;
				}
			}
			return null;
		}

		private void MovePage(int step)
		{
			int index = this.pages.IndexOf(this.currentPage) + step;
			if (index >= 0 && index < this.pages.Count)
			{
				// A wizard's later pages build on what the earlier ones set: the page left writes
				// its values to the object, and a page already loaded is set again from it.
				if (this.EditMode == PageEditMode.Wizard && this.currentPage != null)
				{
					PropertyPageBase next;
					object dataObject = this.ObjectToEdit;
					this.loadedPages[this.currentPage].UpdateObjectFromPage(ref dataObject);
					this.ObjectToEdit = dataObject;
					if (this.loadedPages.TryGetValue(this.pages[index], out next))
					{
						next.SetPageFromObject(dataObject);
					}
				}
				this.SelectNode(this.pages[index]);
			}
		}

		private void ShowPage(PageEntry entry)
		{
			if (entry == null)
			{
				return;
			}
			PropertyPageBase page = this.GetPage(entry);
			this.currentPage = entry;
			page.BringToFront();
			page.Visible = true;
			foreach (PropertyPageBase other in this.loadedPages.Values)
			{
				if (other != page)
				{
					other.Visible = false;
				}
			}
			page.RefreshAvailability();

			int index = this.pages.IndexOf(entry);
			this.buttonBack.Enabled = index > 0;
			this.buttonNext.Enabled = index < this.pages.Count - 1;
			this.buttonBulkEdit.Visible = this.EditMode == PageEditMode.Imported;
		}

		/// <summary>
		/// Builds the page on first use and loads it from the object.
		/// </summary>
		private PropertyPageBase GetPage(PageEntry entry)
		{
			PropertyPageBase page;
			if (this.loadedPages.TryGetValue(entry, out page))
			{
				return page;
			}
			page = entry.PageInitializer();
			page.Host = this;
			page.EditMode = this.EditMode;
			// A page of the plugin list reads from its entry which plugins it lists.
			page.ObjectToEdit = entry is PluginPageEntry ? entry : this.ObjectToEdit;
			page.ParentFolder = this.ParentFolder;
			page.Dock = DockStyle.Fill;
			page.Visible = false;
			this.loadedPages.Add(entry, page);
			this.panelControlPage.Controls.Add(page);

			page.LoadLanguageAndResources();
			page.SetPageFromObject(this.ObjectToEdit);

			var royalBase = this.ObjectToEdit as RoyalBase;
			if (royalBase != null && this.EditMode == PageEditMode.Edit && RoyalObjectExtensions.IsReadOnlyLocked(royalBase.GetDocument()))
			{
				page.DisableEditing();
			}
			if (this.EditMode == PageEditMode.Imported || this.EditMode == PageEditMode.Existing)
			{
				page.EnterBulkEditMode();
			}
			if (this.EditMode == PageEditMode.Imported)
			{
				page.ResetOverrides();
			}
			return page;
		}

		/// <summary>
		/// The value of a field on another page, found by the page title (the page is loaded first
		/// when needed); null when the dialog has no such page.
		/// </summary>
		public object GetInformationFromOtherPropertyPage(string pageTitle, string fieldName)
		{
			PageEntry entry = this.pages.FirstOrDefault(p => p.Name == pageTitle);
			if (entry == null)
			{
				return null;
			}
			return this.GetPage(entry).GetFieldValue(fieldName);
		}

		#endregion

		#region OK

		/// <summary>
		/// Validates the loaded pages, writes them to the object and closes the dialog with OK. An
		/// invalid page is shown with its error message and the dialog stays open.
		/// </summary>
		public void AcceptDialog()
		{
			foreach (PageEntry entry in this.pages.Where(this.loadedPages.ContainsKey))
			{
				PropertyPageBase page = this.loadedPages[entry];
				if (!page.ValidatePage())
				{
					this.SelectNode(entry);
					string message = page.GetErrorMessage();
					if (!string.IsNullOrEmpty(message))
					{
						MessageBoxHelper.ShowMessageWithIconOwned(this, message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					}
					return;
				}
			}

			this.modifiedProperties.Clear();
			RoyalFolder parentFolder = this.ParentFolder;
			foreach (PageEntry entry in this.pages.Where(this.loadedPages.ContainsKey))
			{
				PropertyPageBase page = this.loadedPages[entry];
				object dataObject = this.ObjectToEdit;
				page.UpdateObjectFromPage(ref dataObject);
				this.ObjectToEdit = dataObject;
				this.modifiedProperties.AddRange(page.GetModifiedProperties().Except(this.modifiedProperties).ToList());
				if (page.BulkAddUriList != null)
				{
					// The page took several hosts: the caller creates one object per entry.
					this.UriList = page.BulkAddUriList;
					this.EditMode = PageEditMode.BulkAdd;
				}
				// A page that picks another parent folder (the folder page of a wizard) moves the
				// object; in bulk edit the move is reported as the modified property ParentID.
				if (page.ParentFolder != parentFolder && !this.modifiedProperties.Contains("ParentID"))
				{
					this.ParentFolder = page.ParentFolder;
					this.modifiedProperties.Add("ParentID");
				}
			}
			this.DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// The properties whose bulk-edit override was checked on any page.
		/// </summary>
		public List<string> GetModifiedProperties()
		{
			return new List<string>(this.modifiedProperties);
		}

		#endregion
	}
}
