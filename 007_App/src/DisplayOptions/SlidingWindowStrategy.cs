/*
 * Keeps the newest samples up to capacity: a sample is appended only when no stored sample has the
 * same Argument, and the oldest entries are then removed from the front.
 */
using System;
using System.ComponentModel;
using System.Linq;

using App.Vnc.Pages;
using Resources;

namespace DisplayOptions
{
	internal class SlidingWindowStrategy : IBufferStrategy
	{
		private int capacity = 15;

		private int count;

		#region IBufferStrategy Member

		public void Add(BindingList<DataSample> samples, DataSample sample)
		{
			try
			{
				if (!samples.Any(t => t.Argument == sample.Argument))
				{
					samples.Add(sample);
					count = samples.Count;

					// E.g. capacity 15 with 15 stored: the 16th sample is appended and index 0
					// removed, leaving 15.
					while (count > capacity)
					{
						samples.RemoveAt(0);
						count--;
					}
				}
			}
			catch (Exception)
			{
			}
		}

		public int Capacity
		{
			get
			{
				return capacity;
			}
			set
			{
				capacity = value;
			}
		}

		#endregion

		#region IBufferStrategy Member


		public void Resize(BindingList<DataSample> samples, int size)
		{
			if (samples.Count > size)
			{
				// Shrinking removes entries from the end, which hold the newest samples.
				for (int i = samples.Count - 1; i >= size; i--)
				{
					samples.RemoveAt(i);
				}
			}
			else
			{
				for (int i = size; i < samples.Count; i++)
				{
					samples.Add(new DataSample("", null));
				}
			}
		}

		#endregion
	}
}
