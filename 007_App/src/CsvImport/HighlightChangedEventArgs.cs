/*
 * Carries whether the focused performance counter is highlighted when FocusedRowChanged fires.
 */
using System;

namespace CsvImport
{
	internal class HighlightChangedEventArgs : EventArgs
	{
		private bool isHighlighted;

		public bool IsHighlighted
		{
			get
			{
				return this.isHighlighted;
			}
			set
			{
				this.isHighlighted = value;
			}
		}
	}
}
