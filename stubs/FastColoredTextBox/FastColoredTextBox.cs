// Stand-in for FastColoredTextBoxNS.FastColoredTextBox: a user control around a RichTextBox that holds the text and
// the selection (a negative SelectionLength selects back from SelectionStart, as the code's callers use it) and
// raises TextChanged with TextChangedEventArgs. Styles set on a Range colour the text's background in the box.
// Language, zoom, brushes, paddings and the other editor settings are plain properties: no syntax highlighting here.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace FastColoredTextBoxNS
{
	public class FastColoredTextBox : UserControl, ISupportInitialize
	{
		readonly RichTextBox box = new RichTextBox();

		public FastColoredTextBox()
		{
			box.Dock = DockStyle.Fill;
			box.BorderStyle = BorderStyle.None;
			box.AcceptsTab = true;
			box.WordWrap = false;
			box.DetectUrls = false;
			box.TextChanged += delegate
			{
				if (TextChanged != null)
					TextChanged(this, new TextChangedEventArgs(new Range(this, 0, box.TextLength)));
			};
			Controls.Add(box);
		}

		public new event EventHandler<TextChangedEventArgs> TextChanged;

		[Browsable(true)]
		public override string Text
		{
			get { return box.Text; }
			set { box.Text = value ?? string.Empty; }
		}

		internal RichTextBox Box { get { return box; } }

		public Language Language { get; set; }
		public bool AllowMacroRecording { get; set; }
		public char[] AutoCompleteBracketsList { get; set; }
		public bool AutoIndent { get; set; }
		public bool AutoIndentExistingLines { get; set; }
		public Brush BackBrush { get; set; }
		public int CharHeight { get; set; }
		public int CharWidth { get; set; }
		public Color DisabledColor { get; set; }
		public bool IsReplaceMode { get; set; }
		public Padding Paddings { get; set; }
		public Color SelectionColor { get; set; }
		public ServiceColors ServiceColors { get; set; }
		public bool ShowLineNumbers { get; set; }
		public int Zoom { get; set; }

		public int SelectionStart
		{
			get { return box.SelectionStart; }
			set { box.SelectionStart = Math.Max(0, value); }
		}

		public int SelectionLength
		{
			get { return box.SelectionLength; }
			set
			{
				if (value >= 0)
				{
					box.SelectionLength = value;
					return;
				}
				int end = box.SelectionStart;
				int start = Math.Max(0, end + value);
				box.Select(start, end - start);
			}
		}

		/// <summary>The whole text: the box does not tell which lines are in view.</summary>
		public Range VisibleRange
		{
			get { return new Range(this, 0, box.TextLength); }
		}

		public TextSource TextSource
		{
			get { return new StringTextSource(box.Text); }
		}

		/// <summary>Replaces the selection with the text, leaving the caret after it.</summary>
		public void InsertText(string text)
		{
			box.SelectedText = text ?? string.Empty;
		}

		public void DoSelectionVisible()
		{
			box.ScrollToCaret();
		}

		public void GoHome()
		{
			box.Select(0, 0);
			box.ScrollToCaret();
		}

		/// <summary>Styles are applied to the box at once; no buffer is kept.</summary>
		public void ClearStylesBuffer() { }

		void ISupportInitialize.BeginInit() { }
		void ISupportInitialize.EndInit() { }
	}
}
