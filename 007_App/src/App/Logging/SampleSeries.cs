/*
 * Holds one provider's samples in a single BindingList and hands every add and resize to the
 * strategy given to the constructor, which decides how the list grows, wraps or drops entries.
 */
using System.ComponentModel;
using App.Vnc.Pages;
using Resources;

namespace App.Logging
{
	public class SampleSeries
	{
		private readonly IBufferStrategy activeStrategy;

		private gallelia.DradaVik.Plugins.Performance.IDataProvider provider;

		private IBufferStrategy strategy;

		public gallelia.DradaVik.Plugins.Performance.IDataProvider Provider
		{
			get
			{
				return provider;
			}
			set
			{
				provider = value;
			}
		}

		private int capacity = 60;

		private readonly BindingList<DataSample> samples = new BindingList<DataSample>();

		public SampleSeries(IBufferStrategy strategy, int capacity)
		{
			activeStrategy = strategy;
			this.capacity = capacity;
			// The series capacity replaces the strategy's own default.
			activeStrategy.Capacity = capacity;
		}

		public IBufferStrategy Strategy
		{
			get
			{
				return strategy;
			}
			set
			{
				strategy = value;
			}
		}

		public void Resize(int capacity)
		{
			activeStrategy.Capacity = capacity;
			activeStrategy.Resize(samples, capacity);
		}

		public void AddSample(string argument, decimal? value)
		{
			DataSample sample = new DataSample(argument, value);
			activeStrategy.Add(samples, sample);
		}

		public BindingList<DataSample> GetSamples()
		{
			// The same list is always returned, so bound views see strategy changes through its
			// list events.
			return samples;
		}
	}
}
