/*
 * FastColoredTextBox that acts as a DevExpress search-control client: the control gets a
 * TextSearchProvider from it and sends each query to ApplyFindFilter as a SearchInfo. Repeated
 * queries move forward from searchPosition, selecting and scrolling to the next case-insensitive
 * match and marking all matches in the visible range in orange. A miss shows a message unless
 * suppressed and restarts from the top. An empty query clears the selection and the markers.
 * lastSearchText lets RefreshHighlights repaint the markers for the latest query.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using App.Dashboard;
using App.RemoteTunnels;
using FastColoredTextBoxNS;
using Resources;
using UiHelpers;

namespace App.Logging
{
    [ToolboxItem(true)]
    internal class SearchableTextBox : FastColoredTextBox, DevExpress.Utils.ISearchControlClient
    {
        /// <summary>
        /// Index where the next search starts. It sits just past the last match, so running the
        /// same query again walks forward through the text.
        /// </summary>
        private int searchPosition;
        private MarkerStyle searchHighlightMarker;
        private bool isAttachedToSearchControl;
        /// <summary>
        /// Latest non-empty query, kept for RefreshHighlights. An empty value means there are no
        /// markers to restore.
        /// </summary>
        private string lastSearchText = string.Empty;

        public MarkerStyle SearchHighlightMarker
        {
            get { return searchHighlightMarker; }
            set { searchHighlightMarker = value; }
        }

        bool DevExpress.Utils.ISearchControlClient.IsAttachedToSearchControl
        {
            get { return isAttachedToSearchControl; }
        }

        private void SetAttachedToSearchControl(bool value)
        {
            isAttachedToSearchControl = value;
        }

        public SearchableTextBox()
        {
            SearchHighlightMarker = new MarkerStyle(new SolidBrush(Color.Orange));
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        void DevExpress.Utils.ISearchControlClient.ApplyFindFilter(DevExpress.Utils.SearchInfoBase searchInfo)
        {
            SearchInfo info = searchInfo as SearchInfo;
            if (info != null && !string.IsNullOrEmpty(info.SearchText))
            {
                lastSearchText = info.SearchText;
                string text = ((StringTextSource)TextSource).SourceString;
                // The text may have shrunk since the last search, and a start index beyond its
                // length would make IndexOf throw, so the search restarts at 0.
                if (searchPosition > text.Length)
                {
                    searchPosition = 0;
                }
                // Example: for text "abcabc" and query "bc", a start of 0 finds 1. The position
                // then becomes 3, so the next identical query finds 4.
                searchPosition = text.IndexOf(info.SearchText, searchPosition, StringComparison.InvariantCultureIgnoreCase);
                if (searchPosition == -1)
                {
                    if (!info.SuppressNotFoundMessage)
                    {
                        MessageBoxHelper.ShowMessageWithIconOwned(this, Localizer.Format("Cannot find text '{0}'.", new object[] { info.SearchText }), CytaTro.Utils.StringExtensions.StripAccelerator(Localizer.Translate("&Search")), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    // Resetting to 0 after a miss makes the next query wrap around to the first
                    // match.
                    searchPosition = 0;
                    GoHome();
                    return;
                }
                if (searchPosition >= 0)
                {
                    SelectionStart = searchPosition;
                    SelectionLength = info.SearchText.Length;
                    DoSelectionVisible();
                    HighlightMatches(info.SearchText);
                }
                // Moves past this match so the same query next time finds the following one.
                searchPosition += info.SearchText.Length;
                return;
            }
            // For a null query, a query of another type, or empty text, the stored text is
            // forgotten and the selection and markers are cleared.
            lastSearchText = string.Empty;
            searchPosition = 0;
            SelectionStart = 0;
            SelectionLength = 0;
            ClearHighlights();
        }

        DevExpress.Utils.SearchControlProviderBase DevExpress.Utils.ISearchControlClient.CreateSearchProvider()
        {
            return new TextSearchProvider();
        }

        /// <summary>
        /// Regex.Escape makes the query match literally, so "a.b" matches only "a.b". Only the
        /// currently visible range is marked.
        /// </summary>
        public void HighlightMatches(string text)
        {
            ClearStylesBuffer();
            foreach (Range range in VisibleRange.GetRanges(Regex.Escape(text), RegexOptions.IgnoreCase))
            {
                range.SetStyle(SearchHighlightMarker);
            }
        }

        public void ClearHighlights()
        {
            ClearStylesBuffer();
            VisibleRange.ClearStyle(new Style[] { SearchHighlightMarker });
        }

        /// <summary>
        /// Clears the markers, then repaints them for the last query if one is stored.
        /// </summary>
        public void RefreshHighlights()
        {
            ClearStylesBuffer();
            VisibleRange.ClearStyle(new Style[] { SearchHighlightMarker });
            if (string.IsNullOrEmpty(lastSearchText))
            {
                return;
            }
            HighlightMatches(lastSearchText);
        }
    }
}
