/*
 * Search provider that turns each query typed into a DevExpress search control into a
 * MemoSearchInfo carrying that text, with the not-found message left enabled.
 */
using App.Dashboards;
using DevExpress.Utils;

namespace ActionGroups
{
    internal class MemoSearchProvider : SearchControlProviderBase
    {
        public MemoSearchProvider()
        {
        }

        protected override void Initialize()
        {
        }

        protected override SearchInfoBase CreateSearchInfo(SearchControlQueryParamsEventArgs args)
        {
            return new MemoSearchInfo(args.SearchText, false);
        }
    }
}
