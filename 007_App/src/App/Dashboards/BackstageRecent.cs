/*
 * Two recent-item lists are managed on this backstage page: one of document files and one of the
 * folders they sit in. Each list is a RecentItemsControl drawn onto a panel and seeded from the
 * shared options store. A left-click on a label opens the item through the event hub, or offers to
 * drop an entry that no longer exists. A right-click opens one context menu, shared by both lists,
 * whose items act on the label held in selectedLabel. File commands raised elsewhere add entries
 * through OnFileCommandUpdateRecentList, and every change ends in SaveOptions, which writes both
 * limits and both lists back to the options.
 */
using Resources;
namespace App.Dashboards
{
    using App.RemoteTunnels;
    using UiHelpers;
    using App.PortForwarding;
    using App.Web.Pages;
    using Resources;
    using Backstage.Import;
    using App.Logging;
    using ns33;
    using App.Dashboard;
    using DevExpress.Utils;
    using DevExpress.Utils.Drawing;
    using DevExpress.Utils.Menu;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Drawing;
    using DevExpress.XtraEditors.ViewInfo;
    using DevExpress.XtraLayout;
    using DevExpress.XtraLayout.Utils;
    using CytaTro.Utils;
    using gallelia.DradaVik.Events;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.IO;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    /// <summary>
    /// Extends the BackstageBase page: RefreshTitle is overridden to translate this page's own
    /// captions after the base ones.
    /// </summary>
    internal class BackstageRecent : BackstageBase
    {
        /// <summary>
        /// The label the shared context menu acts on. Click and right-click handlers set it, and
        /// BeforePopup and every menu item read it without a null check. CloseUp sets it back to
        /// null, so menu handlers depend on a right-click having set it first.
        /// </summary>
        private RecentFileLabel selectedLabel;
        /// <summary>
        /// The document list. Its labels carry RecentItemKind.Normal, which the menu handlers use
        /// to tell them apart from place labels.
        /// </summary>
        private readonly RecentItemsControl recentDocuments;
        /// <summary>
        /// The folder list. Its labels carry RecentItemKind.Pinned. This kind only marks which list
        /// a label belongs to; the label's pin state is its separate Checked flag.
        /// </summary>
        private readonly RecentItemsControl recentPlaces;
        /// <summary>
        /// Owns the bar manager and the three popup menus created in InitializeComponent, and is
        /// disposed in Dispose.
        /// </summary>
        private IContainer components;
        private SplitContainer SplitContainerRecent;
        private Panel PanelRecentPlaces;
        private SectionHeaderLabel BackstageViewLabelRecent;
        private SectionHeaderLabel BackstageViewLabelPlaces;
        private LabelControl LabelDivider;
        private Panel PanelDocuments;
        private Panel PanelPlaces;
        /// <summary>
        /// One menu serves both lists; BeforePopup hides the items that do not fit the selected
        /// label.
        /// </summary>
        private PopupMenu PopupMenuRecentItem;
        private BarButtonItem bbiOpen;
        private BarButtonItem bbiCopyPathToClipboard;
        private BarButtonItem bbiPinToList;
        private BarButtonItem bbiUnpinFromList;
        private BarButtonItem bbiRemoveFromList;
        private BarButtonItem bbiClearPinnedList;
        private BarButtonItem bbiClearUnpinnedList;
        private BarManager barManager;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private LayoutControl LayoutControlRecentDocuments;
        private LayoutControlGroup LayoutControlGroupRecentDocuments;
        private LayoutControlItem LayoutControlItemRecentDocList;
        private LayoutControlItem LayoutControlItemRecentDocumentsLabel;
        private LayoutControl LayoutControlRecentPlaces;
        private LayoutControlGroup LayoutControlGroupRecentPlaces;
        private LayoutControlItem LayoutControlItemRecentPlacesLabel;
        private LayoutControlItem LayoutControlItemRecentPlacesList;
        private BarButtonItem bbiOpenFileLocation;
        private BarButtonItem bbiOpenFolderLocation;
        /// <summary>
        /// Its value, capped at 99 in InitializeComponent, is the source SaveOptions writes to
        /// MRUFileCount.
        /// </summary>
        private SpinEdit SpinEditMaxDocs;
        private LayoutControlItem LayoutControlItemMaxDocs;
        private DropDownButton DropDownButtonClearDocs;
        private LayoutControlItem LayoutControlItemClearDocs;
        private BarButtonItem bbiClearPinnedDocs;
        private BarButtonItem bbiUnpinnedDocs;
        private PopupMenu PopupMenuClearDocs;
        private SpinEdit SpinEditMaxPlaces;
        private LayoutControlItem LayoutControlItemNumberOfPlaces;
        private DropDownButton DropDownButtonClearPlaces;
        private LayoutControlItem LayoutControlItemClearPlaces;
        private BarButtonItem bbiClearPinnedPlaces;
        private BarButtonItem bbiClearUnpinnedPlaces;
        private PopupMenu PopupMenuClearPlaces;

        public BackstageRecent()
        {
            this.InitializeComponent();
            // Layout stays suspended while both lists are built and filled, then resumes with a
            // forced layout at the end of the constructor.
            base.SuspendLayout();
            this.RefreshTitle();
            // The two booleans are passed as they stand. MaxRecentEntries comes from the stored
            // file count before any entries are added.
            this.recentDocuments = new RecentItemsControl(this.PanelDocuments, ResourceCatalog.FilePinned_16x16, ImageHelper.ToDisabledImage(ResourceCatalog.FilePinned_16x16), ResourceCatalog.FileIconRTSZ_32x32, false, true) {
                DefaultFileExtension = ".rtsz",
                MaxRecentEntries = EventHub.Hub.Store.Options.MRUFileCount,
                ItemType = RecentFileLabel.RecentItemKind.Normal
            };
            // Files with these extensions get their own 32x32 icon instead of the one for
            // DefaultFileExtension.
            this.recentDocuments.AdditionalFileTypes.Add(".rtsx", ResourceCatalog.FileIconRTSX_32x32);
            this.recentDocuments.AdditionalFileTypes.Add(".rts", ResourceCatalog.FileIconRTS_32x32);
            this.recentDocuments.AdditionalFileTypes.Add(".rdp", ResourceCatalog.FileIconRDP_32x32);
            this.recentDocuments.AdditionalFileTypes.Add(".kdbx", ResourceCatalog.FileIconKeePass_32x32);
            this.recentDocuments.LabelClicked += new EventHandler(this.RecentDocument_LabelClicked);
            this.recentDocuments.LabelRightClicked += new EventHandler(this.RecentDocument_LabelRightClicked);
            this.recentDocuments.CheckedChange += new EventHandler(this.RecentDocument_CheckedChange);
            // Uses the folder icon and sets no default extension, since its entries are
            // directories.
            this.recentPlaces = new RecentItemsControl(this.PanelPlaces, ResourceCatalog.FilePinned_16x16, ImageHelper.ToDisabledImage(ResourceCatalog.FilePinned_16x16), ResourceCatalog.FolderOpened_32x32, false, true) {
                MaxRecentEntries = EventHub.Hub.Store.Options.MRUFolderCount,
                ItemType = RecentFileLabel.RecentItemKind.Pinned
            };
            this.recentPlaces.LabelClicked += new EventHandler(this.RecentPlace_LabelClicked);
            this.recentPlaces.LabelRightClicked += new EventHandler(this.RecentPlace_LabelRightClicked);
            this.recentPlaces.CheckedChange += new EventHandler(this.RecentPlace_CheckedChange);
            // Stored entries are added only after MaxRecentEntries has been set on each list.
            this.recentDocuments.AddEntries(EventHub.Hub.Store.Options.MRUFiles);
            this.recentPlaces.AddEntries(EventHub.Hub.Store.Options.MRUFolders);
            int maxPlaces = EventHub.Hub.Store.Options.MRUFolderCount;
            // The spin editors take the same stored counts, because SaveOptions reads its counts
            // from them rather than from the lists.
            this.SpinEditMaxDocs.Value = EventHub.Hub.Store.Options.MRUFileCount;
            this.SpinEditMaxPlaces.Value = maxPlaces;
            // Lets open and save commands raised anywhere in the application add entries to both
            // lists.
            EventHub.Hub.FileCommandUpdateRecentList += new EventHandler<FileCommandEventArgs>(this.OnFileCommandUpdateRecentList);
            base.ResumeLayout(true);
        }

