/*
 * Search query for SearchableMemoEdit. It holds the search text, which cannot change after
 * construction, and a settable flag that, when true, keeps the memo from showing its "Cannot find
 * text" message box on a miss.
 */
using DevExpress.Utils;

namespace App.Dashboards
{
    internal class MemoSearchInfo : SearchInfoBase
    {
        private readonly string searchText;
        private bool suppressNotFoundMessage;

        public override string SearchText
        {
            get { return searchText; }
        }

        public bool SuppressNotFoundMessage
        {
            get { return suppressNotFoundMessage; }
            set { suppressNotFoundMessage = value; }
        }

        public MemoSearchInfo(string text, bool suppressNotFoundMessage = false)
        {
            searchText = text;
            SuppressNotFoundMessage = suppressNotFoundMessage;
        }
    }
}
