/*
 * Lists what can be added (connection plugins, task plugins, a credential, a management endpoint,
 * a folder and connection templates) in a read-only grid, and turns the selected row into the new
 * object returned through UpdateObjectFromPage. Rows are tuples held in _internalList, which
 * UpdateList rebuilds from the plugin manager and the store whenever the filter changes or an
 * object is loaded. Grid columns bind to tuple items by field name. Each row's fifth item holds a
 * translated kind label, and UpdateObjectFromPage compares it with the same label fields to choose
 * how to build the result.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using gallelia.DradaVik.Events;
using gallelia.DradaVik.Plugins;
using ActionGroups;
using App.Export.Model;
using App.Extensions;
using App.Web.Pages;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using ns27;
using CytaTro.Utils;
using RoyalDocumentLibrary;
using static Resources.Localizer;

#endregion

namespace gallelia.DradaVik.Shell.Common
{
  public class AddMorePage : PropertyPageBase
  {
    private IContainer components;
    private LayoutControl LayoutControlPage;
    private SearchControl ButtonEditSearch;
    private ComboBoxEdit ComboBoxEditFilter;
    private GridControl GridControlPlugins;
    private AdvBandedGridView GridViewPlugins;
    private BandedGridColumn ColumnImage;
    private RepositoryItemPictureEdit repositoryItemPictureEdit2;
    private BandedGridColumn ColumnPluginName;
    private BandedGridColumn ColumnCategory;
    private RepositoryItemPictureEdit repositoryItemPictureEdit1;
    private LayoutControlGroup Root;
    private LayoutControlItem LayoutControlItemGrid;
    private LayoutControlItem LayoutControlItemShow;
    private LayoutControlItem LayoutControlItemSearch;
    private GridBand GridBandImage;
    private GridBand GridBandPluginName;
    private GridBand GridBandCateogyr;
    private BandedGridColumn ColumnDefault;

    /// <summary>
    /// Kind labels stored as Item5 of each row and matched with == in UpdateObjectFromPage. Both
    /// sides read these same fields, so a change here changes both the stored and the compared
    /// text.
    /// </summary>
    private string Connection = Translate("Connection");
    private string Folder = Translate("Folder");
    private string Task = Translate("&Task").StripAccelerator();
    private string Credential = Translate("&Credential").StripAccelerator();
    private string Template = Translate("&Template").StripAccelerator();
    private string ManagementEndpoint = Translate("Management Endpoint");
    /// <summary>
    /// Row tuple: Item1 icon, Item2 display name, Item3 category, Item4 default marker, Item5 kind
    /// label, Item6 plugin ID or template connection ID (Guid.Empty for credential, endpoint and
    /// folder rows). The grid is bound to this list once, so it is cleared and refilled in place
    /// rather than replaced.
    /// </summary>
    private readonly List<Tuple<Image, string, string, string, string, Guid, string>> _internalList 
      = new List<Tuple<Image, string, string, string, string, Guid, string>>();
 
    public AddMorePage()
    {
      InitializeComponent();

      // Bind Grid
      GridControlPlugins.DataSource = _internalList;

      // Replaces the Tahoma font set in InitializeComponent with the system message box font, with
      // the name in bold.
      ColumnPluginName.AppearanceCell.Font = new Font(SystemFonts.MessageBoxFont, FontStyle.Bold);
      ColumnCategory.AppearanceCell.Font = SystemFonts.MessageBoxFont;
      ColumnDefault.AppearanceCell.Font = SystemFonts.MessageBoxFont;
    }

    public override void LoadLanguageAndResources()
    {
      // Language
      base.LoadLanguageAndResources();
      LayoutControlItemSearch.Text = Translate("&Search").AppendColon();
      LayoutControlItemShow.Text = Translate("Sho&w").AppendColon();

      // Filter
      ComboBoxEditFilter.Properties.Items.Clear();
      // The order of these items fixes the SelectedIndex values tested in UpdateList: 0 All, 1
      // Connections, 2 Tasks, 3 Credentials, 4 Templates.
      ComboBoxEditFilter.Properties.Items.Add(Translate("All"));
      ComboBoxEditFilter.Properties.Items.Add(Translate("Connections"));
      ComboBoxEditFilter.Properties.Items.Add(Translate("Tasks"));
      ComboBoxEditFilter.Properties.Items.Add(Translate("Credentials"));
      ComboBoxEditFilter.Properties.Items.Add(Translate("Templates"));

      ComboBoxEditFilter.SelectedIndex = 0;
    }

    public override void SetPageFromObject(object dataObject)
    {
      base.SetPageFromObject(dataObject);

      // Builds the list before any filter from dataObject is applied, so the grid has rows even
      // when the guard below returns early.
      UpdateList();

      // Only a non-blank dataObject whose text equals one of the filter items locks the page. For
      // example, "Tasks" selects index 2 and shows only task plugins; any other value leaves the
      // full, searchable list.
      if (dataObject == null || string.IsNullOrWhiteSpace(dataObject.ToString()) ||
          !ComboBoxEditFilter.Properties.Items.Contains(dataObject.ToString())) return;

      ComboBoxEditFilter.SelectedItem = dataObject.ToString();
      // Hides search and filter so the page stays limited to the category chosen by the caller.
      LayoutControlItemSearch.Visibility = LayoutVisibility.Never;
      LayoutControlItemShow.Visibility = LayoutVisibility.Never;
    }

    /// <summary>
    /// These equal the filter item texts added in LoadLanguageAndResources, so passing one as
    /// dataObject to SetPageFromObject selects that filter.
    /// </summary>
    public static string AllFilterLabel = Translate("All");
    public static string ConnectionsFilterLabel = Translate("Connections");
    public static string TasksFilterLabel = Translate("Tasks");
    public static string CredentialsFilterLabel = Translate("Credentials");
    public static string TemplatesFilterLabel = Translate("Templates");

    public override void UpdateObjectFromPage(ref object dataObject)
    {
      // Save
      base.UpdateObjectFromPage(ref dataObject);
    
      // With no selected row, dataObject is left as the base call set it.
      if(GridViewPlugins.GetSelectedRows().Length == 0) return;
      var row = GridViewPlugins.GetRow(GridViewPlugins.GetSelectedRows()[0]) as Tuple<Image, string, string, string, string, Guid, string>;
      if (row == null) return;

      // A template row produces no object here: dataObject becomes null and an add-connection edit
      // command is raised for the template connection. The template is looked up by ID with
      // trashcan items excluded.
      if (row.Item5 == Template)
      {
        dataObject = null;
        EventHub.Hub.RaiseEditCommandForObject(this, EditCommand.AddConnection, EventHub.Hub.Store.GetObjectByID(row.Item6, ObjectScopes.ExcludeTrashcan) as RoyalConnection, null, string.Empty);
        return;
      }

      if (row.Item5 == Folder)
      {
        dataObject = EventHub.Hub.Store.CreateNewRoyalObjectByName(typeof(RoyalFolder).Name);
        return;
      }

      if (row.Item5 == Credential)
      {
        dataObject = EventHub.Hub.Store.CreateNewRoyalObjectByName(typeof(RoyalCredential).Name);
        return;
      }

      if (row.Item5 == ManagementEndpoint)
      {
        dataObject = EventHub.Hub.Store.CreateNewRoyalObjectByName(typeof(RoyalManagementEndpoint).Name);
        return;
      }

      // Any row not matched above is treated as a plugin row, and Item6 is its plugin ID.
      var plugin = PluginManager.Instance.FindPluginById(row.Item6);
      dataObject = EventHub.Hub.Store.CreateNewRoyalObjectByName(plugin.ObjectType, true);
      

      // A connection made by a plugin that is not the assigned default gets that plugin pinned on
      // the object. If the plugin is the default, the object falls back to the global setting with
      // an empty plug-in value.
      if (dataObject is RoyalConnection && !PluginManager.Instance.IsPluginAssigned(plugin))
      {
        ((RoyalConnection) dataObject).UseGlobalPlugInWin = false;
        ((RoyalConnection) dataObject).PlugInWin = plugin.PluginID.ToString();
      }
      else
      {
        var royalConnection = dataObject as RoyalConnection;
        if (royalConnection == null) return;
        royalConnection.UseGlobalPlugInWin = true;
        royalConnection.PlugInWin = string.Empty;
      }
    }

    // Get the Page Object
    public static AddMorePage Create()
    {
      return new AddMorePage();
    }

    public static string GetPageName()
    {
      return "More";
    }

    public static Image GetPageIcon()
    {
      return ResourceCatalog.EditAdd_16x16;
    }

    #region Private methods

    /// <summary>
    /// Filter index 0 adds every group. Indices 1–4 add only their own group. Management endpoint
    /// and folder rows appear only under index 0.
    /// </summary>
    private void UpdateList()
    {
      _internalList.Clear();

      if (ComboBoxEditFilter.SelectedIndex == 0 || ComboBoxEditFilter.SelectedIndex == 1)
      {
        foreach (var p in PluginManager.Instance.GetAllPlugins().OfType<IConnectionPlugin>())
        {
          // Item4 shows "Default" when the plugin is the assigned one, which is also the case that
          // UpdateObjectFromPage leaves on the global setting.
          _internalList.Add(new Tuple<Image, string, string, string, string, Guid, string>(p.PluginIcon32, p.PluginName, p.Category, PluginManager.Instance.IsPluginAssigned(p) ? Translate("Default") : string.Empty, Connection, p.PluginID, string.Empty));
        }
      }

      if (ComboBoxEditFilter.SelectedIndex == 0 || ComboBoxEditFilter.SelectedIndex == 2)
      {
        foreach (var p in PluginManager.Instance.GetAllPlugins().OfType<ITaskActions>())
        {
          _internalList.Add(new Tuple<Image, string, string, string, string, Guid, string>(p.PluginIcon32, p.PluginName, p.Category, string.Empty, Task, p.PluginID, string.Empty));
        }
      }

      if (ComboBoxEditFilter.SelectedIndex == 0 || ComboBoxEditFilter.SelectedIndex == 3)
      {
        _internalList.Add(new Tuple<Image, string, string, string, string, Guid, string>(ResourceCatalog.PageCredential_32x32, Translate("Credential"), Translate("Security"), string.Empty, Credential, Guid.Empty, typeof(RoyalCredential).Name));
      }
      if (ComboBoxEditFilter.SelectedIndex == 0)
      {
        _internalList.Add(new Tuple<Image, string, string, string, string, Guid, string>(ResourceCatalog.PageManagementEndpoint_32x32, Translate("Management Endpoint"), Translate("Management"), string.Empty, ManagementEndpoint, Guid.Empty, typeof(RoyalManagementEndpoint).Name));
        
      }

      if (ComboBoxEditFilter.SelectedIndex == 0)
      {
        _internalList.Add(new Tuple<Image, string, string, string, string, Guid, string>(ResourceCatalog.FolderClosed_32x32, Translate("Folder"), Translate("Organization"), string.Empty, Folder, Guid.Empty, typeof(RoyalFolder).Name));
        
      }

      if (ComboBoxEditFilter.SelectedIndex == 0 || ComboBoxEditFilter.SelectedIndex == 4)
      {
        // Templates are connections flagged IsConnectionTemplate, sorted by name. Those with no
        // connection plugin are skipped because the row needs the plugin's template icon.
        foreach (var royalConnection in EventHub.Hub.Store.GetObjectList<RoyalConnection>().Where(royalConnection => royalConnection.IsConnectionTemplate).OrderBy(royalConnection => royalConnection.Name))
        {
          var plugin = PluginManager.Instance.FindPluginFor(royalConnection) as IConnectionPlugin;
          if (plugin == null) continue;
          _internalList.Add(new Tuple<Image, string, string, string, string, Guid, string>(plugin.TemplateIcon32, royalConnection.Name, royalConnection.ListInfoPath, string.Empty, Template, (Guid) royalConnection.ID, string.Empty));
        }
      }

      // The bound List raises no change notifications, so the grid must be told to reload after
      // the rebuild.
      GridControlPlugins.RefreshDataSource();
    }

    private void ComboBoxEditFilter_SelectedIndexChanged(object sender, EventArgs e)
    {
      UpdateList();
    }

    private void GridControlPlugins_DoubleClick(object sender, EventArgs e)
    {
      // Double-clicking a row accepts the dialog straight away, and the selection that
      // UpdateObjectFromPage reads is the clicked row.
      Host.AcceptDialog();
    }

    #endregion

    #region Designer

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// The grid layout places a fixed 40-pixel image column spanning two rows beside a band holding
    /// name and default marker on row one and category on row two. Headers and bands are hidden.
    /// The search control's client is the grid, so typing in it filters the rows.
    /// </summary>
    private void InitializeComponent()
    {
      LayoutControlPage = new LayoutControl();
      ButtonEditSearch = new SearchControl();
      GridControlPlugins = new GridControl();
      GridViewPlugins = new AdvBandedGridView();
      GridBandImage = new GridBand();
      ColumnImage = new BandedGridColumn();
      repositoryItemPictureEdit2 = new RepositoryItemPictureEdit();
      GridBandPluginName = new GridBand();
      GridBandCateogyr = new GridBand();
      ColumnPluginName = new BandedGridColumn();
      ColumnDefault = new BandedGridColumn();
      ColumnCategory = new BandedGridColumn();
      repositoryItemPictureEdit1 = new RepositoryItemPictureEdit();
      ComboBoxEditFilter = new ComboBoxEdit();
      Root = new LayoutControlGroup();
      LayoutControlItemGrid = new LayoutControlItem();
      LayoutControlItemShow = new LayoutControlItem();
      LayoutControlItemSearch = new LayoutControlItem();
      ((ISupportInitialize)PopupMenuBulkEdit).BeginInit();
      ((ISupportInitialize)LayoutControlPage).BeginInit();
      LayoutControlPage.SuspendLayout();
      ((ISupportInitialize)ButtonEditSearch.Properties).BeginInit();
      ((ISupportInitialize)GridControlPlugins).BeginInit();
      ((ISupportInitialize)GridViewPlugins).BeginInit();
      ((ISupportInitialize)repositoryItemPictureEdit2).BeginInit();
      ((ISupportInitialize)repositoryItemPictureEdit1).BeginInit();
      ((ISupportInitialize)ComboBoxEditFilter.Properties).BeginInit();
      ((ISupportInitialize)Root).BeginInit();
      ((ISupportInitialize)LayoutControlItemGrid).BeginInit();
      ((ISupportInitialize)LayoutControlItemShow).BeginInit();
      ((ISupportInitialize)LayoutControlItemSearch).BeginInit();
      SuspendLayout();
      //
      // LayoutControlPage
      //
      LayoutControlPage.AllowCustomizationMenu = false;
      LayoutControlPage.Controls.Add(ButtonEditSearch);
      LayoutControlPage.Controls.Add(ComboBoxEditFilter);
      LayoutControlPage.Controls.Add(GridControlPlugins);
      LayoutControlPage.Dock = DockStyle.Fill;
      LayoutControlPage.Location = new Point(10, 10);
      LayoutControlPage.Margin = new System.Windows.Forms.Padding(41, 19, 41, 19);
      LayoutControlPage.Name = "LayoutControlPage";
      LayoutControlPage.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(969, 95, 573, 662);
      LayoutControlPage.OptionsFocus.ActivateSelectedControlOnGotFocus = false;
      LayoutControlPage.OptionsFocus.AllowFocusGroups = false;
      LayoutControlPage.OptionsFocus.AllowFocusReadonlyEditors = false;
      LayoutControlPage.OptionsFocus.AllowFocusTabbedGroups = false;
      LayoutControlPage.OptionsFocus.EnableAutoTabOrder = false;
      LayoutControlPage.Root = Root;
      LayoutControlPage.Size = new Size(480, 330);
      LayoutControlPage.TabIndex = 0;
      LayoutControlPage.Text = "layoutControl1";
      //
      // ButtonEditSearch
      //
      ButtonEditSearch.Client = GridControlPlugins;
      ButtonEditSearch.Location = new Point(47, 7);
      ButtonEditSearch.Margin = new System.Windows.Forms.Padding(41, 19, 41, 19);
      ButtonEditSearch.Name = "ButtonEditSearch";
      ButtonEditSearch.Properties.Buttons.AddRange(new EditorButton[] { new ClearButton(), new SearchButton() });
      ButtonEditSearch.Properties.Client = GridControlPlugins;
      ButtonEditSearch.Properties.ShowClearButton = false;
      ButtonEditSearch.Properties.ShowSearchButton = false;
      ButtonEditSearch.Size = new Size(243, 20);
      ButtonEditSearch.StyleController = LayoutControlPage;
      ButtonEditSearch.TabIndex = 0;
      //
      // GridControlPlugins
      //
      GridControlPlugins.Cursor = Cursors.Default;
      GridControlPlugins.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(41, 19, 41, 19);
      GridControlPlugins.Location = new Point(7, 41);
      GridControlPlugins.MainView = GridViewPlugins;
      GridControlPlugins.Margin = new System.Windows.Forms.Padding(41, 19, 41, 19);
      GridControlPlugins.Name = "GridControlPlugins";
      GridControlPlugins.RepositoryItems.AddRange(new RepositoryItem[] { repositoryItemPictureEdit1, repositoryItemPictureEdit2 });
      GridControlPlugins.Size = new Size(466, 282);
      GridControlPlugins.TabIndex = 2;
      GridControlPlugins.ViewCollection.AddRange(new BaseView[] { GridViewPlugins });
      GridControlPlugins.DoubleClick += GridControlPlugins_DoubleClick;
      //
      // GridViewPlugins
      //
      GridViewPlugins.Bands.AddRange(new GridBand[] { GridBandImage, GridBandPluginName });
      GridViewPlugins.Columns.AddRange(new BandedGridColumn[] { ColumnImage, ColumnPluginName, ColumnCategory, ColumnDefault });
      GridViewPlugins.FocusRectStyle = DrawFocusRectStyle.None;
      GridViewPlugins.GridControl = GridControlPlugins;
      GridViewPlugins.Name = "GridViewPlugins";
      GridViewPlugins.OptionsBehavior.AllowAddRows = DefaultBoolean.False;
      GridViewPlugins.OptionsBehavior.AllowDeleteRows = DefaultBoolean.False;
      GridViewPlugins.OptionsBehavior.AllowFixedGroups = DefaultBoolean.False;
      GridViewPlugins.OptionsBehavior.AllowPixelScrolling = DefaultBoolean.True;
      GridViewPlugins.OptionsBehavior.Editable = false;
      GridViewPlugins.OptionsBehavior.FocusLeaveOnTab = true;
      GridViewPlugins.OptionsBehavior.ReadOnly = true;
      GridViewPlugins.OptionsCustomization.AllowBandMoving = false;
      GridViewPlugins.OptionsCustomization.AllowBandResizing = false;
      GridViewPlugins.OptionsCustomization.AllowColumnMoving = false;
      GridViewPlugins.OptionsCustomization.AllowColumnResizing = false;
      GridViewPlugins.OptionsCustomization.AllowFilter = false;
      GridViewPlugins.OptionsCustomization.AllowGroup = false;
      GridViewPlugins.OptionsCustomization.AllowQuickHideColumns = false;
      GridViewPlugins.OptionsCustomization.AllowSort = false;
      GridViewPlugins.OptionsCustomization.ShowBandsInCustomizationForm = false;
      GridViewPlugins.OptionsDetail.EnableMasterViewMode = false;
      GridViewPlugins.OptionsFilter.AllowColumnMRUFilterList = false;
      GridViewPlugins.OptionsFilter.AllowFilterEditor = false;
      GridViewPlugins.OptionsFilter.AllowFilterIncrementalSearch = false;
      GridViewPlugins.OptionsFilter.AllowMRUFilterList = false;
      GridViewPlugins.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
      GridViewPlugins.OptionsFind.AllowFindPanel = false;
      GridViewPlugins.OptionsSelection.EnableAppearanceFocusedCell = false;
      GridViewPlugins.OptionsSelection.UseIndicatorForSelection = false;
      GridViewPlugins.OptionsView.AllowHtmlDrawGroups = false;
      GridViewPlugins.OptionsView.ColumnAutoWidth = true;
      GridViewPlugins.OptionsView.ShowBands = false;
      GridViewPlugins.OptionsView.ShowColumnHeaders = false;
      GridViewPlugins.OptionsView.ShowDetailButtons = false;
      GridViewPlugins.OptionsView.ShowGroupExpandCollapseButtons = false;
      GridViewPlugins.OptionsView.ShowGroupPanel = false;
      GridViewPlugins.OptionsView.ShowHorizontalLines = DefaultBoolean.False;
      GridViewPlugins.OptionsView.ShowIndicator = false;
      GridViewPlugins.OptionsView.ShowVerticalLines = DefaultBoolean.False;
      GridViewPlugins.RowSeparatorHeight = 2;
      GridViewPlugins.ViewCaption = "Registered Plugins";
      //
      // GridBandImage
      //
      GridBandImage.Caption = "Image";
      GridBandImage.Columns.Add(ColumnImage);
      GridBandImage.Name = "GridBandImage";
      GridBandImage.OptionsBand.FixedWidth = true;
      GridBandImage.VisibleIndex = 0;
      GridBandImage.Width = 40;
      //
      // ColumnImage
      //
      ColumnImage.Caption = "Image";
      ColumnImage.ColumnEdit = repositoryItemPictureEdit2;
      ColumnImage.FieldName = "Item1";
      ColumnImage.MinWidth = 40;
      ColumnImage.Name = "ColumnImage";
      ColumnImage.OptionsColumn.AllowFocus = false;
      ColumnImage.OptionsColumn.FixedWidth = true;
      ColumnImage.OptionsColumn.TabStop = false;
      ColumnImage.RowCount = 2;
      ColumnImage.Visible = true;
      ColumnImage.Width = 35;
      //
      // repositoryItemPictureEdit2
      //
      repositoryItemPictureEdit2.Name = "repositoryItemPictureEdit2";
      //
      // GridBandPluginName
      //
      GridBandPluginName.Caption = "Plugin Name";
      GridBandPluginName.Children.AddRange(new GridBand[] { GridBandCateogyr });
      GridBandPluginName.Name = "GridBandPluginName";
      GridBandPluginName.OptionsBand.ShowInCustomizationForm = false;
      GridBandPluginName.VisibleIndex = 1;
      GridBandPluginName.Width = 495;
      //
      // GridBandCateogyr
      //
      GridBandCateogyr.Caption = "Category";
      GridBandCateogyr.Columns.Add(ColumnPluginName);
      GridBandCateogyr.Columns.Add(ColumnDefault);
      GridBandCateogyr.Columns.Add(ColumnCategory);
      GridBandCateogyr.Name = "GridBandCateogyr";
      GridBandCateogyr.VisibleIndex = 0;
      GridBandCateogyr.Width = 495;
      //
      // ColumnPluginName
      //
      ColumnPluginName.AppearanceCell.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
      ColumnPluginName.AppearanceCell.Options.UseFont = true;
      ColumnPluginName.Caption = "Plugin Name";
      ColumnPluginName.FieldName = "Item2";
      ColumnPluginName.Name = "ColumnPluginName";
      ColumnPluginName.OptionsColumn.AllowFocus = false;
      ColumnPluginName.OptionsColumn.TabStop = false;
      ColumnPluginName.Visible = true;
      ColumnPluginName.Width = 420;
      //
      // ColumnDefault
      //
      ColumnDefault.AppearanceCell.ForeColor = Color.DarkGray;
      ColumnDefault.AppearanceCell.Options.UseForeColor = true;
      ColumnDefault.Caption = "Default";
      ColumnDefault.FieldName = "Item4";
      ColumnDefault.Name = "ColumnDefault";
      ColumnDefault.Visible = true;
      //
      // ColumnCategory
      //
      ColumnCategory.AppearanceCell.ForeColor = Color.DarkGray;
      ColumnCategory.AppearanceCell.Options.UseForeColor = true;
      ColumnCategory.Caption = "Category";
      ColumnCategory.FieldName = "Item3";
      ColumnCategory.Name = "ColumnCategory";
      ColumnCategory.OptionsColumn.AllowFocus = false;
      ColumnCategory.OptionsColumn.TabStop = false;
      ColumnCategory.RowIndex = 1;
      ColumnCategory.Visible = true;
      ColumnCategory.Width = 142;
      //
      // repositoryItemPictureEdit1
      //
      repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
      //
      // ComboBoxEditFilter
      //
      ComboBoxEditFilter.EditValue = "All";
      ComboBoxEditFilter.Location = new Point(344, 7);
      ComboBoxEditFilter.Margin = new System.Windows.Forms.Padding(41, 19, 41, 19);
      ComboBoxEditFilter.Name = "ComboBoxEditFilter";
      ComboBoxEditFilter.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
      ComboBoxEditFilter.Properties.Items.AddRange(new object[] { "All", "Connections", "Tasks", "Credentials", "Templates" });
      ComboBoxEditFilter.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
      ComboBoxEditFilter.Size = new Size(129, 20);
      ComboBoxEditFilter.StyleController = LayoutControlPage;
      ComboBoxEditFilter.TabIndex = 1;
      ComboBoxEditFilter.SelectedIndexChanged += ComboBoxEditFilter_SelectedIndexChanged;
      //
      // Root
      //
      Root.AppearanceItemCaption.Options.UseTextOptions = true;
      Root.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;
      Root.CustomizationFormText = "Root";
      Root.EnableIndentsWithoutBorders = DefaultBoolean.True;
      Root.GroupBordersVisible = false;
      Root.Items.AddRange(new BaseLayoutItem[] { LayoutControlItemGrid, LayoutControlItemShow, LayoutControlItemSearch });
      Root.Location = new Point(0, 0);
      Root.Name = "Root";
      Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
      Root.ShowInCustomizationForm = false;
      Root.Size = new Size(480, 330);
      Root.Text = "Root";
      Root.TextVisible = false;
      //
      // LayoutControlItemGrid
      //
      LayoutControlItemGrid.Control = GridControlPlugins;
      LayoutControlItemGrid.CustomizationFormText = "LayoutControlItemGrid";
      LayoutControlItemGrid.Location = new Point(0, 34);
      LayoutControlItemGrid.Name = "LayoutControlItemGrid";
      LayoutControlItemGrid.Size = new Size(480, 296);
      LayoutControlItemGrid.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
      LayoutControlItemGrid.Text = "LayoutControlItemGrid";
      LayoutControlItemGrid.TextSize = new Size(0, 0);
      LayoutControlItemGrid.TextToControlDistance = 0;
      LayoutControlItemGrid.TextVisible = false;
      //
      // LayoutControlItemShow
      //
      LayoutControlItemShow.Control = ComboBoxEditFilter;
      LayoutControlItemShow.CustomizationFormText = "&Filter:";
      LayoutControlItemShow.Location = new Point(297, 0);
      LayoutControlItemShow.Name = "LayoutControlItemShow";
      LayoutControlItemShow.Size = new Size(183, 34);
      LayoutControlItemShow.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
      LayoutControlItemShow.Text = "Sho&w:";
      LayoutControlItemShow.TextSize = new Size(37, 13);
      //
      // LayoutControlItemSearch
      //
      LayoutControlItemSearch.Control = ButtonEditSearch;
      LayoutControlItemSearch.CustomizationFormText = "&Search:";
      LayoutControlItemSearch.Location = new Point(0, 0);
      LayoutControlItemSearch.Name = "LayoutControlItemSearch";
      LayoutControlItemSearch.Size = new Size(297, 34);
      LayoutControlItemSearch.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
      LayoutControlItemSearch.Text = "&Search:";
      LayoutControlItemSearch.TextSize = new Size(37, 13);
      //
      // AddMorePage
      //
      Appearance.Font = new Font("Segoe UI", 9F);
      Appearance.Options.UseFont = true;
      AutoScaleDimensions = new SizeF(96F, 96F);
      AutoScaleMode = AutoScaleMode.Dpi;
      Controls.Add(LayoutControlPage);
      MinimumSize = new Size(0, 0);
      Name = "AddMorePage";
      Size = new Size(500, 350);
      Controls.SetChildIndex(LayoutControlPage, 0);
      ((ISupportInitialize)PopupMenuBulkEdit).EndInit();
      ((ISupportInitialize)LayoutControlPage).EndInit();
      LayoutControlPage.ResumeLayout(false);
      ((ISupportInitialize)ButtonEditSearch.Properties).EndInit();
      ((ISupportInitialize)GridControlPlugins).EndInit();
      ((ISupportInitialize)GridViewPlugins).EndInit();
      ((ISupportInitialize)repositoryItemPictureEdit2).EndInit();
      ((ISupportInitialize)repositoryItemPictureEdit1).EndInit();
      ((ISupportInitialize)ComboBoxEditFilter.Properties).EndInit();
      ((ISupportInitialize)Root).EndInit();
      ((ISupportInitialize)LayoutControlItemGrid).EndInit();
      ((ISupportInitialize)LayoutControlItemShow).EndInit();
      ((ISupportInitialize)LayoutControlItemSearch).EndInit();
      ResumeLayout(false);
    }

    #endregion
  }
}
