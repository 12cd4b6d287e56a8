/*
 * Search provider and query type for SearchableTextBox: each query from the search control becomes
 * a SearchInfo holding the typed text, with the not-found message enabled. SearchInfo mirrors
 * MemoSearchInfo but is a separate type, and each client accepts only its own type.
 */
using DevExpress.Utils;

namespace UiHelpers
{
    internal class TextSearchProvider : SearchControlProviderBase
    {
        public TextSearchProvider()
        {
        }

        protected override void Initialize()
        {
        }

        protected override SearchInfoBase CreateSearchInfo(SearchControlQueryParamsEventArgs args)
        {
            return new SearchInfo(args.SearchText, false);
        }
    }

    internal class SearchInfo : SearchInfoBase
    {
        private readonly string searchText;
        private bool suppressNotFoundMessage;

        public override string SearchText
        {
            get { return searchText; }
        }

        /// <summary>
        /// When true, SearchableTextBox skips its "Cannot find text" message box on a miss.
        /// </summary>
        public bool SuppressNotFoundMessage
        {
            get { return suppressNotFoundMessage; }
            set { suppressNotFoundMessage = value; }
        }

        public SearchInfo(string text, bool suppressNotFoundMessage = false)
        {
            searchText = text;
            SuppressNotFoundMessage = suppressNotFoundMessage;
        }
    }
}
