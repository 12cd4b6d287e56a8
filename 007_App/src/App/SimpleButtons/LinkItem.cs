/*
 * Holds one hyperlink parsed from label markup: its display text, its target and whether it has
 * been visited. Only the visited flag can change after construction.
 */
namespace App.SimpleButtons
{
	internal class LinkItem
    {
        private string linkText;
        private string link;
        private bool isVisitedLink;

        /// <summary>
        /// The display text comes before the target here, which is the opposite order from
        /// AdvancedLabel.AddLink's parameters.
        /// </summary>
        public LinkItem(string linkText, string link, bool isVisitedLink)
        {
            this.linkText = linkText;
            this.link = link;
            this.isVisitedLink = isVisitedLink;
        }

        public string LinkText
        {
            get
            {
                return linkText;
            }
        }

        public string Link
        {
            get
            {
                return link;
            }
        }

        public bool IsVisitedLink
        {
            get
            {
                return isVisitedLink;
            }
            set
            {
                if (isVisitedLink != value)
                {
                    isVisitedLink = value;
                }
            }
        }
    }
}
