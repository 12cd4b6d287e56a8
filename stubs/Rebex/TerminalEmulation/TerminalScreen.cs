// Stand-in for Rebex.TerminalEmulation.TerminalScreen: a character grid that interprets what is written to it as
// VT100/xterm output (cursor moves, erases, scroll region, insert/delete, window title, resize request);
// colours and attributes are read and dropped.
using System;
using System.Collections.Generic;
using System.Text;

namespace Rebex.TerminalEmulation
{
	public class TerminalScreen
	{
		private char[][] cells, mainScreen;
		private int columns, rows, cursorX, cursorY, savedX, savedY, top, bottom;
		private int state;
		private readonly StringBuilder args = new StringBuilder();
		private readonly StringBuilder stripped = new StringBuilder();

		internal event Action<string> TitleChanged;
		internal event Action<int, int> ResizeRequested;

		internal TerminalScreen(int columns, int rows)
		{
			Resize(columns, rows);
		}

		public int Columns { get { return columns; } }
		public int Rows { get { return rows; } }
		internal int CursorLeft { get { return Math.Min(cursorX, columns - 1); } }
		internal int CursorTop { get { return cursorY; } }

		public void Clear()
		{
			lock (this)
			{
				for (int r = 0; r < rows; r++)
					ClearLine(r, 0, columns);
				cursorX = cursorY = 0;
			}
		}

		public void Write(string text)
		{
			lock (this)
			{
				foreach (char c in text)
					Put(c);
			}
		}

		internal void Resize(int columns, int rows)
		{
			lock (this)
			{
				char[][] old = cells;
				cells = new char[Math.Max(1, rows)][];
				for (int r = 0; r < cells.Length; r++)
				{
					cells[r] = new string(' ', Math.Max(1, columns)).ToCharArray();
					// Keeps the bottom of the old screen, where the cursor usually is.
					int from = old == null ? -1 : r + old.Length - cells.Length;
					if (from >= 0)
						Array.Copy(old[from], cells[r], Math.Min(old[from].Length, cells[r].Length));
				}
				if (old != null)
					cursorY = Math.Max(0, Math.Min(cells.Length - 1, cursorY + cells.Length - old.Length));
				this.columns = cells[0].Length;
				this.rows = cells.Length;
				cursorX = Math.Min(cursorX, this.columns - 1);
				top = 0;
				bottom = this.rows - 1;
			}
		}

		internal string GetLine(int row)
		{
			lock (this)
				return new string(cells[row]);
		}

		internal string TakeStripped()
		{
			lock (this)
			{
				string text = stripped.ToString();
				stripped.Clear();
				return text;
			}
		}

		internal string Capture(TerminalCaptureFormat format)
		{
			lock (this)
			{
				var lines = new List<string>();
				for (int r = 0; r < rows; r++)
					lines.Add(new string(cells[r]).TrimEnd());
				string text = string.Join("\r\n", lines);
				if (format == TerminalCaptureFormat.Vt)
					return "\x1b[H\x1b[2J" + text + string.Format("\x1b[{0};{1}H", cursorY + 1, CursorLeft + 1);
				if (format == TerminalCaptureFormat.Html)
					return "<html><body><pre>" + System.Net.WebUtility.HtmlEncode(text) + "</pre></body></html>";
				return text;
			}
		}

		private void Put(char c)
		{
			switch (state)
			{
				case 1:
					Escape(c);
					return;
				case 2:
					if (c >= '0' && c <= '?')
						args.Append(c);
					else if (c < ' ' || c > '/')
					{
						state = 0;
						Csi(c);
					}
					return;
				case 3:
					if (c == '\a' || c == '\x1b' || c == '\x9c')
					{
						// OSC 0 and 2 set the window title; ESC \ ends it like BEL.
						string osc = args.ToString();
						if ((osc.StartsWith("0;") || osc.StartsWith("2;")) && TitleChanged != null)
							TitleChanged(osc.Substring(2));
						state = c == '\x1b' ? 4 : 0;
					}
					else
						args.Append(c);
					return;
				case 4:
				case 5:
					state = 0;
					return;
			}
			switch (c)
			{
				case '\x1b':
					state = 1;
					return;
				case '\r':
					cursorX = 0;
					break;
				case '\n':
				case '\v':
				case '\f':
					LineFeed();
					c = '\n';
					break;
				case '\b':
					cursorX = Math.Max(0, Math.Min(cursorX, columns - 1) - 1);
					break;
				case '\t':
					cursorX = Math.Min(columns - 1, (cursorX / 8 + 1) * 8);
					break;
				default:
					if (c < ' ' || c == '\x7f')
						return;
					if (cursorX >= columns)
					{
						cursorX = 0;
						LineFeed();
					}
					cells[cursorY][cursorX++] = c;
					break;
			}
			stripped.Append(c);
		}

		private void Escape(char c)
		{
			state = 0;
			switch (c)
			{
				case '[': state = 2; args.Clear(); break;
				case ']': state = 3; args.Clear(); break;
				case '(': case ')': case '*': case '+': case '#': state = 5; break;
				case '7': savedX = cursorX; savedY = cursorY; break;
				case '8': cursorX = savedX; cursorY = savedY; break;
				case 'D': LineFeed(); break;
				case 'E': cursorX = 0; LineFeed(); break;
				case 'M':
					if (cursorY == top)
						Scroll(top, bottom, -1);
					else
						cursorY = Math.Max(0, cursorY - 1);
					break;
				case 'c': Resize(columns, rows); Clear(); break;
			}
		}

