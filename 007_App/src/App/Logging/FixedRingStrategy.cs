/*
 * Keeps samples in a fixed-length ring: the list is padded to capacity with empty samples, each
 * new sample overwrites the slot at the write position, and the slot just ahead is blanked to mark
 * the end of the newest data.
 */
using System;
using System.ComponentModel;


namespace App.Logging
{
	internal class FixedRingStrategy : App.Vnc.Pages.IBufferStrategy
	{
		private int capacity = 60;

		private int position;

		private readonly object syncRoot = new object();

		public FixedRingStrategy(int capacity)
		{
			this.capacity = capacity;
		}

		public void Add(BindingList<global::Resources.DataSample> samples, global::Resources.DataSample sample)
		{
			if (samples.Count == 0)
			{
				this.FillWithEmptySamples(samples);
			}
			try
			{
				lock (this.syncRoot)
				{
					int num = this.position - 1;
					// A repeat of the last written Argument is dropped; at position 0 nothing is
					// compared. E.g. capacity 3, position 2: slot 2 is written, position wraps to
					// 0 and slot 0's Value becomes null.
					if (num < 0 || samples[num].Argument != sample.Argument)
					{
						samples[this.position] = sample;
						this.position++;
						if (this.position >= this.capacity)
						{
							this.position = 0;
						}
						samples[this.position].Value = null;
					}
				}
			}
			catch (Exception)
			{
				// Any failure refills the list with empty samples; position keeps its value.
				this.FillWithEmptySamples(samples);
			}
		}

		private void FillWithEmptySamples(BindingList<global::Resources.DataSample> samples)
		{
			samples.Clear();
			global::Resources.DataSample emptySample = new global::Resources.DataSample("", null);
			lock (this.syncRoot)
			{
				for (int i = 0; i < this.capacity; i++)
				{
					samples.Add(emptySample);
				}
			}
		}

		public int Capacity
		{
			get
			{
				return this.capacity;
			}
			set
			{
				this.capacity = value;
			}
		}

		public void Resize(BindingList<global::Resources.DataSample> samples, int size)
		{
			lock (this.syncRoot)
			{
				this.Capacity = size;
				for (int i = samples.Count - 1; i >= size; i--)
				{
					samples.RemoveAt(i);
				}
				this.position = 0;
			}
		}
	}
}
