/*
 * Appends every sample with no duplicate check or limit; the stored capacity is never consulted,
 * and Resize leaves the list as it is.
 */
using System.ComponentModel;


namespace App.ServerConfiguration
{
	internal class UnboundedStrategy : App.Vnc.Pages.IBufferStrategy
	{
		private int capacity = 2147483647;

		private int count;

		public void Add(BindingList<global::Resources.DataSample> samples, global::Resources.DataSample sample)
		{
			try
			{
				samples.Add(sample);
				this.count++;
			}
			catch
			{
			}
		}

		public void Resize(BindingList<global::Resources.DataSample> samples, int size)
		{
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
	}
}