        /// <summary>
        /// Reassigns every caption, label text and super tip through Localizer each time it runs,
        /// replacing the designer texts. The constructor calls it once before the lists exist.
        /// </summary>
        public override void RefreshTitle()
        {
            base.RefreshTitle();
            this.BackstageViewLabelRecent.Text = Localizer.Translate("Recent Documents");
            this.BackstageViewLabelPlaces.Text = Localizer.Translate("Recent Places");
            this.bbiClearPinnedDocs.Caption = Localizer.Translate("Pinned");
            this.bbiClearPinnedPlaces.Caption = Localizer.Translate("Pinned");
            this.bbiClearUnpinnedPlaces.Caption = Localizer.Translate("Unpinned");
            this.bbiUnpinnedDocs.Caption = Localizer.Translate("Unpinned");
            this.bbiClearPinnedList.Caption = Localizer.Translate("Clear pinned list");
            this.bbiClearUnpinnedList.Caption = Localizer.Translate("Clear unpinned list");
            this.bbiCopyPathToClipboard.Caption = Localizer.Translate("Copy path to clipboard");
            this.bbiOpen.Caption = Localizer.Translate("Open");
            this.bbiOpenFileLocation.Caption = Localizer.Translate("Open file location");
            this.bbiOpenFolderLocation.Caption = Localizer.Translate("Open folder location");
            this.bbiPinToList.Caption = Localizer.Translate("Pin to list");
            this.bbiUnpinFromList.Caption = Localizer.Translate("Unpin from list");
            this.bbiRemoveFromList.Caption = Localizer.Translate("Remove from list");
            this.DropDownButtonClearDocs.Text = Localizer.Translate("Clear");
            this.DropDownButtonClearPlaces.Text = Localizer.Translate("Clear");
            // AppendColon turns the translated text into a field caption ending in a colon.
            this.LayoutControlItemMaxDocs.Text = Localizer.Translate("Number of documents").AppendColon();
            this.LayoutControlItemNumberOfPlaces.Text = Localizer.Translate("Number of places").AppendColon();
            // The limit of 99 in the tip text matches the MaxValue given to both spin editors in
            // InitializeComponent.
            this.SpinEditMaxDocs.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Number of documents"), Localizer.Translate("Enter the max. number of documents to keep in the most recently used documents list."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate("Maximum value is 99. If you do not want DradaVik to keep a list of recent documents, enter 0."), "");
            this.SpinEditMaxPlaces.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Number of places"), Localizer.Translate("Enter the max. number of places (folders) to keep in the most recently used places list."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate("Maximum value is 99. If you do not want DradaVik to keep a list of recent places, enter 0."), "");
            this.DropDownButtonClearDocs.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Clear"), Localizer.Translate("Click to clear all entries from the list."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate("The drop down menu allows you to clear the pinned and unpinned list individually."), "");
            this.DropDownButtonClearPlaces.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Clear"), Localizer.Translate("Click to clear all entries from the list."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate("The drop down menu allows you to clear the pinned and unpinned list individually."), "");
        }

        /// <summary>
        /// Only Open, OpenFile, Save, SaveAs and SaveCopyAs add entries; every other command leaves
        /// the lists alone.
        /// </summary>
        private void OnFileCommandUpdateRecentList(object sender, FileCommandEventArgs e)
        {
            if ((e.Command == DocumentAction.Open) || (e.Command == DocumentAction.OpenFile) || (e.Command == DocumentAction.Save) || (e.Command == DocumentAction.SaveAs) || (e.Command == DocumentAction.SaveCopyAs))
            {
                // Skips a blank name, and skips a name equal, ignoring case, to the current
                // application document's file name.
                if (string.IsNullOrWhiteSpace(e.FileName) || string.Equals(e.FileName, EventHub.Hub.Store.ApplicationDocument.FileName, StringComparison.InvariantCultureIgnoreCase))
                {
                    return;
                }
                this.recentDocuments.AddEntry(e.FileName);
                // The place entry is the directory of the full path, so a relative name is first
                // resolved against the current directory. For example, C:\Work\a.rdp adds C:\Work.
                this.recentPlaces.AddEntry(Path.GetDirectoryName(Path.GetFullPath(e.FileName)));
                // The limits are reapplied from the spin editors after both additions, just before
                // both lists are persisted.
                this.recentDocuments.MaxRecentEntries = (int) this.SpinEditMaxDocs.Value;
                this.recentPlaces.MaxRecentEntries = (int) this.SpinEditMaxPlaces.Value;
                this.SaveOptions();
            }
        }

        /// <summary>
        /// Reuses the left-click handlers: a Normal label opens as a document, a Pinned label opens
        /// as a place.
        /// </summary>
        private void bbiOpen_ItemClick(object sender, ItemClickEventArgs e)
        {
            switch (this.selectedLabel.RecentItemType)
            {
                case RecentFileLabel.RecentItemKind.Normal:
                    this.RecentDocument_LabelClicked(this.selectedLabel, EventArgs.Empty);
                    break;

                case RecentFileLabel.RecentItemKind.Pinned:
                    this.RecentPlace_LabelClicked(this.selectedLabel, EventArgs.Empty);
                    break;
            }
        }

