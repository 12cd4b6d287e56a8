/*
 * Lists the connections that can be chosen as context for a task, drawn from the whole store
 * including the trashcan.
 */
using System.Collections.Generic;
using System.Linq;
using static gallelia.DradaVik.Events.EventHub;
using RoyalDocumentLibrary;

namespace gallelia.DradaVik.Shell.Dashboard
{
    public class ItemRetrieverTaskContext : RoyalObjectDashboardItemRetrieverBase
    {
        public ItemRetrieverTaskContext(RoyalTask contextObject) : base(contextObject) { }

        protected override IEnumerable<RoyalBase> GetRoyalObjectList(RoyalBase contextObject)
        {
            // Command tasks accept any connection that is neither a default setting nor a
            // connection template.
            if (contextObject is RoyalCommandTask)
            {
                return Hub.Store.GetObjectList<RoyalBase>(ObjectScopes.IncludeTrashcan).Where(royalBase => royalBase is RoyalConnection && !royalBase.IsDefaultSetting && !((RoyalConnection) royalBase).IsConnectionTemplate);
            }

            // Key sequence tasks apply the same exclusions and additionally keep only connections
            // whose IsConnected is true.
            if (contextObject is RoyalKeySequenceTask)
            {
                return Hub.Store.GetObjectList<RoyalBase>(ObjectScopes.IncludeTrashcan).Where(royalBase => royalBase is RoyalConnection && !royalBase.IsDefaultSetting && !((RoyalConnection)royalBase).IsConnectionTemplate && royalBase.IsConnected);
            }

            // Any other task type gets an empty list, so the context grid shows no rows.
            return new List<RoyalBase>();
        }
    }
}
