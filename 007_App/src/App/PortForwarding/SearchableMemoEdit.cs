/*
 * DevExpress MemoEdit that acts as a search-control client: it supplies a MemoSearchProvider and
 * receives each query as a MemoSearchInfo in ApplyFindFilter. Repeated queries step forward from
 * searchPosition, selecting and scrolling to the next match. A miss shows a message unless
 * suppressed and resets to the start, and an empty query collapses the selection.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ActionGroups;
using App.Dashboard;
using App.Dashboards;
using DevExpress.XtraEditors;
using Resources;

namespace App.PortForwarding
{
    [ToolboxItem(true)]
    internal class SearchableMemoEdit : MemoEdit, DevExpress.Utils.ISearchControlClient
    {
        /// <summary>
        /// Start index for the next search, kept just past the last match.
        /// </summary>
        private int searchPosition;
        private bool isAttachedToSearchControl;

        bool DevExpress.Utils.ISearchControlClient.IsAttachedToSearchControl
        {
            get { return isAttachedToSearchControl; }
        }

        private void SetAttachedToSearchControl(bool value)
        {
            isAttachedToSearchControl = value;
        }

        public SearchableMemoEdit()
        {
        }

        void DevExpress.Utils.ISearchControlClient.ApplyFindFilter(DevExpress.Utils.SearchInfoBase searchInfo)
        {
            MemoSearchInfo info = searchInfo as MemoSearchInfo;
            if (info != null && !string.IsNullOrEmpty(info.SearchText))
            {
                // Both strings are lower-cased so the match ignores case. Math.Min keeps the start
                // index within the text if the text has shrunk since the last search.
                searchPosition = Text.ToLower().IndexOf(info.SearchText.ToLower(), Math.Min(searchPosition, Text.Length), StringComparison.InvariantCulture);
                if (searchPosition == -1)
                {
                    if (!info.SuppressNotFoundMessage)
                    {
                        MessageBoxHelper.ShowMessageWithIconOwned(this, Localizer.Format("Cannot find text '{0}'.", new object[] { info.SearchText }), CytaTro.Utils.StringExtensions.StripAccelerator(Localizer.Translate("&Search")), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    // Resetting to 0 makes the next query wrap around to the first match.
                    searchPosition = 0;
                    Select(0, 0);
                    return;
                }
                if (searchPosition >= 0)
                {
                    SelectionStart = searchPosition;
                    SelectionLength = info.SearchText.Length;
                    ScrollToCaret();
                }
                // The next search starts just past this match, so with "abab" and query "ab" the
                // positions found are 0 and then 2.
                searchPosition += info.SearchText.Length;
                return;
            }
            // For a null query, a query of another type, or empty text, the position is reset and
            // the selection collapsed.
            searchPosition = 0;
            Select(0, 0);
        }

        DevExpress.Utils.SearchControlProviderBase DevExpress.Utils.ISearchControlClient.CreateSearchProvider()
        {
            return new MemoSearchProvider();
        }
    }
}
