/*
 * Tracks the current selection of RoyalBase items and broadcasts changes. SetSelection, also
 * reached through SelectItem, stores the list and its source ItemState and keeps a separate list
 * of the selected connections. It then logs at verbose level, refreshes ribbon and toolbar state
 * through the event hub's ShellCommandManager and raises NotifyRibbonUpdate. Next it may route the
 * selection to the tab bar, dashboard or navigation tree, and last it raises SelectionChanged. The
 * getters return new lists, so callers cannot change the stored ones.
 */
using RoyalDocumentLibrary;
using Resources;
using System;
using System.Collections.Generic;
using System.Linq;

namespace gallelia.DradaVik.Events
{
    public class SelectionManagerEventArgs : EventArgs
    {
        public ItemState SelectionSource { get; set; }

        public List<RoyalBase> Selection { get; set; }

        public RoyalDocument Document { get; set; }

        public bool ActivateSelection { get; set; }

        public bool SelectionActivated { get; set; }

        public bool SkipDashboardContentUpdate { get; set; }

        /// <summary>
        /// Selection starts empty rather than null, and the source starts as Unknown, which
        /// BringCorrespondingViewForward does not route anywhere.
        /// </summary>
        public SelectionManagerEventArgs()
        {
            SelectionSource = ItemState.Unknown;
            Selection = new List<RoyalBase>();
        }
    }

    public class SelectionManager
    {
        /// <summary>
        /// Each event starts with an empty delegate, so the calls below can invoke it without a
        /// null check even when nothing is subscribed.
        /// </summary>
        public event EventHandler<SelectionManagerEventArgs> SelectionChanged = delegate(object sender, SelectionManagerEventArgs e) { };

        public event EventHandler<EventArgs> DashboardPanelActivated = delegate(object sender, EventArgs e) { };

        public event EventHandler<EventArgs> NavigationPanelActivated = delegate(object sender, EventArgs e) { };

        public event EventHandler<SelectionManagerEventArgs> NotifyRibbonUpdate = delegate(object sender, SelectionManagerEventArgs e) { };

        public event EventHandler<SelectionManagerEventArgs> NotifyConnectionToSelectTab = delegate(object sender, SelectionManagerEventArgs e) { };

        public event EventHandler<SelectionManagerEventArgs> NotifyDashboardToSelectTab = delegate(object sender, SelectionManagerEventArgs e) { };

        public event EventHandler<SelectionManagerEventArgs> NotifyNavigationTreeToSelectNode = delegate(object sender, SelectionManagerEventArgs e) { };

        /// <summary>
        /// The list last passed to SetSelection; GetSelection, GetSelectedDocument and the repeat
        /// check read it.
        /// </summary>
        private readonly List<RoyalBase> originalSelection = new List<RoyalBase>();
        /// <summary>
        /// Connections from the most recent selection that held any; a selection with no connection
        /// leaves this list as it was, so it can outlive the main selection until
        /// ClearSelectedConnections.
        /// </summary>
        private readonly List<RoyalConnection> originalOrderedConnections = new List<RoyalConnection>();
        private ItemState selectionSource;

        public SelectionManager()
        {
            selectionSource = ItemState.Unknown;
        }

        public void RaiseNavigationPanelActivated()
        {
            NavigationPanelActivated(this, EventArgs.Empty);
        }

        public void RaiseDashboardPanelActivated()
        {
            DashboardPanelActivated(this, EventArgs.Empty);
        }

        /// <summary>
        /// Wraps one item in a list for SetSelection; selecting the item that is already the sole
        /// selection returns early unless the source is Failed or Suspended.
        /// </summary>
        public void SelectItem(RoyalBase item, ItemState source, bool skipBringForward = false, bool skipDashboardContentUpdate = false)
        {
            if (source != ItemState.Failed && source != ItemState.Suspended && (originalSelection.Count == 1 && originalSelection[0] == item))
            {
                return;
            }
            SetSelection(new List<RoyalBase>() { item }, source, skipBringForward, skipDashboardContentUpdate);
        }

        /// <summary>
        /// Replaces the stored selection and notifies listeners. The repeat check applies only when
        /// both the old and new selections hold one item: selecting A twice from Pending returns
        /// early the second time, while a Failed source for A runs every notification again.
        /// </summary>
        public void SetSelection(List<RoyalBase> selection, ItemState source, bool skipBringForward = false, bool skipDashboardContentUpdate = false)
        {
            if (source != ItemState.Failed && source != ItemState.Suspended && (originalSelection.Count == 1 && selection.Count == 1 && (originalSelection[0] == selection[0])))
            {
                return;
            }
            // Source and list are stored before any event fires, so handlers calling GetSelection
            // or GetSelectionSource see the new values.
            selectionSource = source;
            originalSelection.Clear();
            originalSelection.AddRange(selection);
            // Only a selection with at least one RoyalConnection replaces the connection list,
            // which keeps the selection's order.
            if (selection.OfType<RoyalConnection>().Any())
            {
                originalOrderedConnections.Clear();
                originalOrderedConnections.AddRange(selection.OfType<RoyalConnection>());
            }
            // Checking the level first avoids building the object list report when verbose logging
            // is off.
            if (EventHub.Hub.IsLogLevelEnabled(RoyalLogEntry.Severities.Verbose))
            {
                EventHub.Hub.WriteLogEntry(null, RoyalLogEntry.Severities.Verbose, "Event Hub", string.Format("SelectionChanged from source id {0}.", ((int)selectionSource).ToString()), RoyalObjectExtensions.BuildObjectListReport(originalSelection, true), null);
            }
            // One args object is shared by every notification below, so a flag a handler sets,
            // such as SelectionActivated, is seen by the later steps.
            SelectionManagerEventArgs selectionManagerEventArgs = GetSelectionEvent();
            if (skipDashboardContentUpdate)
            {
                selectionManagerEventArgs.SkipDashboardContentUpdate = true;
            }
            // Ribbon and toolbar state are refreshed before any listener hears of the change.
            EventHub.Hub.ShellCommandManager.UpdateRibbonState(selectionManagerEventArgs.Selection);
            EventHub.Hub.ShellCommandManager.UpdateToolbarState(selectionManagerEventArgs.Selection);
            NotifyRibbonUpdate(this, selectionManagerEventArgs);
            // With skipBringForward, no view is asked to follow the selection, but
            // SelectionChanged still fires.
            if (!skipBringForward)
            {
                BringCorrespondingViewForward(selectionManagerEventArgs);
            }
            SelectionChanged(this, selectionManagerEventArgs);
        }

