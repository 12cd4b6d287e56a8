using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Rebex.TerminalEmulation;
using RoyalDocumentLibrary;

namespace App.ButtonPainting
{
    /// <summary>
    /// The terminal of a terminal connection: Rebex's control plus the connection's settings,
    /// pasting with the line and character delays, select all and search.
    /// </summary>
    public class RoyalTerminalControl : TerminalControl
    {
        /// <summary>
        /// Key sequence tasks are sent to the server through this terminal instead of as keystrokes.
        /// </summary>
        public bool SendKeySequenceToServer { get; set; }

        /// <summary>
        /// Lines per mouse wheel notch from the plugin settings; 0 keeps the default.
        /// </summary>
        public int MouseWheelSpeed { get; set; }

        /// <summary>
        /// Where the next search starts: the row and column after the last match.
        /// </summary>
        public int SearchRow { get; private set; }
        public int SearchColumn { get; private set; }

        public void ApplyConnectionSettings(RoyalSSHConnection connection)
        {
            connection.TemporaryAction(delegate
            {
                AutoAdjustTerminalSize = connection.AutoAdjustTerminalSize;
                HistoryMaxLength = connection.HistoryMaxLength;
                KeyboardScrolling = connection.InitialStateOfKeyboardScrolling;
                MousePasteEnabled = connection.MousePasteEnabled;
                MouseSelectionCopiesToClipboard = connection.MousePasteEnabled;
                SelectionMode = connection.SelectionMode == 0 ? TextSelectionMode.Linear : TextSelectionMode.Rectangle;
                CharPasteDelay = connection.PasteCharDelay;
                CharPasteDelayEnabled = connection.InitialPasteCharDelay;
                LinePasteDelay = connection.PasteLineDelay;
                LinePasteDelayEnabled = connection.InitialPasteLineDelay;
                SendKeySequenceToServer = connection.InitialSendKeySequenceToServer;
            });
        }

        /// <summary>
        /// Font and colours; BackColor and ForeColor hold palette indexes, so the colours are the
        /// ones the Colors page resolves from them. A colour that is not set, cannot be read or is not
        /// opaque (the control can't show it) keeps the current one.
        /// </summary>
        public void ApplyAppearance(RoyalSSHConnection connection)
        {
            connection.TemporaryAction(delegate
            {
                if (!string.IsNullOrWhiteSpace(connection.Font))
                {
                    Font = new Font(connection.Font, connection.FontSize > 0 ? connection.FontSize : 10f, connection.FontIsBold ? FontStyle.Bold : FontStyle.Regular);
                }
                BackColor = ReadColor(connection.ColorDefaultBackground, BackColor);
                ForeColor = ReadColor(connection.ColorDefaultForeground, ForeColor);
            });
        }

        private static Color ReadColor(string value, Color current)
        {
            try
            {
                Color color = string.IsNullOrWhiteSpace(value) ? current : ColorTranslator.FromHtml(value);
                return color.A == 255 ? color : current;
            }
            catch (Exception)
            {
                return current;
            }
        }

        /// <summary>
        /// Sends the text (the clipboard when empty) line by line, waiting the paste delays that
        /// are switched on; runs on its own thread so the window stays responsive.
        /// </summary>
        public void PasteText(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                text = Clipboard.GetText();
            }
            if (string.IsNullOrEmpty(text))
            {
                return;
            }
            string[] lines = text.Replace("\r\n", "\n").Split('\n');
            bool charDelay = CharPasteDelayEnabled && CharPasteDelay > 0;
            bool lineDelay = LinePasteDelayEnabled && LinePasteDelay > 0;
            new Thread(delegate()
            {
                for (int i = 0; i < lines.Length; i++)
                {
                    string line = i < lines.Length - 1 ? lines[i] + "\r" : lines[i];
                    if (charDelay)
                    {
                        foreach (char c in line)
                        {
                            Scripting.Send(c.ToString());
                            Thread.Sleep(CharPasteDelay);
                        }
                    }
                    else
                    {
                        Scripting.Send(line);
                    }
                    if (lineDelay)
                    {
                        Thread.Sleep(LinePasteDelay);
                    }
                }
            }) { IsBackground = true }.Start();
        }

        public void CopyToClipboard(string text)
        {
            if (!string.IsNullOrEmpty(text))
            {
                Clipboard.SetText(text);
            }
        }

        /// <summary>
        /// Selects the whole screen the way a mouse drag from the first to the last cell does.
        /// </summary>
        public void SelectAll()
        {
            base.OnMouseDown(new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            base.OnMouseMove(new MouseEventArgs(MouseButtons.Left, 0, Math.Max(0, ClientSize.Width - 1), Math.Max(0, ClientSize.Height - 1), 0));
        }

        /// <summary>
        /// Finds text on the screen from the given position on (case-insensitive) and selects it;
        /// without a match the next search starts at the top again.
        /// </summary>
        public void Find(string text, int row, int column)
        {
            SelectAll();
            string[] lines = GetSelectedText().Split(new[] { Environment.NewLine }, StringSplitOptions.None);
            ResetSelection();
            for (int r = row; r < lines.Length; r++)
            {
                string line = lines[r];
                int start = r == row ? Math.Min(column, line.Length) : 0;
                int index = line.IndexOf(text, start, StringComparison.OrdinalIgnoreCase);
                if (index < 0)
                {
                    continue;
                }
                Size cell = GetCellSize();
                base.OnMouseDown(new MouseEventArgs(MouseButtons.Left, 1, index * cell.Width + cell.Width / 2, r * cell.Height + cell.Height / 2, 0));
                base.OnMouseMove(new MouseEventArgs(MouseButtons.Left, 0, (index + text.Length - 1) * cell.Width + cell.Width / 2, r * cell.Height + cell.Height / 2, 0));
                SearchRow = r;
                SearchColumn = index + 1;
                return;
            }
            SearchRow = 0;
            SearchColumn = 0;
            ResetSelection();
        }

        private Size GetCellSize()
        {
            Size size = TextRenderer.MeasureText(new string('M', 10), Font, Size.Empty, TextFormatFlags.NoPadding);
            return new Size(Math.Max(1, size.Width / 10), Math.Max(1, Font.Height));
        }
    }
}
