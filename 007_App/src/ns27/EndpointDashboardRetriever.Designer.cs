namespace ns27
{
    using System.Collections.Generic;
    using RoyalDocumentLibrary;

    internal class EndpointDashboardRetriever : RoyalObjectDashboardItemRetrieverBase
    {
        public EndpointDashboardRetriever(RoyalManagementEndpoint contextObject) : base(contextObject)
        {
        }

        protected override IEnumerable<RoyalBase> __nbe596738c2177c4627fe3444(RoyalBase contextObject)
        {
            return ((RoyalManagementEndpoint) contextObject).GetAssignedObjectList();
        }
    }
}