        /// <summary>
        /// Description is used as the path here and in the two location handlers, while Tag is used
        /// for opening and removing. Any clipboard exception is swallowed without a message.
        /// </summary>
        private void bbiCopyPathToClipboard_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Clipboard.SetText(this.selectedLabel.Description);
            }
            catch
            {
            }
        }

        /// <summary>
        /// For a document, the folder holding the file is opened. For example, C:\Work\a.rts opens
        /// C:\Work.
        /// </summary>
        private void bbiOpenFileLocation_ItemClick(object sender, ItemClickEventArgs e)
        {
            BrowserLauncher.Open(Path.GetDirectoryName(this.selectedLabel.Description));
        }

        /// <summary>
        /// For a place, Description itself is the folder to open.
        /// </summary>
        private void bbiOpenFolderLocation_ItemClick(object sender, ItemClickEventArgs e)
        {
            BrowserLauncher.Open(this.selectedLabel.Description);
        }

        /// <summary>
        /// Acts and saves only when the pin state actually changes.
        /// </summary>
        private void bbiPinToList_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!this.selectedLabel.Checked)
            {
                this.selectedLabel.Checked = true;
                this.SaveOptions();
            }
        }

        private void bbiUnpinFromList_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.selectedLabel.Checked)
            {
                this.selectedLabel.Checked = false;
                this.SaveOptions();
            }
        }

        /// <summary>
        /// RemoveEntry is keyed by the label's Tag string. The item kind decides which list it is
        /// removed from.
        /// </summary>
        private void bbiRemoveFromList_ItemClick(object sender, ItemClickEventArgs e)
        {
            switch (this.selectedLabel.RecentItemType)
            {
                case RecentFileLabel.RecentItemKind.Normal:
                    this.recentDocuments.RemoveEntry(this.selectedLabel.Tag.ToString());
                    this.SaveOptions();
                    break;

                case RecentFileLabel.RecentItemKind.Pinned:
                    this.recentPlaces.RemoveEntry(this.selectedLabel.Tag.ToString());
                    this.SaveOptions();
                    break;
            }
        }

        /// <summary>
        /// The first ClearEntries flag targets pinned entries and the second targets unpinned ones,
        /// matching the Pinned and Unpinned items further down. This item is shown only for pinned
        /// labels.
        /// </summary>
        private void bbiClearPinnedList_ItemClick(object sender, ItemClickEventArgs e)
        {
            switch (this.selectedLabel.RecentItemType)
            {
                case RecentFileLabel.RecentItemKind.Normal:
                    this.recentDocuments.ClearEntries(true, false);
                    this.SaveOptions();
                    break;

                case RecentFileLabel.RecentItemKind.Pinned:
                    this.recentPlaces.ClearEntries(true, false);
                    this.SaveOptions();
                    break;
            }
        }

        private void bbiClearUnpinnedList_ItemClick(object sender, ItemClickEventArgs e)
        {
            switch (this.selectedLabel.RecentItemType)
            {
                case RecentFileLabel.RecentItemKind.Normal:
                    this.recentDocuments.ClearEntries(false, true);
                    this.SaveOptions();
                    break;

                case RecentFileLabel.RecentItemKind.Pinned:
                    this.recentPlaces.ClearEntries(false, true);
                    this.SaveOptions();
                    break;
            }
        }

        /// <summary>
        /// A sender that is not a RecentFileLabel leaves selectedLabel null and does nothing. An
        /// existing file is opened with OpenFile and the backstage content is hidden. For a missing
        /// file the user is asked, with Yes as the default, and only Yes removes the entry and
        /// saves.
        /// </summary>
        private void RecentDocument_LabelClicked(object sender, EventArgs e)
        {
            this.selectedLabel = sender as RecentFileLabel;
            if (this.selectedLabel != null)
            {
                string fileName = this.selectedLabel.Tag.ToString();
                if (File.Exists(fileName))
                {
                    EventHub.Hub.RaiseFileCommandForFile(this, DocumentAction.OpenFile, fileName);
                    this.BackstageView.Ribbon.HideApplicationButtonContentControl();
                }
                else if (MessageBoxHelper.ShowMessageWithDefaultButton("Cannot find the selected file '{0}'.{1}Do you want the file removed from the recent file list?".FormatWith(new object[] { fileName, Environment.NewLine }), "File not found", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    this.recentDocuments.RemoveEntry(fileName);
                    this.SaveOptions();
                }
            }
        }

        /// <summary>
        /// The event args are cast to MouseEventArgs to place the menu at the click point in screen
        /// coordinates, so LabelRightClicked must be raised with mouse arguments.
        /// SaveStateOnMouseLeave stays set until CloseUp clears it.
        /// </summary>
        private void RecentDocument_LabelRightClicked(object sender, EventArgs e)
        {
            this.selectedLabel = sender as RecentFileLabel;
            if (this.selectedLabel != null)
            {
                this.selectedLabel.SaveStateOnMouseLeave = true;
                this.PopupMenuRecentItem.ShowPopup(this.selectedLabel.PointToScreen(((MouseEventArgs) e).Location));
            }
        }

        /// <summary>
        /// A pin toggled directly on a label is persisted at once.
        /// </summary>
        private void RecentDocument_CheckedChange(object sender, EventArgs e)
        {
            this.SaveOptions();
        }

        /// <summary>
        /// Same flow as for documents, but it checks Directory.Exists and raises Open with the
        /// folder path instead of OpenFile.
        /// </summary>
        private void RecentPlace_LabelClicked(object sender, EventArgs e)
        {
            this.selectedLabel = sender as RecentFileLabel;
            if (this.selectedLabel != null)
            {
                string path = this.selectedLabel.Tag.ToString();
                if (Directory.Exists(path))
                {
                    EventHub.Hub.RaiseFileCommandForFile(this, DocumentAction.Open, path);
                    this.BackstageView.Ribbon.HideApplicationButtonContentControl();
                }
                else if (MessageBoxHelper.ShowMessageWithDefaultButton("Cannot find the selected folder '{0}'.{1}Do you want the folder removed from the recent folder list?".FormatWith(new object[] { path, Environment.NewLine }), "Folder not found", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    this.recentPlaces.RemoveEntry(path);
                    this.SaveOptions();
                }
            }
        }

        private void RecentPlace_LabelRightClicked(object sender, EventArgs e)
        {
            this.selectedLabel = sender as RecentFileLabel;
            if (this.selectedLabel != null)
            {
                this.selectedLabel.SaveStateOnMouseLeave = true;
                this.PopupMenuRecentItem.ShowPopup(this.selectedLabel.PointToScreen(((MouseEventArgs) e).Location));
            }
        }

        private void RecentPlace_CheckedChange(object sender, EventArgs e)
        {
            this.SaveOptions();
        }

        /// <summary>
        /// Picks the location item by kind and the pin and clear items by Checked. For example, a
        /// pinned document shows Open file location, Unpin from list and Clear pinned list.
        /// </summary>
        private void PopupMenuRecentItem_BeforePopup(object sender, CancelEventArgs e)
        {
            this.bbiOpenFileLocation.Visibility = (this.selectedLabel.RecentItemType == RecentFileLabel.RecentItemKind.Normal) ? BarItemVisibility.Always : BarItemVisibility.Never;
            this.bbiOpenFolderLocation.Visibility = (this.selectedLabel.RecentItemType == RecentFileLabel.RecentItemKind.Normal) ? BarItemVisibility.Never : BarItemVisibility.Always;
            this.bbiPinToList.Visibility = this.selectedLabel.Checked ? BarItemVisibility.Never : BarItemVisibility.Always;
            this.bbiUnpinFromList.Visibility = this.selectedLabel.Checked ? BarItemVisibility.Always : BarItemVisibility.Never;
            this.bbiClearPinnedList.Visibility = this.selectedLabel.Checked ? BarItemVisibility.Always : BarItemVisibility.Never;
            this.bbiClearUnpinnedList.Visibility = this.selectedLabel.Checked ? BarItemVisibility.Never : BarItemVisibility.Always;
        }

        /// <summary>
        /// Undoes what the right-click set up and drops the selection, so the next menu needs a
        /// fresh right-click.
        /// </summary>
        private void PopupMenuRecentItem_CloseUp(object sender, EventArgs e)
        {
            this.selectedLabel.ResetHitInfo();
            this.selectedLabel.SaveStateOnMouseLeave = false;
            this.selectedLabel = null;
        }

        /// <summary>
        /// A new limit is applied to the list and persisted at once. What happens to entries beyond
        /// the limit is left to RecentItemsControl.
        /// </summary>
        private void SpinEditMaxDocs_ValueChanged(object sender, EventArgs e)
        {
            this.recentDocuments.MaxRecentEntries = (int) this.SpinEditMaxDocs.Value;
            this.SaveOptions();
        }

        private void SpinEditMaxPlaces_ValueChanged(object sender, EventArgs e)
        {
            this.recentPlaces.MaxRecentEntries = (int) this.SpinEditMaxPlaces.Value;
            this.SaveOptions();
        }

        /// <summary>
        /// The main part of the split button clears both pinned and unpinned entries. Its arrow
        /// opens PopupMenuClearDocs for a clear of one kind only.
        /// </summary>
        private void DropDownButtonClearDocs_Click(object sender, EventArgs e)
        {
            this.recentDocuments.ClearEntries(true, true);
            this.SaveOptions();
        }

        private void DropDownButtonClearPlaces_Click(object sender, EventArgs e)
        {
            this.recentPlaces.ClearEntries(true, true);
            this.SaveOptions();
        }

        /// <summary>
        /// These clear items always act on a fixed list, whereas the context menu's clear items
        /// pick the list from selectedLabel.
        /// </summary>
        private void bbiClearPinnedDocs_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.recentDocuments.ClearEntries(true, false);
            this.SaveOptions();
        }

        private void bbiUnpinnedDocs_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.recentDocuments.ClearEntries(false, true);
            this.SaveOptions();
        }

        private void bbiClearPinnedPlaces_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.recentPlaces.ClearEntries(true, false);
            this.SaveOptions();
        }

        private void bbiClearUnpinnedPlaces_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.recentPlaces.ClearEntries(false, true);
            this.SaveOptions();
        }

        /// <summary>
        /// Writes the counts from the spin editors and the lists as serialized by SaveEntries into
        /// the shared options. Every handler that changes a list or a limit ends here.
        /// </summary>
        private void SaveOptions()
        {
            EventHub.Hub.Store.Options.MRUFileCount = (int) this.SpinEditMaxDocs.Value;
            EventHub.Hub.Store.Options.MRUFiles = this.recentDocuments.SaveEntries();
            EventHub.Hub.Store.Options.MRUFolderCount = (int) this.SpinEditMaxPlaces.Value;
            EventHub.Hub.Store.Options.MRUFolders = this.recentPlaces.SaveEntries();
        }

        /// <summary>
        /// components holds the bar manager and the popup menus, so they are released with the
        /// page.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Returns the live documents control itself, so callers act on the same list the page
        /// shows.
        /// </summary>
        public RecentItemsControl MruFileList
        {
            get
            {
                return this.recentDocuments;
            }
        }

        public RecentItemsControl MruFolderList
        {
            get
            {
                return this.recentPlaces;
            }
        }

        /// <summary>
        /// Builds a fixed split layout: documents on the left at a splitter distance of 400, and
        /// places plus a dotted divider on the right. Both spin editors start at 10, take integers
        /// only and max out at 99. The bar manager holds 13 items with Ids 0 to 12, and MaxItemId
        /// is 13. All event handlers of this page are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.SplitContainerRecent = new SplitContainer();
            this.LayoutControlRecentDocuments = new LayoutControl();
            this.DropDownButtonClearDocs = new DropDownButton();
            this.PopupMenuClearDocs = new PopupMenu(this.components);
            this.bbiClearPinnedDocs = new BarButtonItem();
            this.bbiUnpinnedDocs = new BarButtonItem();
            this.barManager = new BarManager(this.components);
            this.barDockControlTop = new BarDockControl();
            this.barDockControlBottom = new BarDockControl();
            this.barDockControlLeft = new BarDockControl();
            this.barDockControlRight = new BarDockControl();
            this.bbiOpen = new BarButtonItem();
            this.bbiCopyPathToClipboard = new BarButtonItem();
            this.bbiPinToList = new BarButtonItem();
            this.bbiUnpinFromList = new BarButtonItem();
            this.bbiRemoveFromList = new BarButtonItem();
            this.bbiClearPinnedList = new BarButtonItem();
            this.bbiClearUnpinnedList = new BarButtonItem();
            this.bbiOpenFileLocation = new BarButtonItem();
            this.bbiOpenFolderLocation = new BarButtonItem();
            this.bbiClearPinnedPlaces = new BarButtonItem();
            this.bbiClearUnpinnedPlaces = new BarButtonItem();
            this.SpinEditMaxDocs = new SpinEdit();
            this.BackstageViewLabelRecent = new SectionHeaderLabel();
            this.PanelDocuments = new Panel();
            this.LayoutControlGroupRecentDocuments = new LayoutControlGroup();
            this.LayoutControlItemRecentDocList = new LayoutControlItem();
            this.LayoutControlItemRecentDocumentsLabel = new LayoutControlItem();
            this.LayoutControlItemMaxDocs = new LayoutControlItem();
            this.LayoutControlItemClearDocs = new LayoutControlItem();
            this.PanelRecentPlaces = new Panel();
            this.LayoutControlRecentPlaces = new LayoutControl();
            this.DropDownButtonClearPlaces = new DropDownButton();
            this.PopupMenuClearPlaces = new PopupMenu(this.components);
            this.SpinEditMaxPlaces = new SpinEdit();
            this.PanelPlaces = new Panel();
            this.BackstageViewLabelPlaces = new SectionHeaderLabel();
            this.LayoutControlGroupRecentPlaces = new LayoutControlGroup();
            this.LayoutControlItemRecentPlacesLabel = new LayoutControlItem();
            this.LayoutControlItemRecentPlacesList = new LayoutControlItem();
            this.LayoutControlItemNumberOfPlaces = new LayoutControlItem();
            this.LayoutControlItemClearPlaces = new LayoutControlItem();
            this.LabelDivider = new LabelControl();
            this.PopupMenuRecentItem = new PopupMenu(this.components);
            ((ISupportInitialize) this.SplitContainerRecent).BeginInit();
            this.SplitContainerRecent.Panel1.SuspendLayout();
            this.SplitContainerRecent.Panel2.SuspendLayout();
            this.SplitContainerRecent.SuspendLayout();
            ((ISupportInitialize) this.LayoutControlRecentDocuments).BeginInit();
            this.LayoutControlRecentDocuments.SuspendLayout();
            ((ISupportInitialize) this.PopupMenuClearDocs).BeginInit();
            ((ISupportInitialize) this.barManager).BeginInit();
            ((ISupportInitialize) this.SpinEditMaxDocs.Properties).BeginInit();
            ((ISupportInitialize) this.LayoutControlGroupRecentDocuments).BeginInit();
            ((ISupportInitialize) this.LayoutControlItemRecentDocList).BeginInit();
            ((ISupportInitialize) this.LayoutControlItemRecentDocumentsLabel).BeginInit();
            ((ISupportInitialize) this.LayoutControlItemMaxDocs).BeginInit();
            ((ISupportInitialize) this.LayoutControlItemClearDocs).BeginInit();
            this.PanelRecentPlaces.SuspendLayout();
            ((ISupportInitialize) this.LayoutControlRecentPlaces).BeginInit();
            this.LayoutControlRecentPlaces.SuspendLayout();
            ((ISupportInitialize) this.PopupMenuClearPlaces).BeginInit();
            ((ISupportInitialize) this.SpinEditMaxPlaces.Properties).BeginInit();
            ((ISupportInitialize) this.LayoutControlGroupRecentPlaces).BeginInit();
            ((ISupportInitialize) this.LayoutControlItemRecentPlacesLabel).BeginInit();
            ((ISupportInitialize) this.LayoutControlItemRecentPlacesList).BeginInit();
            ((ISupportInitialize) this.LayoutControlItemNumberOfPlaces).BeginInit();
            ((ISupportInitialize) this.LayoutControlItemClearPlaces).BeginInit();
            ((ISupportInitialize) this.PopupMenuRecentItem).BeginInit();
            base.SuspendLayout();
            // SplitContainerRecent
            this.SplitContainerRecent.BackColor = Color.Transparent;
            this.SplitContainerRecent.Dock = DockStyle.Fill;
            this.SplitContainerRecent.ForeColor = Color.Transparent;
            this.SplitContainerRecent.IsSplitterFixed = true;
            this.SplitContainerRecent.Location = new Point(0, 0);
            this.SplitContainerRecent.Name = "SplitContainerRecent";
            this.SplitContainerRecent.Panel1.Controls.Add(this.LayoutControlRecentDocuments);
            this.SplitContainerRecent.Panel1.ForeColor = Color.Transparent;
            this.SplitContainerRecent.Panel2.Controls.Add(this.PanelRecentPlaces);
            this.SplitContainerRecent.Panel2.Controls.Add(this.LabelDivider);
            this.SplitContainerRecent.Panel2.ForeColor = Color.Transparent;
            this.SplitContainerRecent.Size = new Size(800, 446);
            this.SplitContainerRecent.SplitterDistance = 400;
            this.SplitContainerRecent.TabIndex = 3;
            // LayoutControlRecentDocuments
            this.LayoutControlRecentDocuments.Controls.Add(this.DropDownButtonClearDocs);
            this.LayoutControlRecentDocuments.Controls.Add(this.SpinEditMaxDocs);
            this.LayoutControlRecentDocuments.Controls.Add(this.BackstageViewLabelRecent);
            this.LayoutControlRecentDocuments.Controls.Add(this.PanelDocuments);
            this.LayoutControlRecentDocuments.Dock = DockStyle.Fill;
            this.LayoutControlRecentDocuments.Location = new Point(0, 0);
            this.LayoutControlRecentDocuments.Name = "LayoutControlRecentDocuments";
            this.LayoutControlRecentDocuments.Root = this.LayoutControlGroupRecentDocuments;
            this.LayoutControlRecentDocuments.Size = new Size(400, 446);
            this.LayoutControlRecentDocuments.TabIndex = 0;
            this.LayoutControlRecentDocuments.Text = "layoutControl1";
            // DropDownButtonClearDocs
            this.DropDownButtonClearDocs.DropDownArrowStyle = DropDownArrowStyle.SplitButton;
            this.DropDownButtonClearDocs.DropDownControl = this.PopupMenuClearDocs;
            this.DropDownButtonClearDocs.Location = new Point(200, 396);
            this.DropDownButtonClearDocs.MaximumSize = new Size(80, 24);
            this.DropDownButtonClearDocs.MinimumSize = new Size(80, 24);
            this.DropDownButtonClearDocs.Name = "DropDownButtonClearDocs";
            this.DropDownButtonClearDocs.Size = new Size(80, 24);
            this.DropDownButtonClearDocs.StyleController = this.LayoutControlRecentDocuments;
            this.DropDownButtonClearDocs.TabIndex = 8;
            this.DropDownButtonClearDocs.Tag = "ClearDocs";
            this.DropDownButtonClearDocs.Text = "&Clear";
            this.DropDownButtonClearDocs.Click += new EventHandler(this.DropDownButtonClearDocs_Click);
            // PopupMenuClearDocs
            this.PopupMenuClearDocs.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(this.bbiClearPinnedDocs),
                new LinkPersistInfo(this.bbiUnpinnedDocs)
            });
            this.PopupMenuClearDocs.Manager = this.barManager;
            this.PopupMenuClearDocs.Name = "PopupMenuClearDocs";
            // bbiClearPinnedDocs
            this.bbiClearPinnedDocs.Caption = "Pinned";
            this.bbiClearPinnedDocs.Id = 9;
            this.bbiClearPinnedDocs.Name = "bbiClearPinnedDocs";
            this.bbiClearPinnedDocs.ItemClick += new ItemClickEventHandler(this.bbiClearPinnedDocs_ItemClick);
            // bbiUnpinnedDocs
            this.bbiUnpinnedDocs.Caption = "Unpinned";
            this.bbiUnpinnedDocs.Id = 10;
            this.bbiUnpinnedDocs.Name = "bbiUnpinnedDocs";
            this.bbiUnpinnedDocs.ItemClick += new ItemClickEventHandler(this.bbiUnpinnedDocs_ItemClick);
            // barManager
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new BarItem[] {
                this.bbiOpen,
                this.bbiCopyPathToClipboard,
                this.bbiPinToList,
                this.bbiUnpinFromList,
                this.bbiRemoveFromList,
                this.bbiClearPinnedList,
                this.bbiClearUnpinnedList,
                this.bbiOpenFileLocation,
                this.bbiOpenFolderLocation,
                this.bbiClearPinnedDocs,
                this.bbiUnpinnedDocs,
                this.bbiClearPinnedPlaces,
                this.bbiClearUnpinnedPlaces
            });
            this.barManager.MaxItemId = 13;
            // barDockControlTop
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = DockStyle.Top;
            this.barDockControlTop.Location = new Point(0, 0);
            this.barDockControlTop.Size = new Size(800, 0);
            // barDockControlBottom
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = DockStyle.Bottom;
            this.barDockControlBottom.Location = new Point(0, 446);
            this.barDockControlBottom.Size = new Size(800, 0);
            // barDockControlLeft
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = DockStyle.Left;
            this.barDockControlLeft.Location = new Point(0, 0);
            this.barDockControlLeft.Size = new Size(0, 446);
            // barDockControlRight
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = DockStyle.Right;
            this.barDockControlRight.Location = new Point(800, 0);
            this.barDockControlRight.Size = new Size(0, 446);
            // bbiOpen
            this.bbiOpen.Caption = "&Open";
            this.bbiOpen.Id = 0;
            this.bbiOpen.Name = "bbiOpen";
            this.bbiOpen.ItemClick += new ItemClickEventHandler(this.bbiOpen_ItemClick);
            // bbiCopyPathToClipboard
            this.bbiCopyPathToClipboard.Caption = "Copy path to clipboard";
            this.bbiCopyPathToClipboard.Id = 1;
            this.bbiCopyPathToClipboard.Name = "bbiCopyPathToClipboard";
            this.bbiCopyPathToClipboard.ItemClick += new ItemClickEventHandler(this.bbiCopyPathToClipboard_ItemClick);
            // bbiPinToList
            this.bbiPinToList.Caption = "Pin to list";
            this.bbiPinToList.Id = 2;
            this.bbiPinToList.Name = "bbiPinToList";
            this.bbiPinToList.ItemClick += new ItemClickEventHandler(this.bbiPinToList_ItemClick);
            // bbiUnpinFromList
            this.bbiUnpinFromList.Caption = "Unpin from list";
            this.bbiUnpinFromList.Id = 3;
            this.bbiUnpinFromList.Name = "bbiUnpinFromList";
            this.bbiUnpinFromList.ItemClick += new ItemClickEventHandler(this.bbiUnpinFromList_ItemClick);
            // bbiRemoveFromList
            this.bbiRemoveFromList.Caption = "Remove from list";
            this.bbiRemoveFromList.Id = 4;
            this.bbiRemoveFromList.Name = "bbiRemoveFromList";
            this.bbiRemoveFromList.ItemClick += new ItemClickEventHandler(this.bbiRemoveFromList_ItemClick);
            // bbiClearPinnedList
            this.bbiClearPinnedList.Caption = "Clear pinned list";
            this.bbiClearPinnedList.Id = 5;
            this.bbiClearPinnedList.Name = "bbiClearPinnedList";
            this.bbiClearPinnedList.ItemClick += new ItemClickEventHandler(this.bbiClearPinnedList_ItemClick);
            // bbiClearUnpinnedList
            this.bbiClearUnpinnedList.Caption = "Clear unpinned list";
            this.bbiClearUnpinnedList.Id = 6;
            this.bbiClearUnpinnedList.Name = "bbiClearUnpinnedList";
            this.bbiClearUnpinnedList.ItemClick += new ItemClickEventHandler(this.bbiClearUnpinnedList_ItemClick);
            // bbiOpenFileLocation
            this.bbiOpenFileLocation.Caption = "Open file location";
            this.bbiOpenFileLocation.Id = 7;
            this.bbiOpenFileLocation.Name = "bbiOpenFileLocation";
            this.bbiOpenFileLocation.ItemClick += new ItemClickEventHandler(this.bbiOpenFileLocation_ItemClick);
            // bbiOpenFolderLocation
            this.bbiOpenFolderLocation.Caption = "Open folder location";
            this.bbiOpenFolderLocation.Id = 8;
            this.bbiOpenFolderLocation.Name = "bbiOpenFolderLocation";
            this.bbiOpenFolderLocation.ItemClick += new ItemClickEventHandler(this.bbiOpenFolderLocation_ItemClick);
            // bbiClearPinnedPlaces
            this.bbiClearPinnedPlaces.Caption = "Pinned";
            this.bbiClearPinnedPlaces.Id = 11;
            this.bbiClearPinnedPlaces.Name = "bbiClearPinnedPlaces";
            this.bbiClearPinnedPlaces.ItemClick += new ItemClickEventHandler(this.bbiClearPinnedPlaces_ItemClick);
            // bbiClearUnpinnedPlaces
            this.bbiClearUnpinnedPlaces.Caption = "Unpinned";
            this.bbiClearUnpinnedPlaces.Id = 12;
            this.bbiClearUnpinnedPlaces.Name = "bbiClearUnpinnedPlaces";
            this.bbiClearUnpinnedPlaces.ItemClick += new ItemClickEventHandler(this.bbiClearUnpinnedPlaces_ItemClick);
            // SpinEditMaxDocs
            this.SpinEditMaxDocs.EditValue = new decimal(new int[] { 10, 0, 0, 0 });
            this.SpinEditMaxDocs.Location = new Point(138, 398);
            this.SpinEditMaxDocs.MaximumSize = new Size(50, 0);
            this.SpinEditMaxDocs.MenuManager = this.barManager;
            this.SpinEditMaxDocs.MinimumSize = new Size(50, 0);
            this.SpinEditMaxDocs.Name = "SpinEditMaxDocs";
            this.SpinEditMaxDocs.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)
            });
            this.SpinEditMaxDocs.Properties.IsFloatValue = false;
            this.SpinEditMaxDocs.Properties.Mask.EditMask = "d";
            this.SpinEditMaxDocs.Properties.MaxValue = new decimal(new int[] { 99, 0, 0, 0 });
            this.SpinEditMaxDocs.Size = new Size(50, 20);
            this.SpinEditMaxDocs.StyleController = this.LayoutControlRecentDocuments;
            this.SpinEditMaxDocs.TabIndex = 6;
            this.SpinEditMaxDocs.ValueChanged += new EventHandler(this.SpinEditMaxDocs_ValueChanged);
            // BackstageViewLabelRecent
            this.BackstageViewLabelRecent.Appearance.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte) (204)));
            this.BackstageViewLabelRecent.Appearance.ImageAlign = ContentAlignment.MiddleLeft;
            this.BackstageViewLabelRecent.AutoSizeMode = LabelAutoSizeMode.None;
            this.BackstageViewLabelRecent.LineLocation = LineLocation.Bottom;
            this.BackstageViewLabelRecent.LineVisible = true;
            this.BackstageViewLabelRecent.Location = new Point(22, 22);
            this.BackstageViewLabelRecent.Name = "BackstageViewLabelRecent";
            this.BackstageViewLabelRecent.ShowLineShadow = false;
            this.BackstageViewLabelRecent.Size = new Size(356, 20);
            this.BackstageViewLabelRecent.StyleController = this.LayoutControlRecentDocuments;
            this.BackstageViewLabelRecent.TabIndex = 4;
            this.BackstageViewLabelRecent.Text = "Recent Documents";
            // PanelDocuments
            this.PanelDocuments.AutoScroll = true;
            this.PanelDocuments.Location = new Point(26, 50);
            this.PanelDocuments.Name = "PanelDocuments";
            this.PanelDocuments.Size = new Size(348, 334);
            this.PanelDocuments.TabIndex = 5;
            // LayoutControlGroupRecentDocuments
            this.LayoutControlGroupRecentDocuments.CustomizationFormText = "LayoutControlGroupRecentDocuments";
            this.LayoutControlGroupRecentDocuments.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.LayoutControlGroupRecentDocuments.GroupBordersVisible = false;
            this.LayoutControlGroupRecentDocuments.Items.AddRange(new BaseLayoutItem[] {
                this.LayoutControlItemRecentDocList,
                this.LayoutControlItemRecentDocumentsLabel,
                this.LayoutControlItemMaxDocs,
                this.LayoutControlItemClearDocs
            });
            this.LayoutControlGroupRecentDocuments.Location = new Point(0, 0);
            this.LayoutControlGroupRecentDocuments.Name = "LayoutControlGroupRecentDocuments";
            this.LayoutControlGroupRecentDocuments.Padding = new DevExpress.XtraLayout.Utils.Padding(20, 20, 20, 20);
            this.LayoutControlGroupRecentDocuments.Size = new Size(400, 446);
            this.LayoutControlGroupRecentDocuments.Text = "LayoutControlGroupRecentDocuments";
            this.LayoutControlGroupRecentDocuments.TextVisible = false;
            // LayoutControlItemRecentDocList
            this.LayoutControlItemRecentDocList.Control = this.PanelDocuments;
            this.LayoutControlItemRecentDocList.CustomizationFormText = "LayoutControlItemRecentDocList";
            this.LayoutControlItemRecentDocList.Location = new Point(0, 24);
            this.LayoutControlItemRecentDocList.Name = "LayoutControlItemRecentDocList";
            this.LayoutControlItemRecentDocList.Size = new Size(360, 346);
            this.LayoutControlItemRecentDocList.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemRecentDocList.Text = "LayoutControlItemRecentDocList";
            this.LayoutControlItemRecentDocList.TextSize = new Size(0, 0);
            this.LayoutControlItemRecentDocList.TextToControlDistance = 0;
            this.LayoutControlItemRecentDocList.TextVisible = false;
            // LayoutControlItemRecentDocumentsLabel
            this.LayoutControlItemRecentDocumentsLabel.Control = this.BackstageViewLabelRecent;
            this.LayoutControlItemRecentDocumentsLabel.CustomizationFormText = "LayoutControlItemRecentDocumentsLabel";
            this.LayoutControlItemRecentDocumentsLabel.Location = new Point(0, 0);
            this.LayoutControlItemRecentDocumentsLabel.Name = "LayoutControlItemRecentDocumentsLabel";
            this.LayoutControlItemRecentDocumentsLabel.Size = new Size(360, 24);
            this.LayoutControlItemRecentDocumentsLabel.Text = "LayoutControlItemRecentDocumentsLabel";
            this.LayoutControlItemRecentDocumentsLabel.TextSize = new Size(0, 0);
            this.LayoutControlItemRecentDocumentsLabel.TextToControlDistance = 0;
            this.LayoutControlItemRecentDocumentsLabel.TextVisible = false;
            // LayoutControlItemMaxDocs
            this.LayoutControlItemMaxDocs.Control = this.SpinEditMaxDocs;
            this.LayoutControlItemMaxDocs.ControlAlignment = ContentAlignment.MiddleLeft;
            this.LayoutControlItemMaxDocs.CustomizationFormText = "Number of &documents:";
            this.LayoutControlItemMaxDocs.Location = new Point(0, 370);
            this.LayoutControlItemMaxDocs.Name = "LayoutControlItemMaxDocs";
            this.LayoutControlItemMaxDocs.Size = new Size(174, 36);
            this.LayoutControlItemMaxDocs.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemMaxDocs.Text = "Number of &documents:";
            this.LayoutControlItemMaxDocs.TextSize = new Size(109, 13);
            this.LayoutControlItemMaxDocs.TrimClientAreaToControl = false;
            // LayoutControlItemClearDocs
            this.LayoutControlItemClearDocs.Control = this.DropDownButtonClearDocs;
            this.LayoutControlItemClearDocs.CustomizationFormText = "LayoutControlItemClearDocs";
            this.LayoutControlItemClearDocs.Location = new Point(174, 370);
            this.LayoutControlItemClearDocs.Name = "LayoutControlItemClearDocs";
            this.LayoutControlItemClearDocs.Size = new Size(186, 36);
            this.LayoutControlItemClearDocs.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemClearDocs.Text = "LayoutControlItemClearDocs";
            this.LayoutControlItemClearDocs.TextSize = new Size(0, 0);
            this.LayoutControlItemClearDocs.TextToControlDistance = 0;
            this.LayoutControlItemClearDocs.TextVisible = false;
            // PanelRecentPlaces
            this.PanelRecentPlaces.AutoScroll = true;
            this.PanelRecentPlaces.Controls.Add(this.LayoutControlRecentPlaces);
            this.PanelRecentPlaces.Dock = DockStyle.Fill;
            this.PanelRecentPlaces.Location = new Point(4, 0);
            this.PanelRecentPlaces.Name = "PanelRecentPlaces";
            this.PanelRecentPlaces.Size = new Size(392, 446);
            this.PanelRecentPlaces.TabIndex = 2;
            // LayoutControlRecentPlaces
            this.LayoutControlRecentPlaces.Controls.Add(this.DropDownButtonClearPlaces);
            this.LayoutControlRecentPlaces.Controls.Add(this.SpinEditMaxPlaces);
            this.LayoutControlRecentPlaces.Controls.Add(this.PanelPlaces);
            this.LayoutControlRecentPlaces.Controls.Add(this.BackstageViewLabelPlaces);
            this.LayoutControlRecentPlaces.Dock = DockStyle.Fill;
            this.LayoutControlRecentPlaces.Location = new Point(0, 0);
            this.LayoutControlRecentPlaces.Name = "LayoutControlRecentPlaces";
            this.LayoutControlRecentPlaces.Root = this.LayoutControlGroupRecentPlaces;
            this.LayoutControlRecentPlaces.Size = new Size(392, 446);
            this.LayoutControlRecentPlaces.TabIndex = 7;
            this.LayoutControlRecentPlaces.Text = "layoutControl1";
            // DropDownButtonClearPlaces
            this.DropDownButtonClearPlaces.DropDownArrowStyle = DropDownArrowStyle.SplitButton;
            this.DropDownButtonClearPlaces.DropDownControl = this.PopupMenuClearPlaces;
            this.DropDownButtonClearPlaces.Location = new Point(178, 396);
            this.DropDownButtonClearPlaces.MaximumSize = new Size(80, 24);
            this.DropDownButtonClearPlaces.MinimumSize = new Size(80, 24);
            this.DropDownButtonClearPlaces.Name = "DropDownButtonClearPlaces";
            this.DropDownButtonClearPlaces.Size = new Size(80, 24);
            this.DropDownButtonClearPlaces.StyleController = this.LayoutControlRecentPlaces;
            this.DropDownButtonClearPlaces.TabIndex = 9;
            this.DropDownButtonClearPlaces.Tag = "ClearPlaces";
            this.DropDownButtonClearPlaces.Text = "Cl&ear";
            this.DropDownButtonClearPlaces.Click += new EventHandler(this.DropDownButtonClearPlaces_Click);
            // PopupMenuClearPlaces
            this.PopupMenuClearPlaces.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(this.bbiClearPinnedPlaces),
                new LinkPersistInfo(this.bbiClearUnpinnedPlaces)
            });
            this.PopupMenuClearPlaces.Manager = this.barManager;
            this.PopupMenuClearPlaces.Name = "PopupMenuClearPlaces";
            // SpinEditMaxPlaces
            this.SpinEditMaxPlaces.EditValue = new decimal(new int[] { 10, 0, 0, 0 });
            this.SpinEditMaxPlaces.Location = new Point(116, 398);
            this.SpinEditMaxPlaces.MaximumSize = new Size(50, 0);
            this.SpinEditMaxPlaces.MenuManager = this.barManager;
            this.SpinEditMaxPlaces.MinimumSize = new Size(50, 0);
            this.SpinEditMaxPlaces.Name = "SpinEditMaxPlaces";
            this.SpinEditMaxPlaces.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)
            });
            this.SpinEditMaxPlaces.Properties.IsFloatValue = false;
            this.SpinEditMaxPlaces.Properties.Mask.EditMask = "d";
            this.SpinEditMaxPlaces.Properties.MaxValue = new decimal(new int[] { 99, 0, 0, 0 });
            this.SpinEditMaxPlaces.Size = new Size(50, 20);
            this.SpinEditMaxPlaces.StyleController = this.LayoutControlRecentPlaces;
            this.SpinEditMaxPlaces.TabIndex = 7;
            this.SpinEditMaxPlaces.ValueChanged += new EventHandler(this.SpinEditMaxPlaces_ValueChanged);
            // PanelPlaces
            this.PanelPlaces.AutoScroll = true;
            this.PanelPlaces.Location = new Point(26, 50);
            this.PanelPlaces.Name = "PanelPlaces";
            this.PanelPlaces.Size = new Size(340, 334);
            this.PanelPlaces.TabIndex = 6;
            // BackstageViewLabelPlaces
            this.BackstageViewLabelPlaces.Appearance.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte) (204)));
            this.BackstageViewLabelPlaces.Appearance.ImageAlign = ContentAlignment.MiddleLeft;
            this.BackstageViewLabelPlaces.AutoSizeMode = LabelAutoSizeMode.None;
            this.BackstageViewLabelPlaces.LineLocation = LineLocation.Bottom;
            this.BackstageViewLabelPlaces.LineVisible = true;
            this.BackstageViewLabelPlaces.Location = new Point(22, 22);
            this.BackstageViewLabelPlaces.Name = "BackstageViewLabelPlaces";
            this.BackstageViewLabelPlaces.ShowLineShadow = false;
            this.BackstageViewLabelPlaces.Size = new Size(348, 20);
            this.BackstageViewLabelPlaces.StyleController = this.LayoutControlRecentPlaces;
            this.BackstageViewLabelPlaces.TabIndex = 5;
            this.BackstageViewLabelPlaces.Text = "Recent Places";
            // LayoutControlGroupRecentPlaces
            this.LayoutControlGroupRecentPlaces.CustomizationFormText = "LayoutControlGroupRecentPlaces";
            this.LayoutControlGroupRecentPlaces.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.LayoutControlGroupRecentPlaces.GroupBordersVisible = false;
            this.LayoutControlGroupRecentPlaces.Items.AddRange(new BaseLayoutItem[] {
                this.LayoutControlItemRecentPlacesLabel,
                this.LayoutControlItemRecentPlacesList,
                this.LayoutControlItemNumberOfPlaces,
                this.LayoutControlItemClearPlaces
            });
            this.LayoutControlGroupRecentPlaces.Location = new Point(0, 0);
            this.LayoutControlGroupRecentPlaces.Name = "LayoutControlGroupRecentPlaces";
            this.LayoutControlGroupRecentPlaces.Padding = new DevExpress.XtraLayout.Utils.Padding(20, 20, 20, 20);
            this.LayoutControlGroupRecentPlaces.Size = new Size(392, 446);
            this.LayoutControlGroupRecentPlaces.Text = "LayoutControlGroupRecentPlaces";
            this.LayoutControlGroupRecentPlaces.TextVisible = false;
            // LayoutControlItemRecentPlacesLabel
            this.LayoutControlItemRecentPlacesLabel.Control = this.BackstageViewLabelPlaces;
            this.LayoutControlItemRecentPlacesLabel.CustomizationFormText = "LayoutControlItemRecentPlacesLabel";
            this.LayoutControlItemRecentPlacesLabel.Location = new Point(0, 0);
            this.LayoutControlItemRecentPlacesLabel.Name = "LayoutControlItemRecentPlacesLabel";
            this.LayoutControlItemRecentPlacesLabel.Size = new Size(352, 24);
            this.LayoutControlItemRecentPlacesLabel.Text = "LayoutControlItemRecentPlacesLabel";
            this.LayoutControlItemRecentPlacesLabel.TextSize = new Size(0, 0);
            this.LayoutControlItemRecentPlacesLabel.TextToControlDistance = 0;
            this.LayoutControlItemRecentPlacesLabel.TextVisible = false;
            // LayoutControlItemRecentPlacesList
            this.LayoutControlItemRecentPlacesList.Control = this.PanelPlaces;
            this.LayoutControlItemRecentPlacesList.CustomizationFormText = "LayoutControlItemRecentPlacesList";
            this.LayoutControlItemRecentPlacesList.Location = new Point(0, 24);
            this.LayoutControlItemRecentPlacesList.Name = "LayoutControlItemRecentPlacesList";
            this.LayoutControlItemRecentPlacesList.Size = new Size(352, 346);
            this.LayoutControlItemRecentPlacesList.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemRecentPlacesList.Text = "LayoutControlItemRecentPlacesList";
            this.LayoutControlItemRecentPlacesList.TextSize = new Size(0, 0);
            this.LayoutControlItemRecentPlacesList.TextToControlDistance = 0;
            this.LayoutControlItemRecentPlacesList.TextVisible = false;
            // LayoutControlItemNumberOfPlaces
            this.LayoutControlItemNumberOfPlaces.Control = this.SpinEditMaxPlaces;
            this.LayoutControlItemNumberOfPlaces.ControlAlignment = ContentAlignment.MiddleLeft;
            this.LayoutControlItemNumberOfPlaces.CustomizationFormText = "Number of &places:";
            this.LayoutControlItemNumberOfPlaces.Location = new Point(0, 370);
            this.LayoutControlItemNumberOfPlaces.Name = "LayoutControlItemNumberOfPlaces";
            this.LayoutControlItemNumberOfPlaces.Size = new Size(152, 36);
            this.LayoutControlItemNumberOfPlaces.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemNumberOfPlaces.Text = "Number of &places:";
            this.LayoutControlItemNumberOfPlaces.TextSize = new Size(87, 13);
            this.LayoutControlItemNumberOfPlaces.TrimClientAreaToControl = false;
            // LayoutControlItemClearPlaces
            this.LayoutControlItemClearPlaces.Control = this.DropDownButtonClearPlaces;
            this.LayoutControlItemClearPlaces.CustomizationFormText = "LayoutControlItemClearPlaces";
            this.LayoutControlItemClearPlaces.Location = new Point(152, 370);
            this.LayoutControlItemClearPlaces.Name = "LayoutControlItemClearPlaces";
            this.LayoutControlItemClearPlaces.Size = new Size(200, 36);
            this.LayoutControlItemClearPlaces.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.LayoutControlItemClearPlaces.Text = "LayoutControlItemClearPlaces";
            this.LayoutControlItemClearPlaces.TextSize = new Size(0, 0);
            this.LayoutControlItemClearPlaces.TextToControlDistance = 0;
            this.LayoutControlItemClearPlaces.TextVisible = false;
            // LabelDivider
            this.LabelDivider.Appearance.BackColor = Color.Transparent;
            this.LabelDivider.AutoSizeMode = LabelAutoSizeMode.None;
            this.LabelDivider.Dock = DockStyle.Left;
            this.LabelDivider.LineColor = Color.FromArgb(224, 224, 224);
            this.LabelDivider.LineLocation = LineLocation.Left;
            this.LabelDivider.LineOrientation = LabelLineOrientation.Vertical;
            this.LabelDivider.LineStyle = DashStyle.Dot;
            this.LabelDivider.LineVisible = true;
            this.LabelDivider.Location = new Point(0, 0);
            this.LabelDivider.Name = "LabelDivider";
            this.LabelDivider.Size = new Size(4, 446);
            this.LabelDivider.TabIndex = 7;
            // PopupMenuRecentItem
            this.PopupMenuRecentItem.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(this.bbiOpen),
                new LinkPersistInfo(this.bbiOpenFileLocation),
                new LinkPersistInfo(this.bbiOpenFolderLocation),
                new LinkPersistInfo(this.bbiCopyPathToClipboard),
                new LinkPersistInfo(this.bbiPinToList),
                new LinkPersistInfo(this.bbiUnpinFromList),
                new LinkPersistInfo(this.bbiRemoveFromList),
                new LinkPersistInfo(this.bbiClearPinnedList),
                new LinkPersistInfo(this.bbiClearUnpinnedList)
            });
            this.PopupMenuRecentItem.Manager = this.barManager;
            this.PopupMenuRecentItem.Name = "PopupMenuRecentItem";
            this.PopupMenuRecentItem.CloseUp += new EventHandler(this.PopupMenuRecentItem_CloseUp);
            this.PopupMenuRecentItem.BeforePopup += new CancelEventHandler(this.PopupMenuRecentItem_BeforePopup);
            // BackstageRecent
            base.Appearance.ForeColor = Color.Transparent;
            base.Appearance.Options.UseForeColor = true;
            base.AutoScaleDimensions = new SizeF(96F, 96F);
            base.AutoScaleMode = AutoScaleMode.Dpi;
            base.Controls.Add(this.SplitContainerRecent);
            base.Controls.Add(this.barDockControlLeft);
            base.Controls.Add(this.barDockControlRight);
            base.Controls.Add(this.barDockControlBottom);
            base.Controls.Add(this.barDockControlTop);
            base.Margin = new System.Windows.Forms.Padding(3);
            base.Name = "BackstageRecent";
            base.Size = new Size(800, 446);
            this.SplitContainerRecent.Panel1.ResumeLayout(false);
            this.SplitContainerRecent.Panel2.ResumeLayout(false);
            ((ISupportInitialize) this.SplitContainerRecent).EndInit();
            this.SplitContainerRecent.ResumeLayout(false);
            ((ISupportInitialize) this.LayoutControlRecentDocuments).EndInit();
            this.LayoutControlRecentDocuments.ResumeLayout(false);
            ((ISupportInitialize) this.PopupMenuClearDocs).EndInit();
            ((ISupportInitialize) this.barManager).EndInit();
            ((ISupportInitialize) this.SpinEditMaxDocs.Properties).EndInit();
            ((ISupportInitialize) this.LayoutControlGroupRecentDocuments).EndInit();
            ((ISupportInitialize) this.LayoutControlItemRecentDocList).EndInit();
            ((ISupportInitialize) this.LayoutControlItemRecentDocumentsLabel).EndInit();
            ((ISupportInitialize) this.LayoutControlItemMaxDocs).EndInit();
            ((ISupportInitialize) this.LayoutControlItemClearDocs).EndInit();
            this.PanelRecentPlaces.ResumeLayout(false);
            ((ISupportInitialize) this.LayoutControlRecentPlaces).EndInit();
            this.LayoutControlRecentPlaces.ResumeLayout(false);
            ((ISupportInitialize) this.PopupMenuClearPlaces).EndInit();
            ((ISupportInitialize) this.SpinEditMaxPlaces.Properties).EndInit();
            ((ISupportInitialize) this.LayoutControlGroupRecentPlaces).EndInit();
            ((ISupportInitialize) this.LayoutControlItemRecentPlacesLabel).EndInit();
            ((ISupportInitialize) this.LayoutControlItemRecentPlacesList).EndInit();
            ((ISupportInitialize) this.LayoutControlItemNumberOfPlaces).EndInit();
            ((ISupportInitialize) this.LayoutControlItemClearPlaces).EndInit();
            ((ISupportInitialize) this.PopupMenuRecentItem).EndInit();
            base.ResumeLayout(false);
        }
    }
}
