/*
 * Supplies a dashboard list for a credential: the base class receives the credential, and this
 * override returns the objects assigned to it as the dashboard items.
 */
using System.Collections.Generic;
using RoyalDocumentLibrary;

namespace ActionGroups
{
    internal class CredentialAssignedObjectRetriever : RoyalObjectDashboardItemRetrieverBase
    {
        public CredentialAssignedObjectRetriever(RoyalCredential contextObject)
            : base(contextObject)
        {
        }

        protected override IEnumerable<RoyalBase> GetRoyalObjectList(RoyalBase contextObject)
        {
            // The context object is cast with as, so it must be a RoyalCredential; the constructor
            // only accepts one, which keeps this cast non-null for instances built here.
            return (contextObject as RoyalCredential).GetAssignedObjectList();
        }
    }
}
