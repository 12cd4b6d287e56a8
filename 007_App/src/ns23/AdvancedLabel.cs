/*
 * A DevExpress label that, when HTML strings are allowed, turns <link=target>text</link> markup in
 * its Text into clickable links. Setting Text rebuilds the Links list by scanning that markup.
 * Mouse moves compare the rendered text block under the pointer with each link's display text to
 * show a hand cursor. A press records PressedLink, and the release opens that link and marks it
 * visited. Preferred size comes from the Control20 view info's text measurement plus padding,
 * clamped to MinimumSize and MaximumSize.
 */
namespace ns23
{
	using System.Collections.Generic;
	using System.Drawing;
	using System.Linq;
	using System.Reflection;
	using System.Windows.Forms;
	using App.Import.Csv;
	using DevExpress.XtraEditors;
	using App.PortForwarding;
	using App.Export.Model;
	using App.Dashboard;
	using DevExpress.XtraEditors.ViewInfo;
	using App.SimpleButtons;
	using gallelia.DradaVik;

	internal class AdvancedLabel : LabelControl
    {
        internal const string LinkOpenTag = "<link=";
        internal const string LinkCloseTag = "</link>";
        private readonly List<LinkItem> links;
        /// <summary>
        /// The link under the pointer at mouse down, kept until mouse up so the release knows what
        /// to open.
        /// </summary>
        private LinkItem pressedLink;

        public AdvancedLabel()
        {
            links = new List<LinkItem>();
        }

        internal List<LinkItem> Links
        {
            get
            {
                return links;
            }
        }

