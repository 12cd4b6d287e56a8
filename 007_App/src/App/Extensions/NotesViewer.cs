/*
 * Shows the notes of the one object selected in the shell as HTML in a web browser control, and
 * lets the user open an edit dialog for them. The shared event hub drives it: selection changes
 * update the cached object and notes, and the Notes view command forces a redraw. ShowNotes fills
 * the settings template with the cached notes and switches to the browser tab.
 * ShowNoValidSelection shows an info label instead and disables the Edit button.
 */
using App.Dialogs;
using App.ObjectMetadata;
using App.Web.Pages;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTab;
using CytaTro.Utils;
using RoyalDocumentLibrary;
using gallelia.DradaVik.Events;
using gallelia.DradaVik.Properties;
using gallelia.DradaVik.Shell;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace App.Extensions
{
	internal class NotesViewer : XtraUserControl
	{
		private DockPanel dockPanel;

		/// <summary>
		/// Built once in the constructor from the settings lines and never changed afterwards, so
		/// settings edits made later are not picked up.
		/// </summary>
		private readonly string notesTemplate;

		/// <summary>
		/// Holds the notes last read from selectedObject, and is empty when the selection is not
		/// exactly one object.
		/// </summary>
		private string currentNotes;

		private RoyalBase selectedObject;

		private IContainer components;

		public WebBrowser WebBrowserNotes;

		private XtraTabControl TabNotes;

		private XtraTabPage TabPageNoValidSelection;

		private XtraTabPage TabPageNotesViewer;

		private LabelControl LabelInfo;

		private BarManager barManager;

		private Bar barTools;

		private BarButtonItem BarButtonItemEditNotes;

		private BarDockControl barDockControlTop;

		private BarDockControl barDockControlBottom;

		private BarDockControl barDockControlLeft;

		private BarDockControl barDockControlRight;

		private StandaloneBarDockControl standaloneBarDockControl1;

		public DockPanel DockPanelInstance
		{
			get
			{
				return this.dockPanel;
			}
			set
			{
				this.dockPanel = value;
			}
		}

		public NotesViewer()
		{
			this.notesTemplate = string.Empty;
			this.currentNotes = string.Empty;
			this.InitializeComponent();
			System.Collections.Specialized.StringCollection templateLines = Settings.Default.NotesTemplate;
			StringBuilder stringBuilder = new StringBuilder();
			// Each setting line gets a trailing newline, so the lines "a" and "b" become "a",
			// newline, "b", newline.
			foreach (string line in templateLines)
			{
				stringBuilder.AppendLine(line);
			}
			this.notesTemplate = stringBuilder.ToString();
			this.WebBrowserNotes.Navigating += new WebBrowserNavigatingEventHandler(this.WebBrowserNotes_Navigating);
			EventHub.Hub.ViewCommandExecute += new EventHandler<ViewCommandEventArgs>(this.Hub_ViewCommandExecute);
			// These handlers are attached to the global hub here, and nothing in this class
			// detaches them.
			EventHub.Hub.ShellSelectionManager.SelectionChanged += new EventHandler<SelectionManagerEventArgs>(this.Hub_Selectionmanager_SelectionChanged);
		}

		private void Hub_ViewCommandExecute(object sender, ViewCommandEventArgs e)
		{
			if (e.Command != ViewCommand.Notes)
			{
				return;
			}
			this.ShowNotes();
		}

		private void Hub_Selectionmanager_SelectionChanged(object sender, SelectionManagerEventArgs e)
		{
			// Both an empty selection and a selection of several objects count as no valid
			// selection.
			if (e.Selection.Count != 1)
			{
				this.selectedObject = null;
				this.ShowNoValidSelection();
				this.currentNotes = string.Empty;
				return;
			}
			this.selectedObject = e.Selection[0];
			this.currentNotes = ((this.selectedObject == null) ? string.Empty : this.selectedObject.Notes);
			// When the panel is missing or hidden, only the cache is updated; the Notes view
			// command later draws it.
			if (this.DockPanelInstance != null && this.DockPanelInstance.Visibility != DockVisibility.Hidden)
			{
				this.ShowNotes();
			}
		}

		private void WebBrowserNotes_Navigating(object sender, WebBrowserNavigatingEventArgs e)
		{
			// Setting DocumentText loads the page as about:blank, so this navigation must go
			// through or the notes would never appear.
			if (e.Url.AbsoluteUri == "about:blank")
			{
				return;
			}
			// Every other navigation, such as a click on a link inside the notes, stays out of the
			// control. Only http, https and mailto links are passed on to the system's default
			// handler.
			e.Cancel = true;
			if (e.Url.Scheme != Uri.UriSchemeHttp && e.Url.Scheme != Uri.UriSchemeHttps && e.Url.Scheme != Uri.UriSchemeMailto)
			{
				return;
			}
			new Process
			{
				StartInfo = 
				{
					FileName = e.Url.ToString()
				}
			}.Start();
		}

		private void ShowNotes()
		{
			if (this.TabNotes.SelectedTabPage == null)
			{
				return;
			}
			// The template goes through FormatWith with the notes as its only argument.
			this.WebBrowserNotes.DocumentText = this.notesTemplate.FormatWith(new object[]
			{
				this.currentNotes
			});
			this.BarButtonItemEditNotes.Enabled = true;
			this.TabNotes.SelectedTabPage = this.TabPageNotesViewer;
		}

		private void ShowNoValidSelection()
		{
			this.TabNotes.SelectedTabPage = this.TabPageNoValidSelection;
			this.BarButtonItemEditNotes.Enabled = false;
		}

		private void BarButtonItemEditNotes_ItemClick(object sender, ItemClickEventArgs e)
		{
			// ShowNotes can enable this button without a selected object, so this check is needed.
			if (this.selectedObject == null)
			{
				return;
			}
			PropertyDialog dialog = DialogFactory.CreateNotesDialog(this.selectedObject);
			// Only a Cancel result throws the edit away. Any other result is taken as accepted.
			if (dialog.ShowDialog(this) == DialogResult.Cancel)
			{
				dialog.Dispose();
				return;
			}
			// The dialog's edited object replaces the selection, and its notes are read again
			// before the redraw.
			this.selectedObject = (RoyalBase)dialog.ObjectToEdit;
			this.currentNotes = this.selectedObject.Notes;
			this.ShowNotes();
			dialog.Dispose();
		}

		protected override void Dispose(bool disposing)
		{
			// components owns the bar manager, so disposing it frees the toolbar as well.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new Container();
			this.WebBrowserNotes = new WebBrowser();
			this.TabNotes = new XtraTabControl();
			this.TabPageNoValidSelection = new XtraTabPage();
			this.LabelInfo = new LabelControl();
			this.TabPageNotesViewer = new XtraTabPage();
			this.barManager = new BarManager(this.components);
			this.barTools = new Bar();
			this.BarButtonItemEditNotes = new BarButtonItem();
			this.standaloneBarDockControl1 = new StandaloneBarDockControl();
			this.barDockControlTop = new BarDockControl();
			this.barDockControlBottom = new BarDockControl();
			this.barDockControlLeft = new BarDockControl();
			this.barDockControlRight = new BarDockControl();
			((ISupportInitialize)this.TabNotes).BeginInit();
			this.TabNotes.SuspendLayout();
			this.TabPageNoValidSelection.SuspendLayout();
			this.TabPageNotesViewer.SuspendLayout();
			((ISupportInitialize)this.barManager).BeginInit();
			base.SuspendLayout();
			this.WebBrowserNotes.Dock = DockStyle.Fill;
			this.WebBrowserNotes.Location = new Point(0, 0);
			this.WebBrowserNotes.MinimumSize = new Size(20, 20);
			this.WebBrowserNotes.Name = "WebBrowserNotes";
			this.WebBrowserNotes.Size = new Size(310, 208);
			this.WebBrowserNotes.TabIndex = 0;
			this.TabNotes.BorderStyle = BorderStyles.Default;
			this.TabNotes.BorderStylePage = BorderStyles.Default;
			this.TabNotes.Dock = DockStyle.Fill;
			this.TabNotes.Location = new Point(0, 32);
			this.TabNotes.Name = "TabNotes";
			this.TabNotes.PaintStyleName = "Flat";
			this.TabNotes.SelectedTabPage = this.TabPageNoValidSelection;
			this.TabNotes.ShowTabHeader = DefaultBoolean.False;
			this.TabNotes.Size = new Size(310, 208);
			this.TabNotes.TabIndex = 1;
			this.TabNotes.TabPages.AddRange(new XtraTabPage[]
			{
				this.TabPageNoValidSelection,
				this.TabPageNotesViewer
			});
			this.TabPageNoValidSelection.Appearance.PageClient.BackColor = Color.White;
			this.TabPageNoValidSelection.Appearance.PageClient.Options.UseBackColor = true;
			this.TabPageNoValidSelection.Controls.Add(this.LabelInfo);
			this.TabPageNoValidSelection.Name = "TabPageNoValidSelection";
			this.TabPageNoValidSelection.Padding = new Padding(10);
			this.TabPageNoValidSelection.Size = new Size(310, 208);
			this.TabPageNoValidSelection.Text = "TabPageNoValidSelection";
			this.LabelInfo.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.LabelInfo.Appearance.ForeColor = Color.Gray;
			this.LabelInfo.Appearance.Image = ResourceCatalog.StatusInformation_32x32;
			this.LabelInfo.Appearance.ImageAlign = ContentAlignment.MiddleLeft;
			this.LabelInfo.AutoEllipsis = true;
			this.LabelInfo.AutoSizeMode = LabelAutoSizeMode.Vertical;
			this.LabelInfo.BorderStyle = BorderStyles.Default;
			this.LabelInfo.Dock = DockStyle.Top;
			this.LabelInfo.ImageAlignToText = ImageAlignToText.LeftCenter;
			this.LabelInfo.LineColor = Color.White;
			this.LabelInfo.Location = new Point(10, 10);
			this.LabelInfo.Name = "LabelInfo";
			this.LabelInfo.Size = new Size(290, 36);
			this.LabelInfo.TabIndex = 2;
			this.LabelInfo.Text = "Select an object in the Navigation panel to display its properties.";
			this.TabPageNotesViewer.Controls.Add(this.WebBrowserNotes);
			this.TabPageNotesViewer.Name = "TabPageNotesViewer";
			this.TabPageNotesViewer.Size = new Size(310, 208);
			this.TabPageNotesViewer.Text = "TabPageNotesViewer";
			this.barManager.Bars.AddRange(new Bar[]
			{
				this.barTools
			});
			this.barManager.DockControls.Add(this.barDockControlTop);
			this.barManager.DockControls.Add(this.barDockControlBottom);
			this.barManager.DockControls.Add(this.barDockControlLeft);
			this.barManager.DockControls.Add(this.barDockControlRight);
			this.barManager.DockControls.Add(this.standaloneBarDockControl1);
			this.barManager.Form = this;
			this.barManager.Items.AddRange(new BarItem[]
			{
				this.BarButtonItemEditNotes
			});
			this.barManager.MaxItemId = 1;
			this.barTools.BarItemHorzIndent = 5;
			this.barTools.BarItemVertIndent = 5;
			this.barTools.BarName = "Tools";
			this.barTools.DockCol = 0;
			this.barTools.DockRow = 0;
			this.barTools.DockStyle = BarDockStyle.Standalone;
			this.barTools.FloatLocation = new Point(519, 123);
			this.barTools.LinksPersistInfo.AddRange(new LinkPersistInfo[]
			{
				new LinkPersistInfo(this.BarButtonItemEditNotes)
			});
			this.barTools.OptionsBar.AllowQuickCustomization = false;
			this.barTools.OptionsBar.DisableClose = true;
			this.barTools.OptionsBar.DisableCustomization = true;
			this.barTools.OptionsBar.DrawDragBorder = false;
			this.barTools.OptionsBar.UseWholeRow = true;
			this.barTools.StandaloneBarDockControl = this.standaloneBarDockControl1;
			this.barTools.Text = "Tools";
			this.BarButtonItemEditNotes.Alignment = BarItemLinkAlignment.Right;
			this.BarButtonItemEditNotes.Caption = "Edit";
			this.BarButtonItemEditNotes.Glyph = ResourceCatalog.EditProperties_16x16;
			this.BarButtonItemEditNotes.Id = 0;
			this.BarButtonItemEditNotes.LargeGlyph = ResourceCatalog.EditProperties_32x32;
			this.BarButtonItemEditNotes.Name = "BarButtonItemEditNotes";
			this.BarButtonItemEditNotes.PaintStyle = BarItemPaintStyle.CaptionGlyph;
			this.BarButtonItemEditNotes.ItemClick += new ItemClickEventHandler(this.BarButtonItemEditNotes_ItemClick);
			this.standaloneBarDockControl1.AutoSize = true;
			this.standaloneBarDockControl1.CausesValidation = false;
			this.standaloneBarDockControl1.Dock = DockStyle.Top;
			this.standaloneBarDockControl1.Location = new Point(0, 0);
			this.standaloneBarDockControl1.Name = "standaloneBarDockControl1";
			this.standaloneBarDockControl1.Size = new Size(310, 32);
			this.standaloneBarDockControl1.Text = "standaloneBarDockControl1";
			this.barDockControlTop.CausesValidation = false;
			this.barDockControlTop.Dock = DockStyle.Top;
			this.barDockControlTop.Location = new Point(0, 0);
			this.barDockControlTop.Size = new Size(310, 0);
			this.barDockControlBottom.CausesValidation = false;
			this.barDockControlBottom.Dock = DockStyle.Bottom;
			this.barDockControlBottom.Location = new Point(0, 240);
			this.barDockControlBottom.Size = new Size(310, 0);
			this.barDockControlLeft.CausesValidation = false;
			this.barDockControlLeft.Dock = DockStyle.Left;
			this.barDockControlLeft.Location = new Point(0, 0);
			this.barDockControlLeft.Size = new Size(0, 240);
			this.barDockControlRight.CausesValidation = false;
			this.barDockControlRight.Dock = DockStyle.Right;
			this.barDockControlRight.Location = new Point(310, 0);
			this.barDockControlRight.Size = new Size(0, 240);
			base.AutoScaleDimensions = new SizeF(96f, 96f);
			base.AutoScaleMode = AutoScaleMode.Dpi;
			base.Controls.Add(this.TabNotes);
			base.Controls.Add(this.standaloneBarDockControl1);
			base.Controls.Add(this.barDockControlLeft);
			base.Controls.Add(this.barDockControlRight);
			base.Controls.Add(this.barDockControlBottom);
			base.Controls.Add(this.barDockControlTop);
			base.Name = "NotesViewer";
			base.Size = new Size(310, 240);
			((ISupportInitialize)this.TabNotes).EndInit();
			this.TabNotes.ResumeLayout(false);
			this.TabPageNoValidSelection.ResumeLayout(false);
			this.TabPageNotesViewer.ResumeLayout(false);
			((ISupportInitialize)this.barManager).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