        public ItemState GetSelectionSource()
        {
            return selectionSource;
        }

        /// <summary>
        /// Gives a document only for exactly one non-null selected item; empty, multiple or null
        /// selections give null.
        /// </summary>
        public RoyalDocument GetSelectedDocument()
        {
            if (originalSelection.Count != 1)
            {
                return null;
            }
            if (originalSelection[0] == null)
            {
                return null;
            }
            return originalSelection[0].GetDocument();
        }

        /// <summary>
        /// A new list on each call; editing it does not change the selection.
        /// </summary>
        public List<RoyalBase> GetSelection()
        {
            return originalSelection.ToList();
        }

        public List<RoyalConnection> GetSelectedConnections()
        {
            return originalOrderedConnections.ToList();
        }

        /// <summary>
        /// Empties only the connection list; the main selection stays.
        /// </summary>
        public void ClearSelectedConnections()
        {
            originalOrderedConnections.Clear();
        }

        /// <summary>
        /// Sends a single-item selection to the view that should follow it, chosen by where the
        /// selection came from; empty and multi-item selections are ignored.
        /// </summary>
        private void BringCorrespondingViewForward(SelectionManagerEventArgs e)
        {
            if (e.Selection.Count != 1)
            {
                return;
            }
            switch (e.SelectionSource)
            {
                // Pending source acts only when TrackNavigationSelectionInTabBar is on.
                case ItemState.Pending:
                    if (!EventHub.Hub.Store.Options.TrackNavigationSelectionInTabBar)
                    {
                        break;
                    }
                    if (e.Selection[0] is RoyalConnection)
                    {
                        RoyalConnection royalConnection = (e.Selection[0] as RoyalConnection);
                        // When ExternalWindowSelectDashboard is set, a connection whose
                        // DisplayMode is above zero goes straight to the dashboard tab.
                        if (royalConnection.TemporaryGet<int>(() => royalConnection.DisplayMode) > 0 && EventHub.Hub.Store.Options.ExternalWindowSelectDashboard)
                        {
                            NotifyDashboardToSelectTab(this, e);
                            break;
                        }
                        // Otherwise the connection's tab is asked first, activating only if
                        // AutoFocus is on; if no handler sets SelectionActivated, the dashboard is
                        // asked next with ActivateSelection reset to false.
                        e.ActivateSelection = EventHub.Hub.Store.Options.AutoFocus;
                        NotifyConnectionToSelectTab(this, e);
                        if (e.SelectionActivated)
                        {
                            break;
                        }
                        e.ActivateSelection = false;
                        NotifyDashboardToSelectTab(this, e);
                        break;
                    }
                    else
                    {
                        // Selected items that are not connections go to the dashboard.
                        NotifyDashboardToSelectTab(this, e);
                        break;
                    }
                // Active and Suspended sources sync the navigation tree only when
                // TrackTabSelectionInNavigation is on; Failed and Cancelled always do.
                case ItemState.Active:
                    if (!EventHub.Hub.Store.Options.TrackTabSelectionInNavigation)
                    {
                        break;
                    }
                    NotifyNavigationTreeToSelectNode(this, e);
                    break;
                case ItemState.Suspended:
                    if (!EventHub.Hub.Store.Options.TrackTabSelectionInNavigation)
                    {
                        break;
                    }
                    NotifyNavigationTreeToSelectNode(this, e);
                    break;
                case ItemState.Failed:
                    NotifyNavigationTreeToSelectNode(this, e);
                    break;
                case ItemState.Cancelled:
                    NotifyNavigationTreeToSelectNode(this, e);
                    break;
                // Other sources, Unknown among them, move no view.
                default:
                    break;
            }
        }

        /// <summary>
        /// Document is null unless exactly one non-null item is selected, and Selection is a new
        /// copy of the stored list.
        /// </summary>
        private SelectionManagerEventArgs GetSelectionEvent()
        {
            return new SelectionManagerEventArgs
            {
                SelectionSource = selectionSource,
                Selection = GetSelection(),
                Document = GetSelectedDocument()
            };
        }
    }
}