		private void Csi(char final)
		{
			string text = args.ToString();
			bool isPrivate = text.StartsWith("?") || text.StartsWith(">");
			string[] parts = text.TrimStart('?', '>', '=').Split(';');
			int[] p = new int[Math.Max(3, parts.Length)];
			for (int i = 0; i < parts.Length; i++)
				int.TryParse(parts[i], out p[i]);
			int n = Math.Max(1, p[0]);
			if (isPrivate)
			{
				// Full-screen programs switch to the alternate screen and back; the main screen comes back as it was.
				if ((p[0] == 1049 || p[0] == 1047 || p[0] == 47) && (final == 'h') == (mainScreen == null))
				{
					if (final == 'h')
					{
						mainScreen = Array.ConvertAll(cells, line => (char[])line.Clone());
						savedX = cursorX;
						savedY = cursorY;
						for (int r = 0; r < rows; r++)
							ClearLine(r, 0, columns);
					}
					else
					{
						for (int r = 0; r < rows && r < mainScreen.Length; r++)
							Array.Copy(mainScreen[r], cells[r], Math.Min(columns, mainScreen[r].Length));
						mainScreen = null;
						cursorX = Math.Min(savedX, columns - 1);
						cursorY = Math.Min(savedY, rows - 1);
					}
				}
				return;
			}
			int x = Math.Min(cursorX, columns - 1);
			switch (final)
			{
				case 'A': cursorY = Math.Max(cursorY >= top ? top : 0, cursorY - n); break;
				case 'B': cursorY = Math.Min(cursorY <= bottom ? bottom : rows - 1, cursorY + n); break;
				case 'C': cursorX = Math.Min(columns - 1, x + n); break;
				case 'D': cursorX = Math.Max(0, x - n); break;
				case 'E': cursorX = 0; cursorY = Math.Min(rows - 1, cursorY + n); break;
				case 'F': cursorX = 0; cursorY = Math.Max(0, cursorY - n); break;
				case 'G': case '`': cursorX = Math.Min(columns - 1, n - 1); break;
				case 'd': cursorY = Math.Min(rows - 1, n - 1); break;
				case 'H': case 'f':
					cursorY = Math.Min(rows - 1, Math.Max(1, p[0]) - 1);
					cursorX = Math.Min(columns - 1, Math.Max(1, p[1]) - 1);
					break;
				case 'J':
					if (p[0] == 0) { ClearLine(cursorY, x, columns); for (int r = cursorY + 1; r < rows; r++) ClearLine(r, 0, columns); }
					else if (p[0] == 1) { ClearLine(cursorY, 0, x + 1); for (int r = 0; r < cursorY; r++) ClearLine(r, 0, columns); }
					else for (int r = 0; r < rows; r++) ClearLine(r, 0, columns);
					break;
				case 'K':
					if (p[0] == 0) ClearLine(cursorY, x, columns);
					else if (p[0] == 1) ClearLine(cursorY, 0, x + 1);
					else ClearLine(cursorY, 0, columns);
					break;
				case 'X': ClearLine(cursorY, x, Math.Min(columns, x + n)); break;
				case 'P': Shift(x, -n); break;
				case '@': Shift(x, n); break;
				case 'L': if (cursorY >= top && cursorY <= bottom) Scroll(cursorY, bottom, -n); break;
				case 'M': if (cursorY >= top && cursorY <= bottom) Scroll(cursorY, bottom, n); break;
				case 'S': Scroll(top, bottom, n); break;
				case 'T': Scroll(top, bottom, -n); break;
				case 'r':
					top = Math.Min(rows - 1, Math.Max(1, p[0]) - 1);
					bottom = p[1] < 1 || p[1] > rows ? rows - 1 : p[1] - 1;
					if (bottom <= top) { top = 0; bottom = rows - 1; }
					cursorX = cursorY = 0;
					break;
				case 's': savedX = cursorX; savedY = cursorY; break;
				case 'u': cursorX = savedX; cursorY = savedY; break;
				case 't':
					// CSI 8 ; rows ; columns t asks for a new size.
					if (p[0] == 8 && ResizeRequested != null)
						ResizeRequested(p[2], p[1]);
					break;
			}
		}

		private void LineFeed()
		{
			if (cursorY == bottom)
				Scroll(top, bottom, 1);
			else if (cursorY < rows - 1)
				cursorY++;
		}

		// Moves lines first..last up by count (down when negative), blanking the lines that come in.
		private void Scroll(int first, int last, int count)
		{
			int height = last - first + 1;
			count = Math.Max(-height, Math.Min(height, count));
			for (int i = 0; i < Math.Abs(count); i++)
			{
				if (count > 0)
				{
					char[] line = cells[first];
					Array.Copy(cells, first + 1, cells, first, height - 1);
					cells[last] = line;
					ClearLine(last, 0, columns);
				}
				else
				{
					char[] line = cells[last];
					Array.Copy(cells, first, cells, first + 1, height - 1);
					cells[first] = line;
					ClearLine(first, 0, columns);
				}
			}
		}

		private void Shift(int x, int count)
		{
			char[] line = cells[cursorY];
			string rest = new string(line, x, columns - x);
			rest = count > 0 ? new string(' ', count) + rest : rest.Substring(Math.Min(rest.Length, -count)) + new string(' ', -count);
			rest.CopyTo(0, line, x, columns - x);
		}

		private void ClearLine(int row, int from, int to)
		{
			for (int i = from; i < to; i++)
				cells[row][i] = ' ';
		}
	}
}
