/*
 * Hosts one dashboard at a time for the object selected in the shell, and switches dashboards when
 * the selection manager reports a change to a single object. Dashboards are created on demand and
 * kept as child controls. They are cached per object type, with documents folded into the folder
 * dashboard and defaults and templates sharing one, and per connection plugin ID. A generic
 * fallback is created with the control. ShowDashboardFor picks the dashboard, makes it the only
 * visible child and then hands it the object. Hub events also bring this control's tab to the
 * front and forward panel activation to the current dashboard.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using gallelia.DradaVik.Events;
using static gallelia.DradaVik.Events.EventHub;
using gallelia.DradaVik.Plugins;
using gallelia.DradaVik.Shell;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using DevExpress.XtraEditors;
using RoyalDocumentLibrary;
using gallelia.DradaVik.Shell.Dashboard;
using App.ServerConfiguration;
using App.ExternalApp.Pages;
using App.Extensions;
using Resources;
using ns6;

namespace Backstage.Import
{
  internal class ManagerControlDashboard : XtraUserControl, IClientTab
  {
    /// <summary>
    /// Fallback dashboard, shown for a null object or when no specific dashboard applies; it is
    /// never stored in either cache.
    /// </summary>
    private readonly BasicControlGenericDashboard genericDashboard = new BasicControlGenericDashboard();
    /// <summary>
    /// Last object shown through a selection change, compared by reference so re-selecting the same
    /// object does not rebuild the dashboard.
    /// </summary>
    private RoyalBase selectedObject;
    private DashboardBase currentDashboard;
    /// <summary>
    /// Cache keyed by object-type string or by the "DefaultAndTemplate" key; every entry is also a
    /// child control, so this cache and Controls must be cleared together.
    /// </summary>
    private readonly Dictionary<string, DashboardBase> dashboardsByType = new Dictionary<string, DashboardBase>();
    /// <summary>
    /// Plugin-created connection dashboards keyed by plugin ID, so all connections of one plugin
    /// share one dashboard instance.
    /// </summary>
    private readonly Dictionary<Guid, DashboardBase> dashboardsByPlugin = new Dictionary<Guid, DashboardBase>();
    private bool isInitialized;
    private Document tabDocument;
    private System.ComponentModel.IContainer components;
    private DevExpress.Utils.Animation.TransitionManager transitionManager;

    public bool IsInitialized
    {
      get { return isInitialized; }
      set { isInitialized = value; }
    }

    public Document TabDocument
    {
      get { return tabDocument; }
      set { tabDocument = value; }
    }

    public ManagerControlDashboard()
    {
      InitializeComponent();
      SuspendLayout();
      DoubleBuffered = true;
      Dock = DockStyle.Fill;
      genericDashboard.Dock = DockStyle.Fill;
      // Runs before the generic dashboard is added because it clears Controls, which would
      // otherwise remove that dashboard again.
      ClearDashboards();
      Controls.Add(genericDashboard);
      ResumeLayout(true);
      // These hub subscriptions keep a reference to this control; Dispose removes all three.
      Hub.ShellSelectionManager.SelectionChanged += OnSelectionChanged;
      Hub.ShellSelectionManager.NotifyDashboardToSelectTab += OnNotifyDashboardToSelectTab;
      Hub.ShellSelectionManager.DashboardPanelActivated += OnDashboardPanelActivated;
      Hub.ShellSelectionManager.SetSelection(Hub.ShellSelectionManager.GetSelection(), ItemState.Failed, false, false);
      // Starts with the single selected object, or with the application document when the
      // selection is null or holds zero or several items.
      ShowDashboardFor(Hub.ShellSelectionManager.GetSelection() != null && (Hub.ShellSelectionManager.GetSelection().Count == 1) ? Hub.ShellSelectionManager.GetSelection()[0] : Hub.Store.ApplicationDocument);
    }

    protected override void Dispose(bool disposing)
    {
      // Unsubscribed whether or not disposing is true, so the hub stops calling into a disposed
      // control.
      Hub.ShellSelectionManager.SelectionChanged -= OnSelectionChanged;
      Hub.ShellSelectionManager.NotifyDashboardToSelectTab -= OnNotifyDashboardToSelectTab;
      Hub.ShellSelectionManager.DashboardPanelActivated -= OnDashboardPanelActivated;
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void OnNotifyDashboardToSelectTab(object sender, SelectionManagerEventArgs e)
    {
      // Acts only when hosted on a form and attached to a tab manager; the tab is always selected,
      // and is activated only if the event asks for it.
      if (ParentForm != null)
      {
        if (TabDocument != null && TabDocument.Manager != null)
        {
          SuspendLayout();
          ((ITabbedViewController)TabDocument.Manager.View.Controller).Select(TabDocument);
          if (e.ActivateSelection)
          {
            TabDocument.Manager.View.Controller.Activate(TabDocument);
          }
          ResumeLayout(true);
        }
      }
    }

    private void OnSelectionChanged(object sender, SelectionManagerEventArgs e)
    {
      // Ignores empty or multiple selections, events whose source is ItemState.Completed, and
      // updates flagged to skip dashboard content; for example, selecting two connections leaves
      // the current dashboard unchanged.
      if (e.SelectionSource != ItemState.Completed && ((e.Selection.Count == 1) && !e.SkipDashboardContentUpdate))
      {
        if (e.Selection[0] != selectedObject)
        {
          selectedObject = e.Selection[0];
          ShowDashboardFor(e.Selection[0]);
          // Raised only after the new dashboard holds the object, so listeners see the updated
          // content.
          Hub.RaiseDashboardContentUpdate(sender, new EventHubEventArgs());
        }
      }
    }

    private void OnDashboardPanelActivated(object sender, EventArgs e)
    {
      if (currentDashboard == null)
      {
        return;
      }
      currentDashboard.ActivateDashboardObjects();
    }

    private void ClearDashboards()
    {
      dashboardsByType.Clear();
      dashboardsByPlugin.Clear();
      Controls.Clear();
    }

    private void ShowDashboardFor(RoyalBase royalObject, bool forceUpdate = false)
    {
      currentDashboard = null;
      foreach (var keyValuePair in dashboardsByType)
      {
        keyValuePair.Value.CurrentDashboardObject = null;
      }
      SuspendLayout();
      if (royalObject == null)
      {
        currentDashboard = genericDashboard;
      }
      else if (royalObject.IsDefaultSetting && (royalObject != Hub.Store.DefaultSettingsFolder) ||
               ((royalObject is RoyalConnection) && (royalObject as RoyalConnection).IsConnectionTemplate))
      {
        currentDashboard = GetOrCreateDashboard("DefaultAndTemplate");
      }
      else if (!(royalObject is RoyalFolder) && !(royalObject is RoyalCredential) &&
               !(royalObject is RoyalCommandTask) && !(royalObject is RoyalKeySequenceTask) &&
               !(royalObject is RoyalManagementEndpoint))
      {
        var connection = royalObject as RoyalConnection;
        var royalPlugin = PluginManager.Instance.FindPluginFor(connection) as IConnectionPlugin;
        if ((connection != null) &&
            (royalPlugin != null) &&
            !dashboardsByPlugin.TryGetValue(royalPlugin.PluginID, out currentDashboard))
        {
          currentDashboard = royalPlugin.CreateDashboard();
          dashboardsByPlugin.Add(royalPlugin.PluginID, currentDashboard);
          currentDashboard.Dock = DockStyle.Fill;
          Controls.Add(currentDashboard);
        }
      }
      else
      {
        // Folders, credentials, command tasks, key sequence tasks and management endpoints are
        // looked up by their ObjectType string.
        currentDashboard = GetOrCreateDashboard(royalObject.ObjectType);
      }
      if (currentDashboard == null)
      {
        currentDashboard = genericDashboard;
      }
      // Only the chosen dashboard stays visible; Visible is written only when it differs from the
      // wanted state.
      foreach (DashboardBase dashboard in Controls.OfType<DashboardBase>())
      {
        dashboard.CurrentDashboardObject = null;
        if (dashboard.Visible != (dashboard == currentDashboard))
        {
          dashboard.Visible = dashboard == currentDashboard;
        }
      }
      ResumeLayout(true);
      Invalidate();
      Update();
      // The object is assigned after layout resumes and the control repaints, so the dashboard
      // receives it already visible and sized.
      currentDashboard.CurrentDashboardObject = royalObject;
    }

    private DashboardBase GetOrCreateDashboard(string objectType)
    {
      // Documents share the folder dashboard: "RoyalDocument" is looked up and cached under
      // "RoyalFolder".
      if (objectType == "RoyalDocument")
      {
        objectType = "RoyalFolder";
      }
      DashboardBase dashboard;
      if (dashboardsByType.TryGetValue(objectType, out dashboard))
      {
        return dashboard;
      }
      if (objectType == "RoyalFolder")
      {
        dashboard = new DashboardFolder();
      }
      else if (objectType == "RoyalCredential")
      {
        dashboard = new ns33.DashboardCredential();
      }
      else if (objectType == "RoyalCommandTask")
      {
        dashboard = new ActionGroups.DashboardCommandTask();
      }
      else if (objectType == "RoyalKeySequenceTask")
      {
        dashboard = new App.RemoteTunnels.DashboardKeySequenceTask();
      }
      else if (objectType == "RoyalManagementEndpoint")
      {
        dashboard = new App.Import.Csv.DashboardManagementEndpoint();
      }
      else if (objectType == "DefaultAndTemplate")
      {
        dashboard = new App.Dashboard.DashboardDefaultAndTemplate();
      }
      // Unknown types return null without being cached, and ShowDashboardFor then shows the
      // generic dashboard.
      if (dashboard == null)
      {
        return null;
      }
      dashboardsByType.Add(objectType, dashboard);
      dashboard.Dock = DockStyle.Fill;
      Controls.Add(dashboard);
      return dashboard;
    }

    private void InitializeComponent()
    {
      DevExpress.Utils.Animation.Transition transition1 = new DevExpress.Utils.Animation.Transition();
      DevExpress.Utils.Animation.FadeTransition fadeTransition1 = new DevExpress.Utils.Animation.FadeTransition();
      this.transitionManager = new DevExpress.Utils.Animation.TransitionManager();
      this.SuspendLayout();
      // 
      // transition1
      // 
      transition1.Control = this;
      transition1.TransitionType = fadeTransition1;
      ((DevExpress.Utils.Animation.BaseTransition)(fadeTransition1)).Parameters.FrameInterval = ((int?)(1000));
      this.transitionManager.Transitions.Add(transition1);
      // 
      // ManagerControlDashboard
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.Name = "ManagerControlDashboard";
      this.Size = new System.Drawing.Size(640, 480);
      this.ResumeLayout(false);
    }
  }
}
