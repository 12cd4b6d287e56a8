/*
 * Computes the label's text layout on demand. DisplayText strips tags for measuring, and
 * CalcTextSize and CalcContentSizeByTextSize size the label with room for an image beside the
 * text. StringInfo re-runs LayoutBlocks on every read, so each result reflects the current text,
 * font, padding and width, and nothing is cached between calls.
 */
namespace ns23
{
	using System.Collections.Generic;
	using System.Drawing;
	using System.Text.RegularExpressions;
	using System.Windows.Forms;
	using DevExpress.XtraEditors;
	using DevExpress.XtraEditors.ViewInfo;

	/// <summary>
	/// View info of AdvancedLabel: measures the text shown (tags removed) and lays it out word by
	/// word, so each word has a block with its bounds. The words of a link carry the whole link
	/// text, which is how the label finds the link under the mouse.
	/// </summary>
	internal class Control20 : BaseStyleControlViewInfo
	{
		private readonly AdvancedLabel label;

		public Control20(AdvancedLabel label) : base(label)
		{
			this.label = label;
		}

		public string DisplayText
		{
			// <br> is turned into a newline before tags are stripped, because otherwise it would
			// vanish with them; "a<br><b>b</b>" gives "a\nb".
			get { return Regex.Replace((label.Text ?? string.Empty).Replace("<br>", "\n"), "<[^>]*>", string.Empty); }
		}

		public TextBlocks StringInfo
		{
			get { return LayoutBlocks(); }
		}

		public void UpdatePaintAppearance()
		{
		}

		public Size CalcTextSize(string text, bool useMnemonic, LabelAutoSizeMode autoSizeMode, int width)
		{
			if (autoSizeMode == LabelAutoSizeMode.Vertical)
			{
				// Vertical auto-size wraps within the width left after the image, with unbounded
				// height; Math.Max keeps the width at least 1 when the image is wider than the
				// label.
				return TextRenderer.MeasureText(text, label.Font, new Size(System.Math.Max(1, width - ImageWidth()), int.MaxValue), TextFormatFlags.WordBreak);
			}
			return TextRenderer.MeasureText(text, label.Font);
		}

		public Size CalcContentSizeByTextSize(Size textSize)
		{
			Image image = label.Appearance.Image;
			return new Size(textSize.Width + ImageWidth(), System.Math.Max(textSize.Height, image != null ? image.Height : 0));
		}

		private int ImageWidth()
		{
			Image image = label.Appearance.Image;
			// Example: a 16-pixel-wide image with IndentBetweenImageAndText 4 reserves 20 pixels;
			// with no image, or with ImageAlignToText.None, nothing is reserved.
			return image != null && label.ImageAlignToText != ImageAlignToText.None ? image.Width + label.IndentBetweenImageAndText : 0;
		}

		private TextBlocks LayoutBlocks()
		{
			var result = new TextBlocks();
			string text = (label.Text ?? string.Empty).Replace("<br>", "\n");
			int x = ImageWidth() + label.Padding.Left, y = label.Padding.Top, lineHeight = label.Font.Height;
			int right = label.Width - label.Padding.Right;
			// The alternatives are tried in order: a whole link with its inner text, a run of
			// plain text, or any other tag. A bare tag such as <b> matches with neither group, so
			// its text is empty and it adds no block.
			foreach (Match part in Regex.Matches(text, "<link=[^>]*>(?<link>.*?)</link>|(?<plain>[^<]+)|<[^>]*>"))
			{
				bool isLink = part.Groups["link"].Success;
				// Tags nested inside a link are stripped as well, so a block holds only text that
				// is shown.
				string partText = Regex.Replace(isLink ? part.Groups["link"].Value : part.Groups["plain"].Value, "<[^>]*>", string.Empty);
				// Each word keeps its trailing whitespace, so its measured width includes the gap
				// before the next word.
				foreach (Match word in Regex.Matches(partText, @"\S+\s*|\n"))
				{
					if (word.Value == "\n")
					{
						// Every line restarts after the image column and the left padding, so
						// wrapped text stays beside the image.
						x = ImageWidth() + label.Padding.Left;
						y += lineHeight;
						continue;
					}
					Size size = TextRenderer.MeasureText(word.Value, label.Font, Size.Empty, TextFormatFlags.NoPadding);
					// A word wraps only if it overflows and the line already holds something; a
					// word wider than the whole line stays on a line of its own and overflows.
					// Example: right 100, x 80 and width 30 give 110 > 100, so the word moves
					// down.
					if (x + size.Width > right && x > ImageWidth() + label.Padding.Left)
					{
						x = ImageWidth() + label.Padding.Left;
						y += lineHeight;
					}
					// Every block of a link holds the full link text rather than its own word.
					result.Blocks.Add(new TextBlock { Text = isLink ? partText : word.Value });
					// Blocks take the font's line height, not the measured height, so all blocks
					// of a line share one band.
					result.BlocksBounds.Add(new Rectangle(x, y, size.Width, lineHeight));
					x += size.Width;
				}
			}
			return result;
		}

		internal class TextBlock
		{
			public string Text { get; set; }
		}

		internal class TextBlocks
		{
			public List<TextBlock> Blocks { get; } = new List<TextBlock>();

			public List<Rectangle> BlocksBounds { get; } = new List<Rectangle>();
		}
	}
}
