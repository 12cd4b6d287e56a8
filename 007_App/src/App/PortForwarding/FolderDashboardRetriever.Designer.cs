namespace App.PortForwarding
{
    using System.Collections.Generic;
    using gallelia.DradaVik.Events;
    using RoyalDocumentLibrary;

    internal class FolderDashboardRetriever : RoyalObjectDashboardItemRetrieverBase
    {
        public FolderDashboardRetriever(RoyalFolder contextObject) : base(contextObject)
        {
        }

        protected override List<DisplayRow> GetDisplayRows(RoyalBase contextObject)
        {
            return ((RoyalFolder) contextObject).FolderObjectsAsDisplayRowList(EventHub.Hub.Store.Options.DetailsGridIncludeItemsFromAllSubfolders, 0);
        }
    }
}
