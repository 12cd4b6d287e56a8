using System;

namespace gallelia.DradaVik.Plugins.Performance
{
	/// <summary>
	/// The value a data provider has just read.
	/// </summary>
	public class ValueEventArgs : EventArgs
	{
		public ValueEventArgs(decimal? value)
		{
			Value = value;
		}

		public decimal? Value { get; private set; }
	}
}