        /// <summary>
        /// Assigning a different link repaints the label, and assigning the same instance does
        /// nothing.
        /// </summary>
        internal LinkItem PressedLink
        {
            get
            {
                return pressedLink;
            }
            set
            {
                if (ReferenceEquals(pressedLink, value))
                {
                    return;
                }
                pressedLink = value;
                Refresh();
            }
        }

        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                // Links are parsed before base.Text is set, so the list already matches the new
                // text when it renders. With HTML off, the previous list is left as it was.
                if (AllowHtmlString)
                {
                    ParseLinks(value);
                }
                base.Text = value;
            }
        }

        private void ParseLinks(string text)
        {
            // Clearing first makes each Text assignment replace the links instead of appending to
            // them.
            links.Clear();
            ExtractLinks(text);
        }

        private void ExtractLinks(string text)
        {
			// Example: for "a <link=go>Help</link> b", linkStart falls just after "=", tagEnd at
			// the next ">", so link is "go" and linkText is "Help". The rest, " b", is then
			// scanned.
			var index = text.IndexOf(LinkOpenTag);
            if (index == -1)
            {
                return;
            }
            // The close tag is searched from the open tag onward; if there is none, scanning stops
            // and no later links are taken.
            var closeIndex = text.IndexOf(LinkCloseTag, index);
            if (closeIndex == -1)
            {
                return;
            }
            var linkStart = index + LinkOpenTag.Length;
            var nextOpen = text.IndexOf("<", linkStart);
            var tagEnd = text.IndexOf(">", linkStart);
            // A "<" before the ">" that should end the open tag makes the tag malformed, and
            // scanning stops there.
            if (nextOpen < tagEnd)
            {
                return;
            }
            var link = text.Substring(linkStart, tagEnd - linkStart);
            var linkText = text.Substring(tagEnd + 1, closeIndex - tagEnd - 1);
            AddLink(link, linkText, false);
            // Recursing on the text after the close tag adds links in the order they appear.
            ExtractLinks(text.Substring(closeIndex + LinkCloseTag.Length));
        }

        private void AddLink(string link
										, string linkText
										, bool isVisitedLink)
        {
            // LinkItem takes the display text first, so the arguments are passed in the reverse of
            // this method's parameter order.
            var item = new LinkItem(linkText, link, isVisitedLink);
            links.Add(item);
        }

        /// <summary>
        /// Control20 supplies the StringInfo blocks used for hit testing and the text measurement
        /// used by GetPreferredSize.
        /// </summary>
        protected override BaseStyleControlViewInfo CreateViewInfo()
        {
            return new Control20(this);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (AllowHtmlString)
            {
                UpdateCursor(e);
            }
        }

        private void UpdateCursor(MouseEventArgs mouseArgs)
        {
            if (GetLinkAt(mouseArgs) != null)
            {
                Cursor.Current = Cursors.Hand;
            }
            else
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Links are matched by display text, not by position, so when two links share the same
        /// text the first one in Links is returned.
        /// </summary>
        private LinkItem GetLinkAt(MouseEventArgs mouseArgs)
        {
			var filter = new LinkTextFilter();
			filter.LinkText = GetBlockTextAt(mouseArgs);
            if (!filter.LinkText.Equals(string.Empty))
            {
                return Links.FirstOrDefault(filter.MatchesLinkText);
            }
            return null;
        }

        private string GetBlockTextAt(MouseEventArgs mouseArgs)
        {
            // Blocks and BlocksBounds are read in parallel by index. A point outside every bound
            // gives an empty string, which GetLinkAt treats as no link.
            var blocks = ViewInfo.StringInfo.Blocks;
            var blocksBounds = ViewInfo.StringInfo.BlocksBounds;
            for (var index = 0; index < blocksBounds.Count; index++)
            {
                if (blocksBounds[index].Contains(mouseArgs.Location))
                {
                    return blocks[index].Text;
                }
            }
            return string.Empty;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (!AllowHtmlString)
            {
                return;
            }
			var link = GetLinkAt(e);
            if (link != null)
            {
                // Only a press over a link sets PressedLink; a press elsewhere leaves any earlier
                // value in place.
                PressedLink = link;
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            // The release opens the pressed link even if the pointer has moved off it since the
            // press.
            if (PressedLink == null)
            {
                return;
            }
            OpenPressedLink();
            // OpenPressedLink catches its own exceptions, so these lines run even when opening
            // fails; clearing PressedLink triggers a repaint.
            PressedLink.IsVisitedLink = true;
            PressedLink = null;
        }

        private void OpenPressedLink()
        {
            try
            {
                // Two reserved targets are matched after trimming and lowercasing. [support] fills
                // a contact template with the assembly version and MainWindow.ContactInfo and
                // opens it through BrowserLauncher, and [temp] opens the folder that %temp%
                // expands to. Any other target goes straight to Process.Start.
                if (PressedLink.Link.Trim().ToLower() == "[support]")
                {
                    var data = string.Format(ConnectionConstants.DradaVikContactUsEmailLinkTemplate, Assembly.GetExecutingAssembly().GetName().Version, MainWindow.ContactInfo);
                    BrowserLauncher.Open(data);
                }
                else if (PressedLink.Link.Trim().ToLower() == "[temp]")
                {
                    var tempFolderName = gallelia.DradaVik.StringExtensions.ExpandEnvironmentVariables("%temp%");
                    System.Diagnostics.Process.Start(tempFolderName);
                }
                else
                {
                    System.Diagnostics.Process.Start(PressedLink.Link.Trim());
                }
            }
            catch (System.Exception exception)
            {
                // Any failure is shown to the user as a message instead of propagating out of the
                // mouse handler.
                MessageBoxHelper.ShowSimpleMessage(exception.Message);
            }
        }

        public override Size GetPreferredSize(Size proposedSize)
        {
            var realAutoSizeMode = RealAutoSizeMode;
            // In Horizontal mode a proposed dimension of 1 is treated as 0. In Vertical mode a
            // width of int.MaxValue or 1 is replaced by the current Width, so text wraps at the
            // label's own width.
            if (realAutoSizeMode == LabelAutoSizeMode.Horizontal)
            {
                if (proposedSize.Width == 1)
                {
                    proposedSize.Width = 0;
                }
                if (proposedSize.Height == 1)
                {
                    proposedSize.Height = 0;
                }
            }
            else if (realAutoSizeMode == LabelAutoSizeMode.Vertical)
            {
                if (proposedSize.Width == 0x7fffffff || proposedSize.Width == 1)
                {
                    proposedSize.Width = Width;
                }
            }
            ViewInfo.UpdatePaintAppearance();
            // Text is measured at the wrap width and turned into a content size, then padding is
            // added before clamping. Example: a measured 100x16 with padding 2 on every side
            // becomes 104x20.
            var item = ViewInfo.CalcContentSizeByTextSize(ViewInfo.CalcTextSize((ViewInfo).DisplayText, true, realAutoSizeMode, proposedSize.Width));
            item.Width += Padding.Left + Padding.Right;
            item.Height += Padding.Top + Padding.Bottom;
            item = ApplySizeConstraints(item);
            // None and Vertical keep the proposed width and take only the measured height,
            // Horizontal returns the measured size, and any other mode defers to the base class.
            if (realAutoSizeMode == LabelAutoSizeMode.None)
            {
                return new Size(proposedSize.Width, item.Height);
            }
            if (realAutoSizeMode == LabelAutoSizeMode.Horizontal)
            {
                return item;
            }
            if (realAutoSizeMode == LabelAutoSizeMode.Vertical)
            {
                return new Size(proposedSize.Width, item.Height);
            }
            return base.GetPreferredSize(item);
        }

        /// <summary>
        /// A maximum of 0 means no limit. Minimums are applied last, so they win over a smaller
        /// maximum: a width of 120 with maximum 80 and minimum 100 ends at 100.
        /// </summary>
        private Size ApplySizeConstraints(Size size)
        {
            if (MaximumSize.Width > 0)
            {
                size.Width = System.Math.Min(MaximumSize.Width, size.Width);
            }
            if (MaximumSize.Height > 0)
            {
                size.Height = System.Math.Min(MaximumSize.Height, size.Height);
            }
            size.Width = System.Math.Max(MinimumSize.Width, size.Width);
            size.Height = System.Math.Max(MinimumSize.Height, size.Height);
            return size;
        }

        /// <summary>
        /// Gives the base view info as Control20, or null if it is of another type.
        /// </summary>
        protected Control20 ViewInfo
        {
            get
            {
                return base.ViewInfo as Control20;
            }
        }

		/// <summary>
		/// Holds the text to look for, so MatchesLinkText can be passed to FirstOrDefault as a
		/// predicate.
		/// </summary>
		private sealed class LinkTextFilter
        {
            public string LinkText;
			public LinkTextFilter(){}

            internal bool MatchesLinkText(LinkItem link)
            {
                return link.LinkText == LinkText;
            }
        }
    }
}
