namespace ns27
{
    using System.Collections.Generic;
    using RoyalDocumentLibrary;

    internal class EndpointDashboardRetriever : RoyalObjectDashboardItemRetrieverBase
    {
        public EndpointDashboardRetriever(RoyalManagementEndpoint contextObject) : base(contextObject)
        {
        }

        protected override IEnumerable<RoyalBase> GetRoyalObjectList(RoyalBase contextObject)
        {
            return ((RoyalManagementEndpoint) contextObject).GetAssignedObjectList();
        }
    }
}
