/*
 * Lets the user build the list of performance counter series (machine, object, counter, instance,
 * scale, color) stored on a RoyalPerformanceConnection. SetPageFromObject parses the connection's
 * CounterList into a binding list shown in the grid, and UpdateObjectFromPage writes that list
 * back as delimited strings. RefreshAvailability fills the machine combo from the URI entered on
 * the connection page and starts LoadObjects. Two BackgroundWorkers then fetch categories, and
 * after that counters and instances, each falling back to the local machine when the remote query
 * fails. The _current* fields carry the user's selection across each reload so it can be selected
 * again once the new lists arrive.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Net;
using gallelia.DradaVik.Shell;
using DevExpress.XtraEditors;
using CytaTro.Utils;
using RoyalDocumentLibrary;
using ns14;
using ns5;
using UiHelpers;
using App.Pages;
using App.Web.Pages;
using App.Import.Csv;
using App.Vnc.Pages;
using App.SimpleButtons;
using App.Dashboards;
using App.Dashboard;
using Resources;

namespace gallelia.DradaVik.Plugins.Performance
{
  public partial class CounterConfigPage : PropertyPageBase
  {
    /// <summary>
    /// Serves as the bulk-edit override id, the translation key and the page name.
    /// </summary>
    private const string _counters = "Counters";

    /// <summary>
    /// Data source of the grid; its order is the order written back to CounterList.
    /// </summary>
    private readonly BindingList<PerformanceCounterSeries> counterBindingList = new BindingList<PerformanceCounterSeries>();
    /// <summary>
    /// Colors already in use, passed to GetRandomUniqueColor so each new series gets a distinct
    /// color. Removing a row does not take its color out of this list.
    /// </summary>
    private readonly List<Color> coloreList = new List<Color>();
    private readonly BackgroundWorker _backgroundWorkerObject = new BackgroundWorker();
    private readonly BackgroundWorker _backgroundWorkerCounters = new BackgroundWorker();
    /// <summary>
    /// Filled from the combos just before their item lists are cleared for a reload, and matched
    /// against the new lists in the completed handlers so the same entry can be selected again.
    /// </summary>
    private string _currentObject = String.Empty;
    private string _currentCounter = String.Empty;
    private string _currentInstance = String.Empty;
    RoyalPerformanceConnection _performanceConnection;
    private bool _horizontalLines = true;
    private bool _verticalLines = true;
    /// <summary>
    /// English defaults, replaced by translated text in LoadLanguageAndResources.
    /// </summary>
    private string _pleaseWaitText = "Please wait while counters are loading...";
    private string _localCounterMessage = "Local performance counters are shown.";
    private string _unknownErrorMessage = $"An unknown error occurred.";

    public CounterConfigPage()
    {
      // The controls must exist before the worker handlers below can touch them.
      InitializeComponent();
      _backgroundWorkerObject.DoWork += _backgroundWorkerObject_DoWork;
      _backgroundWorkerObject.RunWorkerCompleted += _backgroundWorkerObject_RunWorkerCompleted;
      _backgroundWorkerCounters.DoWork += _backgroundWorkerCounters_DoWork;
      _backgroundWorkerCounters.RunWorkerCompleted += _backgroundWorkerCounters_RunWorkerCompleted;
    }

    /// <summary>
    /// The URI field of the connection page, which RefreshAvailability splits on ';' into one or
    /// more machine names.
    /// </summary>
    private string Uri
    {
      get { return Host.GetInformationFromOtherPropertyPage(PerformanceConnectionPage.GetPageTitle(), "URI").ToString().Trim(); }
    }

    private string Hostname
    {
      get
      {
        var hostname = ComboBoxEditMachine.Text;
        if (hostname == IPAddress.Loopback.ToString() || hostname == IPAddress.IPv6Loopback.ToString() || hostname.ToLower().Trim() == "localhost")
          return ".";

        return hostname;
      }
    }

    /// <summary>
    /// Read from the Credentials page; when it is null or empty, the workers query with the current
    /// Windows user instead of impersonating.
    /// </summary>
    private string Username
    {
      get { return (string)Host.GetInformationFromOtherPropertyPage("Credentials", "UserName"); }
    }

    private string Password
    {
      get { return (string)Host.GetInformationFromOtherPropertyPage("Credentials", "Password"); }
    }

    /// <summary>
    /// Detaches the worker handlers before the base dispose. UpdateObjectFromPage may already have
    /// detached them, and removing a handler that is not attached does nothing.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      _backgroundWorkerObject.DoWork -= _backgroundWorkerObject_DoWork;
      _backgroundWorkerObject.RunWorkerCompleted -= _backgroundWorkerObject_RunWorkerCompleted;
      _backgroundWorkerCounters.DoWork -= _backgroundWorkerCounters_DoWork;
      _backgroundWorkerCounters.RunWorkerCompleted -= _backgroundWorkerCounters_RunWorkerCompleted;

      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region LanguageAndResources

    public override void LoadLanguageAndResources()
    {
      base.LoadLanguageAndResources();
      //Language
      _pleaseWaitText = Localizer.Translate("Please wait while counters are loading...");
      _localCounterMessage = Localizer.Translate("Local performance counters are shown.");
      _unknownErrorMessage = Localizer.Translate("An unknown error occurred.");

      //Controls
      LayoutControlItemObject.Text = Localizer.Translate("&Object").AppendColon();
      // The same pattern repeats for each editor: the caption gets a colon, and the tooltip title
      // is the caption with its '&' accelerator removed.
      ComboBoxEditObject.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Object").StripAccelerator(), Localizer.Translate("Select or enter the object name of the performance counter."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate(""), "");

      LayoutControlItemCounter.Text = Localizer.Translate("&Counter").AppendColon();
      ComboBoxEditCounter.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Counter").StripAccelerator(), Localizer.Translate("Select or enter the counter name of the performance counter."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate(""), "");

      LayoutControlItemInstance.Text = Localizer.Translate("&Instance").AppendColon();
      ComboBoxEditInstance.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Instance").StripAccelerator(), Localizer.Translate("Select or enter the instance name of the performance counter."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate(""), "");

      LayoutControlItemScale.Text = Localizer.Translate("&Scale").AppendColon();
      ComboBoxEditScale.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Scale").StripAccelerator(), Localizer.Translate("Select the scale for the performance counter."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate(""), "");

      LayoutControlItemComputer.Text = Localizer.Translate("Co&mputer").AppendColon();
      ComboBoxEditMachine.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("Co&mputer").StripAccelerator(), Localizer.Translate("Select from which computer the performance counter should be retrieved."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate("The list of computers depends on the computer name field configuration of the performance view settings page."), "");

      SimpleButtonAdd.Text = Localizer.Translate("&Add");
      SimpleButtonAdd.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Add").StripAccelerator(), Localizer.Translate("Click to add the performance counter to the counter list."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate(""), "");

      SimpleButtonRemove.Text = Localizer.Translate("&Remove");
      SimpleButtonRemove.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Remove").StripAccelerator(), Localizer.Translate("Click to remove the selected performance counter from the counter list."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate(""), "");

      // Uses the same constant that names the page and the bulk-edit override.
      LayoutControlItemCounters.Text = Localizer.Translate(_counters).AppendColon();

      GridColumnColor.Caption = Localizer.Translate("Color");
      // Grid headers show no mnemonics, so the accelerator marker is stripped from the shared
      // translated captions.
      GridColumnMachine.Caption = Localizer.Translate("Co&mputer").StripAccelerator();
      GridColumnObject.Caption = Localizer.Translate("&Object").StripAccelerator();
      GridColumnCounter.Caption = Localizer.Translate("&Counter").StripAccelerator();
      GridColumnInstance.Caption = Localizer.Translate("&Instance").StripAccelerator();
      GridColumnScale.Caption = Localizer.Translate("&Scale").StripAccelerator();
    }

    #endregion

    #region Methods

    /// <summary>
    /// Registers the "Counters" override before the type check, then loads each stored entry. An
    /// entry is used only if it splits into exactly six parts,
    /// machine|-|object|-|counter|-|instance|-|scale|-|color. For example, "srvA|-|Processor|-|%
    /// Processor Time|-|_Total|-|1,0|-|#FF0000" is loaded, and a five-part entry is skipped without
    /// notice.
    /// </summary>
    public override void SetPageFromObject(object dataObject)
    {
      base.SetPageFromObject(dataObject);

      AddOverride(_counters, Localizer.Translate(_counters), "CounterList", false);

      if (!(dataObject is RoyalPerformanceConnection))
        throw new Exception("Invalid object type \"{0}\". Expected object: \"RoyalPerformanceConnection\" object.".FormatWith(dataObject.GetType().Name));


      _performanceConnection = (RoyalPerformanceConnection)dataObject;

      var list = _performanceConnection.CounterList;

      foreach (var loop in list)
      {
        // Splits on CounterListParser.Delimiter, while UpdateObjectFromPage writes a literal
        // "|-|", so the two must stay equal for saved entries to load back.
        var counters = loop.Split(new[] { CounterListParser.Delimiter }, StringSplitOptions.None);
        Color color;

        if (counters.Length == 6)
        {
          var machine = counters[0];
          var obj = counters[1];
          var counter = counters[2];
          var instance = counters[3];
          var scale = counters[4];
          var colorString = counters[5];

          try
          {
            // A color string that ColorTranslator cannot parse is replaced by a fixed fallback
            // color instead of dropping the entry.
            color = ColorTranslator.FromHtml(colorString);
          }
          catch
          {
            color = ColorTranslator.FromHtml("#030303");
          }

          counterBindingList.Add(new PerformanceCounterSeries(machine, obj, counter, instance, scale, color));

          // Reserves loaded colors so series added later do not reuse them.
          coloreList.Add(color);
        }
      }

      GridControlCounters.DataSource = counterBindingList;
    }

    /// <summary>
    /// Serializes every grid row back into the connection, then detaches and disposes both workers,
    /// so no object or counter lists are loaded into this page afterwards.
    /// </summary>
    public override void UpdateObjectFromPage(ref object dataObject)
    {
      base.UpdateObjectFromPage(ref dataObject);

      if (!(dataObject is RoyalPerformanceConnection))
        throw new Exception("Invalid object type \"{0}\". Expected object: \"RoyalPerformanceConnection\" object.".FormatWith(dataObject.GetType().Name));

      var billDocument = (RoyalPerformanceConnection)dataObject;

      //Update billDocument from the BindingList
      var list = new List<string>();

      foreach (var item in counterBindingList)
      {
        // Scale is stored exactly as the combo text, such as "1 000,0", and the color is stored as
        // an HTML color string.
        list.Add("{0}|-|{1}|-|{2}|-|{3}|-|{4}|-|{5}".FormatWith(item.Machine, item.Object, item.Counter, item.Instance, item.Scale, item.CounterColor.ToHtmlColor()));
      }

      billDocument.CounterList = list.ToArray();

      //Dispose Events
      _backgroundWorkerObject.DoWork -= _backgroundWorkerObject_DoWork;
      _backgroundWorkerObject.RunWorkerCompleted -= _backgroundWorkerObject_RunWorkerCompleted;
      _backgroundWorkerObject.Dispose();
      _backgroundWorkerCounters.DoWork -= _backgroundWorkerCounters_DoWork;
      _backgroundWorkerCounters.RunWorkerCompleted -= _backgroundWorkerCounters_RunWorkerCompleted;
      _backgroundWorkerCounters.Dispose(); 
    }

    /// <summary>
    /// Rebuilds the machine list on each call. "srvA; srvB" gives "All", "srvA", "srvB"; "srvA"
    /// alone gives only "srvA", with no "All" entry.
    /// </summary>
    public override void RefreshAvailability()
    {
      base.RefreshAvailability();

      ComboBoxEditMachine.Properties.Items.Clear();

      var uri = Uri.Split(";".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
      if (uri.Length > 1)
      {
        ComboBoxEditMachine.Properties.Items.Add(Localizer.Translate("All"));
      }

      foreach (var item in uri)
      { 
        ComboBoxEditMachine.Properties.Items.Add(item.Trim()); 
      }

      // If this changes the index, SelectedIndexChanged already starts LoadObjects, and the call
      // below then returns at the IsBusy guard.
      ComboBoxEditMachine.SelectedIndex = 0;

      LoadObjects();
    }

    #endregion

    #region Background

    /// <summary>
    /// Static entry points used to register the page: a new instance, its translated name and its
    /// icon.
    /// </summary>
    public static CounterConfigPage CreatePage()
    {
      return new CounterConfigPage();
    }

    public static string GetPageName()
    {
      return Localizer.Translate(_counters);
    }

    public static Image GetPageImage()
    {
      return PageImages.PageCounters_16x16;
    }

    /// <summary>
    /// A request made while the worker is busy is dropped, not queued. The machine and credentials
    /// are passed as an argument because DoWork runs off the UI thread and must not read the
    /// controls.
    /// </summary>
    private void LoadObjects()
    {
      if (_backgroundWorkerObject.IsBusy) return;

      _currentObject = ComboBoxEditObject.Text;

      EnableControls(false);
      ShowProgressBar(true, _pleaseWaitText);

      ComboBoxEditObject.Properties.Items.Clear();

      _backgroundWorkerObject.RunWorkerAsync(new Tuple<string, string, string>(Hostname, Username, Password));
    }

    /// <summary>
    /// Tries up to two queries. With both a user name and a password it impersonates that user;
    /// otherwise it uses the current user. If that attempt throws, it queries the local machine and
    /// reports the local-counters message. The result tuple holds the sorted category names,
    /// whether the local fallback ran, and the message to show.
    /// </summary>
    private void _backgroundWorkerObject_DoWork(object sender, DoWorkEventArgs e)
    {
      var arguments = e.Argument as Tuple<string, string, string>;
      if (arguments == null)
        return;

      var machine = arguments.Item1;
      var userName = arguments.Item2;
      var password = arguments.Item3;

      // Stays true until a query against the requested machine returns; it then selects the local
      // fallback below and the warning display in the completed handler.
      var remoteDomainUser = true;
      var message = _unknownErrorMessage;

      var categories = new List<string>();

      PerformanceCounterCategory[] performanceCounters = null;

      if (!string.IsNullOrEmpty(userName) && !string.IsNullOrEmpty(password))
      {
        //Try to use connect to the remote machine.
        try
        {
          //Remote call
          new Impersonator().RunImpersonated(() =>
          {
            performanceCounters = PerformanceCounterCategory.GetCategories(machine);
          }, userName.GetUsernameFromString(), userName.GetDomainFromString(), password);

          remoteDomainUser = false;
        }
        catch (Exception ex)
        {
          // Only the impersonated attempt logs its failure and keeps its message; a failure
          // without credentials falls through to the local query without a log entry.
          PluginManager.Instance.LogPluginEvent(PerformancePlugin.pluginGuid, _performanceConnection, RoyalLogEntry.Severities.Error, "Plugin", ex.Message, "", ex);

          message = ex.Message;          
        }
      }
      else
      {
        //Use the current logged in windows user with out any impersonaton if the machine is a domain computer.
        try
        {
          // Errors here are swallowed on purpose so the code falls through to the local query.
          performanceCounters = PerformanceCounterCategory.GetCategories(machine);

          remoteDomainUser = false;
        }
        catch
        {

        }
      }

      //Check for local performance counters if there is an domain user context or an exception occured after "remoteDomainUser" was set to true.
      if (remoteDomainUser)
      {
        try
        {
          // Local fallback. It overwrites any remote error message, so the user sees the
          // local-counters notice instead.
          performanceCounters = PerformanceCounterCategory.GetCategories(".");

          message = _localCounterMessage;
        }
        catch (Exception ex)
        {
          PluginManager.Instance.LogPluginEvent(PerformancePlugin.pluginGuid, _performanceConnection, RoyalLogEntry.Severities.Error, "Plugin", ex.Message, "", ex);

          message = ex.Message;
        }        
      }

      // Null when every query failed, in which case the list stays empty and the object combo is
      // left empty.
      if (performanceCounters != null && performanceCounters.Length > 0)
      {
        foreach (var category in performanceCounters.ToList().OrderBy(performanceCounterCategory => performanceCounterCategory.CategoryName))
        {
          categories.Add(category.CategoryName);
        }
      }
      
      e.Result = new Tuple<List<string>, bool, string>(categories, remoteDomainUser, message);
    }

    /// <summary>
    /// Runs on the UI thread. The status label is shown, as a warning, only when the local fallback
    /// ran. The object is then chosen in this order: the previous choice, "Processor", "Processor
    /// Information", the first item. Finally the counters for that object are loaded.
    /// </summary>
    private void _backgroundWorkerObject_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
      var resultData = e.Result as Tuple<List<string>, bool, string>;
      if (resultData == null)
        return;

      foreach (var counter in resultData.Item1)
      {
        ComboBoxEditObject.Properties.Items.Add(counter);
      }

      ShowProgressBar(resultData.Item2, resultData.Item3, resultData.Item2);
      EnableControls();

      if (resultData.Item1.Contains(_currentObject))
      {
        ComboBoxEditObject.Text = _currentObject;
      }
      else if (resultData.Item1.Contains("Processor"))
      {
        ComboBoxEditObject.Text = "Processor";
      }
      else if (resultData.Item1.Contains("Processor Information"))
      {
        ComboBoxEditObject.Text = "Processor Information";
      }
      else if (ComboBoxEditObject.Properties.Items.Count > 0)
      {
        ComboBoxEditObject.SelectedIndex = 0;
      }

      // If setting the object above already started LoadCounters through SelectedIndexChanged,
      // this call returns at the IsBusy guard.
      LoadCounters();
    }

    /// <summary>
    /// Same shape as LoadObjects, but it remembers both the counter and the instance and clears
    /// both lists before querying the chosen object.
    /// </summary>
    private void LoadCounters()
    {
      if (_backgroundWorkerCounters.IsBusy) return;

      _currentCounter = ComboBoxEditCounter.Text;
      _currentInstance = ComboBoxEditInstance.Text;

      EnableControls(false);
      ShowProgressBar(true, _pleaseWaitText);

      ComboBoxEditCounter.Properties.Items.Clear();
      ComboBoxEditInstance.Properties.Items.Clear();

      _backgroundWorkerCounters.RunWorkerAsync(new Tuple<string, string, string, string>(Hostname, ComboBoxEditObject.Text, Username, Password));
    }

    /// <summary>
    /// Uses the same credential and fallback order as the category worker. Counters and instances
    /// come from separate calls, so a failure in GetInstances after GetCounters succeeded still
    /// sends the whole request to the local fallback, which replaces both lists.
    /// </summary>
    private void _backgroundWorkerCounters_DoWork(object sender, DoWorkEventArgs e)
    {
      var arguments = e.Argument as Tuple<string, string, string, string>;
      if (arguments == null)
        return;

      var machine = arguments.Item1;
      var obj = arguments.Item2;
      var userName = arguments.Item3;
      var password = arguments.Item4;

      var remoteDomainUser = true;
      var message = _unknownErrorMessage;
      var counters = new List<string>();
      var instances = new List<string>();

      if (!string.IsNullOrEmpty(userName) && !string.IsNullOrEmpty(password))
      {
        //Try to use connect to the remote machine.
        try
        {
          //Remote call
          new Impersonator().RunImpersonated(() =>
          {
            counters = GetCounters(machine, obj);
            instances = GetInstances(machine, obj);
          }, userName.GetUsernameFromString(), userName.GetDomainFromString(), password);

          remoteDomainUser = false;
        }
        catch (Exception ex)
        {
          PluginManager.Instance.LogPluginEvent(PerformancePlugin.pluginGuid, _performanceConnection, RoyalLogEntry.Severities.Error, "Plugin", ex.Message, "", ex);

          message = ex.Message;
        }
      }
      else
      {
        // Usee the context of the logged in user
        try
        {
          counters = GetCounters(machine, obj);
          instances = GetInstances(machine, obj);

          remoteDomainUser = false;
        }
        catch
        {

        }
      }

      //Check for local performance counters if there is an domain user context or an exception occured after "remoteDomainUser" was set to true.
      if (remoteDomainUser)
      {
        try
        {
          counters = GetCounters(".", obj);
          instances = GetInstances(".", obj);

          message = _localCounterMessage;
        }
        catch (Exception ex)
        {
          PluginManager.Instance.LogPluginEvent(PerformancePlugin.pluginGuid, _performanceConnection, RoyalLogEntry.Severities.Error, "Plugin", ex.Message, "", ex);

          message = ex.Message;
        }        
      }

      // Counters, instances, the fallback flag and the message, in the order the completed handler
      // reads them.
      e.Result = new Tuple<List<string>, List<string>, bool, string>(counters, instances, remoteDomainUser, message);
    }

    /// <summary>
    /// The instance is chosen in this order: the previous choice, "_Total", the first item. The
    /// counter keeps the previous choice or takes the first item. Focus then returns to the object
    /// combo.
    /// </summary>
    private void _backgroundWorkerCounters_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
      var resultData = e.Result as Tuple<List<string>, List<string>, bool, string>;
      if (resultData == null)
        return;

      foreach (var counter in resultData.Item1)
      {
        ComboBoxEditCounter.Properties.Items.Add(counter);
      }

      foreach (var instance in resultData.Item2)
      {
        ComboBoxEditInstance.Properties.Items.Add(instance);
      }

      ShowProgressBar(resultData.Item3, resultData.Item4, resultData.Item3);
      EnableControls();

      if (resultData.Item1.Contains(_currentCounter))
      {
        ComboBoxEditCounter.Text = _currentCounter;
      }
      else if (ComboBoxEditCounter.Properties.Items.Count > 0)
      {
        ComboBoxEditCounter.SelectedIndex = 0;
      }

      if (resultData.Item2.Contains(_currentInstance))
      {
        ComboBoxEditInstance.Text = _currentInstance;
      }
      else if (resultData.Item2.Contains("_Total"))
      {
        ComboBoxEditInstance.Text = "_Total";
      }
      else if (ComboBoxEditInstance.Properties.Items.Count > 0)
      {
        ComboBoxEditInstance.SelectedIndex = 0;
      }

      ComboBoxEditObject.Focus();
    }

    #endregion

    #region Event Handler

    /// <summary>
    /// When the "Counters" override is toggled in bulk edit, the grid and both buttons follow its
    /// checked state.
    /// </summary>
    protected override void OnOverrideChanged(BulkEditEventArgs eventArgs)
    {

      var id = eventArgs.Override.Id;
      if (id == _counters)
      {
        GridControlCounters.Enabled = eventArgs.Override.Checked;
        SimpleButtonAdd.Enabled = eventArgs.Override.Checked;
        SimpleButtonRemove.Enabled = eventArgs.Override.Checked;
      }
    }

    /// <summary>
    /// Changing the machine reloads objects, and their completed handler goes on to reload
    /// counters.
    /// </summary>
    private void ComboBoxEditMachine_SelectedIndexChanged(object sender, EventArgs e)
    {
      LoadObjects();
    }

    /// <summary>
    /// Blank object text would make the counter queries find no category, so no load is started.
    /// </summary>
    private void ComboBoxEditObject_SelectedIndexChanged(object sender, EventArgs e)
    {     
      //Load counters after the user has selected a object name
      if (string.IsNullOrWhiteSpace(ComboBoxEditObject.Text))
        return;

      LoadCounters();
    }

    private void GridViewCounters_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
    {
      // Remove is usable only while a grid row is selected.
      SimpleButtonRemove.Enabled = GridViewCounters.SelectedRowsCount > 0;
    }

    private void repositoryItemColorPickEditInline1_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
    {
      // Blank text leaves the color cell showing no color name or value.
      e.DisplayText = "";
    }

    /// <summary>
    /// Requires an object and a counter; instance may be empty. With "All" and the items "All",
    /// "srvA", "srvB", two entries are created, for srvA and srvB, each with its own color.
    /// </summary>
    private void SimpleButtonAdd_Click(object sender, EventArgs e)
    {
      if (ComboBoxEditObject.Text == string.Empty || ComboBoxEditCounter.Text == string.Empty)
      {
        return;
      }

      var machine = ComboBoxEditMachine.Text;

      // "All" is compared in translated form, because RefreshAvailability inserts the localized word.
      // It adds one entry per listed machine, each with its own color.
      if (machine == Localizer.Translate("All"))
      {
        foreach (var m in ComboBoxEditMachine.Properties.Items.Cast<string>().Where(s => s != Localizer.Translate("All")))
        {
          var color = ColorPalette.GetRandomUniqueColor(coloreList);

          var counterEntry1 = CreateCounterEntry(m, ComboBoxEditObject.Text, ComboBoxEditCounter.Text, ComboBoxEditInstance.Text, ComboBoxEditScale.Text, color);
          AddCounterEntry(counterEntry1);

          // The color is reserved even when AddCounterEntry skipped the entry as a duplicate.
          coloreList.Add(color);
        }
      }
      else
      {
        var color  = ColorPalette.GetRandomUniqueColor(coloreList);

        var counterEntry1 = CreateCounterEntry(machine, ComboBoxEditObject.Text, ComboBoxEditCounter.Text, ComboBoxEditInstance.Text, ComboBoxEditScale.Text, color);
        AddCounterEntry(counterEntry1);

        coloreList.Add(color);
      }

      GridControlCounters.RefreshDataSource();
    }

    /// <summary>
    /// Loads the removed row back into the editors so it can be changed and added again. The
    /// _current* fields are set first, so a reload started by changing the object text selects the
    /// row's counter and instance again. The machine combo is not changed.
    /// </summary>
    private void SimpleButtonRemove_Click(object sender, EventArgs e)
    {
      var row = GridViewCounters.GetRow(GridViewCounters.FocusedRowHandle) as PerformanceCounterSeries;

      if (row == null)
        return;
      _currentObject = row.Object;
      _currentCounter = row.Counter;
      _currentInstance = row.Instance;

      ComboBoxEditCounter.Text = row.Counter;
      ComboBoxEditInstance.Text = row.Instance;
      ComboBoxEditObject.Text = row.Object;
      ComboBoxEditScale.Text = row.Scale;

      counterBindingList.Remove(row);
      GridControlCounters.RefreshDataSource();
    }

    #endregion

    #region Herlper Method

    /// <summary>
    /// Two entries are duplicates when machine, object, counter and instance all match. Scale and
    /// color are not compared, so the same counter with another scale is not added.
    /// </summary>
    private void AddCounterEntry(PerformanceCounterSeries counterEntry)
    {
      if (counterBindingList.Any(item => item.Machine == counterEntry.Machine && item.Object == counterEntry.Object && item.Counter == counterEntry.Counter && item.Instance == counterEntry.Instance))
        return;

      counterBindingList.Add(counterEntry);
    }

    private PerformanceCounterSeries CreateCounterEntry(string machine, string obj, string counter, string instance, string scale, Color color)
    {
      var counterEntry = new PerformanceCounterSeries(machine, obj, counter, instance, scale, color);
      return counterEntry;
    }

    /// <summary>
    /// First throws when no category has this name, and the worker's catch handles it. For a
    /// category with instances, the counter names are read from its first instance. Names are
    /// sorted.
    /// </summary>
    private List<string> GetCounters(string machine, string currentObject)
    {
      var list = new List<string>();

      var performanceCounterCategory = PerformanceCounterCategory.GetCategories(machine).First(item => item.CategoryName == currentObject);

      if (performanceCounterCategory == null)
        return list;

      if (performanceCounterCategory.GetInstanceNames().Length == 0)
      {
        //no instance
        list.AddRange(performanceCounterCategory.GetCounters().ToList().OrderBy(performanceCounter => performanceCounter.CounterName).Select(performanceCounter => performanceCounter.CounterName));
      }
      else
      {
        // has instance
        var instance = performanceCounterCategory.GetInstanceNames()[0];

        list.AddRange(performanceCounterCategory.GetCounters(instance).ToList().OrderBy(performanceCounter => performanceCounter.CounterName).Select(performanceCounter => performanceCounter.CounterName));
      }

      return list;
    }

    /// <summary>
    /// Returns instance names in the order the system gives them, unsorted; a category without
    /// instances yields an empty list.
    /// </summary>
    private List<string> GetInstances(string machine, string currentObject)
    {
      var list = new List<string>();

      var performanceCounterCategory = PerformanceCounterCategory.GetCategories(machine).First(item => item.CategoryName == currentObject);

      if (performanceCounterCategory == null)
        return list;

      list.AddRange(performanceCounterCategory.GetInstanceNames());

      return list;
    }

    /// <summary>
    /// Despite the name, this toggles the status label's item, sets its text, and picks a warning
    /// or information icon.
    /// </summary>
    private void ShowProgressBar(bool visible, string text, bool isWarning = false)
    {
      LayoutControlItemProgress.ContentVisible = visible;

      LabelControlProgress.Text = text;
      LabelControlProgress.Appearance.Image = isWarning ? ResourceCatalog.StatusWarning_16x16 : ResourceCatalog.StatusInformation_16x16;
    }

    /// <summary>
    /// Switches all seven editors and buttons together, including Remove whether or not a row is
    /// selected.
    /// </summary>
    private void EnableControls(bool enable = true)
    {
      ComboBoxEditObject.Enabled = enable;
      ComboBoxEditCounter.Enabled = enable;
      ComboBoxEditInstance.Enabled = enable;
      ComboBoxEditMachine.Enabled = enable;
      ComboBoxEditScale.Enabled = enable;
      SimpleButtonAdd.Enabled = enable;
      SimpleButtonRemove.Enabled = enable;
    }

    /// <summary>
    /// Shared Enter handler of the object, counter and instance combos; selecting all text lets
    /// typing replace the current value.
    /// </summary>
    private void ComboBoxEditObject_Enter(object sender, EventArgs e)
    {
      ((TextEdit)sender).SelectAll();
    }

    #endregion
  }
}
