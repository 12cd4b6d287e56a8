/*
 * Supplies dashboard rows for a task by casting the context object to RoyalTask and returning that
 * task's assigned object list.
 */
using System.Collections.Generic;
using RoyalDocumentLibrary;

namespace App.Dashboard
{
    class AssignedObjectRetriever : RoyalObjectDashboardItemRetrieverBase
    {
        public AssignedObjectRetriever(RoyalTask contextObject) : base(contextObject)
        {
        }

        protected override IEnumerable<RoyalBase> GetRoyalObjectList(RoyalBase contextObject)
        {
            return (contextObject as RoyalTask).GetAssignedObjectList();
        }
    }
}
