// Stand-in for FastColoredTextBoxNS.Range, Style, MarkerStyle, TextSource/StringTextSource, ServiceColors, Language
// and TextChangedEventArgs: a range is a start and length in the box's text; a MarkerStyle set on it gives that text
// the marker's background colour, and clearing it gives back the box's own.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text.RegularExpressions;

namespace FastColoredTextBoxNS
{
	public enum Language
	{
		Custom,
		HTML,
		SQL
	}

	public class ServiceColors
	{
	}

	public class TextSource
	{
	}

	public class StringTextSource : TextSource
	{
		public StringTextSource(string sourceString) { SourceString = sourceString; }
		public string SourceString { get; private set; }
	}

	public class TextChangedEventArgs : EventArgs
	{
		public TextChangedEventArgs(Range changedRange) { ChangedRange = changedRange; }
		public Range ChangedRange { get; private set; }
	}

	public class Style
	{
		internal virtual Color BackColor(FastColoredTextBox textBox) { return textBox.Box.BackColor; }
	}

	public class MarkerStyle : Style
	{
		readonly Brush backgroundBrush;

		public MarkerStyle(Brush backgroundBrush) { this.backgroundBrush = backgroundBrush; }

		internal override Color BackColor(FastColoredTextBox textBox)
		{
			SolidBrush solid = backgroundBrush as SolidBrush;
			// A brush that is not solid gives yellow here, whereas FastColoredTextBox paints with
			// the brush itself.
			return solid != null ? solid.Color : Color.Yellow;
		}
	}

	public class Range
	{
		readonly FastColoredTextBox textBox;
		readonly int start;
		readonly int length;

		public Range(FastColoredTextBox textBox, int start, int length)
		{
			this.textBox = textBox;
			this.start = start;
			this.length = length;
		}

		public IEnumerable<Range> GetRanges(string regexPattern, RegexOptions options)
		{
			string text = textBox.Text.Substring(start, Math.Min(length, textBox.Text.Length - start));
			foreach (Match match in Regex.Matches(text, regexPattern, options))
				yield return new Range(textBox, start + match.Index, match.Length);
		}

		public void SetStyle(Style style)
		{
			Paint(style.BackColor(textBox));
		}

		/// <summary>
		/// The styles passed in are ignored, and the whole range gets back the box's background,
		/// unlike FastColoredTextBox, which removes only the given styles.
		/// </summary>
		public void ClearStyle(params Style[] styles)
		{
			Paint(textBox.Box.BackColor);
		}

		void Paint(Color color)
		{
			int selectionStart = textBox.Box.SelectionStart;
			int selectionLength = textBox.Box.SelectionLength;
			textBox.Box.Select(start, length);
			textBox.Box.SelectionBackColor = color;
			textBox.Box.Select(selectionStart, selectionLength);
		}
	}
}
